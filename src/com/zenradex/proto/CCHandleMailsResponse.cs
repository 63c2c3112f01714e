/*
 * Holds a protocol buffer message with a repeated list of CCHandleMailItem entries, two optional
 * int32 values (type and result) and an optional CCPlayer, and converts it to and from the wire
 * format. Messages cannot be changed once built. The nested Builder keeps a working copy: it
 * copies a shared read-only instance the first time it is changed, and BuildPartial freezes that
 * copy again. Parsing runs CreateBuilder, then a MergeFrom overload that reads tags one at a time,
 * then BuildParsed. Serialization caches its byte size in SerializedSize, and WriteTo writes the
 * fields in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.zenradex.proto {
  #region Messages
  /// <summary>
  /// Read-only message in which each optional field pairs a has-flag with its value, so an
  /// explicitly set zero can be told apart from an absent field.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCHandleMailsResponse : pb::GeneratedMessageLite<CCHandleMailsResponse, CCHandleMailsResponse.Builder> {
    /// <summary>
    /// Shared empty instance, frozen when the type loads. Builders start from it, and MergeFrom
    /// recognises it by reference and skips it.
    /// </summary>
    private static readonly CCHandleMailsResponse defaultInstance = new CCHandleMailsResponse().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal order so the stream parser can binary-search them. The tag array
    /// below runs parallel to it, so "type" maps to 16 and "player" to 34.
    /// </summary>
    private static readonly string[] _cCHandleMailsResponseFieldNames = new string[] { "item", "player", "result", "type" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type. Item is
    /// 1&lt;&lt;3|2 = 10 and player is 4&lt;&lt;3|2 = 34, both length-delimited. Type is
    /// 2&lt;&lt;3|0 = 16 and result is 3&lt;&lt;3|0 = 24, both varint.
    /// </summary>
    private static readonly uint[] _cCHandleMailsResponseFieldTags = new uint[] { 10, 34, 24, 16 };

    private CCHandleMailsResponse() { }
    static CCHandleMailsResponse() {
      // Reads PoolProto.Descriptor only so that class's static initialisation runs before this
      // type is used; the value itself is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    public override CCHandleMailsResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCHandleMailsResponse ThisMessage {
      get { return this; }
    }
    
    public static CCHandleMailsResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public const int ItemFieldNumber = 1;
    /// <summary>
    /// Repeated field, frozen by MakeReadOnly when the message is built, so a finished instance
    /// cannot gain or lose items.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCHandleMailItem> item_ = new pbc::PopsicleList<global::com.zenradex.proto.CCHandleMailItem>();
    public scg::IList<global::com.zenradex.proto.CCHandleMailItem> ItemList {
      get { return item_; }
    }
    public int ItemCount {
      get { return item_.Count; }
    }
    public global::com.zenradex.proto.CCHandleMailItem GetItem(int index) {
      return item_[index];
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
    
    public const int ResultFieldNumber = 3;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int PlayerFieldNumber = 4;
    private bool hasPlayer;
    private global::com.zenradex.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.zenradex.proto.CCPlayer Player {
      // Never returns null. When no player was set, or ClearPlayer nulled it, the shared empty
      // CCPlayer is returned, so callers must check HasPlayer to tell an absent player from an
      // empty one.
      get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }
    
    /// <summary>
    /// Only the player is checked, and only when it is present; a message with no fields set counts
    /// as initialized.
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
      int size = SerializedSize;
      string[] field_names = _cCHandleMailsResponseFieldNames;
      if (item_.Count > 0) {
        // field_names is indexed by position in the sorted name array, not by field number, which
        // is why type uses index 3 and player index 1.
        output.WriteMessageArray(1, field_names[0], item_);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[3], Type);
      }
      if (hasResult) {
        output.WriteInt32(3, field_names[2], Result);
      }
      if (hasPlayer) {
        output.WriteMessage(4, field_names[1], Player);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; any real size is zero or more.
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
    /// Adds up the encoded size of every present field. Each item and the player cost a tag, a
    /// length prefix and a body; each int32 costs a tag and a varint. For example, a message with
    /// only type = 5 takes 1 tag byte plus 1 value byte, giving 2. A negative type or result takes
    /// ten value bytes, because int32 is sign-extended. The total is stored in
    /// memoizedSerializedSize and returned directly on later calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.zenradex.proto.CCHandleMailItem element in ItemList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Player);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Combines the parts with XOR, starting from the runtime type's hash, so equal messages hash
      // alike. The order of the items does not change the result.
      int hash = GetType().GetHashCode();
      foreach(global::com.zenradex.proto.CCHandleMailItem i in item_)
        hash ^= i.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCHandleMailsResponse other = obj as CCHandleMailsResponse;
      if (other == null) return false;
      // Items must match in count and in order. For the optional fields the has-flags must also
      // match, so an unset type differs from a type set to 0.
      if(ItemList.Count != other.ItemList.Count) return false;
      for (int ix=0; ix < ItemList.Count; ix++)
        if(!ItemList[ix].Equals(other.ItemList[ix])) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("item", item_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("result", hasResult, result_, writer);
      PrintField("player", hasPlayer, player_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload takes the same path: a fresh builder merges the input, then
    /// BuildParsed produces the message. The registry variants pass the registry down for extension
    /// lookup.
    /// </summary>
    public static CCHandleMailsResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCHandleMailsResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCHandleMailsResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCHandleMailsResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCHandleMailsResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCHandleMailsResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can sit back to back in
    /// one stream.
    /// </summary>
    public static CCHandleMailsResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCHandleMailsResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCHandleMailsResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCHandleMailsResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }

    /// <summary>
    /// Freezes the item list and returns the same instance, so the static field initialiser and
    /// BuildPartial can freeze and return in one expression.
    /// </summary>
    private CCHandleMailsResponse MakeReadOnly() {
      item_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Hands this instance to the new builder without copying it; the copy is made only when the
    /// builder is first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCHandleMailsResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds messages copy-on-write. result may point at a shared read-only message, and
    /// resultIsReadOnly says whether it must be copied before any change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCHandleMailsResponse, Builder> {
      private bool resultIsReadOnly;
      private CCHandleMailsResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCHandleMailsResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The first call after construction, Clear or BuildPartial swaps the shared message for a
      /// new one and merges the old contents into it. The flag is cleared before MergeFrom, so the
      /// PrepareBuilder call inside MergeFrom returns at once instead of recursing. Every mutator
      /// calls this before touching result; otherwise it would alter the default instance or a
      /// message already handed out.
      /// </summary>
      private CCHandleMailsResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHandleMailsResponse original = result;
          result = new CCHandleMailsResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCHandleMailsResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared empty instance instead of clearing fields one by one, so no copy
      /// is made until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied by merging it
      /// into a new builder, so later changes to either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCHandleMailsResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCHandleMailsResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current result and marks it read-only. Any later change on this builder copies
      /// it first, so the returned message stays as it was. Calling this twice with no change in
      /// between returns the same instance.
      /// </summary>
      public override CCHandleMailsResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are passed to the base class's merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCHandleMailsResponse) {
          return MergeFrom((CCHandleMailsResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Items are appended after any existing ones, set scalars overwrite, and a set player is
      /// combined through MergePlayer. For example, merging items [b] with type 7 into items [a]
      /// with type 3 gives items [a, b] and type 7.
      /// </summary>
      public override Builder MergeFrom(CCHandleMailsResponse other) {
        if (other == global::com.zenradex.proto.CCHandleMailsResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.item_.Count != 0) {
          result.item_.Add(other.item_);
        }
        if (other.HasType) {
          Type = other.Type;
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
      /// Reads tags until the input ends. A tag of 0 with a field name comes from a name-based
      /// reader: the name is looked up in the sorted array and replaced by its numeric tag, or
      /// skipped as an unknown field if it is not found. A tag of 0 with no name is rejected as
      /// invalid.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCHandleMailsResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCHandleMailsResponseFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is embedded as a group, and control
              // returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each occurrence appends to the list, so items spread over several occurrences in
              // the stream end up together.
              input.ReadMessageArray(tag, field_name, result.item_, global::com.zenradex.proto.CCHandleMailItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              // The has-flag takes ReadInt32's return value. If a value appears twice, the last
              // one is kept.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 24: {
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 34: {
              // A repeated player field is merged into the player already read rather than
              // replacing it: the sub-builder is seeded with the existing player first. Assigning
              // through the Player setter then also sets hasPlayer.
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
      
      
      /// <summary>
      /// Calls PrepareBuilder so callers get the writable list of this builder's own copy.
      /// ItemCount and GetItem below read result without copying.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCHandleMailItem> ItemList {
        get { return PrepareBuilder().item_; }
      }
      public int ItemCount {
        get { return result.ItemCount; }
      }
      public global::com.zenradex.proto.CCHandleMailItem GetItem(int index) {
        return result.GetItem(index);
      }
      public Builder SetItem(int index, global::com.zenradex.proto.CCHandleMailItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.item_[index] = value;
        return this;
      }
      public Builder SetItem(int index, global::com.zenradex.proto.CCHandleMailItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.item_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItem(global::com.zenradex.proto.CCHandleMailItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.item_.Add(value);
        return this;
      }
      public Builder AddItem(global::com.zenradex.proto.CCHandleMailItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.item_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeItem(scg::IEnumerable<global::com.zenradex.proto.CCHandleMailItem> values) {
        PrepareBuilder();
        result.item_.Add(values);
        return this;
      }
      public Builder ClearItem() {
        PrepareBuilder();
        result.item_.Clear();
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
      /// <summary>
      /// Resets both the flag and the value to 0, so a cleared message equals one where type was
      /// never set.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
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
      /// If a non-empty player is already stored, the incoming one is combined with it through
      /// CCPlayer's own MergeFrom. If there is no player, or only the shared empty one, the
      /// incoming value is stored as it is without copying.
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
      /// Nulls the field; the Player getter then returns the empty CCPlayer instead.
      /// </summary>
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }
    }
  }
  
  #endregion
  
}
