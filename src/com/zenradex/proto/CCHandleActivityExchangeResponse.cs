/*
 * Holds one protocol-buffers response carrying three optional integers (result, activity id,
 * target id), optional exchange-data, goods and player sub-messages, and a repeated list of items,
 * and converts it to and from the wire format. Instances are read-only once built; every change
 * goes through the nested Builder, which copies a shared instance before its first write and hands
 * it back frozen from BuildPartial. Parsing runs CreateBuilder, then a MergeFrom overload that
 * reads tags into the builder's instance, then BuildParsed. Serialization computes and caches the
 * total size first, then writes each present field in field-number order.
 */
namespace com.zenradex.proto {
  
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;
  
  /// <summary>
  /// Each optional field is paired with a has-flag, because a flag of false and a value of 0 are
  /// different states on the wire and in Equals.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCHandleActivityExchangeResponse : pb::GeneratedMessageLite<CCHandleActivityExchangeResponse, CCHandleActivityExchangeResponse.Builder> {
    private CCHandleActivityExchangeResponse() {}
    /// <summary>
    /// The shared empty instance is frozen at type load, so builders and the Clear methods can
    /// point at it without copying until a write happens.
    /// </summary>
    private static readonly CCHandleActivityExchangeResponse defaultInstance = new CCHandleActivityExchangeResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal alphabetical order, because the parse loop binary-searches it by name;
    /// WriteTo therefore picks names by alphabetical index, for example "result" is index 5.
    /// </summary>
    private static readonly string[] _cCHandleActivityExchangeResponseFieldNames = new string[] { "activity_id", "exchange_data_item", "goods", "items", "player", "result", "target_id" };
    /// <summary>
    /// Parallel to the names array: each tag is field number times 8 plus wire type, so result is
    /// 1*8+0 = 8 (varint) and exchange_data_item is 4*8+2 = 34 (length-delimited).
    /// </summary>
    private static readonly uint[] _cCHandleActivityExchangeResponseFieldTags = new uint[] { 16, 34, 50, 42, 58, 8, 24 };
    
    /// <summary>
    /// Reading PoolProto.Descriptor runs that type's static initialization before this one is used;
    /// the comparison result itself is discarded.
    /// </summary>
    static CCHandleActivityExchangeResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    
    public const int ActivityIdFieldNumber = 2;
    private bool hasActivityId;
    private int activityId_;
    
    public const int TargetIdFieldNumber = 3;
    private bool hasTargetId;
    private int targetId_;
    
    public const int ExchangeDataItemFieldNumber = 4;
    private bool hasExchangeDataItem;
    private global::com.zenradex.proto.CCActivityExchangeDataItem exchangeDataItem_;
    
    public const int ItemsFieldNumber = 5;
    /// <summary>
    /// The repeated field has no has-flag; an empty list means absent, and it is never null.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCItemEx> items_ = new pbc::PopsicleList<global::com.zenradex.proto.CCItemEx>();
    
    public const int GoodsFieldNumber = 6;
    private bool hasGoods;
    private global::com.zenradex.proto.CCActivityGoods goods_;
    
    public const int PlayerFieldNumber = 7;
    private bool hasPlayer;
    private global::com.zenradex.proto.CCPlayer player_;
    
