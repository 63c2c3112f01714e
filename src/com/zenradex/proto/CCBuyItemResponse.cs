/*
 * Holds an immutable message with four int32 fields, a product_id string, a repeated list of
 * CCItem messages and an optional embedded CCPlayer, plus a copy-on-write Builder and the
 * wire-format reading and writing for all of them. Parsing feeds a fresh Builder through the tag
 * loop, which appends list entries and merges repeated player fields into the player already read.
 * Building freezes the item list and marks the message read-only. Presence flags decide what is
 * written, hashed and compared, while the item list counts whenever it is non-empty. The cached
 * size and the initialization check both reach into the nested messages.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCBuyItemResponse : pb::GeneratedMessageLite<CCBuyItemResponse, CCBuyItemResponse.Builder> {
    private CCBuyItemResponse() { }
    private static readonly CCBuyItemResponse defaultInstance = new CCBuyItemResponse().MakeReadOnly();
    /// <summary>
    /// Ordinal order places "player" before "product_id" before "result", which the name lookup
    /// relies on. Position 1, "items", pairs with tag 50 in the array below.
    /// </summary>
    private static readonly string[] _cCBuyItemResponseFieldNames = new string[] { "id", "items", "num", "player", "product_id", "result", "type" };
    /// <summary>
    /// Length-delimited fields use wire type 2: product_id is field 5, so 5*8+2 = 42; items gives
    /// 6*8+2 = 50 and player gives 7*8+2 = 58. The int32 fields use wire type 0.
    /// </summary>
    private static readonly uint[] _cCBuyItemResponseFieldTags = new uint[] { 24, 50, 32, 58, 42, 8, 16 };
    public static CCBuyItemResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCBuyItemResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCBuyItemResponse ThisMessage {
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
    
    public const int NumFieldNumber = 4;
    private bool hasNum;
    private int num_;
    public bool HasNum {
      get { return hasNum; }
    }
    public int Num {
      get { return num_; }
    }
    
    public const int ProductIdFieldNumber = 5;
    private bool hasProductId;
    /// <summary>
    /// Starts as the empty string rather than null, so ProductId never returns null, even when the
    /// field is absent.
    /// </summary>
    private string productId_ = "";
    public bool HasProductId {
      get { return hasProductId; }
    }
    public string ProductId {
      get { return productId_; }
    }
    
    public const int ItemsFieldNumber = 6;
    /// <summary>
    /// One list instance per message. MakeReadOnly freezes it when the message is built, and the
    /// Builder adds to it only before that point.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCItem> items_ = new pbc::PopsicleList<global::com.zenradex.proto.CCItem>();
    public scg::IList<global::com.zenradex.proto.CCItem> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenradex.proto.CCItem GetItems(int index) {
      return items_[index];
    }
    
    public const int PlayerFieldNumber = 7;
    private bool hasPlayer;
    private global::com.zenradex.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.zenradex.proto.CCPlayer Player {
      // Never returns null. With no player set, callers get the CCPlayer default instance.
      get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // A message is initialized only when every listed item is initialized and, if present, the
        // player is too. An empty list and an absent player both pass.
        foreach (global::com.zenradex.proto.CCItem element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order. The item list is written as one field-6 entry per
    /// element, and nothing is written for an empty list.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCBuyItemResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[5], Result);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[6], Type);
      }
      if (hasId) {
        output.WriteInt32(3, field_names[0], Id);
      }
      if (hasNum) {
        output.WriteInt32(4, field_names[2], Num);
      }
      if (hasProductId) {
        output.WriteString(5, field_names[4], ProductId);
      }
      if (items_.Count > 0) {
        output.WriteMessageArray(6, field_names[1], items_);
      }
      if (hasPlayer) {
        output.WriteMessage(7, field_names[3], Player);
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
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Id);
      }
      if (hasNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Num);
      }
      if (hasProductId) {
        // The string size counts the tag, a varint byte count and the UTF-8 bytes, so a product_id
        // of "abc" takes 1 + 1 + 3 = 5 bytes.
        size += pb::CodedOutputStream.ComputeStringSize(5, ProductId);
      }
      // Each item adds its own tag, length prefix and body, so the total grows with the number of
      // items.
      foreach (global::com.zenradex.proto.CCItem element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, Player);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasNum) hash ^= num_.GetHashCode();
      if (hasProductId) hash ^= productId_.GetHashCode();
      // Items are XORed in without their position, so two lists holding the same items in a
      // different order hash alike. Equals still tells them apart.
      foreach(global::com.zenradex.proto.CCItem i in items_)
        hash ^= i.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCBuyItemResponse other = obj as CCBuyItemResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasNum != other.hasNum || (hasNum && !num_.Equals(other.num_))) return false;
      if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
      // Lists must have the same length and equal items at each index, so order matters here.
      if(items_.Count != other.items_.Count) return false;
      for(int ix=0; ix < items_.Count; ix++)
        if(!items_[ix].Equals(other.items_[ix])) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("id", hasId, id_, writer);
      PrintField("num", hasNum, num_, writer);
      PrintField("product_id", hasProductId, productId_, writer);
      PrintField("items", items_, writer);
      PrintField("player", hasPlayer, player_, writer);
    }
    #endregion
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload below runs the input through a fresh
    /// Builder's MergeFrom and finishes with BuildParsed. They differ only in the source type and
    /// in the optional extension registry.
    /// </summary>
    public static CCBuyItemResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBuyItemResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBuyItemResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBuyItemResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBuyItemResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBuyItemResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCBuyItemResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCBuyItemResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCBuyItemResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBuyItemResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezing items_ stops the built message's list from being changed through ItemsList. The
    /// scalar fields need no freezing, since only the Builder writes them.
    /// </summary>
    private CCBuyItemResponse MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCBuyItemResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCBuyItemResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCBuyItemResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCBuyItemResponse result;
      
      /// <summary>
      /// The copy merges the old message in, which appends its items to the new empty list and
      /// takes over its player reference. The new list is separate, while the item messages
      /// themselves are shared.
      /// </summary>
      private CCBuyItemResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCBuyItemResponse original = result;
          result = new CCBuyItemResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCBuyItemResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing is fine while the message is read-only, because either builder copies before it
      /// writes. Otherwise the clone merges the values into its own message and list, so edits in
      /// one builder never show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCBuyItemResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCBuyItemResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized, so it can return a message whose items or player are not
      /// initialized.
      /// </summary>
      public override CCBuyItemResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type fall back to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCBuyItemResponse) {
          return MergeFrom((CCBuyItemResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCBuyItemResponse other) {
        if (other == global::com.zenradex.proto.CCBuyItemResponse.DefaultInstance) return this;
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
        if (other.HasNum) {
          Num = other.Num;
        }
        if (other.HasProductId) {
          ProductId = other.ProductId;
        }
        // Items from other are appended after the builder's own and never replace them: merging
        // [a] into [b] gives [b, a].
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        // A present player is merged field by field into the existing one rather than replacing
        // it; see MergePlayer.
        if (other.HasPlayer) {
          MergePlayer(other.Player);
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
        // Each pass handles one tag. ReadTag returns false at the end of input, which ends the
        // loop.
        while (input.ReadTag(out tag, out field_name)) {
          // Name lookup for input that identifies fields by name. For example, "player" is found
          // at index 3 and becomes tag 58.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCBuyItemResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCBuyItemResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns control to whoever is reading the enclosing group. Other
              // unknown tags go to ParseUnknownField.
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
            case 32: {
              result.hasNum = input.ReadInt32(ref result.num_);
              break;
            }
            case 42: {
              // ReadString replaces productId_, so a second occurrence overwrites the first.
              result.hasProductId = input.ReadString(ref result.productId_);
              break;
            }
            case 50: {
              // Items read here are appended to result.items_, so items accumulate in input order
              // across every occurrence of tag 50.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 58: {
              // When player appears more than once, the later occurrence is merged into what was
              // already read instead of replacing it.
              global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // The Player setter routes through SetPlayer, which also sets hasPlayer.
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
      
      public bool HasNum {
        get { return result.hasNum; }
      }
      public int Num {
        get { return result.Num; }
        set { SetNum(value); }
      }
      public Builder SetNum(int value) {
        PrepareBuilder();
        result.hasNum = true;
        result.num_ = value;
        return this;
      }
      public Builder ClearNum() {
        PrepareBuilder();
        result.hasNum = false;
        result.num_ = 0;
        return this;
      }
      
      public bool HasProductId {
        get { return result.hasProductId; }
      }
      public string ProductId {
        get { return result.ProductId; }
        set { SetProductId(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged.
      /// ClearProductId is the way to remove the field.
      /// </summary>
      public Builder SetProductId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasProductId = true;
        result.productId_ = value;
        return this;
      }
      public Builder ClearProductId() {
        PrepareBuilder();
        result.hasProductId = false;
        // Resets to the empty string, matching the field's initial value, so ProductId never
        // becomes null.
        result.productId_ = "";
        return this;
      }
      
      public pbc::IPopsicleList<global::com.zenradex.proto.CCItem> ItemsList {
        // Returns the builder's own mutable list after PrepareBuilder, so edits through it change
        // only this builder and not an earlier built message. ItemsCount and GetItems below read
        // without copying.
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::com.zenradex.proto.CCItem GetItems(int index) {
        return result.GetItems(index);
      }
      public Builder SetItems(int index, global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces an existing entry, so the index must already be within the list.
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
      public Builder AddRangeItems(scg::IEnumerable<global::com.zenradex.proto.CCItem> values) {
        PrepareBuilder();
        // Appends every element of values in order and keeps the existing items.
        result.items_.Add(values);
        return this;
      }
      public Builder ClearItems() {
        PrepareBuilder();
        // Empties the list in place. Since PrepareBuilder ran first, this is the builder's private
        // copy.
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
        // Builds the given builder's message immediately and stores the result as the player.
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = builderForValue.Build();
        return this;
      }
      public Builder MergePlayer(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // With a real existing player, the incoming one is merged over it through a temporary
        // CCPlayer builder, so fields absent in value keep their old values. With no player, or
        // only the default instance, value is stored as it is.
        if (result.hasPlayer &&
            result.player_ != global::com.zenradex.proto.CCPlayer.DefaultInstance) {
            result.player_ = global::com.zenradex.proto.CCPlayer.CreateBuilder(result.player_).MergeFrom(value).BuildPartial();
        } else {
          result.player_ = value;
        }
        // Set after either branch, so a merge always leaves the player present.
        result.hasPlayer = true;
        return this;
      }
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        // Null is allowed here because the Player getter falls back to the default instance.
        result.player_ = null;
        return this;
      }
    }
    /// <summary>
    /// Accessing PoolProto.Descriptor makes that class finish its static initialization before
    /// CCBuyItemResponse is first used. The comparison result is ignored.
    /// </summary>
    static CCBuyItemResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
