/*
 * Holds four float values (angle, strength and an aim point x/y) as a lite protocol buffer message
 * that can be written to and parsed from the protobuf wire format. Messages are built through the
 * nested Builder. The Builder shares an existing instance until the first change and then copies
 * it into a fresh one, so a message handed out by a build call is not changed by later setters.
 * Parsing creates a builder, merges stream, byte array or ByteString input into it tag by tag, and
 * then builds. Each field has a presence flag, and size, equality, hashing, printing and writing
 * consider a field only when its flag is set.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCAIResponse : pb::GeneratedMessageLite<CCAIResponse, CCAIResponse.Builder> {
    /// <summary>
    /// Shared empty message with no field set; builders start from it, and MergeFrom returns early
    /// when given this exact instance.
    /// </summary>
    private static readonly CCAIResponse defaultInstance = new CCAIResponse().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order so MergeFrom can binary search them; each entry pairs
    /// with the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _cCAIResponseFieldNames = new string[] { "aim_px", "aim_py", "angle", "strength" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 5 (32-bit fixed), e.g.
    /// aim_px is field 3, so 3*8+5 = 29, and angle is field 1, so 8+5 = 13.
    /// </summary>
    private static readonly uint[] _cCAIResponseFieldTags = new uint[] { 29, 37, 13, 21 };
    
    public const int AngleFieldNumber = 1;
    private bool hasAngle;
    private float angle_;
    
    public const int StrengthFieldNumber = 2;
    private bool hasStrength;
    private float strength_;
    
    public const int AimPxFieldNumber = 3;
    private bool hasAimPx;
    private float aimPx_;
    
    public const int AimPyFieldNumber = 4;
    private bool hasAimPy;
    private float aimPy_;
    
    /// <summary>
    /// -1 means the size has not been computed yet; CalcSerializedSize stores its result here on
    /// the first call.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private CCAIResponse() { }
    /// <summary>
    /// Reading PoolProto.Descriptor makes that type's static initialization run before this type is
    /// used; the comparison result itself is discarded.
    /// </summary>
    static CCAIResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    public static CCAIResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCAIResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCAIResponse ThisMessage {
      get { return this; }
    }
    
    public bool HasAngle {
      get { return hasAngle; }
    }
    public float Angle {
      get { return angle_; }
    }
    
    public bool HasStrength {
      get { return hasStrength; }
    }
    public float Strength {
      get { return strength_; }
    }
    
    public bool HasAimPx {
      get { return hasAimPx; }
    }
    public float AimPx {
      get { return aimPx_; }
    }
    
    public bool HasAimPy {
      get { return hasAimPy; }
    }
    public float AimPy {
      get { return aimPy_; }
    }
    
    /// <summary>
    /// A message counts as complete only when all four fields are set; any one missing gives false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasAngle) return false;
        if (!hasStrength) return false;
        if (!hasAimPx) return false;
        if (!hasAimPy) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order, but the name array is alphabetical, so angle is index
    /// 2, strength 3, aim_px 0 and aim_py 1. The size is computed first so it is memoized before
    /// writing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCAIResponseFieldNames;
      if (hasAngle) {
        output.WriteFloat(1, field_names[2], Angle);
      }
      if (hasStrength) {
        output.WriteFloat(2, field_names[3], Strength);
      }
      if (hasAimPx) {
        output.WriteFloat(3, field_names[0], AimPx);
      }
      if (hasAimPy) {
        output.WriteFloat(4, field_names[1], AimPy);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each set float takes a one-byte tag plus four bytes, so a message with all four fields set
    /// is 4 * 5 = 20 bytes and an empty one is 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasAngle) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, Angle);
      }
      if (hasStrength) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, Strength);
      }
      if (hasAimPx) {
        size += pb::CodedOutputStream.ComputeFloatSize(3, AimPx);
      }
      if (hasAimPy) {
        size += pb::CodedOutputStream.ComputeFloatSize(4, AimPy);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in the hash of each set field, so unset fields leave
      // it unchanged.
      int hash = GetType().GetHashCode();
      if (hasAngle) hash ^= angle_.GetHashCode();
      if (hasStrength) hash ^= strength_.GetHashCode();
      if (hasAimPx) hash ^= aimPx_.GetHashCode();
      if (hasAimPy) hash ^= aimPy_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when each field has the same presence flag and, if present, the same
    /// value by float.Equals, which treats two NaN values as equal.
    /// </summary>
    public override bool Equals(object obj) {
      CCAIResponse other = obj as CCAIResponse;
      if (other == null) return false;
      if (hasAngle != other.hasAngle || (hasAngle && !angle_.Equals(other.angle_))) return false;
      if (hasStrength != other.hasStrength || (hasStrength && !strength_.Equals(other.strength_))) return false;
      if (hasAimPx != other.hasAimPx || (hasAimPx && !aimPx_.Equals(other.aimPx_))) return false;
      if (hasAimPy != other.hasAimPy || (hasAimPy && !aimPy_.Equals(other.aimPy_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints fields under their proto names in field-number order; the presence flag passed in
    /// decides for each one.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("angle", hasAngle, angle_, writer);
      PrintField("strength", hasStrength, strength_, writer);
      PrintField("aim_px", hasAimPx, aimPx_, writer);
      PrintField("aim_py", hasAimPy, aimPy_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload takes the same path: a fresh builder merges the input, then
    /// BuildParsed produces the message.
    /// </summary>
    public static CCAIResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAIResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAIResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAIResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAIResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAIResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix before the message, so several messages can be read
    /// in sequence from one stream.
    /// </summary>
    public static CCAIResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCAIResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCAIResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAIResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; read-only state is tracked by the builder's resultIsReadOnly
    /// flag, not by the message.
    /// </summary>
    private CCAIResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCAIResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCAIResponse, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private CCAIResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype instead of copying it; the copy happens on the first change, through
      /// PrepareBuilder.
      /// </summary>
      internal Builder(CCAIResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step: when result is shared, it swaps in a new message and copies the old
      /// values into it. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder again, and with the flag still set that call would copy again without end.
      /// </summary>
      private CCAIResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCAIResponse original = result;
          result = new CCAIResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCAIResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default without allocating; the next setter copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone too; a private one is copied through MergeFrom
      /// so the two builders do not change the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCAIResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCAIResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared and hands it out, so any later setter on this builder copies first
      /// and the returned message keeps its values. Calling it twice with no change in between
      /// returns the same instance.
      /// </summary>
      public override CCAIResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type go to the base class merge; only a CCAIResponse is merged field
      /// by field here.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCAIResponse) {
          return MergeFrom((CCAIResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set in other overwrite this builder's values; fields unset in other leave
      /// existing values alone. Merging the default instance is a no-op and does not trigger a
      /// copy.
      /// </summary>
      public override Builder MergeFrom(CCAIResponse other) {
        if (other == global::com.zenradex.proto.CCAIResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAngle) {
          Angle = other.Angle;
        }
        if (other.HasStrength) {
          Strength = other.Strength;
        }
        if (other.HasAimPx) {
          AimPx = other.AimPx;
        }
        if (other.HasAimPy) {
          AimPy = other.AimPy;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Each float is read straight
      /// into result, and ReadFloat's return value becomes that field's presence flag.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that names fields instead of numbering them;
          // the name is looked up in the sorted name array and mapped to its tag, e.g. "strength"
          // is index 3, giving tag 21.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCAIResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCAIResponseFieldTags[field_ordinal];
            else {
              // Unknown names are passed to ParseUnknownField, and the loop moves on to the next
              // tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops parsing this message and returns the builder with the
              // fields read so far.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags with other field numbers or wire types go to ParseUnknownField instead of
              // failing.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 13: {
              result.hasAngle = input.ReadFloat(ref result.angle_);
              break;
            }
            case 21: {
              result.hasStrength = input.ReadFloat(ref result.strength_);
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
          }
        }
        
        
        return this;
      }
      
      
      public bool HasAngle {
         get { return result.hasAngle; }
      }
      public float Angle {
        get { return result.Angle; }
        set { SetAngle(value); }
      }
      /// <summary>
      /// Setters copy a shared result first, then set the value and its presence flag; they return
      /// the builder so calls can be chained.
      /// </summary>
      public Builder SetAngle(float value) {
        PrepareBuilder();
        result.hasAngle = true;
        result.angle_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to 0, so a cleared field compares equal to one
      /// that was never set.
      /// </summary>
      public Builder ClearAngle() {
        PrepareBuilder();
        result.hasAngle = false;
        result.angle_ = 0F;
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
    }
  }
  
}
