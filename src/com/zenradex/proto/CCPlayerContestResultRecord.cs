/*
 * Holds one contest result record as a message of twenty-six optional fields, each paired with a
 * private presence flag, and reads and writes it in the protocol buffer wire format. Outside code
 * gets instances through the nested Builder. The Builder starts from a shared read-only message
 * and copies it into a fresh instance on the first change, so a message returned by BuildPartial
 * is not changed by later builder calls. Parsing runs through Builder.MergeFrom over a coded input
 * stream, which maps each wire tag to a field and sets its flag. WriteTo, CalcSerializedSize,
 * GetHashCode, Equals and PrintTo then act only on fields whose flag is set, except that PrintTo
 * passes every flag along.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  #region Messages

  /// <summary>
  /// Sealed message type whose private constructor leaves every field absent; callers get instances
  /// from DefaultInstance, the ParseFrom family or a Builder, never by direct construction.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPlayerContestResultRecord : GeneratedMessageLite<CCPlayerContestResultRecord, CCPlayerContestResultRecord.Builder> {
    private CCPlayerContestResultRecord() { }
    /// <summary>
    /// Shared empty instance with no field set: new builders start from it, Builder.MergeFrom skips
    /// it by reference, and Builder.Clear returns to it.
    /// </summary>
    private static readonly CCPlayerContestResultRecord defaultInstance = new CCPlayerContestResultRecord().MakeReadOnly();
    /// <summary>
    /// Field names sorted in ordinal order, not by field number, because MergeFrom finds a name
    /// here with Array.BinarySearch, which needs sorted input. WriteTo picks names by index, for
    /// example index 25 is state and index 3 is game_over_reason, so inserting a name shifts the
    /// indices used there.
    /// </summary>
    private static readonly string[] _cCPlayerContestResultRecordFieldNames = new string[] { "back_coin", "cur_coin", "exp_add", "game_over_reason", "is_friend", "is_lv_up", "is_tour_champion", "is_win", "lv_up_bonus", "oppo_cue_id", "oppo_facebook_id", "oppo_icon", "oppo_id", "oppo_lv", "oppo_name", "oppo_pot_balls_count", "oppo_shoot_count", "pot_balls_count", "pre_game_coin", "reward_coin", "reward_exp", "room_type", "self_cue_id", "self_lv", "shoot_count", "state" };
    /// <summary>
    /// Wire tags parallel to the names array, each being field number times eight plus wire type:
    /// back_coin is field 6 as a varint, 6*8+0=48, and lv_up_bonus is field 10 length-delimited,
    /// 10*8+2=82. Both arrays must keep the same order for the name lookup in MergeFrom to map to
    /// the right tag.
    /// </summary>
    private static readonly uint[] _cCPlayerContestResultRecordFieldTags = new uint[] { 48, 200, 56, 16, 208, 72, 64, 40, 82, 144, 154, 128, 114, 136, 122, 184, 176, 104, 192, 24, 32, 88, 168, 160, 96, 8 };
    /// <summary>
    /// Reading PoolProto.Descriptor makes that type's static initialization run before this class
    /// is first used; the comparison result itself is discarded.
    /// </summary>
    static CCPlayerContestResultRecord() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }

    public static CCPlayerContestResultRecord DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPlayerContestResultRecord DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPlayerContestResultRecord ThisMessage {
      get { return this; }
    }
    
    #region Field numbers
    /// <summary>
    /// Numbers identifying each field on the wire; they must agree with the tags array, the switch
    /// cases in Builder.MergeFrom and the numbers passed in WriteTo and CalcSerializedSize.
    /// </summary>
    public const int StateFieldNumber = 1;
    public const int GameOverReasonFieldNumber = 2;
    public const int RewardCoinFieldNumber = 3;
    public const int RewardExpFieldNumber = 4;
    public const int IsWinFieldNumber = 5;
    public const int BackCoinFieldNumber = 6;
    public const int ExpAddFieldNumber = 7;
    public const int IsTourChampionFieldNumber = 8;
    public const int IsLvUpFieldNumber = 9;
    public const int LvUpBonusFieldNumber = 10;
    public const int RoomTypeFieldNumber = 11;
    public const int ShootCountFieldNumber = 12;
    public const int PotBallsCountFieldNumber = 13;
    public const int OppoIdFieldNumber = 14;
    public const int OppoNameFieldNumber = 15;
    public const int OppoIconFieldNumber = 16;
    public const int OppoLvFieldNumber = 17;
    public const int OppoCueIdFieldNumber = 18;
    public const int OppoFacebookIdFieldNumber = 19;
    public const int SelfLvFieldNumber = 20;
    public const int SelfCueIdFieldNumber = 21;
    public const int OppoShootCountFieldNumber = 22;
    public const int OppoPotBallsCountFieldNumber = 23;
    public const int PreGameCoinFieldNumber = 24;
    public const int CurCoinFieldNumber = 25;
    public const int IsFriendFieldNumber = 26;
    #endregion
    
    
    /// <summary>
    /// Each field below pairs a presence flag with a value. The value keeps its type default of 0,
    /// false or an empty string while the flag is false, so callers test the Has property to tell
    /// an explicit zero from an absent field.
    /// </summary>
    private bool hasState;
    private int state_;
    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
    }
    
    private bool hasGameOverReason;
    private int gameOverReason_;
    public bool HasGameOverReason {
      get { return hasGameOverReason; }
    }
    public int GameOverReason {
      get { return gameOverReason_; }
    }
    
    private bool hasRewardCoin;
    /// <summary>
    /// Coin fields hold 64-bit values and travel as Int64 varints, unlike the 32-bit counters and
    /// levels around them.
    /// </summary>
    private long rewardCoin_;
    public bool HasRewardCoin {
      get { return hasRewardCoin; }
    }
    public long RewardCoin {
      get { return rewardCoin_; }
    }
    
    private bool hasRewardExp;
    private int rewardExp_;
    public bool HasRewardExp {
      get { return hasRewardExp; }
    }
    public int RewardExp {
      get { return rewardExp_; }
    }
    
    private bool hasIsWin;
    private bool isWin_;
    public bool HasIsWin {
      get { return hasIsWin; }
    }
    public bool IsWin {
      get { return isWin_; }
    }
    
    private bool hasBackCoin;
    private long backCoin_;
    public bool HasBackCoin {
      get { return hasBackCoin; }
    }
    public long BackCoin {
      get { return backCoin_; }
    }
    
    private bool hasExpAdd;
    private int expAdd_;
    public bool HasExpAdd {
      get { return hasExpAdd; }
    }
    public int ExpAdd {
      get { return expAdd_; }
    }
    
    private bool hasIsTourChampion;
    private bool isTourChampion_;
    public bool HasIsTourChampion {
      get { return hasIsTourChampion; }
    }
    public bool IsTourChampion {
      get { return isTourChampion_; }
    }
    
    private bool hasIsLvUp;
    private bool isLvUp_;
    public bool HasIsLvUp {
      get { return hasIsLvUp; }
    }
    public bool IsLvUp {
      get { return isLvUp_; }
    }
    
    private bool hasLvUpBonus;
    /// <summary>
    /// Null while unset or after ClearLvUpBonus; every path that sets hasLvUpBonus also stores a
    /// non-null message here, which GetHashCode and Equals depend on.
    /// </summary>
    private global::com.zenradex.proto.CCItem lvUpBonus_;
    public bool HasLvUpBonus {
      get { return hasLvUpBonus; }
    }
    public global::com.zenradex.proto.CCItem LvUpBonus {
      // Falls back to CCItem.DefaultInstance so readers get an empty message instead of null when
      // no bonus is present.
      get { return lvUpBonus_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
    }
    
    private bool hasRoomType;
    private int roomType_;
    public bool HasRoomType {
      get { return hasRoomType; }
    }
    public int RoomType {
      get { return roomType_; }
    }
    
    private bool hasShootCount;
    private int shootCount_;
    public bool HasShootCount {
      get { return hasShootCount; }
    }
    public int ShootCount {
      get { return shootCount_; }
    }
    
    private bool hasPotBallsCount;
    private int potBallsCount_;
    public bool HasPotBallsCount {
      get { return hasPotBallsCount; }
    }
    public int PotBallsCount {
      get { return potBallsCount_; }
    }
    
    private bool hasOppoId;
    /// <summary>
    /// String fields start as empty strings and the builder setters refuse null, so OppoId,
    /// OppoName and the other string getters do not return null.
    /// </summary>
    private string oppoId_ = "";
    public bool HasOppoId {
      get { return hasOppoId; }
    }
    public string OppoId {
      get { return oppoId_; }
    }
    
    private bool hasOppoName;
    private string oppoName_ = "";
    public bool HasOppoName {
      get { return hasOppoName; }
    }
    public string OppoName {
      get { return oppoName_; }
    }
    
    private bool hasOppoIcon;
    private int oppoIcon_;
    public bool HasOppoIcon {
      get { return hasOppoIcon; }
    }
    public int OppoIcon {
      get { return oppoIcon_; }
    }
    
    private bool hasOppoLv;
    private int oppoLv_;
    public bool HasOppoLv {
      get { return hasOppoLv; }
    }
    public int OppoLv {
      get { return oppoLv_; }
    }
    
    private bool hasOppoCueId;
    private int oppoCueId_;
    public bool HasOppoCueId {
      get { return hasOppoCueId; }
    }
    public int OppoCueId {
      get { return oppoCueId_; }
    }
    
    private bool hasOppoFacebookId;
    private string oppoFacebookId_ = "";
    public bool HasOppoFacebookId {
      get { return hasOppoFacebookId; }
    }
    public string OppoFacebookId {
      get { return oppoFacebookId_; }
    }
    
    private bool hasSelfLv;
    private int selfLv_;
    public bool HasSelfLv {
      get { return hasSelfLv; }
    }
    public int SelfLv {
      get { return selfLv_; }
    }
    
    private bool hasSelfCueId;
    private int selfCueId_;
    public bool HasSelfCueId {
      get { return hasSelfCueId; }
    }
    public int SelfCueId {
      get { return selfCueId_; }
    }
    
    private bool hasOppoShootCount;
    private int oppoShootCount_;
    public bool HasOppoShootCount {
      get { return hasOppoShootCount; }
    }
    public int OppoShootCount {
      get { return oppoShootCount_; }
    }
    
    private bool hasOppoPotBallsCount;
    private int oppoPotBallsCount_;
    public bool HasOppoPotBallsCount {
      get { return hasOppoPotBallsCount; }
    }
    public int OppoPotBallsCount {
      get { return oppoPotBallsCount_; }
    }
    
    private bool hasPreGameCoin;
    private long preGameCoin_;
    public bool HasPreGameCoin {
      get { return hasPreGameCoin; }
    }
    public long PreGameCoin {
      get { return preGameCoin_; }
    }
    
    private bool hasCurCoin;
    private long curCoin_;
    public bool HasCurCoin {
      get { return hasCurCoin; }
    }
    public long CurCoin {
      get { return curCoin_; }
    }
    
    private bool hasIsFriend;
    private bool isFriend_;
    public bool HasIsFriend {
      get { return hasIsFriend; }
    }
    public bool IsFriend {
      get { return isFriend_; }
    }
    
    /// <summary>
    /// Returns true unconditionally, as no field here is required; the builder's IsInitialized
    /// forwards to this.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes every present field in ascending field-number order, passing both the number and the
    /// name taken by index from the sorted names array. Absent fields emit nothing, so a message
    /// with no flags set writes zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize computes and caches the encoded size before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _cCPlayerContestResultRecordFieldNames;
      if (hasState) {
        output.WriteInt32(1, field_names[25], State);
      }
      if (hasGameOverReason) {
        output.WriteInt32(2, field_names[3], GameOverReason);
      }
      if (hasRewardCoin) {
        output.WriteInt64(3, field_names[19], RewardCoin);
      }
      if (hasRewardExp) {
        output.WriteInt32(4, field_names[20], RewardExp);
      }
      if (hasIsWin) {
        output.WriteBool(5, field_names[7], IsWin);
      }
      if (hasBackCoin) {
        output.WriteInt64(6, field_names[0], BackCoin);
      }
      if (hasExpAdd) {
        output.WriteInt32(7, field_names[2], ExpAdd);
      }
      if (hasIsTourChampion) {
        output.WriteBool(8, field_names[6], IsTourChampion);
      }
      if (hasIsLvUp) {
        output.WriteBool(9, field_names[5], IsLvUp);
      }
      if (hasLvUpBonus) {
        // The nested message goes out through the LvUpBonus getter, with its own length prefix.
        output.WriteMessage(10, field_names[8], LvUpBonus);
      }
      if (hasRoomType) {
        output.WriteInt32(11, field_names[21], RoomType);
      }
      if (hasShootCount) {
        output.WriteInt32(12, field_names[24], ShootCount);
      }
      if (hasPotBallsCount) {
        output.WriteInt32(13, field_names[17], PotBallsCount);
      }
      if (hasOppoId) {
        output.WriteString(14, field_names[12], OppoId);
      }
      if (hasOppoName) {
        output.WriteString(15, field_names[14], OppoName);
      }
      if (hasOppoIcon) {
        output.WriteInt32(16, field_names[11], OppoIcon);
      }
      if (hasOppoLv) {
        output.WriteInt32(17, field_names[13], OppoLv);
      }
      if (hasOppoCueId) {
        output.WriteInt32(18, field_names[9], OppoCueId);
      }
      if (hasOppoFacebookId) {
        output.WriteString(19, field_names[10], OppoFacebookId);
      }
      if (hasSelfLv) {
        output.WriteInt32(20, field_names[23], SelfLv);
      }
      if (hasSelfCueId) {
        output.WriteInt32(21, field_names[22], SelfCueId);
      }
      if (hasOppoShootCount) {
        output.WriteInt32(22, field_names[16], OppoShootCount);
      }
      if (hasOppoPotBallsCount) {
        output.WriteInt32(23, field_names[15], OppoPotBallsCount);
      }
      if (hasPreGameCoin) {
        output.WriteInt64(24, field_names[18], PreGameCoin);
      }
      if (hasCurCoin) {
        output.WriteInt64(25, field_names[1], CurCoin);
      }
      if (hasIsFriend) {
        output.WriteBool(26, field_names[4], IsFriend);
      }
    }
    
    /// <summary>
    /// Cached result of CalcSerializedSize; -1 means not yet computed, since a real size is never
    /// negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Sums the encoded size of each present field, tag included, and stores the total so later
    /// calls return at once. For example, a record with only State set to 1 encodes as one tag byte
    /// plus one value byte, giving 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      // A cached value is returned without recomputing, so the result reflects the fields as they
      // were at the first call.
      if (size != -1) return size;
      
      size = 0;
      if (hasState) {
        // Negative 32-bit values are sign-extended on the wire and take ten value bytes, so State
        // -1 costs 11 bytes with its tag.
        size += pb::CodedOutputStream.ComputeInt32Size(1, State);
      }
      if (hasGameOverReason) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, GameOverReason);
      }
      if (hasRewardCoin) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, RewardCoin);
      }
      if (hasRewardExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, RewardExp);
      }
      if (hasIsWin) {
        size += pb::CodedOutputStream.ComputeBoolSize(5, IsWin);
      }
      if (hasBackCoin) {
        size += pb::CodedOutputStream.ComputeInt64Size(6, BackCoin);
      }
      if (hasExpAdd) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, ExpAdd);
      }
      if (hasIsTourChampion) {
        size += pb::CodedOutputStream.ComputeBoolSize(8, IsTourChampion);
      }
      if (hasIsLvUp) {
        size += pb::CodedOutputStream.ComputeBoolSize(9, IsLvUp);
      }
      if (hasLvUpBonus) {
        // Counts the nested message's own size plus its length prefix and tag.
        size += pb::CodedOutputStream.ComputeMessageSize(10, LvUpBonus);
      }
      if (hasRoomType) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, RoomType);
      }
      if (hasShootCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, ShootCount);
      }
      if (hasPotBallsCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, PotBallsCount);
      }
      if (hasOppoId) {
        // String size counts UTF-8 bytes plus a length prefix and the tag, not characters.
        size += pb::CodedOutputStream.ComputeStringSize(14, OppoId);
      }
      if (hasOppoName) {
        size += pb::CodedOutputStream.ComputeStringSize(15, OppoName);
      }
      if (hasOppoIcon) {
        size += pb::CodedOutputStream.ComputeInt32Size(16, OppoIcon);
      }
      if (hasOppoLv) {
        size += pb::CodedOutputStream.ComputeInt32Size(17, OppoLv);
      }
      if (hasOppoCueId) {
        size += pb::CodedOutputStream.ComputeInt32Size(18, OppoCueId);
      }
      if (hasOppoFacebookId) {
        size += pb::CodedOutputStream.ComputeStringSize(19, OppoFacebookId);
      }
      if (hasSelfLv) {
        size += pb::CodedOutputStream.ComputeInt32Size(20, SelfLv);
      }
      if (hasSelfCueId) {
        size += pb::CodedOutputStream.ComputeInt32Size(21, SelfCueId);
      }
      if (hasOppoShootCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(22, OppoShootCount);
      }
      if (hasOppoPotBallsCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(23, OppoPotBallsCount);
      }
      if (hasPreGameCoin) {
        size += pb::CodedOutputStream.ComputeInt64Size(24, PreGameCoin);
      }
      if (hasCurCoin) {
        size += pb::CodedOutputStream.ComputeInt64Size(25, CurCoin);
      }
      if (hasIsFriend) {
        size += pb::CodedOutputStream.ComputeBoolSize(26, IsFriend);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field, so absent fields
    /// have no effect and records equal under Equals hash alike. Because XOR ignores order, equal
    /// values in two present int fields cancel: ShootCount 5 and PotBallsCount 5 contribute 5 ^ 5 =
    /// 0.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasState) {
        hash ^= state_.GetHashCode();
      }
      if (hasGameOverReason) {
        hash ^= gameOverReason_.GetHashCode();
      }
      if (hasRewardCoin) {
        hash ^= rewardCoin_.GetHashCode();
      }
      if (hasRewardExp) {
        hash ^= rewardExp_.GetHashCode();
      }
      if (hasIsWin) {
        hash ^= isWin_.GetHashCode();
      }
      if (hasBackCoin) {
        hash ^= backCoin_.GetHashCode();
      }
      if (hasExpAdd) {
        hash ^= expAdd_.GetHashCode();
      }
      if (hasIsTourChampion) {
        hash ^= isTourChampion_.GetHashCode();
      }
      if (hasIsLvUp) {
        hash ^= isLvUp_.GetHashCode();
      }
      if (hasLvUpBonus) {
        // lvUpBonus_ is non-null here because the flag is only set together with a stored message.
        hash ^= lvUpBonus_.GetHashCode();
      }
      if (hasRoomType) {
        hash ^= roomType_.GetHashCode();
      }
      if (hasShootCount) {
        hash ^= shootCount_.GetHashCode();
      }
      if (hasPotBallsCount) {
        hash ^= potBallsCount_.GetHashCode();
      }
      if (hasOppoId) {
        hash ^= oppoId_.GetHashCode();
      }
      if (hasOppoName) {
        hash ^= oppoName_.GetHashCode();
      }
      if (hasOppoIcon) {
        hash ^= oppoIcon_.GetHashCode();
      }
      if (hasOppoLv) {
        hash ^= oppoLv_.GetHashCode();
      }
      if (hasOppoCueId) {
        hash ^= oppoCueId_.GetHashCode();
      }
      if (hasOppoFacebookId) {
        hash ^= oppoFacebookId_.GetHashCode();
      }
      if (hasSelfLv) {
        hash ^= selfLv_.GetHashCode();
      }
      if (hasSelfCueId) {
        hash ^= selfCueId_.GetHashCode();
      }
      if (hasOppoShootCount) {
        hash ^= oppoShootCount_.GetHashCode();
      }
      if (hasOppoPotBallsCount) {
        hash ^= oppoPotBallsCount_.GetHashCode();
      }
      if (hasPreGameCoin) {
        hash ^= preGameCoin_.GetHashCode();
      }
      if (hasCurCoin) {
        hash ^= curCoin_.GetHashCode();
      }
      if (hasIsFriend) {
        hash ^= isFriend_.GetHashCode();
      }
      return hash;
    }
    
    /// <summary>
    /// Two records are equal only if each field has the same presence on both sides and, where
    /// present, the same value. A field set to 0 therefore differs from one left absent, while
    /// values behind a false flag are never compared.
    /// </summary>
    public override bool Equals(object obj) {
      CCPlayerContestResultRecord other = obj as CCPlayerContestResultRecord;
      // Null or an object of another type yields false.
      if (other == null) return false;
      if (hasState != other.hasState || (hasState && !state_.Equals(other.state_))) return false;
      if (hasGameOverReason != other.hasGameOverReason || (hasGameOverReason && !gameOverReason_.Equals(other.gameOverReason_))) return false;
      if (hasRewardCoin != other.hasRewardCoin || (hasRewardCoin && !rewardCoin_.Equals(other.rewardCoin_))) return false;
      if (hasRewardExp != other.hasRewardExp || (hasRewardExp && !rewardExp_.Equals(other.rewardExp_))) return false;
      if (hasIsWin != other.hasIsWin || (hasIsWin && !isWin_.Equals(other.isWin_))) return false;
      if (hasBackCoin != other.hasBackCoin || (hasBackCoin && !backCoin_.Equals(other.backCoin_))) return false;
      if (hasExpAdd != other.hasExpAdd || (hasExpAdd && !expAdd_.Equals(other.expAdd_))) return false;
      if (hasIsTourChampion != other.hasIsTourChampion || (hasIsTourChampion && !isTourChampion_.Equals(other.isTourChampion_))) return false;
      if (hasIsLvUp != other.hasIsLvUp || (hasIsLvUp && !isLvUp_.Equals(other.isLvUp_))) return false;
      // The nested bonus is compared with its own Equals.
      if (hasLvUpBonus != other.hasLvUpBonus || (hasLvUpBonus && !lvUpBonus_.Equals(other.lvUpBonus_))) return false;
      if (hasRoomType != other.hasRoomType || (hasRoomType && !roomType_.Equals(other.roomType_))) return false;
      if (hasShootCount != other.hasShootCount || (hasShootCount && !shootCount_.Equals(other.shootCount_))) return false;
      if (hasPotBallsCount != other.hasPotBallsCount || (hasPotBallsCount && !potBallsCount_.Equals(other.potBallsCount_))) return false;
      if (hasOppoId != other.hasOppoId || (hasOppoId && !oppoId_.Equals(other.oppoId_))) return false;
      if (hasOppoName != other.hasOppoName || (hasOppoName && !oppoName_.Equals(other.oppoName_))) return false;
      if (hasOppoIcon != other.hasOppoIcon || (hasOppoIcon && !oppoIcon_.Equals(other.oppoIcon_))) return false;
      if (hasOppoLv != other.hasOppoLv || (hasOppoLv && !oppoLv_.Equals(other.oppoLv_))) return false;
      if (hasOppoCueId != other.hasOppoCueId || (hasOppoCueId && !oppoCueId_.Equals(other.oppoCueId_))) return false;
      if (hasOppoFacebookId != other.hasOppoFacebookId || (hasOppoFacebookId && !oppoFacebookId_.Equals(other.oppoFacebookId_))) return false;
      if (hasSelfLv != other.hasSelfLv || (hasSelfLv && !selfLv_.Equals(other.selfLv_))) return false;
      if (hasSelfCueId != other.hasSelfCueId || (hasSelfCueId && !selfCueId_.Equals(other.selfCueId_))) return false;
      if (hasOppoShootCount != other.hasOppoShootCount || (hasOppoShootCount && !oppoShootCount_.Equals(other.oppoShootCount_))) return false;
      if (hasOppoPotBallsCount != other.hasOppoPotBallsCount || (hasOppoPotBallsCount && !oppoPotBallsCount_.Equals(other.oppoPotBallsCount_))) return false;
      if (hasPreGameCoin != other.hasPreGameCoin || (hasPreGameCoin && !preGameCoin_.Equals(other.preGameCoin_))) return false;
      if (hasCurCoin != other.hasCurCoin || (hasCurCoin && !curCoin_.Equals(other.curCoin_))) return false;
      if (hasIsFriend != other.hasIsFriend || (hasIsFriend && !isFriend_.Equals(other.isFriend_))) return false;

      return true;
    }
    
    /// <summary>
    /// Hands each field's text name, presence flag and raw value to PrintField in field-number
    /// order; for the bonus the raw lvUpBonus_ is passed, which is null when the flag is false.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("state", hasState, state_, writer);
      PrintField("game_over_reason", hasGameOverReason, gameOverReason_, writer);
      PrintField("reward_coin", hasRewardCoin, rewardCoin_, writer);
      PrintField("reward_exp", hasRewardExp, rewardExp_, writer);
      PrintField("is_win", hasIsWin, isWin_, writer);
      PrintField("back_coin", hasBackCoin, backCoin_, writer);
      PrintField("exp_add", hasExpAdd, expAdd_, writer);
      PrintField("is_tour_champion", hasIsTourChampion, isTourChampion_, writer);
      PrintField("is_lv_up", hasIsLvUp, isLvUp_, writer);
      PrintField("lv_up_bonus", hasLvUpBonus, lvUpBonus_, writer);
      PrintField("room_type", hasRoomType, roomType_, writer);
      PrintField("shoot_count", hasShootCount, shootCount_, writer);
      PrintField("pot_balls_count", hasPotBallsCount, potBallsCount_, writer);
      PrintField("oppo_id", hasOppoId, oppoId_, writer);
      PrintField("oppo_name", hasOppoName, oppoName_, writer);
      PrintField("oppo_icon", hasOppoIcon, oppoIcon_, writer);
      PrintField("oppo_lv", hasOppoLv, oppoLv_, writer);
      PrintField("oppo_cue_id", hasOppoCueId, oppoCueId_, writer);
      PrintField("oppo_facebook_id", hasOppoFacebookId, oppoFacebookId_, writer);
      PrintField("self_lv", hasSelfLv, selfLv_, writer);
      PrintField("self_cue_id", hasSelfCueId, selfCueId_, writer);
      PrintField("oppo_shoot_count", hasOppoShootCount, oppoShootCount_, writer);
      PrintField("oppo_pot_balls_count", hasOppoPotBallsCount, oppoPotBallsCount_, writer);
      PrintField("pre_game_coin", hasPreGameCoin, preGameCoin_, writer);
      PrintField("cur_coin", hasCurCoin, curCoin_, writer);
      PrintField("is_friend", hasIsFriend, isFriend_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the input into it and finishes with
    /// BuildParsed; the overloads taking an extension registry pass it down to MergeFrom.
    /// </summary>
    public static CCPlayerContestResultRecord ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPlayerContestResultRecord ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPlayerContestResultRecord ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPlayerContestResultRecord ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPlayerContestResultRecord ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPlayerContestResultRecord ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix before the message, so several records can follow
    /// one another in one stream.
    /// </summary>
    public static CCPlayerContestResultRecord ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCPlayerContestResultRecord ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCPlayerContestResultRecord ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPlayerContestResultRecord ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; whether a message may still be written is tracked by
    /// the builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private CCPlayerContestResultRecord MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from DefaultInstance, while ToBuilder and CreateBuilder(prototype)
    /// start from an existing message, which the builder shares until its first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCPlayerContestResultRecord prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds records copy-on-write: result points at a message that may be shared, and
    /// resultIsReadOnly says whether it must be copied before the next change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<CCPlayerContestResultRecord, Builder> {
      /// <summary>
      /// True while result may be shared with DefaultInstance, a prototype or a message already
      /// returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private CCPlayerContestResultRecord result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom rather than copying it; the copy happens in PrepareBuilder on the first
      /// change.
      /// </summary>
      internal Builder(CCPlayerContestResultRecord cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      #region Rest of Builder
      
      /// <summary>
      ///Called before any builder method that changes fields (including inherited fields).
      /// </summary>
      private CCPlayerContestResultRecord PrepareBuilder() {
        // On the first change after construction, Clear or BuildPartial, swaps in a fresh message
        // and copies the old one's present fields into it. The flag is cleared before MergeFrom
        // because MergeFrom and the setters it calls invoke PrepareBuilder again; with the flag
        // still true each nested call would start yet another copy. When the original is
        // DefaultInstance, MergeFrom returns at once and the fresh message stays empty.
        if (resultIsReadOnly) {
          CCPlayerContestResultRecord original = result;
          result = new CCPlayerContestResultRecord();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Gives the base class a writable message, copying first if result is still shared.
      /// </summary>
      protected override CCPlayerContestResultRecord MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all fields by pointing back at the shared default instance; nothing is allocated
      /// until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a writable one is copied through MergeFrom
      /// so the two builders never change the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCPlayerContestResultRecord DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCPlayerContestResultRecord.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it read-only, so later changes through this builder copy it first
      /// and leave the returned message as it was. Calling it twice without changes in between
      /// returns the same instance.
      /// </summary>
      public override CCPlayerContestResultRecord BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Records of this type take the typed merge below; any other message goes to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPlayerContestResultRecord) {
          return MergeFrom((CCPlayerContestResultRecord) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies each field present in other, replacing scalar and string values and merging
      /// LvUpBonus into any existing bonus; fields absent in other keep their current values. For
      /// example, merging a record holding only State 3 into one holding State 1 and RoomType 2
      /// gives State 3 and RoomType 2.
      /// </summary>
      public override Builder MergeFrom(CCPlayerContestResultRecord other) {
        // Reference check only: the default instance has no fields, so merging it would change
        // nothing, and returning here also avoids a copy.
        if (other == global::com.zenradex.proto.CCPlayerContestResultRecord.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasState) {
          State = other.State;
        }
        if (other.HasGameOverReason) {
          GameOverReason = other.GameOverReason;
        }
        if (other.HasRewardCoin) {
          RewardCoin = other.RewardCoin;
        }
        if (other.HasRewardExp) {
          RewardExp = other.RewardExp;
        }
        if (other.HasIsWin) {
          IsWin = other.IsWin;
        }
        if (other.HasBackCoin) {
          BackCoin = other.BackCoin;
        }
        if (other.HasExpAdd) {
          ExpAdd = other.ExpAdd;
        }
        if (other.HasIsTourChampion) {
          IsTourChampion = other.IsTourChampion;
        }
        if (other.HasIsLvUp) {
          IsLvUp = other.IsLvUp;
        }
        if (other.HasLvUpBonus) {
          // Merged rather than assigned, so bonus fields already set here and missing from other
          // survive.
          MergeLvUpBonus(other.LvUpBonus);
        }
        if (other.HasRoomType) {
          RoomType = other.RoomType;
        }
        if (other.HasShootCount) {
          ShootCount = other.ShootCount;
        }
        if (other.HasPotBallsCount) {
          PotBallsCount = other.PotBallsCount;
        }
        if (other.HasOppoId) {
          OppoId = other.OppoId;
        }
        if (other.HasOppoName) {
          OppoName = other.OppoName;
        }
        if (other.HasOppoIcon) {
          OppoIcon = other.OppoIcon;
        }
        if (other.HasOppoLv) {
          OppoLv = other.OppoLv;
        }
        if (other.HasOppoCueId) {
          OppoCueId = other.OppoCueId;
        }
        if (other.HasOppoFacebookId) {
          OppoFacebookId = other.OppoFacebookId;
        }
        if (other.HasSelfLv) {
          SelfLv = other.SelfLv;
        }
        if (other.HasSelfCueId) {
          SelfCueId = other.SelfCueId;
        }
        if (other.HasOppoShootCount) {
          OppoShootCount = other.OppoShootCount;
        }
        if (other.HasOppoPotBallsCount) {
          OppoPotBallsCount = other.OppoPotBallsCount;
        }
        if (other.HasPreGameCoin) {
          PreGameCoin = other.PreGameCoin;
        }
        if (other.HasCurCoin) {
          CurCoin = other.CurCoin;
        }
        if (other.HasIsFriend) {
          IsFriend = other.IsFriend;
        }
        return this;
      }
      
      /// <summary>
      /// Parses with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports none left, storing each known field into result and
      /// setting its flag. A scalar or string field that appears again overwrites the earlier
      /// value, while a repeated LvUpBonus merges into the earlier one. Unknown tags go to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the stream identifies fields by name; the name is looked
          // up in the sorted names array and replaced by its tag, so "room_type" at index 21 maps
          // to 88. A name not found goes to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCPlayerContestResultRecordFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPlayerContestResultRecordFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field key, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the group this record was read from, so control returns to
              // the outer parser with the fields read so far kept.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each read writes through ref into the message and returns whether a value was
              // read, which becomes the presence flag. Tag 8 is field 1 with varint wire type,
              // 1*8+0.
              result.hasState = input.ReadInt32(ref result.state_);
              break;
            }
            case 16: {
              result.hasGameOverReason = input.ReadInt32(ref result.gameOverReason_);
              break;
            }
            case 24: {
              result.hasRewardCoin = input.ReadInt64(ref result.rewardCoin_);
              break;
            }
            case 32: {
              result.hasRewardExp = input.ReadInt32(ref result.rewardExp_);
              break;
            }
            case 40: {
              result.hasIsWin = input.ReadBool(ref result.isWin_);
              break;
            }
            case 48: {
              result.hasBackCoin = input.ReadInt64(ref result.backCoin_);
              break;
            }
            case 56: {
              result.hasExpAdd = input.ReadInt32(ref result.expAdd_);
              break;
            }
            case 64: {
              result.hasIsTourChampion = input.ReadBool(ref result.isTourChampion_);
              break;
            }
            case 72: {
              result.hasIsLvUp = input.ReadBool(ref result.isLvUp_);
              break;
            }
            case 82: {
              // Tag 82 is field 10 with length-delimited wire type, 10*8+2. The sub-builder starts
              // from any bonus already read, so a second occurrence merges into the first instead
              // of replacing it.
              global::com.zenradex.proto.CCItem.Builder subBuilder = global::com.zenradex.proto.CCItem.CreateBuilder();
              if (result.hasLvUpBonus) {
                subBuilder.MergeFrom(LvUpBonus);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Stored through the LvUpBonus setter, which sets the presence flag; BuildPartial is
              // used for the nested message.
              LvUpBonus = subBuilder.BuildPartial();
              break;
            }
            case 88: {
              result.hasRoomType = input.ReadInt32(ref result.roomType_);
              break;
            }
            case 96: {
              result.hasShootCount = input.ReadInt32(ref result.shootCount_);
              break;
            }
            case 104: {
              result.hasPotBallsCount = input.ReadInt32(ref result.potBallsCount_);
              break;
            }
            case 114: {
              // String fields use wire type 2, so field 14 gives 14*8+2=114.
              result.hasOppoId = input.ReadString(ref result.oppoId_);
              break;
            }
            case 122: {
              result.hasOppoName = input.ReadString(ref result.oppoName_);
              break;
            }
            case 128: {
              // Field numbers above 15 need a two-byte tag; field 16 gives 16*8+0=128.
              result.hasOppoIcon = input.ReadInt32(ref result.oppoIcon_);
              break;
            }
            case 136: {
              result.hasOppoLv = input.ReadInt32(ref result.oppoLv_);
              break;
            }
            case 144: {
              result.hasOppoCueId = input.ReadInt32(ref result.oppoCueId_);
              break;
            }
            case 154: {
              result.hasOppoFacebookId = input.ReadString(ref result.oppoFacebookId_);
              break;
            }
            case 160: {
              result.hasSelfLv = input.ReadInt32(ref result.selfLv_);
              break;
            }
            case 168: {
              result.hasSelfCueId = input.ReadInt32(ref result.selfCueId_);
              break;
            }
            case 176: {
              result.hasOppoShootCount = input.ReadInt32(ref result.oppoShootCount_);
              break;
            }
            case 184: {
              result.hasOppoPotBallsCount = input.ReadInt32(ref result.oppoPotBallsCount_);
              break;
            }
            case 192: {
              result.hasPreGameCoin = input.ReadInt64(ref result.preGameCoin_);
              break;
            }
            case 200: {
              // Coin values are read as 64-bit varints; field 25 gives 25*8+0=200.
              result.hasCurCoin = input.ReadInt64(ref result.curCoin_);
              break;
            }
            case 208: {
              result.hasIsFriend = input.ReadBool(ref result.isFriend_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// The Has properties read the flag from result directly without copying, so they work while
      /// result is still shared.
      /// </summary>
      public bool HasState {
        get { return result.hasState; }
      }
      /// <summary>
      /// Property setters forward to the matching Set method, so they too go through the copy in
      /// PrepareBuilder.
      /// </summary>
      public int State {
        get { return result.State; }
        set { SetState(value); }
      }
      /// <summary>
      /// Each Set method copies a shared result first, then stores the value and sets the flag; it
      /// returns the builder so calls can be chained.
      /// </summary>
      public Builder SetState(int value) {
        PrepareBuilder();
        result.hasState = true;
        result.state_ = value;
        return this;
      }
      /// <summary>
      /// Each Clear method copies a shared result first, then resets the flag and puts back the
      /// type's default value, so the getter afterwards reads 0, 0L, false or an empty string.
      /// </summary>
      public Builder ClearState() {
        PrepareBuilder();
        result.hasState = false;
        result.state_ = 0;
        return this;
      }
      
      public bool HasGameOverReason {
        get { return result.hasGameOverReason; }
      }
      public int GameOverReason {
        get { return result.GameOverReason; }
        set { SetGameOverReason(value); }
      }
      public Builder SetGameOverReason(int value) {
        PrepareBuilder();
        result.hasGameOverReason = true;
        result.gameOverReason_ = value;
        return this;
      }
      public Builder ClearGameOverReason() {
        PrepareBuilder();
        result.hasGameOverReason = false;
        result.gameOverReason_ = 0;
        return this;
      }
      
      public bool HasRewardCoin {
        get { return result.hasRewardCoin; }
      }
      public long RewardCoin {
        get { return result.RewardCoin; }
        set { SetRewardCoin(value); }
      }
      public Builder SetRewardCoin(long value) {
        PrepareBuilder();
        result.hasRewardCoin = true;
        result.rewardCoin_ = value;
        return this;
      }
      public Builder ClearRewardCoin() {
        PrepareBuilder();
        result.hasRewardCoin = false;
        result.rewardCoin_ = 0L;
        return this;
      }
      
      public bool HasRewardExp {
        get { return result.hasRewardExp; }
      }
      public int RewardExp {
        get { return result.RewardExp; }
        set { SetRewardExp(value); }
      }
      public Builder SetRewardExp(int value) {
        PrepareBuilder();
        result.hasRewardExp = true;
        result.rewardExp_ = value;
        return this;
      }
      public Builder ClearRewardExp() {
        PrepareBuilder();
        result.hasRewardExp = false;
        result.rewardExp_ = 0;
        return this;
      }
      
      public bool HasIsWin {
        get { return result.hasIsWin; }
      }
      public bool IsWin {
        get { return result.IsWin; }
        set { SetIsWin(value); }
      }
      public Builder SetIsWin(bool value) {
        PrepareBuilder();
        result.hasIsWin = true;
        result.isWin_ = value;
        return this;
      }
      public Builder ClearIsWin() {
        PrepareBuilder();
        result.hasIsWin = false;
        result.isWin_ = false;
        return this;
      }
      
      public bool HasBackCoin {
        get { return result.hasBackCoin; }
      }
      public long BackCoin {
        get { return result.BackCoin; }
        set { SetBackCoin(value); }
      }
      public Builder SetBackCoin(long value) {
        PrepareBuilder();
        result.hasBackCoin = true;
        result.backCoin_ = value;
        return this;
      }
      public Builder ClearBackCoin() {
        PrepareBuilder();
        result.hasBackCoin = false;
        result.backCoin_ = 0L;
        return this;
      }
      
      public bool HasExpAdd {
        get { return result.hasExpAdd; }
      }
      public int ExpAdd {
        get { return result.ExpAdd; }
        set { SetExpAdd(value); }
      }
      public Builder SetExpAdd(int value) {
        PrepareBuilder();
        result.hasExpAdd = true;
        result.expAdd_ = value;
        return this;
      }
      public Builder ClearExpAdd() {
        PrepareBuilder();
        result.hasExpAdd = false;
        result.expAdd_ = 0;
        return this;
      }
      
      public bool HasIsTourChampion {
        get { return result.hasIsTourChampion; }
      }
      public bool IsTourChampion {
        get { return result.IsTourChampion; }
        set { SetIsTourChampion(value); }
      }
      public Builder SetIsTourChampion(bool value) {
        PrepareBuilder();
        result.hasIsTourChampion = true;
        result.isTourChampion_ = value;
        return this;
      }
      public Builder ClearIsTourChampion() {
        PrepareBuilder();
        result.hasIsTourChampion = false;
        result.isTourChampion_ = false;
        return this;
      }
      
      public bool HasIsLvUp {
        get { return result.hasIsLvUp; }
      }
      public bool IsLvUp {
        get { return result.IsLvUp; }
        set { SetIsLvUp(value); }
      }
      public Builder SetIsLvUp(bool value) {
        PrepareBuilder();
        result.hasIsLvUp = true;
        result.isLvUp_ = value;
        return this;
      }
      public Builder ClearIsLvUp() {
        PrepareBuilder();
        result.hasIsLvUp = false;
        result.isLvUp_ = false;
        return this;
      }
      
      /// <summary>
      /// Reports the flag only; the LvUpBonus getter still returns CCItem.DefaultInstance when this
      /// is false.
      /// </summary>
      public bool HasLvUpBonus {
        get { return result.hasLvUpBonus; }
      }
      public global::com.zenradex.proto.CCItem LvUpBonus {
        get { return result.LvUpBonus; }
        set { SetLvUpBonus(value); }
      }
      /// <summary>
      /// Rejects null before any copy is made, so a failed call leaves the builder as it was.
      /// </summary>
      public Builder SetLvUpBonus(global::com.zenradex.proto.CCItem value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLvUpBonus = true;
        result.lvUpBonus_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message produced by builderForValue.Build() at the time of this call.
      /// </summary>
      public Builder SetLvUpBonus(global::com.zenradex.proto.CCItem.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLvUpBonus = true;
        result.lvUpBonus_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into the existing bonus when one is present and is not
      /// CCItem.DefaultInstance; otherwise stores value as it is. The default-instance check skips
      /// building a new message when there is nothing to merge into.
      /// </summary>
      public Builder MergeLvUpBonus(global::com.zenradex.proto.CCItem value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLvUpBonus &&
            result.lvUpBonus_ != global::com.zenradex.proto.CCItem.DefaultInstance) {
            // A new CCItem is built from the existing bonus with the present fields of value
            // merged over it, and it replaces the stored one.
            result.lvUpBonus_ = global::com.zenradex.proto.CCItem.CreateBuilder(result.lvUpBonus_).MergeFrom(value).BuildPartial();
        } else {
          result.lvUpBonus_ = value;
        }
        result.hasLvUpBonus = true;
        return this;
      }
      public Builder ClearLvUpBonus() {
        PrepareBuilder();
        result.hasLvUpBonus = false;
        // Null rather than the default instance; the message's LvUpBonus getter still returns
        // CCItem.DefaultInstance.
        result.lvUpBonus_ = null;
        return this;
      }
      
      public bool HasRoomType {
        get { return result.hasRoomType; }
      }
      public int RoomType {
        get { return result.RoomType; }
        set { SetRoomType(value); }
      }
      public Builder SetRoomType(int value) {
        PrepareBuilder();
        result.hasRoomType = true;
        result.roomType_ = value;
        return this;
      }
      public Builder ClearRoomType() {
        PrepareBuilder();
        result.hasRoomType = false;
        result.roomType_ = 0;
        return this;
      }
      
      public bool HasShootCount {
        get { return result.hasShootCount; }
      }
      public int ShootCount {
        get { return result.ShootCount; }
        set { SetShootCount(value); }
      }
      public Builder SetShootCount(int value) {
        PrepareBuilder();
        result.hasShootCount = true;
        result.shootCount_ = value;
        return this;
      }
      public Builder ClearShootCount() {
        PrepareBuilder();
        result.hasShootCount = false;
        result.shootCount_ = 0;
        return this;
      }
      
      public bool HasPotBallsCount {
        get { return result.hasPotBallsCount; }
      }
      public int PotBallsCount {
        get { return result.PotBallsCount; }
        set { SetPotBallsCount(value); }
      }
      public Builder SetPotBallsCount(int value) {
        PrepareBuilder();
        result.hasPotBallsCount = true;
        result.potBallsCount_ = value;
        return this;
      }
      public Builder ClearPotBallsCount() {
        PrepareBuilder();
        result.hasPotBallsCount = false;
        result.potBallsCount_ = 0;
        return this;
      }
      
      public bool HasOppoId {
        get { return result.hasOppoId; }
      }
      public string OppoId {
        get { return result.OppoId; }
        set { SetOppoId(value); }
      }
      public Builder SetOppoId(string value) {
        // String setters refuse null, keeping the message's string fields non-null; clearing
        // restores the empty string instead.
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOppoId = true;
        result.oppoId_ = value;
        return this;
      }
      public Builder ClearOppoId() {
        PrepareBuilder();
        result.hasOppoId = false;
        result.oppoId_ = "";
        return this;
      }
      
      public bool HasOppoName {
        get { return result.hasOppoName; }
      }
      public string OppoName {
        get { return result.OppoName; }
        set { SetOppoName(value); }
      }
      public Builder SetOppoName(string value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOppoName = true;
        result.oppoName_ = value;
        return this;
      }
      public Builder ClearOppoName() {
        PrepareBuilder();
        result.hasOppoName = false;
        result.oppoName_ = "";
        return this;
      }
      
      public bool HasOppoIcon {
        get { return result.hasOppoIcon; }
      }
      public int OppoIcon {
        get { return result.OppoIcon; }
        set { SetOppoIcon(value); }
      }
      public Builder SetOppoIcon(int value) {
        PrepareBuilder();
        result.hasOppoIcon = true;
        result.oppoIcon_ = value;
        return this;
      }
      public Builder ClearOppoIcon() {
        PrepareBuilder();
        result.hasOppoIcon = false;
        result.oppoIcon_ = 0;
        return this;
      }
      
      public bool HasOppoLv {
        get { return result.hasOppoLv; }
      }
      public int OppoLv {
        get { return result.OppoLv; }
        set { SetOppoLv(value); }
      }
      public Builder SetOppoLv(int value) {
        PrepareBuilder();
        result.hasOppoLv = true;
        result.oppoLv_ = value;
        return this;
      }
      public Builder ClearOppoLv() {
        PrepareBuilder();
        result.hasOppoLv = false;
        result.oppoLv_ = 0;
        return this;
      }
      
      public bool HasOppoCueId {
        get { return result.hasOppoCueId; }
      }
      public int OppoCueId {
        get { return result.OppoCueId; }
        set { SetOppoCueId(value); }
      }
      public Builder SetOppoCueId(int value) {
        PrepareBuilder();
        result.hasOppoCueId = true;
        result.oppoCueId_ = value;
        return this;
      }
      public Builder ClearOppoCueId() {
        PrepareBuilder();
        result.hasOppoCueId = false;
        result.oppoCueId_ = 0;
        return this;
      }
      
      public bool HasOppoFacebookId {
        get { return result.hasOppoFacebookId; }
      }
      public string OppoFacebookId {
        get { return result.OppoFacebookId; }
        set { SetOppoFacebookId(value); }
      }
      public Builder SetOppoFacebookId(string value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOppoFacebookId = true;
        result.oppoFacebookId_ = value;
        return this;
      }
      public Builder ClearOppoFacebookId() {
        PrepareBuilder();
        result.hasOppoFacebookId = false;
        result.oppoFacebookId_ = "";
        return this;
      }
      
      public bool HasSelfLv {
        get { return result.hasSelfLv; }
      }
      public int SelfLv {
        get { return result.SelfLv; }
        set { SetSelfLv(value); }
      }
      public Builder SetSelfLv(int value) {
        PrepareBuilder();
        result.hasSelfLv = true;
        result.selfLv_ = value;
        return this;
      }
      public Builder ClearSelfLv() {
        PrepareBuilder();
        result.hasSelfLv = false;
        result.selfLv_ = 0;
        return this;
      }
      
      public bool HasSelfCueId {
        get { return result.hasSelfCueId; }
      }
      public int SelfCueId {
        get { return result.SelfCueId; }
        set { SetSelfCueId(value); }
      }
      public Builder SetSelfCueId(int value) {
        PrepareBuilder();
        result.hasSelfCueId = true;
        result.selfCueId_ = value;
        return this;
      }
      public Builder ClearSelfCueId() {
        PrepareBuilder();
        result.hasSelfCueId = false;
        result.selfCueId_ = 0;
        return this;
      }
      
      public bool HasOppoShootCount {
        get { return result.hasOppoShootCount; }
      }
      public int OppoShootCount {
        get { return result.OppoShootCount; }
        set { SetOppoShootCount(value); }
      }
      public Builder SetOppoShootCount(int value) {
        PrepareBuilder();
        result.hasOppoShootCount = true;
        result.oppoShootCount_ = value;
        return this;
      }
      public Builder ClearOppoShootCount() {
        PrepareBuilder();
        result.hasOppoShootCount = false;
        result.oppoShootCount_ = 0;
        return this;
      }
      
      public bool HasOppoPotBallsCount {
        get { return result.hasOppoPotBallsCount; }
      }
      public int OppoPotBallsCount {
        get { return result.OppoPotBallsCount; }
        set { SetOppoPotBallsCount(value); }
      }
      public Builder SetOppoPotBallsCount(int value) {
        PrepareBuilder();
        result.hasOppoPotBallsCount = true;
        result.oppoPotBallsCount_ = value;
        return this;
      }
      public Builder ClearOppoPotBallsCount() {
        PrepareBuilder();
        result.hasOppoPotBallsCount = false;
        result.oppoPotBallsCount_ = 0;
        return this;
      }
      
      public bool HasPreGameCoin {
        get { return result.hasPreGameCoin; }
      }
      public long PreGameCoin {
        get { return result.PreGameCoin; }
        set { SetPreGameCoin(value); }
      }
      /// <summary>
      /// The coin setters take 64-bit values and clearing resets them to 0L, matching the Int64
      /// reads in MergeFrom.
      /// </summary>
      public Builder SetPreGameCoin(long value) {
        PrepareBuilder();
        result.hasPreGameCoin = true;
        result.preGameCoin_ = value;
        return this;
      }
      public Builder ClearPreGameCoin() {
        PrepareBuilder();
        result.hasPreGameCoin = false;
        result.preGameCoin_ = 0L;
        return this;
      }
      
      public bool HasCurCoin {
        get { return result.hasCurCoin; }
      }
      public long CurCoin {
        get { return result.CurCoin; }
        set { SetCurCoin(value); }
      }
      public Builder SetCurCoin(long value) {
        PrepareBuilder();
        result.hasCurCoin = true;
        result.curCoin_ = value;
        return this;
      }
      public Builder ClearCurCoin() {
        PrepareBuilder();
        result.hasCurCoin = false;
        result.curCoin_ = 0L;
        return this;
      }
      
      public bool HasIsFriend {
        get { return result.hasIsFriend; }
      }
      public bool IsFriend {
        get { return result.IsFriend; }
        set { SetIsFriend(value); }
      }
      /// <summary>
      /// Last field, number 26 with tag 26*8+0=208; as with the other flags, a stored false still
      /// counts as present and is written out.
      /// </summary>
      public Builder SetIsFriend(bool value) {
        PrepareBuilder();
        result.hasIsFriend = true;
        result.isFriend_ = value;
        return this;
      }
      public Builder ClearIsFriend() {
        PrepareBuilder();
        result.hasIsFriend = false;
        result.isFriend_ = false;
        return this;
      }
      #endregion
    }
  }
  
  #endregion
}
