/*
 * Holds the reply to opening a box as a protocol buffer message with five fields: an int box_id
 * (the only one IsInitialized requires), an optional item, an int result, an optional player and a
 * repeated list of items. Apart from the shared default, instances are filled by the nested
 * Builder. The Builder starts from a shared read-only message, copies it into a private one on the
 * first change, and freezes it again in BuildPartial. ParseFrom runs input through the builder's
 * tag loop, while WriteTo and CalcSerializedSize walk the fields in field-number order and cache
 * the byte size. Equality, hashing and serialization use a field only when its presence flag is
 * set.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCOpenBoxResponse : pb::GeneratedMessageLite<CCOpenBoxResponse, CCOpenBoxResponse.Builder> {
    private CCOpenBoxResponse() {}
    /// <summary>
    /// Shared empty message, frozen once. Builders start from it, and MergeFrom recognises it by
    /// reference as having nothing to merge.
    /// </summary>
    private static readonly CCOpenBoxResponse defaultInstance = new CCOpenBoxResponse().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so the parser can binary-search them. The position of
    /// a name here also selects the matching entry of the tag array below.
    /// </summary>
    private static readonly string[] _cCOpenBoxResponseFieldNames = new string[] { "box_id", "item", "items", "player", "result" };
    /// <summary>
    /// Wire tags parallel to the names: field number shifted left by three plus wire type. So
    /// box_id is 1&lt;&lt;3|0 = 8, item is 2&lt;&lt;3|2 = 18, items is 5&lt;&lt;3|2 = 42, player is
    /// 4&lt;&lt;3|2 = 34 and result is 3&lt;&lt;3|0 = 24.
    /// </summary>
    private static readonly uint[] _cCOpenBoxResponseFieldTags = new uint[] { 8, 18, 42, 34, 24 };

    public const int BoxIdFieldNumber = 1;
    /// <summary>
    /// Each optional field pairs a presence flag with its value, because the value alone cannot
    /// tell unset from an explicit zero.
    /// </summary>
    private bool hasBoxId;
    private int boxId_;

    public const int ItemFieldNumber = 2;
    private bool hasItem;
    private global::com.zenradex.proto.CCItem item_;

    public const int ResultFieldNumber = 3;
    private bool hasResult;
    private int result_;

    public const int PlayerFieldNumber = 4;
    private bool hasPlayer;
    private global::com.zenradex.proto.CCPlayer player_;

    public const int ItemsFieldNumber = 5;
    /// <summary>
    /// Repeated items. MakeReadOnly freezes this list when the message is handed out by a builder.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCItem> items_ = new pbc::PopsicleList<global::com.zenradex.proto.CCItem>();

    /// <summary>
    /// Cached byte size, where -1 means not yet computed. It is filled on first use and never
    /// reset, so it relies on the message no longer changing after that.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public static CCOpenBoxResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCOpenBoxResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCOpenBoxResponse ThisMessage {
      get { return this; }
    }

    public bool HasBoxId {
      get { return hasBoxId; }
    }
    public int BoxId {
      get { return boxId_; }
    }

    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenradex.proto.CCItem Item {
      // An unset or cleared item reads as the shared empty CCItem rather than null; HasItem tells
      // the two apart.
      get { return item_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
    }

    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }

    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.zenradex.proto.CCPlayer Player {
      get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }

    public scg::IList<global::com.zenradex.proto.CCItem> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenradex.proto.CCItem GetItems(int index) {
      return items_[index];
    }

    /// <summary>
    /// Only box_id is required. A present player must itself be initialized, while item and items
    /// are not checked here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasBoxId) return false;
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing, so a later SerializedSize call reuses it instead of
      // walking the fields again.
      CalcSerializedSize();
      string[] field_names = _cCOpenBoxResponseFieldNames;
      if (hasBoxId) {
        output.WriteInt32(1, field_names[0], BoxId);
      }
      if (hasItem) {
        output.WriteMessage(2, field_names[1], Item);
      }
      if (hasResult) {
        // Names are taken by position in the sorted name array, not by field number, so result
        // sits at index 4 and player at index 3.
        output.WriteInt32(3, field_names[4], Result);
      }
      if (hasPlayer) {
        output.WriteMessage(4, field_names[3], Player);
      }
      // An empty list writes nothing at all for field 5.
      if (items_.Count > 0) {
        output.WriteMessageArray(5, field_names[2], items_);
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
    /// Sums, for each present field, its tag plus its encoded payload as computed by the library.
    /// Example: a message holding only box_id 5 gives one tag byte plus one varint byte, 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1)  return size;

      size = 0;
      if (hasBoxId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, BoxId);
      }
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Item);
      }
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Player);
      }
      // Each list element counts as its own field-5 entry with its own tag, matching how
      // WriteMessageArray emits them one by one.
      foreach (global::com.zenradex.proto.CCItem element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XORs the type hash with the hash of each present field and of every item. XOR ignores order,
    /// so reordered lists hash the same although Equals tells them apart; equal messages still get
    /// equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
	  if (hasBoxId) hash ^= BoxId.GetHashCode();
      if (hasItem) hash ^= Item.GetHashCode();
      if (hasResult) hash ^= Result.GetHashCode();
      if (hasPlayer) hash ^= Player.GetHashCode();
      foreach(global::com.zenradex.proto.CCItem i in items_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      CCOpenBoxResponse other = obj as CCOpenBoxResponse;
      if (other == null) return false;
      // Presence flags must match, and values are compared only when present. So two messages both
      // lacking box_id are equal whatever boxId_ holds.
      if (hasBoxId != other.hasBoxId || (hasBoxId && !boxId_.Equals(other.boxId_))) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      // Items must match in count and then element by element in order.
      if(items_.Count != other.items_.Count) return false;
			for (int ix=0; ix < items_.Count; ix++) {
				if(!items_[ix].Equals(other.items_[ix])) return false;
			}
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Fields are printed in field-number order under their proto names, each with its presence
      // flag passed along.
      PrintField("box_id", hasBoxId, boxId_, writer);
      PrintField("item", hasItem, item_, writer);
      PrintField("result", hasResult, result_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("items", items_, writer);
    }

    public static CCOpenBoxResponse ParseFrom(pb::ByteString data) {
      // Each parse overload creates a fresh builder, merges the whole input and finishes with
      // BuildParsed, so nothing is shared between calls.
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCOpenBoxResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCOpenBoxResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCOpenBoxResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCOpenBoxResponse ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCOpenBoxResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCOpenBoxResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      // Delimited variants first read a varint length prefix and consume only that many bytes, so
      // several messages can follow one another on one stream.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCOpenBoxResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCOpenBoxResponse ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCOpenBoxResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the repeated list and returns the same instance; BuildPartial calls it when a
    /// builder hands out its result.
    /// </summary>
    private CCOpenBoxResponse MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message and copies it only when it is first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCOpenBoxResponse prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCOpenBoxResponse, Builder> {

      /// <summary>
      /// True while result is shared (the default, a prototype or an already built message) and
      /// must not be written to. PrepareBuilder clears it by copying.
      /// </summary>
      private bool resultIsReadOnly;
      private CCOpenBoxResponse result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCOpenBoxResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step that every mutator calls first: it swaps a shared result for a new
      /// message and merges the old contents into it. The flag is cleared before MergeFrom so that
      /// MergeFrom's own PrepareBuilder call does nothing instead of recursing.
      /// </summary>
      private CCOpenBoxResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCOpenBoxResponse original = result;
          result = new CCOpenBoxResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override CCOpenBoxResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Returns to the shared default without copying, discarding edits made so far to the private
      /// result.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can simply be shared again. A private one is copied by merging so the two
      /// builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCOpenBoxResponse DefaultInstanceForType {
        get {
          return global::com.zenradex.proto.CCOpenBoxResponse.DefaultInstance;
        }
      }

      /// <summary>
      /// Skips the required-field check. It marks the result shared, so later edits on this builder
      /// copy it first and the returned message stays unchanged.
      /// </summary>
      public override CCOpenBoxResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCOpenBoxResponse) {
          return MergeFrom((CCOpenBoxResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CCOpenBoxResponse other) {
        // Merging the empty default adds nothing, so the copy into a private result is skipped as
        // well.
        if (other == global::com.zenradex.proto.CCOpenBoxResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars from other overwrite ours, nested messages merge field by field, and other's
        // items are appended after the existing ones.
        if (other.HasBoxId) {
          BoxId = other.BoxId;
        }
        if (other.HasItem) {
          MergeItem(other.Item);
        }
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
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
        // Reads tags until the input ends or an end-group tag arrives.
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name comes from input that identifies fields by name. The name is looked
          // up in the sorted array and turned into its wire tag; unknown names go to
          // ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCOpenBoxResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCOpenBoxResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is not a valid field tag, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group, so parsing stops here and control
              // returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other unrecognised tag is handed to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The bool returned by ReadInt32 is stored directly as the presence flag.
              result.hasBoxId = input.ReadInt32(ref result.boxId_);
              break;
            }
            case 18: {
              // A repeated occurrence of item merges into the one already read instead of
              // replacing it, because the earlier value seeds the sub-builder before the new bytes
              // are read. BuildPartial leaves the nested message's required fields unchecked.
              global::com.zenradex.proto.CCItem.Builder subBuilder = global::com.zenradex.proto.CCItem.CreateBuilder();
              if (result.hasItem) {
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Item = subBuilder.BuildPartial();
              break;
            }
            case 24: {
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 34: {
              global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              // Each field-5 entry is parsed as a CCItem and appended to the list.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }


      public bool HasBoxId {
        get { return result.hasBoxId; }
      }
      public int BoxId {
        get { return result.BoxId; }
        set { SetBoxId(value); }
      }
      /// <summary>
      /// Setting 0 still marks box_id present, unlike ClearBoxId, which clears the flag.
      /// </summary>
      public Builder SetBoxId(int value) {
        PrepareBuilder();
        result.hasBoxId = true;
        result.boxId_ = value;
        return this;
      }
      public Builder ClearBoxId() {
        PrepareBuilder();
        result.hasBoxId = false;
        result.boxId_ = 0;
        return this;
      }

      public bool HasItem {
        get { return result.hasItem; }
      }
      public global::com.zenradex.proto.CCItem Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      public Builder SetItem(global::com.zenradex.proto.CCItem value) {
        // Null is rejected, and the given message is stored as it is.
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
        // Build, unlike BuildPartial, applies the nested builder's initialization check before the
        // result is stored.
        result.item_ = builderForValue.Build();
        return this;
      }
      public Builder MergeItem(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only into a real existing value. When none is set, or it is the shared default,
        // the incoming message is taken as it is. Example: an existing item with one field set
        // plus an incoming item with another gives an item with both.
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
        // Null here makes the Item getter fall back to the default instance.
        result.item_ = null;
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
      public Builder MergePlayer(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Same rule as MergeItem: merge into a real existing player, otherwise take the incoming
        // one as it is.
        if (result.hasPlayer &&
            result.player_ != global::com.zenradex.proto.CCPlayer.DefaultInstance) {
            result.player_ = global::com.zenradex.proto.CCPlayer.CreateBuilder(result.player_).MergeFrom(value).BuildPartial();
        } else {
          result.player_ = value;
        }
        result.hasPlayer = true;
        return this;
      }
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }

      public pbc::IPopsicleList<global::com.zenradex.proto.CCItem> ItemsList {
        // Calls PrepareBuilder so the caller gets this builder's private, writable list rather
        // than the list of a shared message. ItemsCount and GetItems below read without copying.
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::com.zenradex.proto.CCItem GetItems(int index) {
        return result.GetItems(index);
      }
      /// <summary>
      /// Replaces the element at an existing index rather than adding one.
      /// </summary>
      public Builder SetItems(int index, global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      public Builder SetItems(int index, global::com.zenradex.proto.CCItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::com.zenradex.proto.CCItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value in order after the existing items.
      /// </summary>
      public Builder AddRangeItems(scg::IEnumerable<global::com.zenradex.proto.CCItem> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor runs that class's static initialization before this type is
    /// first used; the comparison result itself is discarded.
    /// </summary>
    static CCOpenBoxResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
}
