/*
 * Holds a four-field protocol buffer message: int32 type (1), int32 id (2), int64 num (3) and
 * int32 old_type (4), each with its own presence flag. Unlike the three-field item message, num
 * here is 64-bit, and old_type adds a fourth field. The nested Builder does all writes, copying a
 * shared instance before its first change so built messages keep their values. Parsing runs
 * through ParseFrom into the Builder's tag loop. WriteTo emits the present fields in field-number
 * order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCItemEx : pb::GeneratedMessageLite<CCItemEx, CCItemEx.Builder> {
    private CCItemEx() { }
    private static readonly CCItemEx defaultInstance = new CCItemEx().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for binary search. "old_type" comes before "type" because 'o' sorts before
    /// 't'.
    /// </summary>
    private static readonly string[] _cCItemExFieldNames = new string[] { "id", "num", "old_type", "type" };
    /// <summary>
    /// Tags parallel the names. Id field 2 → 16, num field 3 → 24, old_type field 4 → 32 and type
    /// field 1 → 8, each being the field number times eight with varint wire type 0.
    /// </summary>
    private static readonly uint[] _cCItemExFieldTags = new uint[] { 16, 24, 32, 8 };
    public static CCItemEx DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCItemEx DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCItemEx ThisMessage {
      get { return this; }
    }
    
    public const int TypeFieldNumber = 1;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int IdFieldNumber = 2;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int NumFieldNumber = 3;
    private bool hasNum;
    /// <summary>
    /// num is 64-bit, so it is written with WriteInt64 and read with ReadInt64 under the same tag
    /// 24 that an int32 field would use.
    /// </summary>
    private long num_;
    public bool HasNum {
      get { return hasNum; }
    }
    public long Num {
      get { return num_; }
    }
    
    public const int OldTypeFieldNumber = 4;
    private bool hasOldType;
    private int oldType_;
    public bool HasOldType {
      get { return hasOldType; }
    }
    public int OldType {
      get { return oldType_; }
    }
    
    /// <summary>
    /// No required fields exist, so this is always true.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Because the names are sorted, type is index 3, id is 0, num is 1 and old_type is 2.
      string[] field_names = _cCItemExFieldNames;
      if (hasType) {
        output.WriteInt32(1, field_names[3], Type);
      }
      if (hasId) {
        output.WriteInt32(2, field_names[0], Id);
      }
      if (hasNum) {
        output.WriteInt64(3, field_names[1], Num);
      }
      if (hasOldType) {
        output.WriteInt32(4, field_names[2], OldType);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. Once set, the cached value is
    /// returned.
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
    /// Sums the tag and varint value bytes of each present field. Example: type = 2 takes 2 bytes.
    /// num = 10,000,000,000 lies between 2^28 and 2^35, so it takes 1 tag + 5 value bytes. With id
    /// and old_type unset, the cached total is 8.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Id);
      }
      if (hasNum) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, Num);
      }
      if (hasOldType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, OldType);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// XORs each present field's hash onto the type hash. For num this is the 64-bit value's hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasNum) hash ^= num_.GetHashCode();
      if (hasOldType) hash ^= oldType_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// All four fields must match in presence, and in value where they are present.
    /// </summary>
    public override bool Equals(object obj) {
      CCItemEx other = obj as CCItemEx;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasNum != other.hasNum || (hasNum && !num_.Equals(other.num_))) return false;
      if (hasOldType != other.hasOldType || (hasOldType && !oldType_.Equals(other.oldType_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("id", hasId, id_, writer);
      PrintField("num", hasNum, num_, writer);
      PrintField("old_type", hasOldType, oldType_, writer);
    }
    #endregion
    
    /// <summary>
    /// Each overload runs a new builder's MergeFrom over the whole input, then BuildParsed.
    /// </summary>
    public static CCItemEx ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCItemEx ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCItemEx ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCItemEx ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCItemEx ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCItemEx ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a varint length before the message and reads only that many bytes.
    /// </summary>
    public static CCItemEx ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCItemEx ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCItemEx ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCItemEx ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Leaves the instance untouched. Protection from later changes comes from the builder copying
    /// before it writes.
    /// </summary>
    private CCItemEx MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCItemEx prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCItemEx, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts out sharing the default instance.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCItemEx cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// While resultIsReadOnly is true, result may be the default instance, a prototype or a
      /// message already returned by a build, so it must not be written before PrepareBuilder runs.
      /// </summary>
      private bool resultIsReadOnly;
      private CCItemEx result;
      
      /// <summary>
      /// Copies a shared result into a new instance before any write. The flag is cleared before
      /// the merge so the setters the merge calls do not copy again.
      /// </summary>
      private CCItemEx PrepareBuilder() {
        if (resultIsReadOnly) {
          CCItemEx original = result;
          result = new CCItemEx();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCItemEx MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to sharing the default instance. The next setter allocates again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only instance. A private one is copied field by field into the new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCItemEx DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCItemEx.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the working instance and marks it shared, so a later setter here copies it
      /// instead of changing the returned message.
      /// </summary>
      public override CCItemEx BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCItemEx) {
          return MergeFrom((CCItemEx) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Example: the builder holds type 1 and id 4, and other has id 9 and old_type 2. The result
      /// is type 1, id 9, old_type 2, and num stays as the builder had it.
      /// </summary>
      public override Builder MergeFrom(CCItemEx other) {
        if (other == global::com.zenradex.proto.CCItemEx.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasNum) {
          Num = other.Num;
        }
        if (other.HasOldType) {
          OldType = other.OldType;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. The value of a repeated field overwrites the earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // For named input, "old_type" is found at index 2 and becomes tag 32. An unmatched name
          // is passed to ParseUnknownField and the loop continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCItemExFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCItemExFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 is not a valid field tag, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was embedded as a group, and reading it
              // returns to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 16: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 24: {
              // Decodes a 64-bit varint into num_. The returned bool becomes hasNum.
              result.hasNum = input.ReadInt64(ref result.num_);
              break;
            }
            case 32: {
              result.hasOldType = input.ReadInt32(ref result.oldType_);
              break;
            }
          }
        }
        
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
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasNum {
        get { return result.hasNum; }
      }
      public long Num {
        get { return result.Num; }
        set { SetNum(value); }
      }
      public Builder SetNum(long value) {
        PrepareBuilder();
        result.hasNum = true;
        result.num_ = value;
        return this;
      }
      /// <summary>
      /// Drops the presence flag and zeroes the 64-bit value, so num is left out of output and
      /// comparisons.
      /// </summary>
      public Builder ClearNum() {
        PrepareBuilder();
        result.hasNum = false;
        result.num_ = 0L;
        return this;
      }
      
      public bool HasOldType {
        get { return result.hasOldType; }
      }
      /// <summary>
      /// Reads go straight to the working instance without copying it. The setter goes through
      /// SetOldType, which copies first if needed.
      /// </summary>
      public int OldType {
        get { return result.OldType; }
        set { SetOldType(value); }
      }
      public Builder SetOldType(int value) {
        PrepareBuilder();
        result.hasOldType = true;
        result.oldType_ = value;
        return this;
      }
      public Builder ClearOldType() {
        PrepareBuilder();
        result.hasOldType = false;
        result.oldType_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Touching PoolProto.Descriptor forces that class's static initialization before this type is
    /// used. The comparison result is thrown away.
    /// </summary>
    static CCItemEx() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
