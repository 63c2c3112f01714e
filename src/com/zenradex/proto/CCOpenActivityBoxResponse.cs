/*
 * Holds the reply to opening an activity box as a protocol buffer message, with a result code,
 * item lists, a player, an activity id, activity goods and cost items, plus a nested Builder that
 * assembles it. The static ParseFrom overloads create a Builder, merge wire data into it and
 * freeze the outcome with BuildParsed, while callers building by hand chain setters and then call
 * Build. The Builder keeps one message instance and a read-only flag, and it copies that instance
 * before its first change, so a message it has already returned is not altered afterwards.
 * Serialization writes only the fields that are present, in field-number order, using a size that
 * is cached after the first computation.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.zenradex.proto {
  /// <summary>
  /// Message whose scalar and sub-message fields each carry a has-flag, so an unset field is told
  /// apart from one set to zero. Repeated fields are lists that are frozen by MakeReadOnly once the
  /// message is built.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCOpenActivityBoxResponse : pb::GeneratedMessageLite<CCOpenActivityBoxResponse, CCOpenActivityBoxResponse.Builder> {
    private CCOpenActivityBoxResponse() { }
    /// <summary>
    /// Shared empty instance with frozen lists. Getters such as Player fall back to default
    /// instances like this one, and Builder.MergeFrom returns early when handed this exact object.
    /// </summary>
    private static readonly CCOpenActivityBoxResponse defaultInstance = new CCOpenActivityBoxResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal alphabetical order because MergeFrom runs Array.BinarySearch over it, and
    /// each index lines up with the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _cCOpenActivityBoxResponseFieldNames = new string[] { "activity_cost_items", "activity_goods", "activity_id", "items", "player", "result" };
    /// <summary>
    /// Each tag is field number times 8 plus wire type. For example, activity_cost_items is field 6
    /// and length-delimited (type 2), giving 6*8+2 = 50. Result is field 1 and varint (type 0),
    /// giving 8.
    /// </summary>
    private static readonly uint[] _cCOpenActivityBoxResponseFieldTags = new uint[] { 50, 42, 32, 18, 26, 8 };

    /// <summary>
    /// Reading the descriptor property forces that type's static initialization before this class
    /// is used; the comparison result itself is discarded.
    /// </summary>
    static CCOpenActivityBoxResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }

    public static CCOpenActivityBoxResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCOpenActivityBoxResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCOpenActivityBoxResponse ThisMessage {
      get { return this; }
    }

    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Set only by the parser or the Builder, and it decides whether result is written, hashed or
    /// compared.
    /// </summary>
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }

    public const int ItemsFieldNumber = 2;
    /// <summary>
    /// Starts empty and is frozen in place by MakeReadOnly, so a built message's list cannot be
    /// changed.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCItemEx> items_ = new pbc::PopsicleList<global::com.zenradex.proto.CCItemEx>();
    public scg::IList<global::com.zenradex.proto.CCItemEx> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenradex.proto.CCItemEx GetItems(int index) {
      return items_[index];
    }

    public const int PlayerFieldNumber = 3;
    private bool hasPlayer;
    private global::com.zenradex.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.zenradex.proto.CCPlayer Player {
      // Returns the shared default CCPlayer when no player has been stored, including after
      // Builder.ClearPlayer nulls the field, so callers get no null.
      get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }

    public const int ActivityIdFieldNumber = 4;
    private bool hasActivityId;
    private int activityId_;
    public bool HasActivityId {
      get { return hasActivityId; }
    }
    public int ActivityId {
      get { return activityId_; }
    }

    public const int ActivityGoodsFieldNumber = 5;
    private bool hasActivityGoods;
    private global::com.zenradex.proto.CCActivityGoods activityGoods_;
    public bool HasActivityGoods {
      get { return hasActivityGoods; }
    }
    public global::com.zenradex.proto.CCActivityGoods ActivityGoods {
      get { return activityGoods_ ?? global::com.zenradex.proto.CCActivityGoods.DefaultInstance; }
    }

    public const int ActivityCostItemsFieldNumber = 6;
    private pbc::PopsicleList<global::com.zenradex.proto.CCActivityComCostItem> activityCostItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCActivityComCostItem>();
    public scg::IList<global::com.zenradex.proto.CCActivityComCostItem> ActivityCostItemsList {
      get { return activityCostItems_; }
    }
    public int ActivityCostItemsCount {
      get { return activityCostItems_.Count; }
    }
    public global::com.zenradex.proto.CCActivityComCostItem GetActivityCostItems(int index) {
      return activityCostItems_[index];
    }

    /// <summary>
    /// Only the player sub-message is checked here. A message with no player, or with an
    /// initialized player, counts as complete whatever its other fields hold.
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
    /// Fields are emitted in ascending field number, and an empty list writes nothing. The cached
    /// size is filled first, so later SerializedSize reads return without recomputing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // Indices follow the alphabetical name array, not field numbers. Result, field 1, is at
      // index 5, and items, field 2, is at index 3.
      string[] field_names = _cCOpenActivityBoxResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[5], Result);
      }
      if (items_.Count > 0) {
        output.WriteMessageArray(2, field_names[3], items_);
      }
      if (hasPlayer) {
        output.WriteMessage(3, field_names[4], Player);
      }
      if (hasActivityId) {
        output.WriteInt32(4, field_names[2], ActivityId);
      }
      if (hasActivityGoods) {
        output.WriteMessage(5, field_names[1], ActivityGoods);
      }
      if (activityCostItems_.Count > 0) {
        output.WriteMessageArray(6, field_names[0], activityCostItems_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. After the first computation, the stored value is returned even if
    /// fields change later.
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
    /// Adds the encoded size of each present field, with tag and length prefixes included, then
    /// stores the total. A message with no fields set comes to 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      // Each list element is sized as its own tagged, length-delimited entry, so an empty list
      // adds nothing.
      foreach (global::com.zenradex.proto.CCItemEx element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Player);
      }
      if (hasActivityId) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, ActivityId);
      }
      if (hasActivityGoods) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, ActivityGoods);
      }
      foreach (global::com.zenradex.proto.CCActivityComCostItem element in ActivityCostItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each present field and every list element. Because
    /// XOR is commutative, the same elements in a different order hash the same, while Equals stays
    /// order-sensitive.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      foreach(CCItemEx i in items_)
        hash ^= i.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasActivityId) hash ^= activityId_.GetHashCode();
      if (hasActivityGoods) hash ^= activityGoods_.GetHashCode();
      foreach(CCActivityComCostItem i in activityCostItems_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages are equal only if every has-flag matches, every present value matches, and both
    /// lists have the same length and equal elements at each position.
    /// </summary>
    public override bool Equals(object obj) {
      CCOpenActivityBoxResponse other = obj as CCOpenActivityBoxResponse;
      if (other == null) return false;
      // When hasResult is false on both sides, the stored values are not compared at all.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if(items_.Count != other.items_.Count) return false;
      for(int ix=0; ix < items_.Count; ix++)
        if(!items_[ix].Equals(other.items_[ix])) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasActivityId != other.hasActivityId || (hasActivityId && !activityId_.Equals(other.activityId_))) return false;
      if (hasActivityGoods != other.hasActivityGoods || (hasActivityGoods && !activityGoods_.Equals(other.activityGoods_))) return false;
      if(activityCostItems_.Count != other.activityCostItems_.Count) return false;
      for(int ix=0; ix < activityCostItems_.Count; ix++)
        if(!activityCostItems_[ix].Equals(other.activityCostItems_[ix])) return false;
      return true;
    }

    /// <summary>
    /// Prints each field under its wire name. The has-flag overloads skip absent fields.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("items", items_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("activity_id", hasActivityId, activityId_, writer);
      PrintField("activity_goods", hasActivityGoods, activityGoods_, writer);
      PrintField("activity_cost_items", activityCostItems_, writer);
    }
    
    /// <summary>
    /// Each overload starts from an empty Builder, merges the input, and returns the frozen message
    /// from BuildParsed.
    /// </summary>
    public static CCOpenActivityBoxResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCOpenActivityBoxResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCOpenActivityBoxResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCOpenActivityBoxResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCOpenActivityBoxResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCOpenActivityBoxResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCOpenActivityBoxResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCOpenActivityBoxResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The coded-stream overloads need no cast, because the MergeFrom overloads declared below
    /// already return Builder.
    /// </summary>
    public static CCOpenActivityBoxResponse ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCOpenActivityBoxResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists in place and returns this same instance, which lets the static default
    /// and BuildPartial use it inline.
    /// </summary>
    private CCOpenActivityBoxResponse MakeReadOnly() {
      items_.MakeReadOnly();
      activityCostItems_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCOpenActivityBoxResponse prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Mutable front end for the message. All setters write straight into one message instance,
    /// which becomes the return value of BuildPartial.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCOpenActivityBoxResponse, Builder> {
      /// <summary>
      /// True while result may be shared with a caller or with the default instance. Any write must
      /// copy it first through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// This is the message under construction, not the "result" protocol field, which lives in
      /// result.result_.
      /// </summary>
      private CCOpenActivityBoxResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCOpenActivityBoxResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. When result is shared, a fresh message is created and the old contents
      /// are merged into it. That nested MergeFrom calls PrepareBuilder again, but the flag is
      /// already false, so the call does not recurse. Merging from the default instance returns at
      /// once, leaving an empty copy.
      /// </summary>
      private CCOpenActivityBoxResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCOpenActivityBoxResponse original = result;
          result = new CCOpenActivityBoxResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCOpenActivityBoxResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default without copying anything. The next write will create a
      /// fresh message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again with no copy, while a result still being edited is
      /// merged into a new Builder so the two builders do not alter one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCOpenActivityBoxResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCOpenActivityBoxResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking IsInitialized. After this call the flag is true again, so
      /// a later setter copies first and the returned message stays unchanged.
      /// </summary>
      public override CCOpenActivityBoxResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of this exact type take the field-by-field merge below, and any other message
      /// type goes to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCOpenActivityBoxResponse) {
          return MergeFrom((CCOpenActivityBoxResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCOpenActivityBoxResponse other) {
        // Scalars from other overwrite this builder's values, lists are appended, and sub-messages
        // are merged. For example, items [a] merged with other's [b, c] gives [a, b, c].
        if (other == global::com.zenradex.proto.CCOpenActivityBoxResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        // Appends the whole list of other to the copied list, keeping the elements' order.
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        if (other.HasActivityId) {
          ActivityId = other.ActivityId;
        }
        if (other.HasActivityGoods) {
          MergeActivityGoods(other.ActivityGoods);
        }
        if (other.activityCostItems_.Count != 0) {
          result.activityCostItems_.Add(other.activityCostItems_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends, fills fields directly on the copied message, and stops
      /// early at an end-group tag. A field that appears more than once follows merge rules: later
      /// scalars win, lists grow, and sub-messages merge.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is resolved by name. A zero tag with no name
          // falls through to the InvalidTag throw below.
          if(tag == 0 && field_name != null) {
            // Ordinal search over the sorted names. For example, "items" is found at index 3 and
            // maps to tag 18.
            int field_ordinal = global::System.Array.BinarySearch(_cCOpenActivityBoxResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCOpenActivityBoxResponseFieldTags[field_ordinal];
            else {
              // A name missing from the table is handed to the unknown-field handler, and the loop
              // moves on to the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // A tag not listed below is passed to the unknown-field handler, unless it closes a
            // group, in which case this merge returns and the caller goes on reading.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // ReadInt32 returns whether a value was read, and that return value becomes the
            // has-flag.
            case 8: {
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCItemEx.DefaultInstance, extensionRegistry);
              break;
            }
            // Any player already present is seeded into the sub-builder first, so a second player
            // entry merges into the first instead of replacing it.
            case 26: {
              global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the setter marks hasPlayer. BuildPartial leaves out the
              // initialization check, which IsInitialized performs later.
              Player = subBuilder.BuildPartial();
              break;
            }
            case 32: {
              result.hasActivityId = input.ReadInt32(ref result.activityId_);
              break;
            }
            // Follows the same seed, read and assign pattern as the player field, so repeated
            // entries merge.
            case 42: {
              global::com.zenradex.proto.CCActivityGoods.Builder subBuilder = global::com.zenradex.proto.CCActivityGoods.CreateBuilder();
              if (result.hasActivityGoods) {
                subBuilder.MergeFrom(ActivityGoods);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ActivityGoods = subBuilder.BuildPartial();
              break;
            }
            // Appends the parsed elements to the list built so far.
            case 50: {
              input.ReadMessageArray(tag, field_name, result.activityCostItems_, global::com.zenradex.proto.CCActivityComCostItem.DefaultInstance, extensionRegistry);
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
      /// <summary>
      /// Copies before writing, so a message already handed out keeps its old value.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the field is neither written nor compared
      /// afterwards.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the copied, editable list. Reading ItemsCount or GetItems does no copy, since
      /// those calls make no change.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCItemEx> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::com.zenradex.proto.CCItemEx GetItems(int index) {
        return result.GetItems(index);
      }
      /// <summary>
      /// The index must refer to an existing element. The value replaces that element and does not
      /// insert a new one.
      /// </summary>
      public Builder SetItems(int index, global::com.zenradex.proto.CCItemEx value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      public Builder SetItems(int index, global::com.zenradex.proto.CCItemEx.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.zenradex.proto.CCItemEx value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::com.zenradex.proto.CCItemEx.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in order to the copied list.
      /// </summary>
      public Builder AddRangeItems(scg::IEnumerable<global::com.zenradex.proto.CCItemEx> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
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
      /// Sets player to value when none is stored or the stored one is the default instance.
      /// Otherwise value's fields are merged over the stored player through a CCPlayer builder.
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
      /// Nulling the field makes the Player getter fall back to the default instance.
      /// </summary>
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }
      
      public bool HasActivityId {
        get { return result.hasActivityId; }
      }
      public int ActivityId {
        get { return result.ActivityId; }
        set { SetActivityId(value); }
      }
      public Builder SetActivityId(int value) {
        PrepareBuilder();
        result.hasActivityId = true;
        result.activityId_ = value;
        return this;
      }
      public Builder ClearActivityId() {
        PrepareBuilder();
        result.hasActivityId = false;
        result.activityId_ = 0;
        return this;
      }
      
      public bool HasActivityGoods {
        get { return result.hasActivityGoods; }
      }
      public global::com.zenradex.proto.CCActivityGoods ActivityGoods {
        get { return result.ActivityGoods; }
        set { SetActivityGoods(value); }
      }
      public Builder SetActivityGoods(global::com.zenradex.proto.CCActivityGoods value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasActivityGoods = true;
        result.activityGoods_ = value;
        return this;
      }
      public Builder SetActivityGoods(global::com.zenradex.proto.CCActivityGoods.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasActivityGoods = true;
        result.activityGoods_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges by the same rule as MergePlayer: value replaces an absent or default entry, and
      /// otherwise its fields are merged into the stored one.
      /// </summary>
      public Builder MergeActivityGoods(global::com.zenradex.proto.CCActivityGoods value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasActivityGoods &&
            result.activityGoods_ != global::com.zenradex.proto.CCActivityGoods.DefaultInstance) {
            result.activityGoods_ = global::com.zenradex.proto.CCActivityGoods.CreateBuilder(result.activityGoods_).MergeFrom(value).BuildPartial();
        } else {
          result.activityGoods_ = value;
        }
        result.hasActivityGoods = true;
        return this;
      }
      /// <summary>
      /// Nulls the stored goods, so the ActivityGoods getter returns the default instance from then
      /// on.
      /// </summary>
      public Builder ClearActivityGoods() {
        PrepareBuilder();
        result.hasActivityGoods = false;
        result.activityGoods_ = null;
        return this;
      }
      
      /// <summary>
      /// Like ItemsList, this copies before returning, so changes made through the list never reach
      /// a message that has already been built.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCActivityComCostItem> ActivityCostItemsList {
        get { return PrepareBuilder().activityCostItems_; }
      }
      public int ActivityCostItemsCount {
        get { return result.ActivityCostItemsCount; }
      }
      public global::com.zenradex.proto.CCActivityComCostItem GetActivityCostItems(int index) {
        return result.GetActivityCostItems(index);
      }
      public Builder SetActivityCostItems(int index, global::com.zenradex.proto.CCActivityComCostItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.activityCostItems_[index] = value;
        return this;
      }
      public Builder SetActivityCostItems(int index, global::com.zenradex.proto.CCActivityComCostItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.activityCostItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddActivityCostItems(global::com.zenradex.proto.CCActivityComCostItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.activityCostItems_.Add(value);
        return this;
      }
      public Builder AddActivityCostItems(global::com.zenradex.proto.CCActivityComCostItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.activityCostItems_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeActivityCostItems(scg::IEnumerable<global::com.zenradex.proto.CCActivityComCostItem> values) {
        PrepareBuilder();
        result.activityCostItems_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the builder's copied list. Messages already built keep their frozen lists.
      /// </summary>
      public Builder ClearActivityCostItems() {
        PrepareBuilder();
        result.activityCostItems_.Clear();
        return this;
      }
    }
  }
  
}
