/*
 * A protocol buffer lite message with a required user id string (field 1), an optional nested
 * CCRecordItem (field 2) and an optional 32-bit integer type (field 3), together with its mutable
 * Builder. Built messages are treated as read-only, and changes go through a Builder. A Builder
 * shares the instance it starts from until its first change, when PrepareBuilder copies that
 * instance into a fresh one. Parsing runs through Builder.MergeFrom over a coded input stream,
 * matching fields by wire tag or, when the input supplies a name, by that name mapped to its tag.
 * Writing computes and caches the serialized size first and then emits the present fields in
 * field-number order.
 */
#pragma warning disable 1591, 0612, 0675
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCGetTaskRewardRequest : pb::GeneratedMessageLite<CCGetTaskRewardRequest, CCGetTaskRewardRequest.Builder> {
    private CCGetTaskRewardRequest() { }
    /// <summary>
    /// Holds no fields and is shared by Builder() and Clear; MakeReadOnly returns the same
    /// instance, so nothing is frozen and the builder's read-only flag is what keeps it from being
    /// changed.
    /// </summary>
    private static readonly CCGetTaskRewardRequest defaultInstance = new CCGetTaskRewardRequest().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so Array.BinarySearch in MergeFrom works; each name pairs with
    /// the tag at the same index in the tag array.
    /// </summary>
    private static readonly string[] _cCGetTaskRewardRequestFieldNames = new string[] { "item", "type", "user_id" };
    /// <summary>
    /// Each tag is field number shifted left three bits plus wire type: user_id 1&lt;&lt;3|2 = 10
    /// and item 2&lt;&lt;3|2 = 18 (length-delimited), type 3&lt;&lt;3|0 = 24 (varint).
    /// </summary>
    private static readonly uint[] _cCGetTaskRewardRequestFieldTags = new uint[] { 18, 24, 10 };
    public static CCGetTaskRewardRequest DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCGetTaskRewardRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCGetTaskRewardRequest ThisMessage {
      get { return this; }
    }

    public const int UserIdFieldNumber = 1;
    private bool hasUserId;
    /// <summary>
    /// Starts as the empty string so UserId never returns null when the field is unset.
    /// </summary>
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }

    public const int ItemFieldNumber = 2;
    private bool hasItem;
    private global::com.zenradex.proto.CCRecordItem item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenradex.proto.CCRecordItem Item {
      // Falls back to the shared CCRecordItem default instead of null, so callers can read nested
      // values without a null check; HasItem tells a missing item apart.
      get { return item_ ?? global::com.zenradex.proto.CCRecordItem.DefaultInstance; }
    }

    public const int TypeFieldNumber = 3;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }

    public override bool IsInitialized {
      get {
        // user_id is the only required field; item and type may be absent.
        if (!hasUserId) return false;
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size before any bytes are written.
      CalcSerializedSize();
      string[] field_names = _cCGetTaskRewardRequestFieldNames;
      if (hasUserId) {
        // The indexes follow the sorted name array: 2 is "user_id", 0 is "item", 1 is "type".
        output.WriteString(1, field_names[2], UserId);
      }
      if (hasItem) {
        output.WriteMessage(2, field_names[0], Item);
      }
      if (hasType) {
        output.WriteInt32(3, field_names[1], Type);
      }
    }

    /// <summary>
    /// -1 means not yet computed; a message with no fields set caches a real size of 0, so the
    /// sentinel must stay negative.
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
    /// Adds tag bytes plus payload for each present field; for example, user_id "abc" costs 1 tag
    /// byte, 1 length byte and 3 data bytes, 5 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasUserId) {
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

    #region Lite runtime methods
    /// <summary>
    /// Starts from the type's hash and XORs in only the present fields, matching the fields that
    /// Equals compares.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      CCGetTaskRewardRequest other = obj as CCGetTaskRewardRequest;
      if (other == null) return false;
      // Presence is compared before values, so a field set explicitly to "" or 0 is not equal to
      // the same field left unset.
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The presence flag is passed so PrintField can tell set fields from unset ones.
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("item", hasItem, item_, writer);
      PrintField("type", hasType, type_, writer);
    }
    #endregion

    /// <summary>
    /// Each ParseFrom overload merges the input into a new builder and then calls BuildParsed on
    /// it.
    /// </summary>
    public static CCGetTaskRewardRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetTaskRewardRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetTaskRewardRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetTaskRewardRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetTaskRewardRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetTaskRewardRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix before the message, so several messages can follow
    /// one another on a stream.
    /// </summary>
    public static CCGetTaskRewardRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCGetTaskRewardRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCGetTaskRewardRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetTaskRewardRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private CCGetTaskRewardRequest MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder starts by sharing this instance; any copy waits until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGetTaskRewardRequest prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCGetTaskRewardRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Points at the shared default and marks it read-only, so the first setter copies it instead
      /// of changing DefaultInstance.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCGetTaskRewardRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private CCGetTaskRewardRequest result;

      /// <summary>
      /// Copy-on-write: the first change swaps the shared result for a new instance and merges the
      /// old fields into it. Without this, setters would change DefaultInstance or a message
      /// already handed out. Merging the default instance returns at once, which leaves the new
      /// instance empty.
      /// </summary>
      private CCGetTaskRewardRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetTaskRewardRequest original = result;
          result = new CCGetTaskRewardRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override CCGetTaskRewardRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by the clone; a mutable one is copied by merging, so the
      /// two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCGetTaskRewardRequest DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCGetTaskRewardRequest.DefaultInstance; }
      }

      /// <summary>
      /// Marks the result read-only before returning it, so later setters on this builder copy
      /// first and the returned message stays as it was.
      /// </summary>
      public override CCGetTaskRewardRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGetTaskRewardRequest) {
          return MergeFrom((CCGetTaskRewardRequest) other);
        } else {
          // Lite messages of any other type are handed to the base class merge.
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CCGetTaskRewardRequest other) {
        // Reference check: merging the empty default changes nothing, so the copy is skipped.
        if (other == global::com.zenradex.proto.CCGetTaskRewardRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasItem) {
          // The nested item is merged field by field, while user_id and type are overwritten.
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
        // Reads until ReadTag reports end of input, or until an end-group tag ends the message
        // early.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input named the field instead of tagging it; a known
          // name is turned into its tag and an unknown one is skipped as an unknown field.
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGetTaskRewardRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal >= 0)
              tag = _cCGetTaskRewardRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag is not a valid field tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is embedded as a group, so control
              // returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString's result sets the presence flag along with the value.
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 18: {
              // A second occurrence of field 2 on the wire is merged into the item already read
              // instead of replacing it.
              global::com.zenradex.proto.CCRecordItem.Builder subBuilder = global::com.zenradex.proto.CCRecordItem.CreateBuilder();
              if (result.hasItem) {
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the initialization check, so an incomplete nested item does not
              // stop the parse at this point.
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
        // Null is rejected; ClearUserId is the way to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        // Resets to "" to match the field's initial value.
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
        // The nested builder is built at this point, so later changes to that builder do not reach
        // this message.
        result.item_ = builderForValue.Build();
        return this;
      }
      public Builder MergeItem(global::com.zenradex.proto.CCRecordItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only into an item that is already set and not the shared default. Otherwise the
        // given item is stored by reference; for example, MergeItem(x) on an unset field leaves
        // item_ as x.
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
        // Reset to null so the Item getter falls back to the default instance.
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
        result.type_ = 0;
        return this;
      }
    }
    static CCGetTaskRewardRequest() {
      // Reads PoolProto.Descriptor only to make PoolProto's static initialization run before this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }

  #endregion
  #region Services


  #endregion
}
#endregion Designer generated code
