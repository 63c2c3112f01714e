/*
 * Two protocol buffer message types, each paired with a nested Builder. One is a spin-bonus
 * response with an optional item, an int result and an optional player. The other is a rank
 * request carrying one user id string. A Builder treats its result as shared until the first
 * write, when PrepareBuilder copies it, so messages already handed out and default instances are
 * not changed. Parsing goes through the Builder's stream MergeFrom, which maps tags to fields, and
 * ends in BuildParsed; writing goes through WriteTo and the memoized SerializedSize.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  #region Messages
  /// <summary>
  /// Response with three optional fields: item (field 1, embedded message), result (field 2, int32)
  /// and player (field 3, embedded message); of these, only player takes part in the initialization
  /// check.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCSpinGetBonusResponse : pb::GeneratedMessageLite<CCSpinGetBonusResponse, CCSpinGetBonusResponse.Builder> {
    private CCSpinGetBonusResponse() { }
    /// <summary>
    /// Shared empty instance that Builder() and Clear() start from; builders copy it before any
    /// write, so it stays empty.
    /// </summary>
    private static readonly CCSpinGetBonusResponse defaultInstance = new CCSpinGetBonusResponse().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sort order, not field-number order, because MergeFrom binary-searches
    /// this array; the tags array below is parallel, so "player" at index 1 pairs with tag 26.
    /// </summary>
    private static readonly string[] _cCSpinGetBonusResponseFieldNames = new string[] { "item", "player", "result" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: item 1&lt;&lt;3|2 =
    /// 10 (length-delimited), result 2&lt;&lt;3|0 = 16 (varint), player 3&lt;&lt;3|2 = 26.
    /// </summary>
    private static readonly uint[] _cCSpinGetBonusResponseFieldTags = new uint[] { 10, 26, 16 };

    static CCSpinGetBonusResponse() {
      // Reading PoolProto.Descriptor forces that class's static initialization before this type is
      // used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }

    public static CCSpinGetBonusResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCSpinGetBonusResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCSpinGetBonusResponse ThisMessage {
      get { return this; }
    }

    public const int ItemFieldNumber = 1;
    private bool hasItem;
    /// <summary>
    /// Holds null until set; the Item getter substitutes CCItem.DefaultInstance, so readers never
    /// receive null and must use HasItem to tell unset from empty.
    /// </summary>
    private global::com.zenradex.proto.CCItem item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenradex.proto.CCItem Item {
      get { return item_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
    }

    public const int ResultFieldNumber = 2;
    private bool hasResult;
    /// <summary>
    /// Holds 0 when unset; HasResult is the only way to tell an explicit 0 from absence.
    /// </summary>
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }

    public const int PlayerFieldNumber = 3;
    private bool hasPlayer;
    /// <summary>
    /// Like item_, null until set, with the Player getter falling back to the default instance.
    /// </summary>
    private global::com.zenradex.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.zenradex.proto.CCPlayer Player {
      get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }

    /// <summary>
    /// Player is checked only when present, and item is not checked here, so an item missing its
    /// own required fields does not make this response uninitialized.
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
    /// Fields are written in field-number order 1, 2, 3, but the names array is sorted, so result
    /// reads index 2 and player index 1; those indices must stay paired with the right field
    /// numbers when fields change.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize before any field is emitted.
      int size = SerializedSize;
      string[] field_names = _cCSpinGetBonusResponseFieldNames;
      if (hasItem) {
        output.WriteMessage(1, field_names[0], Item);
      }
      if (hasResult) {
        output.WriteInt32(2, field_names[2], Result);
      }
      if (hasPlayer) {
        output.WriteMessage(3, field_names[1], Player);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; a real size is never negative, so the sentinel cannot collide.
    /// Nothing resets it, so the cached size relies on the message not changing after the first
    /// size query.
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
    /// Sums the tag and payload size of each present field; for example result = 5 alone gives one
    /// byte for tag 16 plus one varint byte, so 2. Absent fields add nothing, and an empty message
    /// measures 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Item);
      }
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Player);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Mixes in the runtime type's hash, then XORs each present field; absent fields contribute
      // nothing, which matches Equals ignoring the values of absent fields.
      int hash = GetType().GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCSpinGetBonusResponse other = obj as CCSpinGetBonusResponse;
      if (other == null) return false;
      // Presence must match before values are compared, so result explicitly set to 0 is not equal
      // to result left unset.
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }
    
    /// <summary>
    /// Fields are printed in field-number order under their proto names, with each presence flag
    /// passed alongside the raw value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("item", hasItem, item_, writer);
      PrintField("result", hasResult, result_, writer);
      PrintField("player", hasPlayer, player_, writer);
    }
    #region MergeFrom(pb::ByteString data) and MergeFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry)
    /// <summary>
    /// Each ParseFrom and ParseDelimitedFrom overload starts an empty Builder, merges the input
    /// into it and finishes with BuildParsed; the delimited forms read a length prefix first, so
    /// several messages can share one stream.
    /// </summary>
    public static CCSpinGetBonusResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSpinGetBonusResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSpinGetBonusResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSpinGetBonusResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSpinGetBonusResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSpinGetBonusResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCSpinGetBonusResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCSpinGetBonusResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No cast is needed here because this MergeFrom overload already returns Builder.
    /// </summary>
    public static CCSpinGetBonusResponse ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCSpinGetBonusResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Returns the same object; the read-only state lives in the Builder's resultIsReadOnly flag,
    /// not in the message.
    /// </summary>
    private CCSpinGetBonusResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this message without copying it; the first write through that Builder makes
    /// the copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCSpinGetBonusResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCSpinGetBonusResponse, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial); every setter calls PrepareBuilder before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private CCSpinGetBonusResponse result;
      
      public Builder() {
        result = CCSpinGetBonusResponse.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// The prototype is shared, not copied, until the first write.
      /// </summary>
      internal Builder(CCSpinGetBonusResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: replaces a shared result with a fresh instance and merges the old one
      /// in. resultIsReadOnly is cleared before MergeFrom(original) so that the PrepareBuilder call
      /// inside MergeFrom finds a writable result and does not recurse.
      /// </summary>
      private CCSpinGetBonusResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSpinGetBonusResponse original = result;
          result = new CCSpinGetBonusResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Checks the current result, shared or not, without copying it.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base Builder reaches the message through this property, which first makes result
      /// writable.
      /// </summary>
      protected override CCSpinGetBonusResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops every field by pointing back at the shared default instance instead of clearing
      /// fields one by one.
      /// </summary>
      public override Builder Clear() {
        result = CCSpinGetBonusResponse.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can simply be shared again; a writable one is copied via MergeFrom so the
      /// two builders never write into one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCSpinGetBonusResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCSpinGetBonusResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared again and returns it, so a later setter on this Builder copies first
      /// and cannot alter the message returned here. Required fields are not checked on this path.
      /// </summary>
      public override CCSpinGetBonusResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCSpinGetBonusResponse) {
          return MergeFrom((CCSpinGetBonusResponse) other);
        } else {
          // Messages of any other type are handed to the base class merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance returns at once. The scalar result is overwritten by other's
      /// value, while item and player are merged field by field through MergeItem and MergePlayer
      /// rather than replaced.
      /// </summary>
      public override Builder MergeFrom(CCSpinGetBonusResponse other) {
        if (other == global::com.zenradex.proto.CCSpinGetBonusResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasItem) {
          MergeItem(other.Item);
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
        // Uses an empty registry, so extensions are not recognized on this path.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, applying each known field to
      /// result. A field seen twice overwrites the scalar but merges into embedded messages.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name comes from name-keyed input; the name is looked up in the sorted
          // names array and swapped for its tag, e.g. "player" is found at index 1 and becomes 26.
          // Names not found go to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCSpinGetBonusResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCSpinGetBonusResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is never a valid field and aborts the parse.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group, leaving the rest of
              // the stream to the caller; any other unknown tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // When an item was already read, the new bytes are merged onto a builder seeded with
            // it instead of replacing it.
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
              // ReadInt32 writes straight into result_, and its return value becomes the presence
              // flag.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            // Same merge-on-repeat handling as item.
            case 26: {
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
      /// Null is rejected before the copy-on-write step, so a failed call leaves the Builder
      /// unchanged.
      /// </summary>
      public Builder SetItem(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the sub-builder now, so the stored item is whatever that builder holds at
      /// this moment.
      /// </summary>
      public Builder SetItem(global::com.zenradex.proto.CCItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Replaces when no item is held or the held one is the default instance. Otherwise it merges
      /// value onto a builder seeded with the current item, so fields set in value win and fields
      /// unset in value keep their current contents.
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
      /// Nulling item_ is harmless to readers because the Item getter falls back to the default
      /// instance.
      /// </summary>
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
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
      /// <summary>
      /// No null check is needed for an int; the value is stored and marked present.
      /// </summary>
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
      /// Same rule as MergeItem: replace when empty or default, otherwise merge value's set fields
      /// onto the current player.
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
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }
    }
  }


  /// <summary>
  /// Request with one string field, user_id (field 1, tag 1&lt;&lt;3|2 = 10); unlike the response,
  /// this field is required by IsInitialized.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCRankRequset : pb::GeneratedMessageLite<CCRankRequset, CCRankRequset.Builder> {
    private CCRankRequset() { }
    private static readonly CCRankRequset defaultInstance = new CCRankRequset().MakeReadOnly();
    /// <summary>
    /// One-entry arrays still feed the same binary search and tag mapping that the response uses.
    /// </summary>
    private static readonly string[] _cCRankRequsetFieldNames = new string[] { "user_id" };
    private static readonly uint[] _cCRankRequsetFieldTags = new uint[] { 10 };

    static CCRankRequset() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }

    public static CCRankRequset DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCRankRequset DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCRankRequset ThisMessage {
      get { return this; }
    }

    public const int UserIdFieldNumber = 1;
    private bool hasUserId;
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }

    /// <summary>
    /// Reports uninitialized whenever user_id is absent, whatever else the message holds.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUserId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes user_id only when present; an instance without it writes no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCRankRequsetFieldNames;
      if (hasUserId) {
        output.WriteString(1, field_names[0], UserId);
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
    /// A present user_id costs its tag byte, a varint length and its UTF-8 bytes; "abc" gives 1 + 1
    /// + 3 = 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUserId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match first; values are then compared with string.Equals, which is ordinal.
    /// </summary>
    public override bool Equals(object obj) {
      CCRankRequset other = obj as CCRankRequset;
      if (other == null) return false;
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_id", hasUserId, userId_, writer);
    }
    #region MergeFrom(pb::ByteString data) and MergeFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry)
    public static CCRankRequset ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRankRequset ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRankRequset ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRankRequset ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRankRequset ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRankRequset ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCRankRequset ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCRankRequset ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCRankRequset ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCRankRequset ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    
    private CCRankRequset MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCRankRequset prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCRankRequset, Builder> {
      private bool resultIsReadOnly;
      private CCRankRequset result;
      
      public Builder() {
        result = CCRankRequset.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCRankRequset cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Same copy-on-write step as the response Builder: swap out a shared result, clear the flag,
      /// then merge the original in.
      /// </summary>
      private CCRankRequset PrepareBuilder() {
        if (resultIsReadOnly) {
          CCRankRequset original = result;
          result = new CCRankRequset();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCRankRequset MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = CCRankRequset.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCRankRequset DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCRankRequset.DefaultInstance; }
      }
      
      /// <summary>
      /// As in the response Builder, the required user_id is not checked on this path.
      /// </summary>
      public override CCRankRequset BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCRankRequset) {
          return MergeFrom((CCRankRequset) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A present user_id in other overwrites the current one; an absent one leaves it as is.
      /// </summary>
      public override Builder MergeFrom(CCRankRequset other) {
        if (other == global::com.zenradex.proto.CCRankRequset.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Only tag 10 is a known field; every other tag apart from 0 and end-group goes to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCRankRequsetFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCRankRequsetFieldTags[field_ordinal];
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
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString fills userId_ directly, and its return value sets the presence flag.
              result.hasUserId = input.ReadString(ref result.userId_);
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
      /// <summary>
      /// Null is rejected before the copy-on-write step, so a failed call leaves the Builder
      /// unchanged.
      /// </summary>
      public Builder SetUserId(string value) {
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
    }
  }

  #endregion
  
}

#endregion Designer generated code
