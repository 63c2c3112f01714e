/*
 * Holds a read-only Protocol Buffers lite message made of an int result, an activity id, a
 * repeated list of CCItemEx, and optional CCActivityGoods and CCPlayer submessages, and moves it
 * to and from the wire format. New values are made through the nested Builder. The Builder shares
 * an existing message until its first write, copies it then, and hands it out frozen from
 * BuildPartial. Parsing goes from the static ParseFrom overloads into
 * Builder.MergeFrom(ICodedInputStream), which switches on each wire tag and writes straight into
 * the builder's private message. Writing calls CalcSerializedSize first and keeps the size in the
 * message, so the size is worked out once per instance and relies on a built message not changing
 * afterwards.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;
using System.IO;
namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCActivityGoodsDealResponse : pb::GeneratedMessageLite<CCActivityGoodsDealResponse, CCActivityGoodsDealResponse.Builder> {
    private CCActivityGoodsDealResponse() { }
    /// <summary>
    /// Shared empty message whose items list is already frozen. Builders start from it, and
    /// Builder.MergeFrom returns early when handed this exact instance, since the check compares
    /// references.
    /// </summary>
    private static readonly CCActivityGoodsDealResponse defaultInstance = new CCActivityGoodsDealResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so MergeFrom can find a name with Array.BinarySearch. It also
    /// sets the index order that WriteTo uses, so field_names[4] is "result".
    /// </summary>
    private static readonly string[] _cCActivityGoodsDealResponseFieldNames = new string[] { "activity_id", "goods", "items", "player", "result" };
    /// <summary>
    /// Matches the name array by index, and each tag is field number shifted left by 3 plus the
    /// wire type. For example "goods" is 4&lt;&lt;3|2 = 34 (length-delimited), and "result" is
    /// 1&lt;&lt;3|0 = 8 (varint).
    /// </summary>
    private static readonly uint[] _cCActivityGoodsDealResponseFieldTags = new uint[] { 16, 34, 26, 42, 8 };
    public static CCActivityGoodsDealResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCActivityGoodsDealResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCActivityGoodsDealResponse ThisMessage {
      get { return this; }
    }
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    /// <summary>
    /// Reads 0 when the field was never set, so check HasResult to tell an explicit 0 from an
    /// absent value.
    /// </summary>
    public int Result {
      get { return result_; }
    }
    
    public const int ActivityIdFieldNumber = 2;
    private bool hasActivityId;
    private int activityId_;
    public bool HasActivityId {
      get { return hasActivityId; }
    }
    public int ActivityId {
      get { return activityId_; }
    }
    
    public const int ItemsFieldNumber = 3;
    /// <summary>
    /// Stays editable while a Builder owns this instance and is frozen by MakeReadOnly once the
    /// message is built.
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
    
    public const int GoodsFieldNumber = 4;
    private bool hasGoods;
    private global::com.zenradex.proto.CCActivityGoods goods_;
    public bool HasGoods {
      get { return hasGoods; }
    }
    /// <summary>
    /// Never returns null: an unset goods field reads as the shared CCActivityGoods default, and
    /// only HasGoods shows whether it was present.
    /// </summary>
    public global::com.zenradex.proto.CCActivityGoods Goods {
      get { return goods_ ?? global::com.zenradex.proto.CCActivityGoods.DefaultInstance; }
    }
    
    public const int PlayerFieldNumber = 5;
    private bool hasPlayer;
    private global::com.zenradex.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.zenradex.proto.CCPlayer Player {
      get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }
    
    /// <summary>
    /// Only the player submessage is checked here; goods and each item are not consulted, so an
    /// uninitialized goods or item still passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order 1 to 5, while the names come from the sorted array,
    /// so each index is chosen by hand to match. The size is computed first so it is cached on this
    /// instance before any bytes go out.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCActivityGoodsDealResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[4], Result);
      }
      if (hasActivityId) {
        output.WriteInt32(2, field_names[0], ActivityId);
      }
      if (items_.Count > 0) {
        output.WriteMessageArray(3, field_names[2], items_);
      }
      if (hasGoods) {
        output.WriteMessage(4, field_names[1], Goods);
      }
      if (hasPlayer) {
        output.WriteMessage(5, field_names[3], Player);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed", because a real size is never negative.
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
    /// Adds the tag and value bytes of each present field. For example, Result = 150 costs one tag
    /// byte (8) plus a two-byte varint (0x96 0x01), which gives 3. A negative int32 is
    /// sign-extended to a 10-byte varint.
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
      // An empty list adds nothing. Each element adds its own tag byte, a length prefix and its
      // body.
      foreach (global::com.zenradex.proto.CCItemEx element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      if (hasGoods) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Goods);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, Player);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Combines present fields with XOR, so two item lists holding the same elements in another
    /// order hash alike, even though Equals compares them by position.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasActivityId) hash ^= activityId_.GetHashCode();
      foreach(CCItemEx i in items_)
        hash ^= i.GetHashCode();
      if (hasGoods) hash ^= goods_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// The presence flags must match first, and values are compared only when both sides have the
    /// field. Items must match element by element in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      CCActivityGoodsDealResponse other = obj as CCActivityGoodsDealResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || 
          hasResult && !result_.Equals(other.result_)) return false;
      if (hasActivityId != other.hasActivityId || 
          hasActivityId && !activityId_.Equals(other.activityId_)) return false;
      if(items_.Count != other.items_.Count) return false;
      for (int ix=0; ix < items_.Count; ix++)
        if(!items_[ix].Equals(other.items_[ix])) return false;
      if (hasGoods != other.hasGoods || 
          hasGoods && !goods_.Equals(other.goods_)) return false;
      if (hasPlayer != other.hasPlayer || 
          hasPlayer && !player_.Equals(other.player_)) return false;
      return true;
    }
    
    /// <summary>
    /// Writes a text form of the message under the proto field names, skipping fields whose
    /// presence flag is false.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("activity_id", hasActivityId, activityId_, writer);
      PrintField("items", items_, writer);
      PrintField("goods", hasGoods, goods_, writer);
      PrintField("player", hasPlayer, player_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each ParseFrom overload makes a fresh builder, merges the whole input into it, then calls
    /// BuildParsed. A zero tag in the input makes MergeFrom throw InvalidProtocolBufferException.
    /// </summary>
    public static CCActivityGoodsDealResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCActivityGoodsDealResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCActivityGoodsDealResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCActivityGoodsDealResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCActivityGoodsDealResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCActivityGoodsDealResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix before the body, so several messages can sit one after another on the
    /// same stream.
    /// </summary>
    public static CCActivityGoodsDealResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCActivityGoodsDealResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCActivityGoodsDealResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCActivityGoodsDealResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
      /// <summary>
      /// Freezes the items list. The message has no public setters, so after this only a Builder
      /// copy can change the values. It returns this so the static initializer and BuildPartial can
      /// chain it.
      /// </summary>
      private CCActivityGoodsDealResponse MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Does not copy the prototype up front; the builder shares it until the first mutating call.
    /// </summary>
    public static Builder CreateBuilder(CCActivityGoodsDealResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCActivityGoodsDealResponse, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message), so it must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private CCActivityGoodsDealResponse result;
      
      public Builder() {
        result = CCActivityGoodsDealResponse.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCActivityGoodsDealResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before
      /// MergeFrom(original), so the PrepareBuilder call inside that MergeFrom does nothing and no
      /// loop occurs. Merging the default instance returns at once.
      /// </summary>
      private CCActivityGoodsDealResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCActivityGoodsDealResponse original = result;
          result = new CCActivityGoodsDealResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class gets a private, editable copy, never the shared message.
      /// </summary>
      protected override CCActivityGoodsDealResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields, so a message already handed
      /// out by BuildPartial stays as it was.
      /// </summary>
      public override Builder Clear() {
        result = CCActivityGoodsDealResponse.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. An editable one is copied field by
      /// field so the two builders never share a live items list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCActivityGoodsDealResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCActivityGoodsDealResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking IsInitialized. Marking it read-only means any later
      /// edit through this builder copies first, so the returned message does not change.
      /// </summary>
      public override CCActivityGoodsDealResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are passed to the base class's MergeFrom.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCActivityGoodsDealResponse) {
          return MergeFrom((CCActivityGoodsDealResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars present in other overwrite ours, submessages merge field by field, and items are
      /// appended rather than replaced. For example, merging items [a] into [b] gives [b, a].
      /// </summary>
      public override Builder MergeFrom(CCActivityGoodsDealResponse other) {
        if (other == global::com.zenradex.proto.CCActivityGoodsDealResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasActivityId) {
          ActivityId = other.ActivityId;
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
      /// Loops until ReadTag reports the end of the input, writing each recognised field into the
      /// private copy made by PrepareBuilder.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name identifies the field by name. The name is
          // looked up in the sorted array and turned into its wire tag, and a name not found there
          // goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCActivityGoodsDealResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCActivityGoodsDealResponseFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is embedded as a group, so control goes
              // back to the enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags this message does not define are passed to ParseUnknownField instead of
              // stopping the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32's return value becomes the presence flag, so HasResult reflects whether
              // the read succeeded.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 16: {
              result.hasActivityId = input.ReadInt32(ref result.activityId_);
              break;
            }
            case 26: {
              // Appends to the existing list, so items found in several places in the input add up
              // instead of replacing one another.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCItemEx.DefaultInstance, extensionRegistry);
              break;
            }
            case 34: {
              // When goods are already present, the new bytes are merged into them, so a
              // submessage that appears twice ends up combined. BuildPartial skips any
              // initialization check on the nested message.
              global::com.zenradex.proto.CCActivityGoods.Builder subBuilder = global::com.zenradex.proto.CCActivityGoods.CreateBuilder();
              if (result.hasGoods) {
                subBuilder.MergeFrom(Goods);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Goods = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              // Same merge-on-repeat handling as goods. Player completeness is checked later,
              // through IsInitialized.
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
      /// <summary>
      /// The getter reads the current message without triggering a copy, and the setter goes
      /// through SetResult.
      /// </summary>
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
      /// <summary>
      /// Clears the flag and resets the value to 0, so the field reads back exactly as if it had
      /// never been set.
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
      /// <summary>
      /// The getter reads the current message without copying, and the setter goes through
      /// SetActivityId.
      /// </summary>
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
      
      /// <summary>
      /// Forces a private copy, then returns that copy's live list, so edits made through it go
      /// straight into the message being built.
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
      /// Rejects null before copying, so a null argument leaves the builder's sharing state as it
      /// was.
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
        // The nested builder is built here, so later changes to builderForValue do not reach this
        // list.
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
      /// Appends every value in order after the current items. It has no null check of its own
      /// before PrepareBuilder.
      /// </summary>
      public Builder AddRangeItems(scg::IEnumerable<global::com.zenradex.proto.CCItemEx> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the private copy, so a message built earlier keeps its items.
      /// </summary>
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
      /// Merges into the existing goods only when they are present and are not the shared default;
      /// otherwise value is stored as it is. Either way goods become present afterwards.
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
      /// <summary>
      /// Stores null rather than the default instance, and the Goods getter still reads as the
      /// default afterwards.
      /// </summary>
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
      /// <summary>
      /// Builds the nested builder at once, so later changes to it are not seen by this message.
      /// </summary>
      public Builder SetPlayer(global::com.zenradex.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same rule as MergeGoods: it merges into an existing non-default player, and
      /// otherwise stores value directly.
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
      /// Clears the presence flag and stores null, so HasPlayer becomes false while the Player
      /// getter falls back to the default instance.
      /// </summary>
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reads PoolProto.Descriptor and discards the result, which only makes sure that type is
    /// initialized before this message type is first used.
    /// </summary>
    static CCActivityGoodsDealResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
