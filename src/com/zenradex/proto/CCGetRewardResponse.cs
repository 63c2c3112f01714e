/*
 * Holds a message with two nested messages (an item and a player) and three 32-bit integer fields,
 * each with its own presence flag, and converts it to and from the protocol buffer wire format.
 * Instances are made through the nested Builder. The Builder keeps one message object and copies
 * it only when a shared one is about to change, so built messages and the default instance keep
 * their values. Parsing goes from the static ParseFrom overloads into Builder.MergeFrom, which
 * dispatches on each wire tag. Writing goes through WriteTo, which emits only the fields whose
 * flag is set, in field-number order.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGetRewardResponse : pb::GeneratedMessageLite<CCGetRewardResponse, CCGetRewardResponse.Builder> {
    /// <summary>
    /// The shared empty message returned by DefaultInstance. Builders start from it and copy it
    /// before any change, so its fields stay unset.
    /// </summary>
    private static readonly CCGetRewardResponse defaultInstance = new CCGetRewardResponse().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order, which the BinarySearch in MergeFrom requires. Each entry
    /// pairs by index with the tag at the same position in the next array.
    /// </summary>
    private static readonly string[] _cCGetRewardResponseFieldNames = new string[] { "id", "item", "player", "result", "type" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type. For example, "id"
    /// is field 3 as a varint (3&lt;&lt;3|0 = 24), and "item" is field 1 length-delimited
    /// (1&lt;&lt;3|2 = 10). Reordering either array without the other breaks name lookup.
    /// </summary>
    private static readonly uint[] _cCGetRewardResponseFieldTags = new uint[] { 24, 10, 42, 32, 16 };
    
    /// <summary>
    /// -1 marks the size as not yet computed; CalcSerializedSize stores its first result here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private CCGetRewardResponse() {
    }

    public static CCGetRewardResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGetRewardResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGetRewardResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reading PoolProto.Descriptor runs PoolProto's static initialization before this type is
    /// used; the comparison result itself is discarded.
    /// </summary>
    static CCGetRewardResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }

    public const int ItemFieldNumber = 1;
    private bool hasItem;
    private global::com.zenradex.proto.CCItem item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenradex.proto.CCItem Item {
      // Never returns null: an unset or cleared item reads as CCItem.DefaultInstance, so only
      // HasItem tells whether it was set.
      get { return item_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
    }
    
    public const int TypeFieldNumber = 2;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    /// <summary>
    /// Returns 0 when unset, the same as an explicit 0; HasType tells the two apart. Id and Result
    /// behave the same way.
    /// </summary>
    public int Type {
      get { return type_; }
    }
    
    public const int IdFieldNumber = 3;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int ResultFieldNumber = 4;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int PlayerFieldNumber = 5;
    private bool hasPlayer;
    private global::com.zenradex.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.zenradex.proto.CCPlayer Player {
      // As with Item, an unset player reads as CCPlayer.DefaultInstance rather than null.
      get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }
    
    /// <summary>
    /// Only the player sub-message is checked, and only when it is present. An absent player, or
    /// any item, leaves this message initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (hasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes the set fields in field-number order, 1 to 5. The field_names indexes pick each
    /// field's name from the sorted array; for example, index 4 is "type" for field 2. Unset fields
    /// produce no output, so a message with nothing set writes zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCGetRewardResponseFieldNames;
      if (hasItem) {
        output.WriteMessage(1, field_names[1], Item);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[4], Type);
      }
      if (hasId) {
        output.WriteInt32(3, field_names[0], Id);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[3], Result);
      }
      if (hasPlayer) {
        output.WriteMessage(5, field_names[2], Player);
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
    /// Sums each set field's tag size plus its payload size. For example, Type = 5 alone costs 2
    /// bytes: one byte for tag 16 and one varint byte for 5. A negative Int32 such as -1 is
    /// sign-extended to a 10-byte varint, so it costs 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Item);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Id);
      }
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Result);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, Player);
      }
      // The cached value lets later calls, including WriteTo's, return without walking the fields
      // again.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the runtime type's hash and XORs in only the set fields, matching Equals, which
    /// also ignores unset values. Two messages with equal set fields therefore hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence is compared before value, so a message with Type explicitly set to 0 differs from
    /// one where Type is unset, although both read 0. Nested messages are compared with their own
    /// Equals.
    /// </summary>
    public override bool Equals(object obj) {
      CCGetRewardResponse other = obj as CCGetRewardResponse;
      if (other == null) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField receives each presence flag along with the raw field, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("item", hasItem, item_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("id", hasId, id_, writer);
      PrintField("result", hasResult, result_, writer);
      PrintField("player", hasPlayer, player_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload creates a fresh builder, merges the whole input into it and returns
    /// BuildParsed's result. The ExtensionRegistry variants pass the registry down to
    /// nested-message and unknown-field parsing.
    /// </summary>
    public static CCGetRewardResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetRewardResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetRewardResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetRewardResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetRewardResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetRewardResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can follow
    /// one another on one stream.
    /// </summary>
    public static CCGetRewardResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCGetRewardResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGetRewardResponse ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCGetRewardResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance and freezes nothing; the builder's resultIsReadOnly flag is what
    /// keeps handed-out messages unchanged.
    /// </summary>
    private CCGetRewardResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, which copies it and leaves this
    /// message untouched.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGetRewardResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGetRewardResponse, Builder> {
      private bool resultIsReadOnly;
      private CCGetRewardResponse result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCGetRewardResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step called by every mutator. It swaps a shared result for a new empty
      /// message and merges the old values into it. Skipping it would write into DefaultInstance or
      /// into a message already handed out. The flag is cleared before the inner MergeFrom, so that
      /// merge's own PrepareBuilder call does not copy again.
      /// </summary>
      private CCGetRewardResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetRewardResponse original = result;
          result = new CCGetRewardResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override CCGetRewardResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default without allocating; the next setter triggers a fresh
      /// copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can stay shared with the clone. An unshared one is copied through
      /// MergeFrom, so the two builders never write into the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGetRewardResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCGetRewardResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so a later setter on this builder copies it instead
      /// of changing the returned message. Two calls with no change between them return the same
      /// instance.
      /// </summary>
      public override CCGetRewardResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGetRewardResponse) {
          return MergeFrom((CCGetRewardResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCGetRewardResponse other) {
        // Merging from the default instance changes nothing, so PrepareBuilder's merge from a
        // fresh builder returns at once.
        if (other == global::com.zenradex.proto.CCGetRewardResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasItem) {
          MergeItem(other.Item);
        }
        // Scalars set in other overwrite this builder's values, while nested messages are merged
        // field by field through MergeItem and MergePlayer.
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports no more input. PrepareBuilder runs first because the
      /// cases below write straight into result's fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from readers that identify fields by name. The name is
          // mapped to its binary tag through the two sorted arrays, and unknown names are kept as
          // unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGetRewardResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGetRewardResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is never a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes a group this message is nested in, so parsing stops here
              // and returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // If an item was already read earlier in the input, a later occurrence of field 1 is
            // merged into it rather than replacing it.
            case 10: {
              global::com.zenradex.proto.CCItem.Builder subBuilder = global::com.zenradex.proto.CCItem.CreateBuilder();
              if (result.hasItem) {
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Item = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // ReadInt32 fills the field by reference, and its return value becomes the presence
              // flag. A later tag 16 in the same input overwrites the earlier value. For example,
              // bytes 0x10 0x05 reach this case and leave Type at 5.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 24: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 32: {
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 42: {
              global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasItem {
        get { return result.hasItem; }
      }
      public global::com.zenradex.proto.CCItem Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      /// <summary>
      /// Replaces the item outright, unlike MergeItem; a null value throws before anything changes.
      /// </summary>
      public Builder SetItem(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      public Builder SetItem(global::com.zenradex.proto.CCItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        // Build runs on the given builder now, so later changes to that builder do not reach this
        // message.
        result.item_ = builderForValue.Build();
        return this;
      }
      public Builder MergeItem(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only into an item that is set and is not the shared default; otherwise the value
        // is stored as given. For example, an existing item with one field set, merged with a
        // value that sets another field, yields an item holding both.
        if (result.hasItem &&
            result.item_ != global::com.zenradex.proto.CCItem.DefaultInstance) {
            result.item_ = global::com.zenradex.proto.CCItem.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
        } else {
          result.item_ = value;
        }
        result.hasItem = true;
        return this;
      }
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        // Nulling item_ makes Item read as CCItem.DefaultInstance again.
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
      /// <summary>
      /// Any int, including 0 and negatives, counts as set once stored.
      /// </summary>
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        // Resets the value to 0 as well, so the getter reads as if the field was never set.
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
      
      public bool HasPlayer {
        get { return result.hasPlayer; }
      }
      public global::com.zenradex.proto.CCPlayer Player {
        get { return result.Player; }
        set { SetPlayer(value); }
      }
      public Builder SetPlayer(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      public Builder SetPlayer(global::com.zenradex.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same rule as MergeItem: the value is merged only into a present, non-default
      /// player and otherwise stored as given.
      /// </summary>
      public Builder MergePlayer(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlayer &&
            result.player_ != global::com.zenradex.proto.CCPlayer.DefaultInstance) {
            result.player_ = global::com.zenradex.proto.CCPlayer.CreateBuilder(result.player_).MergeFrom(value).BuildPartial();
        } else {
          result.player_ = value;
        }
        result.hasPlayer = true;
        return this;
      }
      /// <summary>
      /// After this call, IsInitialized no longer checks a player, and Player reads as
      /// CCPlayer.DefaultInstance.
      /// </summary>
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }
    }
    
  }
  
}
