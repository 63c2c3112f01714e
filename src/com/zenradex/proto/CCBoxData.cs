/*
 * Holds an immutable message of two optional int32 fields, id and num, together with its
 * copy-on-write Builder and the code that writes and reads it in protocol buffer wire format.
 * Parsing runs through the static ParseFrom methods into a Builder's tag loop. Building marks the
 * Builder's message read-only, and the next setter copies it before changing anything. The
 * serialized size is computed once and cached on the message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCBoxData : pb::GeneratedMessageLite<CCBoxData, CCBoxData.Builder> {
    private CCBoxData() { }
    private static readonly CCBoxData defaultInstance = new CCBoxData().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally ("id" before "num") for the name lookup in MergeFrom. The tags at the same
    /// positions are 1*8 = 8 and 2*8 = 16, both varint.
    /// </summary>
    private static readonly string[] _cCBoxDataFieldNames = new string[] { "id", "num" };
    private static readonly uint[] _cCBoxDataFieldTags = new uint[] { 8, 16 };
    public static CCBoxData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCBoxData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCBoxData ThisMessage {
      get { return this; }
    }
    
    public const int IdFieldNumber = 1;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int NumFieldNumber = 2;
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
        return true;
      }
    }
    
    /// <summary>
    /// Each present field is written as a tag followed by a varint. With Id = 3 and Num = 300 the
    /// bytes are 08 03 10 AC 02, because 300 needs two varint bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCBoxDataFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasNum) {
        output.WriteInt32(2, field_names[1], Num);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Matches the bytes WriteTo emits. In the example above that is 2 bytes for Id and 3 for Num,
    /// so 5 is cached and later calls return it at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Num);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      // XOR of the present values over the type's hash. Id = 7 and Num = 7 cancel each other and
      // leave just the type hash; equal messages still hash alike.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasNum) hash ^= num_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCBoxData other = obj as CCBoxData;
      // Returns false for null or for any other message type. Present fields must match in both
      // flag and value.
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasNum != other.hasNum || (hasNum && !num_.Equals(other.num_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("num", hasNum, num_, writer);
    }
    #endregion
    
    /// <summary>
    /// All ParseFrom overloads create a Builder, merge the input and call BuildParsed, so parsing
    /// always goes through the same tag loop as MergeFrom.
    /// </summary>
    public static CCBoxData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBoxData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBoxData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBoxData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBoxData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBoxData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first and then only that many bytes, so consecutive
    /// messages on one stream can be parsed in turn.
    /// </summary>
    public static CCBoxData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCBoxData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCBoxData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBoxData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCBoxData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCBoxData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCBoxData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// A new builder shares the default instance and stays read-only until a setter or merge
      /// needs a private copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Used by ToBuilder. The source message is shared, not copied, until the first change.
      /// </summary>
      internal Builder(CCBoxData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCBoxData result;
      
      /// <summary>
      /// On the first change this swaps the shared message for a fresh one and copies its present
      /// fields in through MergeFrom. Later calls return the private copy directly.
      /// </summary>
      private CCBoxData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCBoxData original = result;
          result = new CCBoxData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCBoxData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Does not zero the current message, which may be shared with built messages. It points back
      /// at the default instance instead.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only builder can share its message with the clone, since both will copy before
      /// changing it. A builder in the middle of edits copies its values into a fresh builder, so
      /// the two do not alter each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCBoxData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCBoxData.DefaultInstance; }
      }
      
      /// <summary>
      /// Repeated calls without changes in between return the same instance, because the flag stays
      /// set.
      /// </summary>
      public override CCBoxData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCBoxData) {
          return MergeFrom((CCBoxData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCBoxData other) {
        // A merge only sets the fields present in other. An Id already in this builder survives a
        // merge from a message that has only Num.
        if (other == global::com.zenradex.proto.CCBoxData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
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
          // Named input is translated to a binary tag. "num" is found at index 1, giving tag 16,
          // and the switch then handles it like a binary field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCBoxDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCBoxDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group, so control returns
              // to the caller reading that group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has flag takes ReadInt32's result, so a field is marked present only when a
              // value was read into it.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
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
      /// Goes through PrepareBuilder so that a message already built from this builder keeps its
      /// old Id.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Zeroes id_ as well as clearing the flag. Id reads 0 again, and the field is dropped from
      /// output, hash and equality.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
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
    /// Touching PoolProto.Descriptor forces that class's static setup to run before any CCBoxData
    /// member is used. The comparison itself has no effect.
    /// </summary>
    static CCBoxData() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
