/*
 * Holds an immutable message of three optional int32 fields (result, type, num) and its mutable
 * Builder, and converts it to and from protocol buffer wire format. The static ParseFrom methods
 * feed the input into a fresh Builder's tag loop and finish it. The Builder works copy-on-write:
 * it shares a read-only message until the first change, then copies it, so messages already handed
 * out never change. Each field carries a has flag, and only fields that are present are written,
 * hashed, compared or merged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCBonus : pb::GeneratedMessageLite<CCBonus, CCBonus.Builder> {
    private CCBonus() { }
    /// <summary>
    /// Shared empty message with no field present. New and cleared builders point at it, and
    /// MergeFrom recognises it by reference so it can skip the work.
    /// </summary>
    private static readonly CCBonus defaultInstance = new CCBonus().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order because the parser binary-searches it by name. The tag array below
    /// runs parallel to it, so reordering one without the other would map names to the wrong
    /// fields.
    /// </summary>
    private static readonly string[] _cCBonusFieldNames = new string[] { "num", "result", "type" };
    /// <summary>
    /// Each tag is the field number times 8 plus wire type 0 (varint). num is field 3, so 3*8 = 24;
    /// result gives 8 and type gives 16.
    /// </summary>
    private static readonly uint[] _cCBonusFieldTags = new uint[] { 24, 8, 16 };
    public static CCBonus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCBonus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCBonus ThisMessage {
      get { return this; }
    }
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int TypeFieldNumber = 2;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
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
    
    public override bool IsInitialized {
      get {
        // No field is checked here, so every instance reports itself as initialized, including an
        // empty one.
        return true;
      }
    }
    
    /// <summary>
    /// Writes only fields whose has flag is set, in field-number order. The name index points into
    /// the sorted name array, so result uses index 1 and num uses index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCBonusFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[1], Result);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[2], Type);
      }
      if (hasNum) {
        output.WriteInt32(3, field_names[0], Num);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. A real size is never negative, so the sentinel cannot
    /// clash with a cached value.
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
    /// Adds the tag-plus-value length of each present field and caches the total. With only Result
    /// = 5 set, tag 8 takes one byte and 5 takes one varint byte, giving 2. A negative int32 is
    /// written as a 10-byte varint, so Result = -1 alone gives 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (hasNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Num);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present value. XOR ignores order, and an
      // absent field adds nothing.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasNum) hash ^= num_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCBonus other = obj as CCBonus;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      // Presence must match before values are compared. A message with Num unset and one with Num
      // set to 0 are not equal, although both read Num as 0.
      if (hasNum != other.hasNum || (hasNum && !num_.Equals(other.num_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("num", hasNum, num_, writer);
    }
    #endregion
    
    /// <summary>
    /// Each ParseFrom overload merges the input into a new Builder and finishes it with
    /// BuildParsed. The overloads differ only in the input source and in whether an extension
    /// registry is passed.
    /// </summary>
    public static CCBonus ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBonus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBonus ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBonus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBonus ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBonus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCBonus ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCBonus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCBonus ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBonus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCBonus MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCBonus prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCBonus, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCBonus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCBonus result;
      
      /// <summary>
      /// Copy-on-write step that runs before every change. When the held message is shared, it is
      /// replaced by a new instance and the old values are merged in. The flag is cleared before
      /// MergeFrom because MergeFrom calls PrepareBuilder itself; with the flag still set, that
      /// call would copy again without end.
      /// </summary>
      private CCBonus PrepareBuilder() {
        if (resultIsReadOnly) {
          CCBonus original = result;
          result = new CCBonus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCBonus MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCBonus DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCBonus.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the held message and marks it read-only, so the next setter copies it and the
      /// returned message stays unchanged. For example, SetResult(1), BuildPartial, then SetType(2)
      /// leaves the first message with only Result set. The builder then holds Result 1 and Type 2.
      /// </summary>
      public override CCBonus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCBonus) {
          return MergeFrom((CCBonus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCBonus other) {
        // Merging the shared default instance adds nothing, so the method returns before
        // PrepareBuilder can make a copy. Only fields present in other overwrite the builder's
        // values.
        if (other == global::com.zenradex.proto.CCBonus.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasNum) {
          Num = other.Num;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // looked up in the sorted array to get the matching binary tag. Names that do not match
          // are handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCBonusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCBonusFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name cannot be a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the enclosing group, so merging stops here and leaves the
              // rest of the input to the caller. Any other unrecognised tag goes to
              // ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field, and its return value sets the has flag. If the field
              // appears twice, the later value wins.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 16: {
              result.hasType = input.ReadInt32(ref result.type_);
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
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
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
    /// Reads PoolProto.Descriptor only so that class's static initialization runs before this type
    /// is used. The result of the comparison is discarded.
    /// </summary>
    static CCBonus() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
