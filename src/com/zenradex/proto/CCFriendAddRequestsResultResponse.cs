/*
 * Carries an optional int type and an optional nested CCPlayerSimpleInfoItem item as an immutable
 * message, together with its Builder. Decoding reads tags in a loop and dispatches on each one.
 * The nested item is decoded through its own builder; if an item was already present, the new one
 * is merged into it rather than replacing it. Encoding writes the present fields in field-number
 * order and caches the total size. The Builder shares a read-only instance until its first change,
 * then works on a private copy, and gives that copy up again on BuildPartial.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCFriendAddRequestsResultResponse : pb::GeneratedMessageLite<CCFriendAddRequestsResultResponse, CCFriendAddRequestsResultResponse.Builder> {
    private CCFriendAddRequestsResultResponse() { }
    private static readonly CCFriendAddRequestsResultResponse defaultInstance = new CCFriendAddRequestsResultResponse().MakeReadOnly();
    /// <summary>
    /// "item" sorts before "type" under ordinal comparison, even though the field numbers run the
    /// other way. The tag array follows this name order, not field order.
    /// </summary>
    private static readonly string[] _cCFriendAddRequestsResultResponseFieldNames = new string[] { "item", "type" };
    /// <summary>
    /// 18 is field 2 &lt;&lt; 3 | wire type 2 (length-delimited, used for the nested message). 8 is
    /// field 1 &lt;&lt; 3 | 0 (varint).
    /// </summary>
    private static readonly uint[] _cCFriendAddRequestsResultResponseFieldTags = new uint[] { 18, 8 };
    public static CCFriendAddRequestsResultResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCFriendAddRequestsResultResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCFriendAddRequestsResultResponse ThisMessage {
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
    
    public const int ItemFieldNumber = 2;
    private bool hasItem;
    private global::com.zenradex.proto.CCPlayerSimpleInfoItem item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenradex.proto.CCPlayerSimpleInfoItem Item {
      // Never returns null: an unset or cleared item reads as the nested type's empty default.
      // Callers can chain calls without null checks, but they need HasItem to know whether an item
      // was actually sent.
      get { return item_ ?? global::com.zenradex.proto.CCPlayerSimpleInfoItem.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // Only a present item is checked, so an absent item can never make this message
        // incomplete.
        if (HasItem) {
          if (!Item.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCFriendAddRequestsResultResponseFieldNames;
      if (hasType) {
        // Index 1 is "type" because the name array is sorted by name, not by field number.
        output.WriteInt32(1, field_names[1], Type);
      }
      if (hasItem) {
        // Fields go out in field-number order (type, then item), whatever order the name array
        // has.
        output.WriteMessage(2, field_names[0], Item);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (hasItem) {
        // Counts the tag, the length prefix and the nested message's own size. Example: a present
        // item whose own encoding is 5 bytes adds 1 + 1 + 5 = 7.
        size += pb::CodedOutputStream.ComputeMessageSize(2, Item);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      // item_ is non-null whenever hasItem is true, because every path that sets the flag stores a
      // non-null value. This dereference therefore can't fail.
      if (hasItem) hash ^= item_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCFriendAddRequestsResultResponse other = obj as CCFriendAddRequestsResultResponse;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      // Nested items are compared with their own Equals, so two separately built items with equal
      // contents still match.
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("item", hasItem, item_, writer);
    }
    #endregion
    
    public static CCFriendAddRequestsResultResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFriendAddRequestsResultResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFriendAddRequestsResultResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFriendAddRequestsResultResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFriendAddRequestsResultResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFriendAddRequestsResultResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCFriendAddRequestsResultResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCFriendAddRequestsResultResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCFriendAddRequestsResultResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFriendAddRequestsResultResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged. Read-only status lives in the Builder's resultIsReadOnly
    /// flag, not in the message itself.
    /// </summary>
    private CCFriendAddRequestsResultResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCFriendAddRequestsResultResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCFriendAddRequestsResultResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCFriendAddRequestsResultResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCFriendAddRequestsResultResponse result;
      
      /// <summary>
      /// Before the first change, copies the shared result by merging it into a fresh instance.
      /// Present fields carry over, and the nested item goes through MergeItem.
      /// </summary>
      private CCFriendAddRequestsResultResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFriendAddRequestsResultResponse original = result;
          result = new CCFriendAddRequestsResultResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCFriendAddRequestsResultResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result may be shared by the clone as well. A private result must be copied, so
        // the two builders don't write into the same object.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCFriendAddRequestsResultResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCFriendAddRequestsResultResponse.DefaultInstance; }
      }
      
      public override CCFriendAddRequestsResultResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // After this point, any setter on this builder makes a new copy, so the message returned
        // here stays fixed.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCFriendAddRequestsResultResponse) {
          return MergeFrom((CCFriendAddRequestsResultResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCFriendAddRequestsResultResponse other) {
        // Merging the shared empty default is a no-op, so it returns before any copy is made.
        if (other == global::com.zenradex.proto.CCFriendAddRequestsResultResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasItem) {
          // Goes through MergeItem, so an item already in this builder takes on other's item field
          // by field instead of being replaced.
          MergeItem(other.Item);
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
          // Input that names fields instead of numbering them is translated through the sorted
          // name array. An unknown name is handed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCFriendAddRequestsResultResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCFriendAddRequestsResultResponseFieldTags[field_ordinal];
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
              // An end-group tag closes this message when it is nested inside a group, so control
              // returns to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // If field 1 appears more than once, each occurrence overwrites the last, so the
              // final one wins.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 18: {
              global::com.zenradex.proto.CCPlayerSimpleInfoItem.Builder subBuilder = global::com.zenradex.proto.CCPlayerSimpleInfoItem.CreateBuilder();
              // When field 2 appears more than once, the later copy is merged onto the earlier one
              // instead of replacing it.
              if (result.hasItem) {
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the nested completeness check at this step. This message's
              // IsInitialized still looks into the item afterwards.
              Item = subBuilder.BuildPartial();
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
      
      public bool HasItem {
        get { return result.hasItem; }
      }
      public global::com.zenradex.proto.CCPlayerSimpleInfoItem Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      public Builder SetItem(global::com.zenradex.proto.CCPlayerSimpleInfoItem value) {
        // Null is rejected here; ClearItem is the way to remove the item.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      public Builder SetItem(global::com.zenradex.proto.CCPlayerSimpleInfoItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = builderForValue.Build();
        return this;
      }
      public Builder MergeItem(global::com.zenradex.proto.CCPlayerSimpleInfoItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only when a real item is already present. If none is set, or the stored one is
        // the shared default, value is stored as it is. Example: a stored item with fields A and
        // B, merged with a value carrying only B, keeps A and takes B from value.
        if (result.hasItem &&
            result.item_ != global::com.zenradex.proto.CCPlayerSimpleInfoItem.DefaultInstance) {
            result.item_ = global::com.zenradex.proto.CCPlayerSimpleInfoItem.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
        } else {
          result.item_ = value;
        }
        result.hasItem = true;
        return this;
      }
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        // Stores null rather than the default. The Item getter maps null back to the default, and
        // hasItem = false keeps the field out of output, hashing and Equals.
        result.item_ = null;
        return this;
      }
    }
    static CCFriendAddRequestsResultResponse() {
      // Touches PoolProto.Descriptor only so that PoolProto's static initialization has run before
      // this type is used. The comparison result is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