    /// <summary>
    /// -1 marks the size as not yet computed; nothing here resets it, so the value reflects the
    /// fields as they were at the first size request.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    public static CCHandleActivityExchangeResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCHandleActivityExchangeResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCHandleActivityExchangeResponse ThisMessage {
      get { return this; }
    }
    
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public bool HasActivityId {
      get { return hasActivityId; }
    }
    public int ActivityId {
      get { return activityId_; }
    }
    
    public bool HasTargetId {
      get { return hasTargetId; }
    }
    public int TargetId {
      get { return targetId_; }
    }
    
    public bool HasExchangeDataItem {
      get { return hasExchangeDataItem; }
    }
    public global::com.zenradex.proto.CCActivityExchangeDataItem ExchangeDataItem {
      // Never returns null: an unset sub-message reads as the type's empty default instance, so
      // callers must check HasExchangeDataItem to tell absent from empty.
      get { return exchangeDataItem_ ?? global::com.zenradex.proto.CCActivityExchangeDataItem.DefaultInstance; }
    }
    
    public scg::IList<global::com.zenradex.proto.CCItemEx> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenradex.proto.CCItemEx GetItems(int index) {
      return items_[index];
    }
    
    public bool HasGoods {
      get { return hasGoods; }
    }
    public global::com.zenradex.proto.CCActivityGoods Goods {
      get { return goods_ ?? global::com.zenradex.proto.CCActivityGoods.DefaultInstance; }
    }
    
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.zenradex.proto.CCPlayer Player {
      get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }
    
    /// <summary>
    /// Only the player sub-message is checked for required fields; the other sub-messages and the
    /// items are not inspected here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first computes the size of this message and, through
      // ComputeMessageSize, of its sub-messages before any length-prefixed sub-message is written.
      int size = SerializedSize;
      string[] field_names = _cCHandleActivityExchangeResponseFieldNames;
      // Fields are written in field-number order, 1 through 7, while the name for each comes from
      // the alphabetical array by its index.
      if (hasResult) {
        output.WriteInt32(1, field_names[5], Result);
      }
      if (hasActivityId) {
        output.WriteInt32(2, field_names[0], ActivityId);
      }
      if (hasTargetId) {
        output.WriteInt32(3, field_names[6], TargetId);
      }
      if (hasExchangeDataItem) {
        output.WriteMessage(4, field_names[1], ExchangeDataItem);
      }
      // An empty items list writes nothing, matching the size calculation, which adds nothing when
      // the loop has no elements.
      if (items_.Count > 0) {
        output.WriteMessageArray<global::com.zenradex.proto.CCItemEx>(5, field_names[3], items_);
      }
      if (hasGoods) {
        output.WriteMessage(6, field_names[2], Goods);
      }
      if (hasPlayer) {
        output.WriteMessage(7, field_names[4], Player);
      }
    }
    
    /// <summary>
    /// Returns the cached size when present and otherwise computes it once through
    /// CalcSerializedSize.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds tag plus payload sizes for each present field; each sub-message size includes its
    /// length prefix, and each item counts separately with its own tag.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasActivityId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ActivityId);
      }
      if (hasTargetId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, TargetId);
      }
      if (hasExchangeDataItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, ExchangeDataItem);
      }
      foreach (global::com.zenradex.proto.CCItemEx element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      if (hasGoods) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, Goods);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, Player);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the runtime type's hash and XORs in each present field, so the result does not
      // depend on item order, and two equal items cancel each other out.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasActivityId) hash ^= activityId_.GetHashCode();
      if (hasTargetId) hash ^= targetId_.GetHashCode();
      if (hasExchangeDataItem) hash ^= exchangeDataItem_.GetHashCode();
      foreach(CCItemEx i in items_)
        hash ^= i.GetHashCode();
      if (hasGoods) hash ^= goods_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Compares has-flags before values, so an unset field never equals a set one, even when the
    /// set value is 0 or an empty message.
    /// </summary>
    public override bool Equals(object obj) {
      CCHandleActivityExchangeResponse other = obj as CCHandleActivityExchangeResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasActivityId != other.hasActivityId || (hasActivityId && !activityId_.Equals(other.activityId_))) return false;
      if (hasTargetId != other.hasTargetId || (hasTargetId && !targetId_.Equals(other.targetId_))) return false;
      if (hasExchangeDataItem != other.hasExchangeDataItem || (hasExchangeDataItem && !exchangeDataItem_.Equals(other.exchangeDataItem_))) return false;
      // Items must match in count and then pairwise in order; the same items in a different order
      // are not equal.
      if(items_.Count != other.items_.Count) return false;
      for (int ix=0; ix < items_.Count; ix++)
        if(!items_[ix].Equals(other.items_[ix])) return false;
      if (hasGoods != other.hasGoods || (hasGoods && !goods_.Equals(other.goods_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints fields in field-number order, under their wire names; the has-flag passed with each
    /// optional field decides whether it appears.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("activity_id", hasActivityId, activityId_, writer);
      PrintField("target_id", hasTargetId, targetId_, writer);
      PrintField("exchange_data_item", hasExchangeDataItem, exchangeDataItem_, writer);
      PrintField("items",  items_, writer);
      PrintField("goods", hasGoods, goods_, writer);
      PrintField("player", hasPlayer, player_, writer);
    }
    #region Parsing Methods
    
    /// <summary>
    /// Every ParseFrom overload starts a fresh builder, merges the whole input into it and returns
    /// the result of BuildParsed; the overloads differ only in input source and extension registry.
    /// </summary>
    public static CCHandleActivityExchangeResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCHandleActivityExchangeResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCHandleActivityExchangeResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCHandleActivityExchangeResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCHandleActivityExchangeResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCHandleActivityExchangeResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can be read one after
    /// another from the same stream.
    /// </summary>
    public static CCHandleActivityExchangeResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCHandleActivityExchangeResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCHandleActivityExchangeResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCHandleActivityExchangeResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Freezes the item list; scalar and sub-message fields need no freezing because only the
    /// Builder writes them, and it copies a frozen instance first.
    /// </summary>
    private CCHandleActivityExchangeResponse MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first write, so ToBuilder costs nothing for
    /// callers who never change anything.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCHandleActivityExchangeResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builder edits a private instance in place and hands it out frozen, using resultIsReadOnly to
    /// know when it must copy before writing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCHandleActivityExchangeResponse, Builder> {
      
      /// <summary>
      /// True while result may be shared with other code (the default instance, a cloned source, or
      /// an instance already handed out by BuildPartial), so it must not be written.
      /// </summary>
      private bool resultIsReadOnly;
      private CCHandleActivityExchangeResponse result;
      
      // Construct using com.zenradex.proto.CCHandleActivityExchangeResponse.CreateBuilder()
      public Builder() {
        // Starts on the shared empty instance; the first setter call replaces it with a private
        // copy.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCHandleActivityExchangeResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copy-on-write step that every mutator calls first: a shared result is swapped for a fresh
      /// instance and the old fields are merged in, and a private result is returned as it is.
      /// </summary>
      private CCHandleActivityExchangeResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHandleActivityExchangeResponse original = result;
          result = new CCHandleActivityExchangeResponse();
          resultIsReadOnly = false;
          // The flag is cleared before merging so that the nested PrepareBuilder calls inside
          // MergeFrom see a private result and do not copy again; merging the default instance
          // returns at once, leaving the new instance empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCHandleActivityExchangeResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the edited instance and shares the default one again, so the next write starts from
      /// an empty copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again by the clone, while a private one is copied field by
      /// field so the two builders never write the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCHandleActivityExchangeResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCHandleActivityExchangeResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared before returning it; later edits on this builder copy it first, so
      /// the returned message does not change afterwards.
      /// </summary>
      public override CCHandleActivityExchangeResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the typed merge; any other message type goes to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCHandleActivityExchangeResponse) {
          return MergeFrom((CCHandleActivityExchangeResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance is a no-op; otherwise scalars present in other overwrite,
      /// sub-messages merge recursively and items are appended, so merging items [b, c] into [a]
      /// gives [a, b, c].
      /// </summary>
      public override Builder MergeFrom(CCHandleActivityExchangeResponse other) {
        if (other == global::com.zenradex.proto.CCHandleActivityExchangeResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasActivityId) {
          ActivityId = other.ActivityId;
        }
        if (other.HasTargetId) {
          TargetId = other.TargetId;
        }
        if (other.HasExchangeDataItem) {
          MergeExchangeDataItem(other.ExchangeDataItem);
        }
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        if (other.HasGoods) {
          MergeGoods(other.Goods);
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
      /// Reads tags until the input ends; a repeated scalar field keeps its last value and a
      /// repeated sub-message is merged into the one already read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from name-keyed input; the name is mapped to its
          // binary tag through the sorted arrays, and an unknown name is skipped as an unknown
          // field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCHandleActivityExchangeResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCHandleActivityExchangeResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside an
              // enclosing message; the enclosing reader continues from there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Fields 1 to 3 are varints, so each tag is number*8: 8, 16 and 24; the read call
            // returns the value that becomes the has-flag.
            case 8: {
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 16: {
              result.hasActivityId = input.ReadInt32(ref result.activityId_);
              break;
            }
            case 24: {
              result.hasTargetId = input.ReadInt32(ref result.targetId_);
              break;
            }
            // The sub-builder is seeded with any sub-message already read, so a second occurrence
            // of field 4 merges into the first rather than replacing it.
            case 34: {
              global::com.zenradex.proto.CCActivityExchangeDataItem.Builder subBuilder = global::com.zenradex.proto.CCActivityExchangeDataItem.CreateBuilder();
              if (result.hasExchangeDataItem) {
                subBuilder.MergeFrom(ExchangeDataItem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ExchangeDataItem = subBuilder.BuildPartial();
              break;
            }
            // Each occurrence of tag 42 adds to the existing items list, so items from several
            // occurrences accumulate in input order.
            case 42: {
              input.ReadMessageArray<global::com.zenradex.proto.CCItemEx>(tag, field_name, result.items_, global::com.zenradex.proto.CCItemEx.DefaultInstance, extensionRegistry);
              break;
            }
            case 50: {
              global::com.zenradex.proto.CCActivityGoods.Builder subBuilder = global::com.zenradex.proto.CCActivityGoods.CreateBuilder();
              if (result.hasGoods) {
                subBuilder.MergeFrom(Goods);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Goods = subBuilder.BuildPartial();
              break;
            }
            case 58: {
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
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Setting a scalar always sets its has-flag, so a value of 0 set here still counts as
      /// present and is serialized.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, so the field reads as 0 and is left out of
      /// output, equality and hashing.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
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
      
      public bool HasTargetId {
        get { return result.hasTargetId; }
      }
      public int TargetId {
        get { return result.TargetId; }
        set { SetTargetId(value); }
      }
      public Builder SetTargetId(int value) {
        PrepareBuilder();
        result.hasTargetId = true;
        result.targetId_ = value;
        return this;
      }
      public Builder ClearTargetId() {
        PrepareBuilder();
        result.hasTargetId = false;
        result.targetId_ = 0;
        return this;
      }
      
      public bool HasExchangeDataItem {
        get { return result.hasExchangeDataItem; }
      }
      public global::com.zenradex.proto.CCActivityExchangeDataItem ExchangeDataItem {
        get { return result.ExchangeDataItem; }
        set { SetExchangeDataItem(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call leaves the builder untouched; the
      /// message is stored by reference, not copied.
      /// </summary>
      public Builder SetExchangeDataItem(global::com.zenradex.proto.CCActivityExchangeDataItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasExchangeDataItem = true;
        result.exchangeDataItem_ = value;
        return this;
      }
      /// <summary>
      /// Builds the sub-builder at call time; later changes to that builder are not reflected in
      /// this field.
      /// </summary>
      public Builder SetExchangeDataItem(global::com.zenradex.proto.CCActivityExchangeDataItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasExchangeDataItem = true;
        result.exchangeDataItem_ = builderForValue.Build();
        return this;
      }
      public Builder MergeExchangeDataItem(global::com.zenradex.proto.CCActivityExchangeDataItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An existing sub-message that is not the default instance is merged field by field into a
        // copy; otherwise the new value is stored as it is, since merging into an empty message
        // would give the same fields.
        if (result.hasExchangeDataItem &&
            result.exchangeDataItem_ != global::com.zenradex.proto.CCActivityExchangeDataItem.DefaultInstance) {
            result.exchangeDataItem_ = global::com.zenradex.proto.CCActivityExchangeDataItem.CreateBuilder(result.exchangeDataItem_).MergeFrom(value).BuildPartial();
        } else {
          result.exchangeDataItem_ = value;
        }
        result.hasExchangeDataItem = true;
        return this;
      }
      /// <summary>
      /// Storing null is enough, because the getter then returns the default instance and the
      /// has-flag keeps the field out of output.
      /// </summary>
      public Builder ClearExchangeDataItem() {
        PrepareBuilder();
        result.hasExchangeDataItem = false;
        result.exchangeDataItem_ = null;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's own writable list, so changes through it go straight into the
      /// message and are frozen at the next BuildPartial.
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
      /// The index must already exist in the list (0 to ItemsCount-1); this replaces an element and
      /// never grows the list.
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
      /// Appends every element of values in order after the existing items, the same way the typed
      /// MergeFrom appends other's items.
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
      
      public bool HasGoods {
        get { return result.hasGoods; }
      }
      public global::com.zenradex.proto.CCActivityGoods Goods {
        get { return result.Goods; }
        set { SetGoods(value); }
      }
      /// <summary>
      /// Same set pattern as ExchangeDataItem: null rejected first, has-flag set, value stored by
      /// reference.
      /// </summary>
      public Builder SetGoods(global::com.zenradex.proto.CCActivityGoods value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGoods = true;
        result.goods_ = value;
        return this;
      }
      public Builder SetGoods(global::com.zenradex.proto.CCActivityGoods.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGoods = true;
        result.goods_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When both the current and the incoming goods are non-default, the result is a new merged
      /// message; the previous goods instance itself is not changed.
      /// </summary>
      public Builder MergeGoods(global::com.zenradex.proto.CCActivityGoods value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGoods &&
            result.goods_ != global::com.zenradex.proto.CCActivityGoods.DefaultInstance) {
            result.goods_ = global::com.zenradex.proto.CCActivityGoods.CreateBuilder(result.goods_).MergeFrom(value).BuildPartial();
        } else {
          result.goods_ = value;
        }
        result.hasGoods = true;
        return this;
      }
      public Builder ClearGoods() {
        PrepareBuilder();
        result.hasGoods = false;
        result.goods_ = null;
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
      /// Player is the only sub-message that IsInitialized checks, so merging in an incomplete
      /// player can make the whole message report not initialized.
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
      /// After clearing, Player reads as the default instance and HasPlayer is false, so
      /// IsInitialized no longer checks it.
      /// </summary>
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }
    }
    #endregion
    
  }
  
}
