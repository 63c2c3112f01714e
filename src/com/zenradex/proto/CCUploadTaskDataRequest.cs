/*
 * A protocol buffers lite message holding a required user id string (field 1), an optional nested
 * CCRecordItem (field 2) and an optional int32 type (field 3), together with the nested Builder
 * that creates instances of it. Setters and parsing go through PrepareBuilder, which copies a
 * shared read-only instance into a fresh writable one before the first change. BuildPartial hands
 * that instance out and flags it read-only, so the next change copies again instead of altering
 * the returned message. Serialization writes the set fields in field-number order after filling a
 * cached size, and parsing loops over tags, mapping names to tags when the input supplies names.
 */
using pb=global::Google.ProtocolBuffers;
using pbc=global::Google.ProtocolBuffers.Collections;
using pbd=global::Google.ProtocolBuffers.Descriptors;
using scg=global::System.Collections.Generic;
namespace com.zenradex.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCUploadTaskDataRequest : pb::GeneratedMessageLite<CCUploadTaskDataRequest, CCUploadTaskDataRequest.Builder> {
    private static readonly CCUploadTaskDataRequest defaultInstance = new CCUploadTaskDataRequest().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because the parser looks them up with BinarySearch; the
    /// tag array is parallel to it, so item maps to 18 (field 2, length-delimited: 2&lt;&lt;3|2),
    /// type to 24 (3&lt;&lt;3|0) and user_id to 10 (1&lt;&lt;3|2).
    /// </summary>
    private static readonly string[] _cCUploadTaskDataRequestFieldNames = new string[] { "item", "type", "user_id" };
    private static readonly uint[] _cCUploadTaskDataRequestFieldTags = new uint[] { 18, 24, 10 };

    public const int UserIdFieldNumber = 1;
    private bool hasUserId;
    /// <summary>
    /// Starts as the empty string so UserId never returns null while the field is unset.
    /// </summary>
    private string userId_ = "";

    public const int ItemFieldNumber = 2;
    private bool hasItem;
    /// <summary>
    /// Stays null until an item is set; the Item getter substitutes the default instance.
    /// </summary>
    private global::com.zenradex.proto.CCRecordItem item_;

    public const int TypeFieldNumber = 3;
    private bool hasType;
    private int type_;

    /// <summary>
    /// -1 marks the size as not yet computed; once set it is kept for this instance, which holds
    /// because the builder copies before changing a built message.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private CCUploadTaskDataRequest() { }

