/*
 * Represents an immutable protocol buffer message on the Google.ProtocolBuffers lite runtime. It
 * holds three optional int32 fields and two optional nested messages, CCItem and CCPlayer, each
 * with its own presence flag. Parsing and every change go through the nested Builder, which shares
 * its message while it is read-only and copies it before the first write. Nested fields are
 * combined rather than replaced when they are merged or appear more than once in the input. The
 * message counts as initialized only when every present nested message does, and output writes the
 * present fields in field-number order with a cached size.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCSpinResponse : pb::GeneratedMessageLite<CCSpinResponse, CCSpinResponse.Builder> {
    private CCSpinResponse() { }
    private static readonly CCSpinResponse defaultInstance = new CCSpinResponse().MakeReadOnly();
    /// <summary>
    /// Kept in alphabetical order for Array.BinarySearch in MergeFrom. _cCSpinResponseFieldTags
    /// holds each name's tag at the same index; for example, "item" at index 1 maps to 34.
    /// </summary>
    private static readonly string[] _cCSpinResponseFieldNames = new string[] { "id", "item", "player", "result", "type" };
    /// <summary>
    /// Fields 1 to 3 are varints, so their tags are 8, 16 and 24. Item and player are
    /// length-delimited (wire type 2), which gives 4 * 8 + 2 = 34 and 5 * 8 + 2 = 42.
    /// </summary>
    private static readonly uint[] _cCSpinResponseFieldTags = new uint[] { 24, 34, 42, 8, 16 };
    public static CCSpinResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCSpinResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCSpinResponse ThisMessage {
      get { return this; }
    }
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int TypeFieldNumber = 2;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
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
    
    public const int ItemFieldNumber = 4;
    private bool hasItem;
    /// <summary>
    /// Null while the field is unset or cleared. The Item getter substitutes
    /// CCItem.DefaultInstance, so callers never get null.
    /// </summary>
    private global::com.zenradex.proto.CCItem item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenradex.proto.CCItem Item {
      get { return item_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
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
    /// No field of this message is required. Still, a present nested message that is not
    /// initialized makes the whole message uninitialized; absent nested messages are not checked.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasItem) {
          if (!Item.IsInitialized) return false;
        }
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // The indexes select the alphabetical name that matches each field number: result 3, type 4,
      // id 0, item 1, player 2.
      string[] field_names = _cCSpinResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[3], Result);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[4], Type);
      }
      if (hasId) {
        output.WriteInt32(3, field_names[0], Id);
      }
      if (hasItem) {
        output.WriteMessage(4, field_names[1], Item);
      }
      if (hasPlayer) {
        output.WriteMessage(5, field_names[2], Player);
      }
    }
    
    /// <summary>
    /// -1 marks a size that has not been computed; the first call stores the total here.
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
    /// Each int32 field adds one tag byte plus its varint length. Each nested message adds one tag
    /// byte, a length prefix and the nested message's own size, so a present Item whose encoding is
    /// 10 bytes contributes 1 + 1 + 10 = 12.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Id);
      }
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Item);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, Player);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      // XORs in the hash of each present field. item_ and player_ are non-null whenever their
      // flags are set, because every path that sets a flag stores a non-null value.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Nested messages are compared with their own Equals. A field present on one side and absent
    /// on the other is always a mismatch.
    /// </summary>
    public override bool Equals(object obj) {
      CCSpinResponse other = obj as CCSpinResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("id", hasId, id_, writer);
      PrintField("item", hasItem, item_, writer);
      PrintField("player", hasPlayer, player_, writer);
    }
    #endregion
    
    /// <summary>
    /// All the overloads start from an empty builder, merge the full input and return the result of
    /// BuildParsed.
    /// </summary>
    public static CCSpinResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSpinResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSpinResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSpinResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSpinResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSpinResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed message, so several messages can be stored back to back on the
    /// same stream.
    /// </summary>
    public static CCSpinResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCSpinResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCSpinResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSpinResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; the builder's resultIsReadOnly flag is what keeps it from
    /// being modified.
    /// </summary>
    private CCSpinResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCSpinResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCSpinResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Shares the default instance, marked read-only so that the first write copies it.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCSpinResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCSpinResponse result;
      
      /// <summary>
      /// This copy-on-write guard runs before every change. Clearing the flag before
      /// MergeFrom(original) keeps that merge's own call to this method from copying again. The
      /// copy holds the same nested message references, because MergeItem and MergePlayer store the
      /// incoming message when this side has none yet.
      /// </summary>
      private CCSpinResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSpinResponse original = result;
          result = new CCSpinResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCSpinResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing is allowed only while result is read-only. Otherwise the result is copied so that
      /// both builders can change independently.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCSpinResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCSpinResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and hands it out. A later change on this builder then copies first,
      /// and the returned message keeps its values.
      /// </summary>
      public override CCSpinResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCSpinResponse) {
          return MergeFrom((CCSpinResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCSpinResponse other) {
        // The early return avoids copying a read-only result just to merge in nothing. Scalar
        // fields present in other overwrite the ones here, while nested messages present in other
        // are merged field by field through MergeItem and MergePlayer.
        if (other == global::com.zenradex.proto.CCSpinResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasItem) {
          MergeItem(other.Item);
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
      /// Reads tags until ReadTag reports the end of the input. A repeated scalar field overwrites
      /// the earlier value, while a repeated nested field merges into what was read before.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the field came by name. The name's index in the sorted names
          // array gives its tag, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCSpinResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCSpinResponseFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is read as a group inside another
              // message. Other unknown tags are given to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 16: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 24: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 34: {
              // Starts from the item already read, if there is one, so a second occurrence of
              // field 4 merges into the first instead of replacing it. BuildPartial skips the
              // initialization check here, but IsInitialized on this message still looks into the
              // stored item.
              global::com.zenradex.proto.CCItem.Builder subBuilder = global::com.zenradex.proto.CCItem.CreateBuilder();
              if (result.hasItem) {
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Item = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              // Same as for the item: a repeated field 5 merges into the player read earlier, and
              // assigning the result through the Player setter marks the field present.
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
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and sets the value back to 0, so field 1 is no longer written.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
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
      
      /// <summary>
      /// The getters read result without calling PrepareBuilder, so inspecting a builder never
      /// copies its message. Item returns CCItem.DefaultInstance when the field is unset.
      /// </summary>
      public bool HasItem {
        get { return result.hasItem; }
      }
      public global::com.zenradex.proto.CCItem Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      /// <summary>
      /// Null is rejected up front, which keeps item_ non-null whenever hasItem is true.
      /// </summary>
      public Builder SetItem(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue builds at the moment of the call, not the builder
      /// itself.
      /// </summary>
      public Builder SetItem(global::com.zenradex.proto.CCItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// With no item yet, or only the default one, the incoming value is stored as it is.
      /// Otherwise a builder over the existing item merges value into it, so fields present in
      /// value overwrite and the other fields keep the existing item's values.
      /// </summary>
      public Builder MergeItem(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasItem &&
            result.item_ != global::com.zenradex.proto.CCItem.DefaultInstance) {
            result.item_ = global::com.zenradex.proto.CCItem.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
        } else {
          result.item_ = value;
        }
        result.hasItem = true;
        return this;
      }
      /// <summary>
      /// Sets item_ back to null. The getter then falls back to CCItem.DefaultInstance, and the
      /// field is no longer written.
      /// </summary>
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        result.item_ = null;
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
      /// Follows the same rule as MergeItem: an absent or default player is replaced, otherwise the
      /// present fields of value are merged into a copy of the existing player.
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
      /// Clears the reference and the flag, so Player returns CCPlayer.DefaultInstance and nothing
      /// is written for field 5.
      /// </summary>
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }
    }
    /// <summary>
    /// Touching PoolProto.Descriptor runs PoolProto's static initializer before this type is used;
    /// the result of the comparison is ignored.
    /// </summary>
    static CCSpinResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
