/*
 * Defines a compact player record with eight optional fields that can be encoded to and decoded
 * from the protocol buffers wire format. Three fields are text (id, name, third id) and five are
 * numeric (level, icon, user type, coin, icon frame). Beside each value the message keeps a
 * presence flag, and those flags alone decide what is written, sized, hashed, compared and
 * printed. The message itself exposes only getters. All changes go through the nested Builder,
 * which shares a read-only message until its first change and then works on its own copy. Parsing
 * enters through the static ParseFrom overloads, which fill a fresh builder from the input and
 * return the built message.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPlayerSimpleInfoItem : pb::GeneratedMessageLite<CCPlayerSimpleInfoItem, CCPlayerSimpleInfoItem.Builder> {
    private CCPlayerSimpleInfoItem() { }

    /// <summary>
    /// Shared empty instance with every presence flag false; new builders start from it, and
    /// MergeFrom treats a reference to it as nothing to merge.
    /// </summary>
    private static readonly CCPlayerSimpleInfoItem defaultInstance = new CCPlayerSimpleInfoItem().MakeReadOnly();

    /// <summary>
    /// Kept in ordinal sorted order so the parser can binary search a field name; the wire tag for
    /// each name sits at the same index in the next array.
    /// </summary>
    private static readonly string[] _cCPlayerSimpleInfoItemFieldNames = new string[] { "coin", "icon_frame_id", "icon_id", "id", "lv", "name", "third_id", "user_type" };
    /// <summary>
    /// Each tag is the field number shifted left by three, with the wire type in the low bits. For
    /// example, id is field 1, length-delimited: 1&lt;&lt;3|2 = 10. Coin is field 7, varint:
    /// 7&lt;&lt;3|0 = 56.
    /// </summary>
    private static readonly uint[] _cCPlayerSimpleInfoItemFieldTags = new uint[] { 56, 64, 40, 10, 24, 18, 34, 48 };

    public static CCPlayerSimpleInfoItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPlayerSimpleInfoItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPlayerSimpleInfoItem ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Reading PoolProto.Descriptor forces that type's static initialization to run before this one
    /// is used; the comparison result is discarded.
    /// </summary>
    static CCPlayerSimpleInfoItem() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Presence flag for field 1. Once it is true the value counts as set even if it equals the
    /// default, so an explicitly set empty id is still written and compared.
    /// </summary>
    private bool hasId;
    private string id_ = "";
    public bool HasId {
      get { return hasId; }
    }
    public string Id {
      get { return id_; }
    }
    
    public const int NameFieldNumber = 2;
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public const int LvFieldNumber = 3;
    private bool hasLv;
    private int lv_;
    public bool HasLv {
      get { return hasLv; }
    }
    public int Lv {
      get { return lv_; }
    }
    
    public const int ThirdIdFieldNumber = 4;
    private bool hasThirdId;
    private string thirdId_ = "";
    public bool HasThirdId {
      get { return hasThirdId; }
    }
    public string ThirdId {
      get { return thirdId_; }
    }
    
    public const int IconIdFieldNumber = 5;
    private bool hasIconId;
    private int iconId_;
    public bool HasIconId {
      get { return hasIconId; }
    }
    public int IconId {
      get { return iconId_; }
    }
    
    public const int UserTypeFieldNumber = 6;
    private bool hasUserType;
    private int userType_;
    public bool HasUserType {
      get { return hasUserType; }
    }
    public int UserType {
      get { return userType_; }
    }
    
    public const int CoinFieldNumber = 7;
    private bool hasCoin;
    private long coin_;
    public bool HasCoin {
      get { return hasCoin; }
    }
    public long Coin {
      get { return coin_; }
    }
    
    public const int IconFrameIdFieldNumber = 8;
    private bool hasIconFrameId;
    private int iconFrameId_;
    public bool HasIconFrameId {
      get { return hasIconFrameId; }
    }
    public int IconFrameId {
      get { return iconFrameId_; }
    }
    
    /// <summary>
    /// No field is required, so every instance, even one with nothing set, counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes only fields whose flag is set, in field-number order. The name passed with each value
    /// comes from its index in the sorted name array, e.g. id uses index 3 and coin index 0.
    /// CalcSerializedSize runs first and fills the cached size before any bytes are written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCPlayerSimpleInfoItemFieldNames;
      if (hasId) {
        output.WriteString(1, field_names[3], Id);
      }
      if (hasName) {
        output.WriteString(2, field_names[5], Name);
      }
      if (hasLv) {
        output.WriteInt32(3, field_names[4], Lv);
      }
      if (hasThirdId) {
        output.WriteString(4, field_names[6], ThirdId);
      }
      if (hasIconId) {
        output.WriteInt32(5, field_names[2], IconId);
      }
      if (hasUserType) {
        output.WriteInt32(6, field_names[7], UserType);
      }
      if (hasCoin) {
        output.WriteInt64(7, field_names[0], Coin);
      }
      if (hasIconFrameId) {
        output.WriteInt32(8, field_names[1], IconFrameId);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. Any other value is returned as is by both SerializedSize and
    /// CalcSerializedSize.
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
    /// Sums the encoded length (tag plus value) of each present field. For example, an id of "ab"
    /// costs one tag byte, one length byte and two data bytes, 4 in all. A message with nothing set
    /// sizes to 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Id);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Name);
      }
      if (hasLv) {
        // Int32 values are written as varints, so a negative level is sign-extended and costs ten
        // bytes plus the tag.
        size += pb::CodedOutputStream.ComputeInt32Size(3, Lv);
      }
      if (hasThirdId) {
        size += pb::CodedOutputStream.ComputeStringSize(4, ThirdId);
      }
      if (hasIconId) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, IconId);
      }
      if (hasUserType) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, UserType);
      }
      if (hasCoin) {
        size += pb::CodedOutputStream.ComputeInt64Size(7, Coin);
      }
      if (hasIconFrameId) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, IconFrameId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
  /// <summary>
  /// Starts from the type's hash and XORs in each present value. Absent fields add nothing, so an
  /// empty message hashes to the type hash alone. This agrees with Equals, which also ignores
  /// values whose flag is clear.
  /// </summary>
  public override int GetHashCode() {
    int hash = GetType().GetHashCode();
    if (hasId) hash ^= id_.GetHashCode();
    if (hasName) hash ^= name_.GetHashCode();
    if (hasLv) hash ^= lv_.GetHashCode();
    if (hasThirdId) hash ^= thirdId_.GetHashCode();
    if (hasIconId) hash ^= iconId_.GetHashCode();
    if (hasUserType) hash ^= userType_.GetHashCode();
    if (hasCoin) hash ^= coin_.GetHashCode();
    if (hasIconFrameId) hash ^= iconFrameId_.GetHashCode();
    return hash;
  }
  
  /// <summary>
  /// Equal only when every field has the same presence flag and, where present, the same value. A
  /// field set to its default therefore differs from one never set.
  /// </summary>
  public override bool Equals(object obj) {
    CCPlayerSimpleInfoItem other = obj as CCPlayerSimpleInfoItem;
    if (other == null) return false;
    if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
    if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
    if (hasLv != other.hasLv || (hasLv && !lv_.Equals(other.lv_))) return false;
    if (hasThirdId != other.hasThirdId || (hasThirdId && !thirdId_.Equals(other.thirdId_))) return false;
    if (hasIconId != other.hasIconId || (hasIconId && !iconId_.Equals(other.iconId_))) return false;
    if (hasUserType != other.hasUserType || (hasUserType && !userType_.Equals(other.userType_))) return false;
    if (hasCoin != other.hasCoin || (hasCoin && !coin_.Equals(other.coin_))) return false;
    if (hasIconFrameId != other.hasIconFrameId || (hasIconFrameId && !iconFrameId_.Equals(other.iconFrameId_))) return false;
    return true;
  }
  
  /// <summary>
  /// Passes each field's schema name, presence flag and value to PrintField in field-number order.
  /// </summary>
  public override void PrintTo(global::System.IO.TextWriter writer) {
    PrintField("id", hasId, id_, writer);
    PrintField("name", hasName, name_, writer);
    PrintField("lv", hasLv, lv_, writer);
    PrintField("third_id", hasThirdId, thirdId_, writer);
    PrintField("icon_id", hasIconId, iconId_, writer);
    PrintField("user_type", hasUserType, userType_, writer);
    PrintField("coin", hasCoin, coin_, writer);
    PrintField("icon_frame_id", hasIconFrameId, iconFrameId_, writer);
  }
  #region Static Methods
  /// <summary>
  /// Each overload fills a new builder from the input and returns BuildParsed, so the caller never
  /// sees the builder. ParseDelimitedFrom first reads a varint length prefix, then reads a message
  /// of that many bytes.
  /// </summary>
  public static CCPlayerSimpleInfoItem ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static CCPlayerSimpleInfoItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static CCPlayerSimpleInfoItem ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static CCPlayerSimpleInfoItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static CCPlayerSimpleInfoItem ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static CCPlayerSimpleInfoItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static CCPlayerSimpleInfoItem ParseDelimitedFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
  }
  public static CCPlayerSimpleInfoItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
  }
  public static CCPlayerSimpleInfoItem ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static CCPlayerSimpleInfoItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  #endregion
  
  /// <summary>
  /// Returns the same instance unchanged; whether a message may still be changed is tracked by the
  /// builder's resultIsReadOnly flag, not by the message.
  /// </summary>
  private CCPlayerSimpleInfoItem MakeReadOnly() {
    return this;
  }
  
  /// <summary>
  /// ToBuilder and CreateBuilder(prototype) start from an existing message without copying it; the
  /// copy is made on the builder's first change.
  /// </summary>
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(CCPlayerSimpleInfoItem prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Builder : pb::GeneratedBuilderLite<CCPlayerSimpleInfoItem, Builder> {
    /// <summary>
    /// True while result may be held elsewhere (the default instance, a prototype or an already
    /// built message), so any change must first copy it.
    /// </summary>
    private bool resultIsReadOnly;
    private CCPlayerSimpleInfoItem result;
    
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    
    internal Builder(CCPlayerSimpleInfoItem cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    protected override Builder ThisBuilder {
      get { return this; }
    }
    
    /// <summary>
    /// Copy-on-write step: when result is shared, it swaps in a new empty message, clears the flag
    /// and merges the old values in. The flag must be false before MergeFrom runs, because
    /// MergeFrom calls PrepareBuilder again and would otherwise repeat this branch without end.
    /// Every mutator calls this before touching result.
    /// </summary>
    private CCPlayerSimpleInfoItem PrepareBuilder() {
      if (resultIsReadOnly) {
        CCPlayerSimpleInfoItem original = result;
        result = new CCPlayerSimpleInfoItem();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override CCPlayerSimpleInfoItem MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    /// <summary>
    /// Points back at the shared default instead of clearing fields in place, so no fields are set
    /// and the next change copies again.
    /// </summary>
    public override Builder Clear() {
      result = CCPlayerSimpleInfoItem.DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    /// <summary>
    /// A shared result can be shared again at no cost. An owned one is copied by merging it into a
    /// new builder, so later changes on either builder do not reach the other.
    /// </summary>
    public override Builder Clone() {
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override CCPlayerSimpleInfoItem DefaultInstanceForType {
      get { return global::com.zenradex.proto.CCPlayerSimpleInfoItem.DefaultInstance; }
    }
    
    /// <summary>
    /// Hands out result and marks it shared, so a later change on this builder works on a fresh
    /// copy and the returned message keeps its values.
    /// </summary>
    public override CCPlayerSimpleInfoItem BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    /// <summary>
    /// Messages of another type go to the base class merge; only this type is merged field by
    /// field.
    /// </summary>
    public override Builder MergeFrom(pb::IMessageLite other) {
      if (other is CCPlayerSimpleInfoItem) {
        return MergeFrom((CCPlayerSimpleInfoItem) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Overwrites only the fields set in other and keeps the rest. For example, merging {lv=5} into
    /// {id="a", lv=2} gives {id="a", lv=5}. Merging the default instance returns at once, without
    /// copying.
    /// </summary>
    public override Builder MergeFrom(CCPlayerSimpleInfoItem other) {
      if (other == global::com.zenradex.proto.CCPlayerSimpleInfoItem.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasId) {
        Id = other.Id;
      }
      if (other.HasName) {
        Name = other.Name;
      }
      if (other.HasLv) {
        Lv = other.Lv;
      }
      if (other.HasThirdId) {
        ThirdId = other.ThirdId;
      }
      if (other.HasIconId) {
        IconId = other.IconId;
      }
      if (other.HasUserType) {
        UserType = other.UserType;
      }
      if (other.HasCoin) {
        Coin = other.Coin;
      }
      if (other.HasIconFrameId) {
        IconFrameId = other.IconFrameId;
      }
      return this;
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    /// <summary>
    /// Reads tags until ReadTag reports the end of input. Each known field is stored as it is read,
    /// so a field that appears twice keeps its last value. Unknown tags go to ParseUnknownField,
    /// together with the extension registry.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
      // A zero tag with a name comes from inputs that identify fields by name. The name is looked
      // up in the sorted array and swapped for its tag, e.g. "lv" is found at index 4 and becomes
      // 24.
      if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_cCPlayerSimpleInfoItemFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _cCPlayerSimpleInfoItemFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          case 0: {
            // A tag of 0 only reaches here without a field name, and 0 is not a valid protocol
            // buffers tag.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag marks the end of this message inside an enclosing group, so parsing
            // stops here.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 10: {
            // Each read reports whether a value was read, and that result becomes the field's
            // presence flag.
            result.hasId = input.ReadString(ref result.id_);
            break;
          }
          case 18: {
            result.hasName = input.ReadString(ref result.name_);
            break;
          }
          case 24: {
            result.hasLv = input.ReadInt32(ref result.lv_);
            break;
          }
          case 34: {
            result.hasThirdId = input.ReadString(ref result.thirdId_);
            break;
          }
          case 40: {
            result.hasIconId = input.ReadInt32(ref result.iconId_);
            break;
          }
          case 48: {
            result.hasUserType = input.ReadInt32(ref result.userType_);
            break;
          }
          case 56: {
            result.hasCoin = input.ReadInt64(ref result.coin_);
            break;
          }
          case 64: {
            result.hasIconFrameId = input.ReadInt32(ref result.iconFrameId_);
            break;
          }
        }
      }
      
      
      return this;
    }
    
    
    #region CCPlayerSimpleInfoItem
    /// <summary>
    /// Builder getters read straight from result and do not call PrepareBuilder, so reading never
    /// forces a copy.
    /// </summary>
    public bool HasId {
      get { return result.hasId; }
    }
    public string Id {
      get { return result.Id; }
      set { SetId(value); }
    }
    /// <summary>
    /// Null is rejected before PrepareBuilder, so a failed call leaves the builder and any shared
    /// message unchanged. An empty string is accepted and counts as set.
    /// </summary>
    public Builder SetId(string value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasId = true;
      result.id_ = value;
      return this;
    }
    /// <summary>
    /// Resets both the flag and the value to the default, so the field is no longer written, hashed
    /// or compared.
    /// </summary>
    public Builder ClearId() {
      PrepareBuilder();
      result.hasId = false;
      result.id_ = "";
      return this;
    }
    
    public bool HasName {
      get { return result.hasName; }
    }
    public string Name {
      get { return result.Name; }
      set { SetName(value); }
    }
    public Builder SetName(string value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasName = true;
      result.name_ = value;
      return this;
    }
    public Builder ClearName() {
      PrepareBuilder();
      result.hasName = false;
      result.name_ = "";
      return this;
    }
    
    public bool HasLv {
      get { return result.hasLv; }
    }
    public int Lv {
      get { return result.Lv; }
      set { SetLv(value); }
    }
    /// <summary>
    /// Any int is accepted, including 0 and negatives; setting 0 still marks the level present.
    /// </summary>
    public Builder SetLv(int value) {
      PrepareBuilder();
      result.hasLv = true;
      result.lv_ = value;
      return this;
    }
    public Builder ClearLv() {
      PrepareBuilder();
      result.hasLv = false;
      result.lv_ = 0;
      return this;
    }
    
    public bool HasThirdId {
      get { return result.hasThirdId; }
    }
    public string ThirdId {
      get { return result.ThirdId; }
      set { SetThirdId(value); }
    }
    public Builder SetThirdId(string value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasThirdId = true;
      result.thirdId_ = value;
      return this;
    }
    public Builder ClearThirdId() {
      PrepareBuilder();
      result.hasThirdId = false;
      result.thirdId_ = "";
      return this;
    }
    
    public bool HasIconId {
      get { return result.hasIconId; }
    }
    public int IconId {
      get { return result.IconId; }
      set { SetIconId(value); }
    }
    public Builder SetIconId(int value) {
      PrepareBuilder();
      result.hasIconId = true;
      result.iconId_ = value;
      return this;
    }
    public Builder ClearIconId() {
      PrepareBuilder();
      result.hasIconId = false;
      result.iconId_ = 0;
      return this;
    }
    
    public bool HasUserType {
      get { return result.hasUserType; }
    }
    public int UserType {
      get { return result.UserType; }
      set { SetUserType(value); }
    }
    public Builder SetUserType(int value) {
      PrepareBuilder();
      result.hasUserType = true;
      result.userType_ = value;
      return this;
    }
    public Builder ClearUserType() {
      PrepareBuilder();
      result.hasUserType = false;
      result.userType_ = 0;
      return this;
    }
    
    public bool HasCoin {
      get { return result.hasCoin; }
    }
    public long Coin {
      get { return result.Coin; }
      set { SetCoin(value); }
    }
    /// <summary>
    /// Coin is 64-bit and written with WriteInt64, so its full long range survives a round trip.
    /// </summary>
    public Builder SetCoin(long value) {
      PrepareBuilder();
      result.hasCoin = true;
      result.coin_ = value;
      return this;
    }
    public Builder ClearCoin() {
      PrepareBuilder();
      result.hasCoin = false;
      result.coin_ = 0L;
      return this;
    }
    
    public bool HasIconFrameId {
      get { return result.hasIconFrameId; }
    }
    public int IconFrameId {
      get { return result.IconFrameId; }
      set { SetIconFrameId(value); }
    }
    public Builder SetIconFrameId(int value) {
      PrepareBuilder();
      result.hasIconFrameId = true;
      result.iconFrameId_ = value;
      return this;
    }
    /// <summary>
    /// Like the other Clear methods, this copies a shared result first, so clearing never alters a
    /// message already handed out by BuildPartial.
    /// </summary>
    public Builder ClearIconFrameId() {
      PrepareBuilder();
      result.hasIconFrameId = false;
      result.iconFrameId_ = 0;
      return this;
    }
    #endregion
    }
  }
  
}