    static CCUploadTaskDataRequest() { 
      // Reading the descriptor forces PoolProto's static initialization before this type is used;
      // the comparison result itself is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }

    public static CCUploadTaskDataRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCUploadTaskDataRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCUploadTaskDataRequest ThisMessage {
      get { return this; }
    }

    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }

    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenradex.proto.CCRecordItem Item {
      get { return item_ ?? global::com.zenradex.proto.CCRecordItem.DefaultInstance; }
    }

    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }

    public override bool IsInitialized {
      get {
        // Only user_id is required; item and type may be absent.
        if (!hasUserId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computing the size first fills the cached sizes, including the nested item's, which
      // WriteMessage needs for its length prefix.
      CalcSerializedSize();
      string[] field_names = _cCUploadTaskDataRequestFieldNames;
      if (hasUserId) {
        // field_names is in alphabetical order, so index 2 is user_id, 0 is item and 1 is type.
        output.WriteString(1, field_names[2], UserId);
      }
      if (hasItem) {
        output.WriteMessage(2, field_names[0], Item);
      }
      if (hasType) {
        output.WriteInt32(3, field_names[1], Type);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize(); 
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (hasUserId) {
        // Example: UserId "ab" costs 1 tag byte + 1 length byte + 2 bytes = 4, and Type 3 costs 1
        // + 1 = 2, giving 6; a negative Type takes 10 bytes as an int32 varint.
        size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
      }
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Item);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Type);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Only fields whose flag is set contribute, matching Equals, which treats an unset field and
      // one explicitly set to its default as different.
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCUploadTaskDataRequest other = obj as CCUploadTaskDataRequest;
      if (other == null) return false;
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // PrintField receives the has flag so that it can skip unset fields.
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("item", hasItem, item_, writer);
      PrintField("type", hasType, type_, writer);
    }

    public static CCUploadTaskDataRequest ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload merges into a fresh builder and finishes with BuildParsed; the
      // delimited variants first read a length prefix and consume only that many bytes.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCUploadTaskDataRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCUploadTaskDataRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCUploadTaskDataRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCUploadTaskDataRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCUploadTaskDataRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCUploadTaskDataRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCUploadTaskDataRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCUploadTaskDataRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCUploadTaskDataRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }

    /// <summary>
    /// Returns the same instance unchanged; the read-only state is tracked by the builder's flag,
    /// not by the message.
    /// </summary>
    private CCUploadTaskDataRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it only when first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCUploadTaskDataRequest prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCUploadTaskDataRequest, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance or an already-built message) and so
      /// must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCUploadTaskDataRequest result;
      
      public Builder() {
        result = CCUploadTaskDataRequest.DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(CCUploadTaskDataRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: a shared result is replaced by a new instance filled through
      /// MergeFrom, and every mutator calls this before touching result's fields.
      /// </summary>
      private CCUploadTaskDataRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCUploadTaskDataRequest original = result;
          result = new CCUploadTaskDataRequest();
          resultIsReadOnly = false;
          // If original is the default instance, MergeFrom returns at once and the new instance
          // simply stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCUploadTaskDataRequest MessageBeingBuilt {
        get {
          return PrepareBuilder();
        }
      }

      public override Builder Clear() {
        // Points back at the shared default instead of allocating, so the next change copies
        // again.
        result = CCUploadTaskDataRequest.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        // A read-only result can be shared by both builders; a writable one is copied so the clone
        // does not alias it.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCUploadTaskDataRequest DefaultInstanceForType {
        get { return CCUploadTaskDataRequest.DefaultInstance; }
      }
      
      public override CCUploadTaskDataRequest BuildPartial() {
        // Required fields are not checked here, and marking result read-only makes later setters
        // work on a copy rather than on the returned message.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCUploadTaskDataRequest) {
          return MergeFrom((CCUploadTaskDataRequest) other);
        } else {
          // Messages of other types are handled by the base class.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCUploadTaskDataRequest other) {
        // Merging the default instance changes nothing, so it returns by reference check without
        // copying.
        if (other == global::com.zenradex.proto.CCUploadTaskDataRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasItem) {
          // The item is merged field by field rather than replaced; user id and type overwrite.
          MergeItem(other.Item);
        }
        if (other.HasType) {
          Type = other.Type;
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
        // ReadTag returns false at the end of input, which ends the loop.
        while (input.ReadTag(out tag, out field_name)) {
          // Inputs that carry field names report tag 0 with a name; for example "type" is found at
          // index 1 and becomes tag 24, while unknown names are handled as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCUploadTaskDataRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCUploadTaskDataRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not valid protobuf.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns control to the reader of the enclosing group; other
              // unknown tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) { return this; }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString writes straight into the field through ref and returns whether a value
              // was read.
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 18: {
              // A repeated occurrence of field 2 is merged into the existing item, as protobuf
              // does for embedded messages; assigning Item goes through SetItem, which sets
              // hasItem.
              global::com.zenradex.proto.CCRecordItem.Builder subBuilder = global::com.zenradex.proto.CCRecordItem.CreateBuilder();
              if (result.hasItem) {
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Item = subBuilder.BuildPartial();
              break;
            }
            case 24: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasUserId {
        get { return result.hasUserId; }
      }
      public string UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      public Builder SetUserId(string value) {
        // Null is rejected, so an empty user id must be the empty string.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        result.userId_ = "";
        return this;
      }
      
      public bool HasItem {
        get { return result.hasItem; }
      }
      public global::com.zenradex.proto.CCRecordItem Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      public Builder SetItem(global::com.zenradex.proto.CCRecordItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      public Builder SetItem(global::com.zenradex.proto.CCRecordItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        // Stores the message built from the nested builder at the time of this call.
        result.item_ = builderForValue.Build();
        return this;
      }
      public Builder MergeItem(global::com.zenradex.proto.CCRecordItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Example: with an item already set and not the default, the two items are merged field by
        // field; when the field is unset or holds the default instance, value is stored as is.
        if (result.hasItem &&
            result.item_ != global::com.zenradex.proto.CCRecordItem.DefaultInstance) {
            result.item_ = global::com.zenradex.proto.CCRecordItem.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
        } else {
          result.item_ = value;
        }
        result.hasItem = true;
        return this;
      }
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        // Null here makes the Item getter fall back to the default instance.
        result.item_ = null;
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
        // Resets to 0, the value Type reports when the field is unset.
        result.type_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}
