/*
 * Holds one immutable player record of 22 optional fields and converts it to and from the protocol
 * buffers lite wire format. Each field pairs a value with a has-flag, and serialization, size
 * calculation, hashing, equality and printing visit only fields whose flag is set. Messages are
 * built through the nested Builder. The Builder starts from a shared read-only message and copies
 * it on the first change, so a message it has already handed out is not altered by later builder
 * calls. The static ParseFrom methods feed a fresh Builder from the input and then build the
 * result. The serialized size is computed once per message and cached.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Designer generated code
namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCPlayer : pb::GeneratedMessageLite<CCPlayer, CCPlayer.Builder> {
    /// <summary>
    /// Shared empty message with every field unset. Builders start from it and Clear returns to it.
    /// The typed MergeFrom compares against this exact reference to skip merging an empty message.
    /// MakeReadOnly returns the same object, so this is simply the result of the private
    /// constructor.
    /// </summary>
    private static readonly CCPlayer defaultInstance = new CCPlayer().MakeReadOnly();
    /// <summary>
    /// Proto field names in ordinal (byte-wise) sorted order, which the builder's
    /// Array.BinarySearch with StringComparer.Ordinal relies on; a name inserted out of order would
    /// make lookups miss. WriteTo also picks names from this array by index, so every index used
    /// there must change if an entry moves.
    /// </summary>
    private static readonly string[] _cCPlayerFieldNames = new string[] { "asset_data", "coin", "com_third_id", "exp", "face_book_id", "frag_coin", "gem", "icon_frame_id", "icon_id", "id", "last_login_region", "last_login_time", "league_lv", "lv", "name", "other_data", "pur_token", "region", "statis_data", "task_data", "token", "user_type" };
    /// <summary>
    /// Wire tags parallel to the names array: entry i is the tag for name i, equal to field number
    /// times 8 plus wire type. For example, index 0, asset_data, is field 11 with length-delimited
    /// type 2, giving 88 + 2 = 90. Index 1, coin, is field 4 with varint type 0, giving 32. These
    /// values must match the case labels in the builder's parse loop.
    /// </summary>
    private static readonly uint[] _cCPlayerFieldTags = new uint[] { 90, 32, 162, 56, 114, 176, 40, 168, 144, 10, 72, 80, 128, 48, 18, 138, 122, 64, 98, 106, 26, 152 };
    
    /// <summary>
    /// Every field below follows one pattern: a public field-number constant, a has-flag and a
    /// backing value. The flag records presence separately from the value. So an id explicitly set
    /// to the empty string is written and compared, while an unset id holding the same empty string
    /// is skipped.
    /// </summary>
    public const int IdFieldNumber = 1;
    private bool hasId;
    /// <summary>
    /// String backing fields start as the empty string rather than null, so the string getters
    /// return the empty string when nothing was ever set; the builder's Clear methods restore this
    /// value.
    /// </summary>
    private string id_ = "";
    public const int NameFieldNumber = 2;
    private bool hasName;
    private string name_ = "";
    public const int TokenFieldNumber = 3;
    private bool hasToken;
    private string token_ = "";
    public const int CoinFieldNumber = 4;
    private bool hasCoin;
    private long coin_;
    public const int GemFieldNumber = 5;
    private bool hasGem;
    private long gem_;
    public const int LvFieldNumber = 6;
    private bool hasLv;
    private int lv_;
    public const int ExpFieldNumber = 7;
    private bool hasExp;
    private long exp_;
    public const int RegionFieldNumber = 8;
    private bool hasRegion;
    private int region_;
    public const int LastLoginRegionFieldNumber = 9;
    private bool hasLastLoginRegion;
    private int lastLoginRegion_;
    public const int LastLoginTimeFieldNumber = 10;
    private bool hasLastLoginTime;
    private long lastLoginTime_;
    public const int AssetDataFieldNumber = 11;
    private bool hasAssetData;
    /// <summary>
    /// Message-typed backing fields start as null. The matching getter substitutes the nested
    /// type's DefaultInstance, and the has-flag, not nullness, decides whether the field is
    /// present.
    /// </summary>
    private global::com.zenradex.proto.CCAssetData assetData_;
    public const int StatisDataFieldNumber = 12;
    private bool hasStatisData;
    private global::com.zenradex.proto.CCStatisData statisData_;
    public const int TaskDataFieldNumber = 13;
    private bool hasTaskData;
    private global::com.zenradex.proto.CCTaskData taskData_;
    public const int FaceBookIdFieldNumber = 14;
    private bool hasFaceBookId;
    private string faceBookId_ = "";
    public const int PurTokenFieldNumber = 15;
    private bool hasPurToken;
    private string purToken_ = "";
    public const int LeagueLvFieldNumber = 16;
    private bool hasLeagueLv;
    private int leagueLv_;
    public const int OtherDataFieldNumber = 17;
    private bool hasOtherData;
    private global::com.zenradex.proto.CCOtherData otherData_;
    public const int IconIdFieldNumber = 18;
    private bool hasIconId;
    private int iconId_;
    public const int UserTypeFieldNumber = 19;
    private bool hasUserType;
    private int userType_;
    public const int ComThirdIdFieldNumber = 20;
    private bool hasComThirdId;
    private string comThirdId_ = "";
    public const int IconFrameIdFieldNumber = 21;
    private bool hasIconFrameId;
    private int iconFrameId_;
    public const int FragCoinFieldNumber = 22;
    private bool hasFragCoin;
    private long fragCoin_;
    /// <summary>
    /// Cached byte count of the serialized form. -1 means not yet computed, because 0 is a real
    /// size for a message with no fields set. CalcSerializedSize fills it and reuses it afterwards.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Private, so instances come only from the shared default instance and the nested Builder,
    /// which writes the fields directly.
    /// </summary>
    private CCPlayer() { }
    
    
    /// <summary>
    /// Returns the one shared empty instance, not a new object per call.
    /// </summary>
    public static CCPlayer DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPlayer DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPlayer ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each Has property reports the field's flag, and each value property returns the backing
    /// value as it is. Reading an unset scalar therefore yields its default, 0 or the empty string,
    /// and callers must check the flag to tell unset from zero.
    /// </summary>
    public bool HasId {
      get { return hasId; }
    }
    public string Id {
      get { return id_; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }
    
    public bool HasCoin {
      get { return hasCoin; }
    }
    public long Coin {
      get { return coin_; }
    }
    
    public bool HasGem {
      get { return hasGem; }
    }
    public long Gem {
      get { return gem_; }
    }
    
    public bool HasLv {
      get { return hasLv; }
    }
    public int Lv {
      get { return lv_; }
    }
    
    public bool HasExp {
      get { return hasExp; }
    }
    public long Exp {
      get { return exp_; }
    }
    
    public bool HasRegion {
      get { return hasRegion; }
    }
    public int Region {
      get { return region_; }
    }
    
    public bool HasLastLoginRegion {
      get { return hasLastLoginRegion; }
    }
    public int LastLoginRegion {
      get { return lastLoginRegion_; }
    }
    
    public bool HasLastLoginTime {
      get { return hasLastLoginTime; }
    }
    public long LastLoginTime {
      get { return lastLoginTime_; }
    }
    
    public bool HasAssetData {
      get { return hasAssetData; }
    }
    /// <summary>
    /// Never returns null. When no asset data is held, the nested type's shared DefaultInstance
    /// stands in, so callers can read through it without a null check; HasAssetData tells whether
    /// it was actually set. The other message-typed getters below work the same way.
    /// </summary>
    public global::com.zenradex.proto.CCAssetData AssetData {
      get { return assetData_ ?? global::com.zenradex.proto.CCAssetData.DefaultInstance; }
    }
    
    public bool HasStatisData {
      get { return hasStatisData; }
    }
    public global::com.zenradex.proto.CCStatisData StatisData {
      get { return statisData_ ?? global::com.zenradex.proto.CCStatisData.DefaultInstance; }
    }
    
    public bool HasTaskData {
      get { return hasTaskData; }
    }
    public global::com.zenradex.proto.CCTaskData TaskData {
      get { return taskData_ ?? global::com.zenradex.proto.CCTaskData.DefaultInstance; }
    }
    
    public bool HasFaceBookId {
      get { return hasFaceBookId; }
    }
    public string FaceBookId {
      get { return faceBookId_; }
    }
    
    public bool HasPurToken {
      get { return hasPurToken; }
    }
    public string PurToken {
      get { return purToken_; }
    }
    
    public bool HasLeagueLv {
      get { return hasLeagueLv; }
    }
    public int LeagueLv {
      get { return leagueLv_; }
    }
    
    public bool HasOtherData {
      get { return hasOtherData; }
    }
    public global::com.zenradex.proto.CCOtherData OtherData {
      get { return otherData_ ?? global::com.zenradex.proto.CCOtherData.DefaultInstance; }
    }
    
    public bool HasIconId {
      get { return hasIconId; }
    }
    public int IconId {
      get { return iconId_; }
    }
    
    public bool HasUserType {
      get { return hasUserType; }
    }
    public int UserType {
      get { return userType_; }
    }
    
    public bool HasComThirdId {
      get { return hasComThirdId; }
    }
    public string ComThirdId {
      get { return comThirdId_; }
    }
    
    public bool HasIconFrameId {
      get { return hasIconFrameId; }
    }
    public int IconFrameId {
      get { return iconFrameId_; }
    }
    
    public bool HasFragCoin {
      get { return hasFragCoin; }
    }
    public long FragCoin {
      get { return fragCoin_; }
    }
    
    /// <summary>
    /// Only id is required. A message with every other field set but no id reports false, and one
    /// with just id set reports true. Nested messages are not checked here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes each set field in field-number order, 1 through 22, passing the tag number, the proto
    /// field name and the value. Unset fields produce no output. Message fields are written through
    /// their getters; the setters reject null, so a set flag comes with a real message.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the total size before any bytes are written. The return value is
      // ignored here, but it leaves memoizedSerializedSize filled for later SerializedSize calls.
      CalcSerializedSize();
      string[] field_names = _cCPlayerFieldNames;
      if (hasId) {
        // Names are taken from the sorted array by position: field_names[9] is id and
        // field_names[14] is name. Each index here must match that array.
        output.WriteString(1, field_names[9], Id);
      }
      if (hasName) {
        output.WriteString(2, field_names[14], Name);
      }
      if (hasToken) {
        output.WriteString(3, field_names[20], Token);
      }
      if (hasCoin) {
        output.WriteInt64(4, field_names[1], Coin);
      }
      if (hasGem) {
        output.WriteInt64(5, field_names[6], Gem);
      }
      if (hasLv) {
        output.WriteInt32(6, field_names[13], Lv);
      }
      if (hasExp) {
        output.WriteInt64(7, field_names[3], Exp);
      }
      if (hasRegion) {
        output.WriteInt32(8, field_names[17], Region);
      }
      if (hasLastLoginRegion) {
        output.WriteInt32(9, field_names[10], LastLoginRegion);
      }
      if (hasLastLoginTime) {
        output.WriteInt64(10, field_names[11], LastLoginTime);
      }
      if (hasAssetData) {
        // Nested messages go out as tag, length prefix and the nested message's own bytes.
        output.WriteMessage(11, field_names[0], AssetData);
      }
      if (hasStatisData) {
        output.WriteMessage(12, field_names[18], StatisData);
      }
      if (hasTaskData) {
        output.WriteMessage(13, field_names[19], TaskData);
      }
      if (hasFaceBookId) {
        output.WriteString(14, field_names[4], FaceBookId);
      }
      if (hasPurToken) {
        output.WriteString(15, field_names[16], PurToken);
      }
      if (hasLeagueLv) {
        output.WriteInt32(16, field_names[12], LeagueLv);
      }
      if (hasOtherData) {
        output.WriteMessage(17, field_names[15], OtherData);
      }
      if (hasIconId) {
        output.WriteInt32(18, field_names[8], IconId);
      }
      if (hasUserType) {
        output.WriteInt32(19, field_names[21], UserType);
      }
      if (hasComThirdId) {
        output.WriteString(20, field_names[2], ComThirdId);
      }
      if (hasIconFrameId) {
        output.WriteInt32(21, field_names[7], IconFrameId);
      }
      if (hasFragCoin) {
        output.WriteInt64(22, field_names[5], FragCoin);
      }
    }
    
    /// <summary>
    /// Returns the cached size when present and otherwise computes it. A built message does not
    /// change, so both paths give the same number.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of each set field, tags included. For example, with only id set to
    /// "ab", ComputeStringSize(1, "ab") counts one tag byte, one length byte and two content bytes,
    /// 4 in total. Adding coin 300 adds one tag byte and two varint bytes, giving 7. The total is
    /// stored, so later calls return at the first check.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      // This early return keeps the call at the start of WriteTo cheap after the first
      // computation.
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Id);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Name);
      }
      if (hasToken) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Token);
      }
      if (hasCoin) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, Coin);
      }
      if (hasGem) {
        size += pb::CodedOutputStream.ComputeInt64Size(5, Gem);
      }
      if (hasLv) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Lv);
      }
      if (hasExp) {
        size += pb::CodedOutputStream.ComputeInt64Size(7, Exp);
      }
      if (hasRegion) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, Region);
      }
      if (hasLastLoginRegion) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, LastLoginRegion);
      }
      if (hasLastLoginTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(10, LastLoginTime);
      }
      if (hasAssetData) {
        // A nested message's size counts its tag, its length prefix and the nested message's own
        // serialized size.
        size += pb::CodedOutputStream.ComputeMessageSize(11, AssetData);
      }
      if (hasStatisData) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, StatisData);
      }
      if (hasTaskData) {
        size += pb::CodedOutputStream.ComputeMessageSize(13, TaskData);
      }
      if (hasFaceBookId) {
        size += pb::CodedOutputStream.ComputeStringSize(14, FaceBookId);
      }
      if (hasPurToken) {
        size += pb::CodedOutputStream.ComputeStringSize(15, PurToken);
      }
      if (hasLeagueLv) {
        size += pb::CodedOutputStream.ComputeInt32Size(16, LeagueLv);
      }
      if (hasOtherData) {
        size += pb::CodedOutputStream.ComputeMessageSize(17, OtherData);
      }
      if (hasIconId) {
        size += pb::CodedOutputStream.ComputeInt32Size(18, IconId);
      }
      if (hasUserType) {
        size += pb::CodedOutputStream.ComputeInt32Size(19, UserType);
      }
      if (hasComThirdId) {
        size += pb::CodedOutputStream.ComputeStringSize(20, ComThirdId);
      }
      if (hasIconFrameId) {
        size += pb::CodedOutputStream.ComputeInt32Size(21, IconFrameId);
      }
      if (hasFragCoin) {
        size += pb::CodedOutputStream.ComputeInt64Size(22, FragCoin);
      }
      // Caching is sound only because the message is not changed after it leaves the builder.
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// Starts from the runtime type's hash and XORs in the hash of each set field, so unset fields
    /// leave the hash unchanged. Two messages that Equals accepts have the same set fields with
    /// equal values, and therefore the same hash. Message fields are hashed from their backing
    /// fields, which the setters fill with non-null values whenever they set the flag.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasToken) hash ^= token_.GetHashCode();
      if (hasCoin) hash ^= coin_.GetHashCode();
      if (hasGem) hash ^= gem_.GetHashCode();
      if (hasLv) hash ^= lv_.GetHashCode();
      if (hasExp) hash ^= exp_.GetHashCode();
      if (hasRegion) hash ^= region_.GetHashCode();
      if (hasLastLoginRegion) hash ^= lastLoginRegion_.GetHashCode();
      if (hasLastLoginTime) hash ^= lastLoginTime_.GetHashCode();
      if (hasAssetData) hash ^= assetData_.GetHashCode();
      if (hasStatisData) hash ^= statisData_.GetHashCode();
      if (hasTaskData) hash ^= taskData_.GetHashCode();
      if (hasFaceBookId) hash ^= faceBookId_.GetHashCode();
      if (hasPurToken) hash ^= purToken_.GetHashCode();
      if (hasLeagueLv) hash ^= leagueLv_.GetHashCode();
      if (hasOtherData) hash ^= otherData_.GetHashCode();
      if (hasIconId) hash ^= iconId_.GetHashCode();
      if (hasUserType) hash ^= userType_.GetHashCode();
      if (hasComThirdId) hash ^= comThirdId_.GetHashCode();
      if (hasIconFrameId) hash ^= iconFrameId_.GetHashCode();
      if (hasFragCoin) hash ^= fragCoin_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns false for null or for any object that is not a CCPlayer. For each field, the
    /// has-flags must agree and, when set, the values must be equal; values of unset fields are
    /// never compared. Nested messages compare with their own Equals. The first mismatch ends the
    /// check.
    /// </summary>
    public override bool Equals(object obj) {
      CCPlayer other = obj as CCPlayer;
      if (other == null) return false;
      // Flags are compared first, so a set id and an unset id differ even when both hold the empty
      // string.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      if (hasCoin != other.hasCoin || (hasCoin && !coin_.Equals(other.coin_))) return false;
      if (hasGem != other.hasGem || (hasGem && !gem_.Equals(other.gem_))) return false;
      if (hasLv != other.hasLv || (hasLv && !lv_.Equals(other.lv_))) return false;
      if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
      if (hasRegion != other.hasRegion || (hasRegion && !region_.Equals(other.region_))) return false;
      if (hasLastLoginRegion != other.hasLastLoginRegion || (hasLastLoginRegion && !lastLoginRegion_.Equals(other.lastLoginRegion_))) return false;
      if (hasLastLoginTime != other.hasLastLoginTime || (hasLastLoginTime && !lastLoginTime_.Equals(other.lastLoginTime_))) return false;
      if (hasAssetData != other.hasAssetData || (hasAssetData && !assetData_.Equals(other.assetData_))) return false;
      if (hasStatisData != other.hasStatisData || (hasStatisData && !statisData_.Equals(other.statisData_))) return false;
      if (hasTaskData != other.hasTaskData || (hasTaskData && !taskData_.Equals(other.taskData_))) return false;
      if (hasFaceBookId != other.hasFaceBookId || (hasFaceBookId && !faceBookId_.Equals(other.faceBookId_))) return false;
      if (hasPurToken != other.hasPurToken || (hasPurToken && !purToken_.Equals(other.purToken_))) return false;
      if (hasLeagueLv != other.hasLeagueLv || (hasLeagueLv && !leagueLv_.Equals(other.leagueLv_))) return false;
      if (hasOtherData != other.hasOtherData || (hasOtherData && !otherData_.Equals(other.otherData_))) return false;
      if (hasIconId != other.hasIconId || (hasIconId && !iconId_.Equals(other.iconId_))) return false;
      if (hasUserType != other.hasUserType || (hasUserType && !userType_.Equals(other.userType_))) return false;
      if (hasComThirdId != other.hasComThirdId || (hasComThirdId && !comThirdId_.Equals(other.comThirdId_))) return false;
      if (hasIconFrameId != other.hasIconFrameId || (hasIconFrameId && !iconFrameId_.Equals(other.iconFrameId_))) return false;
      if (hasFragCoin != other.hasFragCoin || (hasFragCoin && !fragCoin_.Equals(other.fragCoin_))) return false;
      return true;
    }
    
    /// <summary>
    /// Hands every field to the base class's PrintField, with its proto name and has-flag, in
    /// field-number order. The raw backing values are passed, so an unset message field goes in as
    /// null together with a false flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("token", hasToken, token_, writer);
      PrintField("coin", hasCoin, coin_, writer);
      PrintField("gem", hasGem, gem_, writer);
      PrintField("lv", hasLv, lv_, writer);
      PrintField("exp", hasExp, exp_, writer);
      PrintField("region", hasRegion, region_, writer);
      PrintField("last_login_region", hasLastLoginRegion, lastLoginRegion_, writer);
      PrintField("last_login_time", hasLastLoginTime, lastLoginTime_, writer);
      PrintField("asset_data", hasAssetData, assetData_, writer);
      PrintField("statis_data", hasStatisData, statisData_, writer);
      PrintField("task_data", hasTaskData, taskData_, writer);
      PrintField("face_book_id", hasFaceBookId, faceBookId_, writer);
      PrintField("pur_token", hasPurToken, purToken_, writer);
      PrintField("league_lv", hasLeagueLv, leagueLv_, writer);
      PrintField("other_data", hasOtherData, otherData_, writer);
      PrintField("icon_id", hasIconId, iconId_, writer);
      PrintField("user_type", hasUserType, userType_, writer);
      PrintField("com_third_id", hasComThirdId, comThirdId_, writer);
      PrintField("icon_frame_id", hasIconFrameId, iconFrameId_, writer);
      PrintField("frag_coin", hasFragCoin, fragCoin_, writer);
    }
    #endregion
    
    /// <summary>
    /// Each ParseFrom overload makes a fresh Builder, merges the whole input into it and finishes
    /// with BuildParsed. The cast brings the merge result back to this Builder type so that
    /// BuildParsed can be called on it. Overloads that take an ExtensionRegistry pass it on to the
    /// merge.
    /// </summary>
    public static CCPlayer ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPlayer ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPlayer ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPlayer ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPlayer ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPlayer ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed message rather than consuming the stream to its end, so messages
    /// written one after another can be read in turn.
    /// </summary>
    public static CCPlayer ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCPlayer ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Without a registry, this reaches the builder's stream merge, which substitutes
    /// ExtensionRegistry.Empty.
    /// </summary>
    public static CCPlayer ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPlayer ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged. Read-only status is tracked by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private CCPlayer MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Starts a builder that shares this message until the first change, so converting to a builder
    /// without editing copies nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCPlayer prototype) {
      return new Builder(prototype);
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCPlayer, Builder> {
      /// <summary>
      /// True while result may be shared with other code: the default instance, a prototype, or a
      /// message already returned by BuildPartial. In that state result must be copied before any
      /// write.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message being filled. Setters and the parser write its private fields directly once
      /// PrepareBuilder has made it private to this builder.
      /// </summary>
      private CCPlayer result;
      
      /// <summary>
      /// Starts from the shared empty message, marked read-only, so nothing is allocated until the
      /// first change.
      /// </summary>
      public Builder() {
        result = CCPlayer.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares cloneFrom without copying it; the copy happens in PrepareBuilder on the first
      /// change.
      /// </summary>
      internal Builder(CCPlayer cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step run before every mutation. When the current result is shared, it
      /// creates a fresh empty message, merges the shared one into it and returns the private copy.
      /// When the result is already private, it returns it untouched.
      /// </summary>
      private CCPlayer PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPlayer original = result;
          result = new CCPlayer();
          // Cleared before the merge so that the PrepareBuilder calls made inside MergeFrom and
          // its setters see a private result and write into this copy instead of allocating
          // another.
          resultIsReadOnly = false;
          // Copies every set field from the shared message. A shared DefaultInstance is skipped by
          // MergeFrom's first check, which leaves the new empty message as it is.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads the current result without going through PrepareBuilder, so asking does not force a
      /// copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Unlike IsInitialized, this goes through PrepareBuilder and so returns a private, writable
      /// result.
      /// </summary>
      protected override CCPlayer MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current contents by pointing back at the shared empty message. Nothing is
      /// copied, and the next change allocates a fresh message.
      /// </summary>
      public override Builder Clear() {
        result = CCPlayer.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again by the new builder at no cost. A private result cannot
      /// be shared, because later setters on either builder would change it for both, so the other
      /// branch copies its set fields into a new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCPlayer DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCPlayer.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking IsInitialized, so a message lacking id can come out of
      /// here. Marking it read-only makes the next change on this builder copy first, leaving the
      /// returned message untouched. Calling again without changes returns the same instance.
      /// </summary>
      public override CCPlayer BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Routes a CCPlayer to the typed merge below and any other lite message to the base class's
      /// handling.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPlayer) {
          return MergeFrom((CCPlayer) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overlays other onto this builder. Each field set in other replaces the scalar or string
      /// value here, message fields merge through the Merge methods, and fields unset in other keep
      /// their current values. For example, merging a message with only coin 50 into one holding id
      /// and coin 10 keeps id and leaves coin at 50.
      /// </summary>
      public override Builder MergeFrom(CCPlayer other) {
        // Reference check against the shared empty message. It has nothing set, so returning early
        // avoids forcing a copy through PrepareBuilder.
        if (other == global::com.zenradex.proto.CCPlayer.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasToken) {
          Token = other.Token;
        }
        if (other.HasCoin) {
          Coin = other.Coin;
        }
        if (other.HasGem) {
          Gem = other.Gem;
        }
        if (other.HasLv) {
          Lv = other.Lv;
        }
        if (other.HasExp) {
          Exp = other.Exp;
        }
        if (other.HasRegion) {
          Region = other.Region;
        }
        if (other.HasLastLoginRegion) {
          LastLoginRegion = other.LastLoginRegion;
        }
        if (other.HasLastLoginTime) {
          LastLoginTime = other.LastLoginTime;
        }
        // Message fields merge rather than replace, so nested fields set here but unset in other
        // survive.
        if (other.HasAssetData) {
          MergeAssetData(other.AssetData);
        }
        if (other.HasStatisData) {
          MergeStatisData(other.StatisData);
        }
        if (other.HasTaskData) {
          MergeTaskData(other.TaskData);
        }
        if (other.HasFaceBookId) {
          FaceBookId = other.FaceBookId;
        }
        if (other.HasPurToken) {
          PurToken = other.PurToken;
        }
        if (other.HasLeagueLv) {
          LeagueLv = other.LeagueLv;
        }
        if (other.HasOtherData) {
          MergeOtherData(other.OtherData);
        }
        if (other.HasIconId) {
          IconId = other.IconId;
        }
        if (other.HasUserType) {
          UserType = other.UserType;
        }
        if (other.HasComThirdId) {
          ComThirdId = other.ComThirdId;
        }
        if (other.HasIconFrameId) {
          IconFrameId = other.IconFrameId;
        }
        if (other.HasFragCoin) {
          FragCoin = other.FragCoin;
        }
        return this;
      }
      
      /// <summary>
      /// Parses with no extensions by delegating to the overload below with an empty registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag-value pairs until the input ends or an end-group tag appears, storing each known
      /// field straight into result along with its has-flag. If a field appears twice, the last
      /// scalar or string value wins, while nested messages are merged into the value already held.
      /// Unknown tags are skipped through ParseUnknownField instead of failing.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Must run before the loop, because the cases below write result's fields directly and
        // would otherwise change a shared message.
        PrepareBuilder();
        uint tag;
        string field_name;
        // A tag of 0 together with a field name comes from input that identifies fields by name;
        // the name is mapped back to its numeric tag. For example, "gem" is found at index 6 of
        // the sorted names, and its tag 40 then selects the Int64 case for gem_.
        while (input.ReadTag(out tag, out field_name)) {if(tag == 0 && field_name != null) {
            // An ordinal binary search, valid only because the names array is sorted in that same
            // order. A negative result means there is no such field.
            int field_ordinal = global::System.Array.BinarySearch(_cCPlayerFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPlayerFieldTags[field_ordinal];
            else {
              // Unknown names go to ParseUnknownField, and the loop moves on without reaching the
              // switch.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a field name is not a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read inside an enclosing group, so
              // control returns to the caller. Any other unknown tag is skipped.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each Read call stores into the backing field by reference and returns whether a
              // value was read, and that result becomes the has-flag. The setters are bypassed
              // here, so their null checks do not apply.
              result.hasId = input.ReadString(ref result.id_);
              break;
            }
            case 18: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 26: {
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
            case 32: {
              result.hasCoin = input.ReadInt64(ref result.coin_);
              break;
            }
            case 40: {
              result.hasGem = input.ReadInt64(ref result.gem_);
              break;
            }
            case 48: {
              result.hasLv = input.ReadInt32(ref result.lv_);
              break;
            }
            case 56: {
              result.hasExp = input.ReadInt64(ref result.exp_);
              break;
            }
            case 64: {
              result.hasRegion = input.ReadInt32(ref result.region_);
              break;
            }
            case 72: {
              result.hasLastLoginRegion = input.ReadInt32(ref result.lastLoginRegion_);
              break;
            }
            case 80: {
              result.hasLastLoginTime = input.ReadInt64(ref result.lastLoginTime_);
              break;
            }
            // Nested message: a new sub-builder is seeded with any asset data already held, and
            // the length-delimited bytes are read into it. The BuildPartial result is then
            // assigned through the setter, which also sets hasAssetData. Seeding makes a second
            // occurrence of field 11 merge with the first instead of replacing it.
            case 90: {
              global::com.zenradex.proto.CCAssetData.Builder subBuilder = global::com.zenradex.proto.CCAssetData.CreateBuilder();
              if (result.hasAssetData) {
                subBuilder.MergeFrom(AssetData);
              }
              // Reads the length prefix and then that many bytes into subBuilder, passing on the
              // same extension registry.
              input.ReadMessage(subBuilder, extensionRegistry);
              AssetData = subBuilder.BuildPartial();
              break;
            }
            case 98: {
              global::com.zenradex.proto.CCStatisData.Builder subBuilder = global::com.zenradex.proto.CCStatisData.CreateBuilder();
              if (result.hasStatisData) {
                subBuilder.MergeFrom(StatisData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              StatisData = subBuilder.BuildPartial();
              break;
            }
            case 106: {
              global::com.zenradex.proto.CCTaskData.Builder subBuilder = global::com.zenradex.proto.CCTaskData.CreateBuilder();
              if (result.hasTaskData) {
                subBuilder.MergeFrom(TaskData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TaskData = subBuilder.BuildPartial();
              break;
            }
            case 114: {
              result.hasFaceBookId = input.ReadString(ref result.faceBookId_);
              break;
            }
            case 122: {
              result.hasPurToken = input.ReadString(ref result.purToken_);
              break;
            }
            case 128: {
              result.hasLeagueLv = input.ReadInt32(ref result.leagueLv_);
              break;
            }
            // Same seed, read and assign sequence as asset data, here for field 17.
            case 138: {
              global::com.zenradex.proto.CCOtherData.Builder subBuilder = global::com.zenradex.proto.CCOtherData.CreateBuilder();
              if (result.hasOtherData) {
                subBuilder.MergeFrom(OtherData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              OtherData = subBuilder.BuildPartial();
              break;
            }
            case 144: {
              result.hasIconId = input.ReadInt32(ref result.iconId_);
              break;
            }
            case 152: {
              result.hasUserType = input.ReadInt32(ref result.userType_);
              break;
            }
            case 162: {
              result.hasComThirdId = input.ReadString(ref result.comThirdId_);
              break;
            }
            case 168: {
              result.hasIconFrameId = input.ReadInt32(ref result.iconFrameId_);
              break;
            }
            case 176: {
              result.hasFragCoin = input.ReadInt64(ref result.fragCoin_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder properties read through the current result without copying it. The property
      /// setters call SetX, which copies a shared result first through PrepareBuilder and returns
      /// the builder for chaining.
      /// </summary>
      public bool HasId {
        get { return result.hasId; }
      }
      public string Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(string value) {
        // Null is rejected before anything is copied or changed, so a failed call leaves the
        // builder as it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to the empty string. With id cleared, the result no
      /// longer passes IsInitialized.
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
      
      public bool HasToken {
        get { return result.hasToken; }
      }
      public string Token {
        get { return result.Token; }
        set { SetToken(value); }
      }
      public Builder SetToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasToken = true;
        result.token_ = value;
        return this;
      }
      public Builder ClearToken() {
        PrepareBuilder();
        result.hasToken = false;
        result.token_ = "";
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
      /// Numeric setters accept any value, including 0 and negatives, with no range check. Setting
      /// 0 still marks the field present, so it is written and hashed.
      /// </summary>
      public Builder SetCoin(long value) {
        PrepareBuilder();
        result.hasCoin = true;
        result.coin_ = value;
        return this;
      }
      /// <summary>
      /// Clearing writes 0L back as well as dropping the flag, so the value getter matches a field
      /// that was never set.
      /// </summary>
      public Builder ClearCoin() {
        PrepareBuilder();
        result.hasCoin = false;
        result.coin_ = 0L;
        return this;
      }
      
      public bool HasGem {
        get { return result.hasGem; }
      }
      public long Gem {
        get { return result.Gem; }
        set { SetGem(value); }
      }
      public Builder SetGem(long value) {
        PrepareBuilder();
        result.hasGem = true;
        result.gem_ = value;
        return this;
      }
      public Builder ClearGem() {
        PrepareBuilder();
        result.hasGem = false;
        result.gem_ = 0L;
        return this;
      }
      
      public bool HasLv {
        get { return result.hasLv; }
      }
      public int Lv {
        get { return result.Lv; }
        set { SetLv(value); }
      }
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
      
      public bool HasExp {
        get { return result.hasExp; }
      }
      public long Exp {
        get { return result.Exp; }
        set { SetExp(value); }
      }
      public Builder SetExp(long value) {
        PrepareBuilder();
        result.hasExp = true;
        result.exp_ = value;
        return this;
      }
      public Builder ClearExp() {
        PrepareBuilder();
        result.hasExp = false;
        result.exp_ = 0L;
        return this;
      }
      
      public bool HasRegion {
        get { return result.hasRegion; }
      }
      public int Region {
        get { return result.Region; }
        set { SetRegion(value); }
      }
      public Builder SetRegion(int value) {
        PrepareBuilder();
        result.hasRegion = true;
        result.region_ = value;
        return this;
      }
      public Builder ClearRegion() {
        PrepareBuilder();
        result.hasRegion = false;
        result.region_ = 0;
        return this;
      }
      
      public bool HasLastLoginRegion {
        get { return result.hasLastLoginRegion; }
      }
      public int LastLoginRegion {
        get { return result.LastLoginRegion; }
        set { SetLastLoginRegion(value); }
      }
      public Builder SetLastLoginRegion(int value) {
        PrepareBuilder();
        result.hasLastLoginRegion = true;
        result.lastLoginRegion_ = value;
        return this;
      }
      public Builder ClearLastLoginRegion() {
        PrepareBuilder();
        result.hasLastLoginRegion = false;
        result.lastLoginRegion_ = 0;
        return this;
      }
      
      public bool HasLastLoginTime {
        get { return result.hasLastLoginTime; }
      }
      public long LastLoginTime {
        get { return result.LastLoginTime; }
        set { SetLastLoginTime(value); }
      }
      public Builder SetLastLoginTime(long value) {
        PrepareBuilder();
        result.hasLastLoginTime = true;
        result.lastLoginTime_ = value;
        return this;
      }
      public Builder ClearLastLoginTime() {
        PrepareBuilder();
        result.hasLastLoginTime = false;
        result.lastLoginTime_ = 0L;
        return this;
      }
      
      public bool HasAssetData {
        get { return result.hasAssetData; }
      }
      public global::com.zenradex.proto.CCAssetData AssetData {
        get { return result.AssetData; }
        set { SetAssetData(value); }
      }
      /// <summary>
      /// Stores the given message reference as it is, replacing any held value rather than merging
      /// with it.
      /// </summary>
      public Builder SetAssetData(global::com.zenradex.proto.CCAssetData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAssetData = true;
        result.assetData_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the given builder and stores the message it returns, not the builder
      /// itself.
      /// </summary>
      public Builder SetAssetData(global::com.zenradex.proto.CCAssetData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAssetData = true;
        result.assetData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into the current asset data. When nothing is held, or the held value is the
      /// nested type's shared empty instance, value is stored as it is, since merging into an empty
      /// message adds nothing of its own. Otherwise, a builder seeded with the held data absorbs
      /// value, and its partial result replaces the held data. Either way, the field is marked
      /// present.
      /// </summary>
      public Builder MergeAssetData(global::com.zenradex.proto.CCAssetData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAssetData &&
            result.assetData_ != global::com.zenradex.proto.CCAssetData.DefaultInstance) {
            result.assetData_ = global::com.zenradex.proto.CCAssetData.CreateBuilder(result.assetData_).MergeFrom(value).BuildPartial();
        } else {
          result.assetData_ = value;
        }
        result.hasAssetData = true;
        return this;
      }
      /// <summary>
      /// Stores null rather than the default instance. The getter still returns DefaultInstance,
      /// and the false flag keeps the field out of output, hashing and equality.
      /// </summary>
      public Builder ClearAssetData() {
        PrepareBuilder();
        result.hasAssetData = false;
        result.assetData_ = null;
        return this;
      }
      
      public bool HasStatisData {
        get { return result.hasStatisData; }
      }
      public global::com.zenradex.proto.CCStatisData StatisData {
        get { return result.StatisData; }
        set { SetStatisData(value); }
      }
      public Builder SetStatisData(global::com.zenradex.proto.CCStatisData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStatisData = true;
        result.statisData_ = value;
        return this;
      }
      public Builder SetStatisData(global::com.zenradex.proto.CCStatisData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStatisData = true;
        result.statisData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same rule as MergeAssetData: value is stored directly when nothing or the shared empty
      /// instance is held; otherwise it is merged through a builder seeded with the held statis
      /// data.
      /// </summary>
      public Builder MergeStatisData(global::com.zenradex.proto.CCStatisData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStatisData &&
            result.statisData_ != global::com.zenradex.proto.CCStatisData.DefaultInstance) {
            result.statisData_ = global::com.zenradex.proto.CCStatisData.CreateBuilder(result.statisData_).MergeFrom(value).BuildPartial();
        } else {
          result.statisData_ = value;
        }
        result.hasStatisData = true;
        return this;
      }
      public Builder ClearStatisData() {
        PrepareBuilder();
        result.hasStatisData = false;
        result.statisData_ = null;
        return this;
      }
      
      public bool HasTaskData {
        get { return result.hasTaskData; }
      }
      public global::com.zenradex.proto.CCTaskData TaskData {
        get { return result.TaskData; }
        set { SetTaskData(value); }
      }
      public Builder SetTaskData(global::com.zenradex.proto.CCTaskData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTaskData = true;
        result.taskData_ = value;
        return this;
      }
      public Builder SetTaskData(global::com.zenradex.proto.CCTaskData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTaskData = true;
        result.taskData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same direct-store-or-merge rule as the other Merge methods, applied to task data.
      /// </summary>
      public Builder MergeTaskData(global::com.zenradex.proto.CCTaskData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTaskData &&
            result.taskData_ != global::com.zenradex.proto.CCTaskData.DefaultInstance) {
            result.taskData_ = global::com.zenradex.proto.CCTaskData.CreateBuilder(result.taskData_).MergeFrom(value).BuildPartial();
        } else {
          result.taskData_ = value;
        }
        result.hasTaskData = true;
        return this;
      }
      public Builder ClearTaskData() {
        PrepareBuilder();
        result.hasTaskData = false;
        result.taskData_ = null;
        return this;
      }
      
      public bool HasFaceBookId {
        get { return result.hasFaceBookId; }
      }
      public string FaceBookId {
        get { return result.FaceBookId; }
        set { SetFaceBookId(value); }
      }
      /// <summary>
      /// Rejects null like the other string setters; the empty string is accepted and marks the
      /// field present.
      /// </summary>
      public Builder SetFaceBookId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFaceBookId = true;
        result.faceBookId_ = value;
        return this;
      }
      public Builder ClearFaceBookId() {
        PrepareBuilder();
        result.hasFaceBookId = false;
        result.faceBookId_ = "";
        return this;
      }
      
      public bool HasPurToken {
        get { return result.hasPurToken; }
      }
      public string PurToken {
        get { return result.PurToken; }
        set { SetPurToken(value); }
      }
      public Builder SetPurToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPurToken = true;
        result.purToken_ = value;
        return this;
      }
      public Builder ClearPurToken() {
        PrepareBuilder();
        result.hasPurToken = false;
        result.purToken_ = "";
        return this;
      }
      
      public bool HasLeagueLv {
        get { return result.hasLeagueLv; }
      }
      public int LeagueLv {
        get { return result.LeagueLv; }
        set { SetLeagueLv(value); }
      }
      public Builder SetLeagueLv(int value) {
        PrepareBuilder();
        result.hasLeagueLv = true;
        result.leagueLv_ = value;
        return this;
      }
      public Builder ClearLeagueLv() {
        PrepareBuilder();
        result.hasLeagueLv = false;
        result.leagueLv_ = 0;
        return this;
      }
      
      public bool HasOtherData {
        get { return result.hasOtherData; }
      }
      public global::com.zenradex.proto.CCOtherData OtherData {
        get { return result.OtherData; }
        set { SetOtherData(value); }
      }
      public Builder SetOtherData(global::com.zenradex.proto.CCOtherData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOtherData = true;
        result.otherData_ = value;
        return this;
      }
      public Builder SetOtherData(global::com.zenradex.proto.CCOtherData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOtherData = true;
        result.otherData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same direct-store-or-merge rule as the other Merge methods, applied to other data.
      /// </summary>
      public Builder MergeOtherData(global::com.zenradex.proto.CCOtherData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasOtherData &&
            result.otherData_ != global::com.zenradex.proto.CCOtherData.DefaultInstance) {
            result.otherData_ = global::com.zenradex.proto.CCOtherData.CreateBuilder(result.otherData_).MergeFrom(value).BuildPartial();
        } else {
          result.otherData_ = value;
        }
        result.hasOtherData = true;
        return this;
      }
      public Builder ClearOtherData() {
        PrepareBuilder();
        result.hasOtherData = false;
        result.otherData_ = null;
        return this;
      }
      
      public bool HasIconId {
        get { return result.hasIconId; }
      }
      public int IconId {
        get { return result.IconId; }
        set { SetIconId(value); }
      }
      /// <summary>
      /// Stores any int, including 0, and marks the field present.
      /// </summary>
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
      
      public bool HasComThirdId {
        get { return result.hasComThirdId; }
      }
      public string ComThirdId {
        get { return result.ComThirdId; }
        set { SetComThirdId(value); }
      }
      /// <summary>
      /// Rejects null before copying, like the other string setters.
      /// </summary>
      public Builder SetComThirdId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasComThirdId = true;
        result.comThirdId_ = value;
        return this;
      }
      public Builder ClearComThirdId() {
        PrepareBuilder();
        result.hasComThirdId = false;
        result.comThirdId_ = "";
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
      public Builder ClearIconFrameId() {
        PrepareBuilder();
        result.hasIconFrameId = false;
        result.iconFrameId_ = 0;
        return this;
      }
      
      public bool HasFragCoin {
        get { return result.hasFragCoin; }
      }
      public long FragCoin {
        get { return result.FragCoin; }
        set { SetFragCoin(value); }
      }
      /// <summary>
      /// Like the other int64 setters, stores any value and marks the field present.
      /// </summary>
      public Builder SetFragCoin(long value) {
        PrepareBuilder();
        result.hasFragCoin = true;
        result.fragCoin_ = value;
        return this;
      }
      /// <summary>
      /// Drops the flag and writes 0L back, so the field is left out of output and equality.
      /// </summary>
      public Builder ClearFragCoin() {
        PrepareBuilder();
        result.hasFragCoin = false;
        result.fragCoin_ = 0L;
        return this;
      }
    }
    /// <summary>
    /// Reads PoolProto.Descriptor and discards the comparison. The read makes the runtime run
    /// PoolProto's static initialization before any member of CCPlayer is first used.
    /// </summary>
    static CCPlayer() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  #endregion
  
}
#endregion Designer generated code
