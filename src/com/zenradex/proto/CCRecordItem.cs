/*
 * Holds a record of three optional 32-bit integers (id, state, num) as an immutable protocol
 * buffer message, with a nested Builder that creates, merges and parses it. Each field pairs a
 * value with a has-flag, and only fields whose flag is set are written, counted in the size,
 * hashed or compared. Parsing and merging always go through a Builder, which shares an existing
 * instance until the first change and then copies it. BuildPartial hands out the current instance
 * and marks it shared again, so a later setter on the same builder works on a fresh copy.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCRecordItem : pb::GeneratedMessageLite<CCRecordItem, CCRecordItem.Builder> {
    private CCRecordItem() { }
    /// <summary>
    /// Shared empty message that every new or cleared Builder starts from; Builder.MergeFrom finds
    /// it by reference and skips it.
    /// </summary>
    private static readonly CCRecordItem defaultInstance = new CCRecordItem().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom looks names up with Array.BinarySearch; WriteTo
    /// indexes into it by the same sorted positions.
    /// </summary>
    private static readonly string[] _cCRecordItemFieldNames = new string[] { "id", "num", "state" };
    /// <summary>
    /// Parallel to the sorted names, not to field numbers: "num" maps to 24, which is field 3
    /// shifted left by 3 with wire type 0 (varint), and "state" maps to 16.
    /// </summary>
    private static readonly uint[] _cCRecordItemFieldTags = new uint[] { 8, 24, 16 };
    public static CCRecordItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCRecordItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCRecordItem ThisMessage {
      get { return this; }
    }
    
    public const int IdFieldNumber = 1;
    /// <summary>
    /// The flag, not the value, decides presence: Id 0 with hasId false is left out of the output,
    /// while Id 0 with hasId true is written.
    /// </summary>
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int StateFieldNumber = 2;
    private bool hasState;
    private int state_;
    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
    }
    
    public const int NumFieldNumber = 3;
    private bool hasNum;
    private int num_;
    public bool HasNum {
      get { return hasNum; }
    }
    public int Num {
      get { return num_; }
    }
    
    /// <summary>
    /// No field is required, so this is constant true and building never fails for a missing field.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Present fields go out in field-number order; the name indexes point into the sorted name
    /// array, so State takes index 2 and Num index 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCRecordItemFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasState) {
        output.WriteInt32(2, field_names[2], State);
      }
      if (hasNum) {
        output.WriteInt32(3, field_names[1], Num);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed, since a real size is never negative.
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
    /// Each present field adds its tag byte plus its varint length: Id = 1 alone gives 1 + 1 = 2
    /// bytes, while a negative Id is sign-extended to 10 varint bytes, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasState) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, State);
      }
      if (hasNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Num);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// Absent fields add nothing, which matches Equals ignoring the values of absent fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasState) hash ^= state_.GetHashCode();
      if (hasNum) hash ^= num_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if each field is present in both with the same value, or absent
    /// in both.
    /// </summary>
    public override bool Equals(object obj) {
      CCRecordItem other = obj as CCRecordItem;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasState != other.hasState || (hasState && !state_.Equals(other.state_))) return false;
      if (hasNum != other.hasNum || (hasNum && !num_.Equals(other.num_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("state", hasState, state_, writer);
      PrintField("num", hasNum, num_, writer);
    }
    #endregion
    
    /// <summary>
    /// Every ParseFrom overload fills a new Builder and returns its BuildParsed result.
    /// </summary>
    public static CCRecordItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRecordItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRecordItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRecordItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRecordItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRecordItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can follow
    /// one another in one stream.
    /// </summary>
    public static CCRecordItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCRecordItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCRecordItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRecordItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; whether it may be changed is tracked only by the
    /// Builder's resultIsReadOnly flag.
    /// </summary>
    private CCRecordItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCRecordItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCRecordItem, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts out sharing DefaultInstance; no new message is allocated until a setter or merge
      /// calls PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// The prototype is shared rather than copied, so ToBuilder costs nothing until the first
      /// change.
      /// </summary>
      internal Builder(CCRecordItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCRecordItem result;
      
      /// <summary>
      /// Copy-on-write: on the first change, a fresh message replaces the shared one and the old
      /// values are merged in. The flag is cleared before MergeFrom, so its own PrepareBuilder call
      /// does not copy again. For example, after new Builder().SetId(5), the merge from
      /// DefaultInstance returns at once and only id_ is set.
      /// </summary>
      private CCRecordItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCRecordItem original = result;
          result = new CCRecordItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCRecordItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current message and goes back to sharing the empty default; nothing is copied.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again, but a result still being changed is copied through
      /// MergeFrom so the two builders do not change each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCRecordItem DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCRecordItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the result shared again means a later SetId on this builder copies first, so the
      /// returned message keeps its values.
      /// </summary>
      public override CCRecordItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types are handed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCRecordItem) {
          return MergeFrom((CCRecordItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder's values; for example, merging {Num =
      /// 7} into {Id = 1, Num = 2} gives {Id = 1, Num = 7}.
      /// </summary>
      public override Builder MergeFrom(CCRecordItem other) {
        if (other == global::com.zenradex.proto.CCRecordItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasState) {
          State = other.State;
        }
        if (other.HasNum) {
          Num = other.Num;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag by tag until the input ends or an end-group tag appears, overwriting fields as
      /// they arrive, so the last copy of a field wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from an input that identifies fields by name; the name is
          // turned into its wire tag, and unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCRecordItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCRecordItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group; any other unknown
              // tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read value goes straight into the field, and ReadInt32's result becomes the
              // presence flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasState = input.ReadInt32(ref result.state_);
              break;
            }
            case 24: {
              result.hasNum = input.ReadInt32(ref result.num_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Every setter calls PrepareBuilder first, so a shared instance is never changed in place.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and also resets the value to 0, so a cleared field reads the same as one
      /// never set.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasState {
        get { return result.hasState; }
      }
      public int State {
        get { return result.State; }
        set { SetState(value); }
      }
      public Builder SetState(int value) {
        PrepareBuilder();
        result.hasState = true;
        result.state_ = value;
        return this;
      }
      public Builder ClearState() {
        PrepareBuilder();
        result.hasState = false;
        result.state_ = 0;
        return this;
      }
      
      public bool HasNum {
        get { return result.hasNum; }
      }
      public int Num {
        get { return result.Num; }
        set { SetNum(value); }
      }
      public Builder SetNum(int value) {
        PrepareBuilder();
        result.hasNum = true;
        result.num_ = value;
        return this;
      }
      public Builder ClearNum() {
        PrepareBuilder();
        result.hasNum = false;
        result.num_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads PoolProto.Descriptor only so that PoolProto's static initialization runs when this
    /// type is first used; the comparison result is discarded.
    /// </summary>
    static CCRecordItem() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
