/*
 * Holds an immutable message with one bool and four float fields, each with its own presence flag,
 * and converts it to and from the protocol buffer wire format through the Google.ProtocolBuffers
 * lite runtime. Values get in only through the nested Builder. ParseFrom and ParseDelimitedFrom
 * create a builder, feed it the input through MergeFrom(ICodedInputStream) and return the result
 * of BuildParsed, and setters use the same builder. The builder shares its current message while
 * that message is marked read-only and copies it on the first write, so a message handed out by
 * BuildPartial keeps its values. WriteTo and SerializedSize cover only fields whose flag is set,
 * in field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCShootState : pb::GeneratedMessageLite<CCShootState, CCShootState.Builder> {
    private CCShootState() { }
    private static readonly CCShootState defaultInstance = new CCShootState().MakeReadOnly();
    /// <summary>
    /// The names are sorted in ordinal order so that MergeFrom can binary-search them.
    /// _cCShootStateFieldTags runs parallel to this array, so the tag at each index belongs to the
    /// name at the same index; for example, "aim_px" at index 1 maps to tag 29.
    /// </summary>
    private static readonly string[] _cCShootStateFieldNames = new string[] { "aim_angle", "aim_px", "aim_py", "shootting", "strength" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type. 8 is field 1 as a
    /// varint (1&lt;&lt;3|0). 21, 29, 37 and 45 are fields 2 to 5 as 32-bit fixed values; for
    /// example, 2&lt;&lt;3|5 = 21.
    /// </summary>
    private static readonly uint[] _cCShootStateFieldTags = new uint[] { 21, 29, 37, 8, 45 };
    public static CCShootState DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCShootState DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCShootState ThisMessage {
      get { return this; }
    }
    
    public const int ShoottingFieldNumber = 1;
    /// <summary>
    /// A field counts as present only when its flag is set. The value alone can't tell an explicit
    /// false or 0 from a field that was never set.
    /// </summary>
    private bool hasShootting;
    private bool shootting_;
    public bool HasShootting {
      get { return hasShootting; }
    }
    public bool Shootting {
      get { return shootting_; }
    }
    
    public const int AimAngleFieldNumber = 2;
    private bool hasAimAngle;
    private float aimAngle_;
    public bool HasAimAngle {
      get { return hasAimAngle; }
    }
    public float AimAngle {
      get { return aimAngle_; }
    }
    
    public const int AimPxFieldNumber = 3;
    private bool hasAimPx;
    private float aimPx_;
    public bool HasAimPx {
      get { return hasAimPx; }
    }
    public float AimPx {
      get { return aimPx_; }
    }
    
    public const int AimPyFieldNumber = 4;
    private bool hasAimPy;
    private float aimPy_;
    public bool HasAimPy {
      get { return hasAimPy; }
    }
    public float AimPy {
      get { return aimPy_; }
    }
    
    public const int StrengthFieldNumber = 5;
    private bool hasStrength;
    private float strength_;
    public bool HasStrength {
      get { return hasStrength; }
    }
    public float Strength {
      get { return strength_; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // The names array is in alphabetical order, not field order, which is why the indexes below
      // are 3, 0, 1, 2, 4. Each write passes the proto field name along with the field number.
      string[] field_names = _cCShootStateFieldNames;
      if (hasShootting) {
        output.WriteBool(1, field_names[3], Shootting);
      }
      if (hasAimAngle) {
        output.WriteFloat(2, field_names[0], AimAngle);
      }
      if (hasAimPx) {
        output.WriteFloat(3, field_names[1], AimPx);
      }
      if (hasAimPy) {
        output.WriteFloat(4, field_names[2], AimPy);
      }
      if (hasStrength) {
        output.WriteFloat(5, field_names[4], Strength);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet, since any real size is 0 or more. The first
    /// call stores the total here, and later calls return it without summing again.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the encoded size of each present field. A bool takes one tag byte plus one value byte,
    /// and a float takes one tag byte plus four. A message with all five fields set therefore comes
    /// to 2 + 4 * 5 = 22 bytes, and one with no fields set comes to 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasShootting) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, Shootting);
      }
      if (hasAimAngle) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, AimAngle);
      }
      if (hasAimPx) {
        size += pb::CodedOutputStream.ComputeFloatSize(3, AimPx);
      }
      if (hasAimPy) {
        size += pb::CodedOutputStream.ComputeFloatSize(4, AimPy);
      }
      if (hasStrength) {
        size += pb::CodedOutputStream.ComputeFloatSize(5, Strength);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in the hash of each present field. Absent fields
      // don't contribute, so two messages that Equals accepts also hash alike.
      int hash = GetType().GetHashCode();
      if (hasShootting) hash ^= shootting_.GetHashCode();
      if (hasAimAngle) hash ^= aimAngle_.GetHashCode();
      if (hasAimPx) hash ^= aimPx_.GetHashCode();
      if (hasAimPy) hash ^= aimPy_.GetHashCode();
      if (hasStrength) hash ^= strength_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every field has the same presence flag and, where the field
    /// is present, an equal value. float.Equals treats NaN as equal to NaN, so a message holding
    /// NaN still equals itself.
    /// </summary>
    public override bool Equals(object obj) {
      CCShootState other = obj as CCShootState;
      if (other == null) return false;
      if (hasShootting != other.hasShootting || (hasShootting && !shootting_.Equals(other.shootting_))) return false;
      if (hasAimAngle != other.hasAimAngle || (hasAimAngle && !aimAngle_.Equals(other.aimAngle_))) return false;
      if (hasAimPx != other.hasAimPx || (hasAimPx && !aimPx_.Equals(other.aimPx_))) return false;
      if (hasAimPy != other.hasAimPy || (hasAimPy && !aimPy_.Equals(other.aimPy_))) return false;
      if (hasStrength != other.hasStrength || (hasStrength && !strength_.Equals(other.strength_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints the fields in field-number order under their proto names, passing each field's
    /// presence flag along with its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shootting", hasShootting, shootting_, writer);
      PrintField("aim_angle", hasAimAngle, aimAngle_, writer);
      PrintField("aim_px", hasAimPx, aimPx_, writer);
      PrintField("aim_py", hasAimPy, aimPy_, writer);
      PrintField("strength", hasStrength, strength_, writer);
    }
    #endregion
    
    /// <summary>
    /// Every ParseFrom overload starts from an empty builder, merges the whole input and returns
    /// the result of BuildParsed. The cast is needed because the MergeFrom overloads used here
    /// return the base builder type.
    /// </summary>
    public static CCShootState ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCShootState ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCShootState ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCShootState ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCShootState ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCShootState ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Unlike ParseFrom, reads a length prefix first and consumes only that many bytes, so several
    /// messages can follow one another on one stream.
    /// </summary>
    public static CCShootState ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCShootState ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCShootState ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCShootState ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only state is tracked by the builder's
    /// resultIsReadOnly flag, not inside the message.
    /// </summary>
    private CCShootState MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, which then copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCShootState prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCShootState, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing the default instance. Marking it read-only makes the first setter copy
      /// it instead of writing into the shared default.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCShootState cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// While true, result may be shared with callers or be DefaultInstance itself, so it must not
      /// be written. PrepareBuilder clears this flag by copying the message first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCShootState result;
      
      /// <summary>
      /// This is the copy-on-write step that every mutating method runs first. The flag is cleared
      /// before MergeFrom(original) because that MergeFrom calls PrepareBuilder itself and would
      /// otherwise copy again without end. Copying the untouched default merges nothing, because
      /// MergeFrom returns early for it.
      /// </summary>
      private CCShootState PrepareBuilder() {
        if (resultIsReadOnly) {
          CCShootState original = result;
          result = new CCShootState();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCShootState MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops every value by pointing back at the shared default instead of clearing the fields
      /// one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one must be copied, or
      /// changes made through either builder would show up in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCShootState DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCShootState.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current message and marks it read-only, so a later setter on this builder
      /// copies first and the returned message keeps its values. Calling it twice with no change in
      /// between returns the same instance.
      /// </summary>
      public override CCShootState BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are passed to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCShootState) {
          return MergeFrom((CCShootState) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCShootState other) {
        // This is a reference check against the shared default: merging it would set nothing, and
        // returning early also avoids copying a read-only result for no change. Only fields
        // present in other overwrite the ones here; absent ones leave the current values as they
        // are.
        if (other == global::com.zenradex.proto.CCShootState.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasShootting) {
          Shootting = other.Shootting;
        }
        if (other.HasAimAngle) {
          AimAngle = other.AimAngle;
        }
        if (other.HasAimPx) {
          AimPx = other.AimPx;
        }
        if (other.HasAimPy) {
          AimPy = other.AimPy;
        }
        if (other.HasStrength) {
          Strength = other.Strength;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports its end. Each known field is stored straight into
      /// result, which PrepareBuilder has already made writable. A later occurrence of the same
      /// field overwrites an earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means the stream identified the field by name
          // instead of by number. The name is mapped to its binary tag through the two parallel
          // arrays, and an unknown name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCShootStateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCShootStateFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Zero without a name is not a valid tag, so the parse stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message. Any other unrecognized tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The presence flag comes from the return value of the read call, so the field is
              // marked present only when the read reports a value.
              result.hasShootting = input.ReadBool(ref result.shootting_);
              break;
            }
            case 21: {
              result.hasAimAngle = input.ReadFloat(ref result.aimAngle_);
              break;
            }
            case 29: {
              result.hasAimPx = input.ReadFloat(ref result.aimPx_);
              break;
            }
            case 37: {
              result.hasAimPy = input.ReadFloat(ref result.aimPy_);
              break;
            }
            case 45: {
              result.hasStrength = input.ReadFloat(ref result.strength_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// The builder's getters read result directly, so reading never triggers the copy in
      /// PrepareBuilder; only setters and clearers do.
      /// </summary>
      public bool HasShootting {
        get { return result.hasShootting; }
      }
      public bool Shootting {
        get { return result.Shootting; }
        set { SetShootting(value); }
      }
      public Builder SetShootting(bool value) {
        PrepareBuilder();
        result.hasShootting = true;
        result.shootting_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the value to its default as well as the flag, so the getter then returns
      /// false, just as for a field that was never set.
      /// </summary>
      public Builder ClearShootting() {
        PrepareBuilder();
        result.hasShootting = false;
        result.shootting_ = false;
        return this;
      }
      
      public bool HasAimAngle {
        get { return result.hasAimAngle; }
      }
      public float AimAngle {
        get { return result.AimAngle; }
        set { SetAimAngle(value); }
      }
      public Builder SetAimAngle(float value) {
        PrepareBuilder();
        result.hasAimAngle = true;
        result.aimAngle_ = value;
        return this;
      }
      public Builder ClearAimAngle() {
        PrepareBuilder();
        result.hasAimAngle = false;
        result.aimAngle_ = 0F;
        return this;
      }
      
      public bool HasAimPx {
        get { return result.hasAimPx; }
      }
      public float AimPx {
        get { return result.AimPx; }
        set { SetAimPx(value); }
      }
      public Builder SetAimPx(float value) {
        PrepareBuilder();
        result.hasAimPx = true;
        result.aimPx_ = value;
        return this;
      }
      public Builder ClearAimPx() {
        PrepareBuilder();
        result.hasAimPx = false;
        result.aimPx_ = 0F;
        return this;
      }
      
      public bool HasAimPy {
        get { return result.hasAimPy; }
      }
      public float AimPy {
        get { return result.AimPy; }
        set { SetAimPy(value); }
      }
      public Builder SetAimPy(float value) {
        PrepareBuilder();
        result.hasAimPy = true;
        result.aimPy_ = value;
        return this;
      }
      public Builder ClearAimPy() {
        PrepareBuilder();
        result.hasAimPy = false;
        result.aimPy_ = 0F;
        return this;
      }
      
      public bool HasStrength {
        get { return result.hasStrength; }
      }
      public float Strength {
        get { return result.Strength; }
        set { SetStrength(value); }
      }
      public Builder SetStrength(float value) {
        PrepareBuilder();
        result.hasStrength = true;
        result.strength_ = value;
        return this;
      }
      public Builder ClearStrength() {
        PrepareBuilder();
        result.hasStrength = false;
        result.strength_ = 0F;
        return this;
      }
    }
    /// <summary>
    /// Touching PoolProto.Descriptor runs PoolProto's static initialization before this type is
    /// used. The result of the comparison is discarded.
    /// </summary>
    static CCShootState() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
