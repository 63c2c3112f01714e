/*
 * Defines an immutable message with 24 Protocol Buffers fields (23 singular values plus a repeated
 * list of CCBall entries) and its mutable Builder, covering binary encoding, decoding, merging,
 * equality and text printing. A message is only filled through a Builder, which shares a read-only
 * instance until its first change, then copies it into a private result and freezes that result
 * again in BuildPartial. Decoding runs from the static ParseFrom methods into a fresh Builder's
 * MergeFrom, which dispatches on wire tags, or on field names through a sorted name table and a
 * parallel tag table, and writes straight into the Builder's result. Encoding first computes and
 * caches the size, then WriteTo emits each present field in field-number order. A has-flag per
 * singular field records presence, and the size, write, hash, comparison, print and merge steps
 * all consult it.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCSyncData : pb::GeneratedMessageLite<CCSyncData, CCSyncData.Builder> {
    /// <summary>
    /// Shared empty message: no has-flag is set and its ball list is frozen by MakeReadOnly, so one
    /// instance can be handed to every caller. It is also the starting result of a Builder made
    /// with the parameterless constructor or reset by Clear.
    /// </summary>
    private static readonly CCSyncData defaultInstance = new CCSyncData().MakeReadOnly();
    /// <summary>
    /// Schema field names in ordinal, byte-wise sorted order, which MergeFrom relies on because it
    /// looks names up with Array.BinarySearch and StringComparer.Ordinal. For example "oppoShootId"
    /// sorts before "oppo_cue_id" because 'S' is below '_'. WriteTo also indexes into this array by
    /// position, so inserting a name shifts every index used there.
    /// </summary>
    private static readonly string[] _cCSyncDataFieldNames = new string[] { "ball_pos", "camp", "entry_fee", "foul", "game_over_reason", "game_state", "is_ai", "oppoShootId", "oppoTargetPocketId", "oppo_cue_id", "oppo_net_state", "oppo_offline_time", "oppo_score", "oppo_shoot_state", "playing", "roundLeftTime", "selfShootId", "selfTargetPocketId", "self_cue_id", "self_score", "self_shoot_state", "stickIndex", "turn", "view_state" };
    /// <summary>
    /// Wire tags parallel to the names above, each equal to field number times 8 plus the wire
    /// type. "ball_pos" at index 0 is field 5, length-delimited: 5*8+2 = 42. "roundLeftTime" at
    /// index 15 is field 2 as a fixed 32-bit float: 2*8+5 = 21. An entry out of step with its name
    /// would send a named field to the wrong case in MergeFrom.
    /// </summary>
    private static readonly uint[] _cCSyncDataFieldTags = new uint[] { 42, 32, 136, 48, 176, 112, 120, 64, 80, 168, 96, 109, 152, 194, 8, 21, 56, 72, 160, 144, 186, 88, 24, 128 };
    
    /// <summary>
    /// Private, so outside code only obtains instances from DefaultInstance, ParseFrom or a
    /// Builder.
    /// </summary>
    private CCSyncData() { }
    /// <summary>
    /// Reading PoolProto.Descriptor makes the runtime run PoolProto's type initialization when this
    /// static constructor runs. The comparison result is discarded; only the access matters.
    /// </summary>
    static CCSyncData() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    public static CCSyncData DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Override required by the base class; it returns the same shared default as DefaultInstance.
    /// </summary>
    public override CCSyncData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCSyncData ThisMessage {
      get { return this; }
    }
    
    #region 基本数据
    /// <summary>
    /// Field numbers are the schema numbers. Each one also appears in the tags used by WriteTo and
    /// MergeFrom, shifted left three bits and combined with a wire type; field 1 read as a varint
    /// gives tag 8.
    /// </summary>
    public const int PlayingFieldNumber = 1;
    /// <summary>
    /// Each singular field keeps a has-flag beside its value, because the value alone cannot tell
    /// "set to false or 0" from "never set". Only fields whose flag is true are sized, written,
    /// hashed, compared or merged.
    /// </summary>
    private bool hasPlaying;
    private bool playing_;
    public bool HasPlaying {
      get { return hasPlaying; }
    }
    public bool Playing {
      get { return playing_; }
    }
    
    public const int RoundLeftTimeFieldNumber = 2;
    private bool hasRoundLeftTime;
    private float roundLeftTime_;
    public bool HasRoundLeftTime {
      get { return hasRoundLeftTime; }
    }
    public float RoundLeftTime {
      get { return roundLeftTime_; }
    }
    
    public const int TurnFieldNumber = 3;
    private bool hasTurn;
    private int turn_;
    public bool HasTurn {
      get { return hasTurn; }
    }
    public int Turn {
      get { return turn_; }
    }
    
    public const int CampFieldNumber = 4;
    private bool hasCamp;
    private int camp_;
    public bool HasCamp {
      get { return hasCamp; }
    }
    public int Camp {
      get { return camp_; }
    }
    
    public const int BallPosFieldNumber = 5;
    /// <summary>
    /// Repeated field with no has-flag: presence is simply a nonzero Count. The list stays mutable
    /// until MakeReadOnly freezes it when the message is built, and the Builder appends to it
    /// directly.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCBall> ballPos_ = new pbc::PopsicleList<global::com.zenradex.proto.CCBall>();
    public scg::IList<global::com.zenradex.proto.CCBall> BallPosList {
      get { return ballPos_; }
    }
    public int BallPosCount {
      get { return ballPos_.Count; }
    }
    /// <summary>
    /// The index is passed straight to the list indexer with no check here, so it is expected to
    /// lie in 0..BallPosCount-1.
    /// </summary>
    public global::com.zenradex.proto.CCBall GetBallPos(int index) {
      return ballPos_[index];
    }
    
    public const int FoulFieldNumber = 6;
    private bool hasFoul;
    private int foul_;
    public bool HasFoul {
      get { return hasFoul; }
    }
    public int Foul {
      get { return foul_; }
    }
    
    public const int SelfShootIdFieldNumber = 7;
    private bool hasSelfShootId;
    private int selfShootId_;
    public bool HasSelfShootId {
      get { return hasSelfShootId; }
    }
    public int SelfShootId {
      get { return selfShootId_; }
    }
    
    public const int OppoShootIdFieldNumber = 8;
    private bool hasOppoShootId;
    private int oppoShootId_;
    public bool HasOppoShootId {
      get { return hasOppoShootId; }
    }
    public int OppoShootId {
      get { return oppoShootId_; }
    }
    
    public const int SelfTargetPocketIdFieldNumber = 9;
    private bool hasSelfTargetPocketId;
    private int selfTargetPocketId_;
    public bool HasSelfTargetPocketId {
      get { return hasSelfTargetPocketId; }
    }
    public int SelfTargetPocketId {
      get { return selfTargetPocketId_; }
    }
    
    public const int OppoTargetPocketIdFieldNumber = 10;
    private bool hasOppoTargetPocketId;
    private int oppoTargetPocketId_;
    public bool HasOppoTargetPocketId {
      get { return hasOppoTargetPocketId; }
    }
    public int OppoTargetPocketId {
      get { return oppoTargetPocketId_; }
    }
    
    public const int StickIndexFieldNumber = 11;
    private bool hasStickIndex;
    private int stickIndex_;
    public bool HasStickIndex {
      get { return hasStickIndex; }
    }
    public int StickIndex {
      get { return stickIndex_; }
    }
    
    public const int OppoNetStateFieldNumber = 12;
    private bool hasOppoNetState;
    private int oppoNetState_;
    public bool HasOppoNetState {
      get { return hasOppoNetState; }
    }
    public int OppoNetState {
      get { return oppoNetState_; }
    }
    
    public const int OppoOfflineTimeFieldNumber = 13;
    private bool hasOppoOfflineTime;
    private float oppoOfflineTime_;
    public bool HasOppoOfflineTime {
      get { return hasOppoOfflineTime; }
    }
    public float OppoOfflineTime {
      get { return oppoOfflineTime_; }
    }
    
    public const int GameStateFieldNumber = 14;
    private bool hasGameState;
    private int gameState_;
    public bool HasGameState {
      get { return hasGameState; }
    }
    public int GameState {
      get { return gameState_; }
    }
    
    public const int IsAiFieldNumber = 15;
    private bool hasIsAi;
    private bool isAi_;
    public bool HasIsAi {
      get { return hasIsAi; }
    }
    public bool IsAi {
      get { return isAi_; }
    }
    
    public const int ViewStateFieldNumber = 16;
    private bool hasViewState;
    private int viewState_;
    public bool HasViewState {
      get { return hasViewState; }
    }
    public int ViewState {
      get { return viewState_; }
    }
    
    public const int EntryFeeFieldNumber = 17;
    private bool hasEntryFee;
    private long entryFee_;
    public bool HasEntryFee {
      get { return hasEntryFee; }
    }
    public long EntryFee {
      get { return entryFee_; }
    }
    
    public const int SelfScoreFieldNumber = 18;
    private bool hasSelfScore;
    private int selfScore_;
    public bool HasSelfScore {
      get { return hasSelfScore; }
    }
    public int SelfScore {
      get { return selfScore_; }
    }
    
    public const int OppoScoreFieldNumber = 19;
    private bool hasOppoScore;
    private int oppoScore_;
    public bool HasOppoScore {
      get { return hasOppoScore; }
    }
    public int OppoScore {
      get { return oppoScore_; }
    }
    
    public const int SelfCueIdFieldNumber = 20;
    private bool hasSelfCueId;
    private int selfCueId_;
    public bool HasSelfCueId {
      get { return hasSelfCueId; }
    }
    public int SelfCueId {
      get { return selfCueId_; }
    }
    
    public const int OppoCueIdFieldNumber = 21;
    private bool hasOppoCueId;
    private int oppoCueId_;
    public bool HasOppoCueId {
      get { return hasOppoCueId; }
    }
    public int OppoCueId {
      get { return oppoCueId_; }
    }
    
    public const int GameOverReasonFieldNumber = 22;
    private bool hasGameOverReason;
    private int gameOverReason_;
    public bool HasGameOverReason {
      get { return hasGameOverReason; }
    }
    public int GameOverReason {
      get { return gameOverReason_; }
    }
    
    public const int SelfShootStateFieldNumber = 23;
    private bool hasSelfShootState;
    /// <summary>
    /// Nested message field. It is null both before it is ever set and after ClearSelfShootState,
    /// which is why the getter below substitutes CCShootState.DefaultInstance.
    /// </summary>
    private global::com.zenradex.proto.CCShootState selfShootState_;
    public bool HasSelfShootState {
      get { return hasSelfShootState; }
    }
    public global::com.zenradex.proto.CCShootState SelfShootState {
      // Callers never see null: an unset field reads as the shared empty CCShootState.
      // HasSelfShootState is the only way to tell unset from set-to-empty.
      get { return selfShootState_ ?? global::com.zenradex.proto.CCShootState.DefaultInstance; }
    }
    
    public const int OppoShootStateFieldNumber = 24;
    private bool hasOppoShootState;
    private global::com.zenradex.proto.CCShootState oppoShootState_;
    public bool HasOppoShootState {
      get { return hasOppoShootState; }
    }
    public global::com.zenradex.proto.CCShootState OppoShootState {
      // Same null-to-default substitution as SelfShootState.
      get { return oppoShootState_ ?? global::com.zenradex.proto.CCShootState.DefaultInstance; }
    }
    #endregion
    
    /// <summary>
    /// No has-flag is checked here, so the result depends only on the CCBall entries. A single
    /// uninitialized ball makes the whole message report false, and an empty list yields true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenradex.proto.CCBall element in BallPosList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Emits the present fields in ascending field-number order. Each field is written with its
    /// numeric tag and with its schema name taken from the sorted name table.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches this message's size before any bytes are written. The returned value
      // is not used here, but later SerializedSize reads then hit the cache.
      CalcSerializedSize();
      // The indexes below point into the sorted table, not into field order. Field 1 uses index 14
      // ("playing") and field 3 uses index 22 ("turn").
      string[] field_names = _cCSyncDataFieldNames;
      if (hasPlaying) {
        output.WriteBool(1, field_names[14], Playing);
      }
      if (hasRoundLeftTime) {
        output.WriteFloat(2, field_names[15], RoundLeftTime);
      }
      if (hasTurn) {
        output.WriteInt32(3, field_names[22], Turn);
      }
      if (hasCamp) {
        output.WriteInt32(4, field_names[1], Camp);
      }
      // All balls go out in one call, each as its own length-delimited entry under field 5. An
      // empty list writes nothing.
      if (ballPos_.Count > 0) {
        output.WriteMessageArray(5, field_names[0], ballPos_);
      }
      if (hasFoul) {
        output.WriteInt32(6, field_names[3], Foul);
      }
      if (hasSelfShootId) {
        output.WriteInt32(7, field_names[16], SelfShootId);
      }
      if (hasOppoShootId) {
        output.WriteInt32(8, field_names[7], OppoShootId);
      }
      if (hasSelfTargetPocketId) {
        output.WriteInt32(9, field_names[17], SelfTargetPocketId);
      }
      if (hasOppoTargetPocketId) {
        output.WriteInt32(10, field_names[8], OppoTargetPocketId);
      }
      if (hasStickIndex) {
        output.WriteInt32(11, field_names[21], StickIndex);
      }
      if (hasOppoNetState) {
        output.WriteInt32(12, field_names[10], OppoNetState);
      }
      if (hasOppoOfflineTime) {
        output.WriteFloat(13, field_names[11], OppoOfflineTime);
      }
      if (hasGameState) {
        output.WriteInt32(14, field_names[5], GameState);
      }
      if (hasIsAi) {
        output.WriteBool(15, field_names[6], IsAi);
      }
      if (hasViewState) {
        output.WriteInt32(16, field_names[23], ViewState);
      }
      if (hasEntryFee) {
        output.WriteInt64(17, field_names[2], EntryFee);
      }
      if (hasSelfScore) {
        output.WriteInt32(18, field_names[19], SelfScore);
      }
      if (hasOppoScore) {
        output.WriteInt32(19, field_names[12], OppoScore);
      }
      if (hasSelfCueId) {
        output.WriteInt32(20, field_names[18], SelfCueId);
      }
      if (hasOppoCueId) {
        output.WriteInt32(21, field_names[9], OppoCueId);
      }
      if (hasGameOverReason) {
        output.WriteInt32(22, field_names[4], GameOverReason);
      }
      if (hasSelfShootState) {
        // Nested messages are written length-prefixed. The property is used, so an unset value can
        // never reach the stream as null.
        output.WriteMessage(23, field_names[20], SelfShootState);
      }
      if (hasOppoShootState) {
        output.WriteMessage(24, field_names[13], OppoShootState);
      }
    }

    /// <summary>
    /// Cached encoded size, where -1 means not yet computed. It is filled once and then returned as
    /// is, which relies on the message no longer changing after it is built.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Fast path that returns the cached size. Otherwise it falls through to CalcSerializedSize,
    /// which stores the size.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the same fields WriteTo writes, under the same has-flag and count conditions, so the
    /// total matches the bytes WriteTo produces; a field added to one method must be added to the
    /// other. Playing=true alone gives 1 tag byte + 1 value byte = 2, and RoundLeftTime alone gives
    /// 1 + 4 = 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPlaying) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, Playing);
      }
      if (hasRoundLeftTime) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, RoundLeftTime);
      }
      if (hasTurn) {
        // Int32 fields use plain varints. Turn=1 costs 2 bytes in all, while a negative value is
        // sign-extended and takes 10 value bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(3, Turn);
      }
      if (hasCamp) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Camp);
      }
      // Each ball costs its tag, a length prefix and the ball's own serialized size. An empty list
      // adds 0.
      foreach (global::com.zenradex.proto.CCBall element in BallPosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      if (hasFoul) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Foul);
      }
      if (hasSelfShootId) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, SelfShootId);
      }
      if (hasOppoShootId) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, OppoShootId);
      }
      if (hasSelfTargetPocketId) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, SelfTargetPocketId);
      }
      if (hasOppoTargetPocketId) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, OppoTargetPocketId);
      }
      if (hasStickIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, StickIndex);
      }
      if (hasOppoNetState) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, OppoNetState);
      }
      if (hasOppoOfflineTime) {
        size += pb::CodedOutputStream.ComputeFloatSize(13, OppoOfflineTime);
      }
      if (hasGameState) {
        size += pb::CodedOutputStream.ComputeInt32Size(14, GameState);
      }
      if (hasIsAi) {
        size += pb::CodedOutputStream.ComputeBoolSize(15, IsAi);
      }
      if (hasViewState) {
        size += pb::CodedOutputStream.ComputeInt32Size(16, ViewState);
      }
      if (hasEntryFee) {
        // EntryFee is a 64-bit varint: small positive values take one or two bytes, and any
        // negative value takes 10 bytes plus the 2-byte tag needed for field 17.
        size += pb::CodedOutputStream.ComputeInt64Size(17, EntryFee);
      }
      if (hasSelfScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(18, SelfScore);
      }
      if (hasOppoScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(19, OppoScore);
      }
      if (hasSelfCueId) {
        size += pb::CodedOutputStream.ComputeInt32Size(20, SelfCueId);
      }
      if (hasOppoCueId) {
        size += pb::CodedOutputStream.ComputeInt32Size(21, OppoCueId);
      }
      if (hasGameOverReason) {
        size += pb::CodedOutputStream.ComputeInt32Size(22, GameOverReason);
      }
      if (hasSelfShootState) {
        size += pb::CodedOutputStream.ComputeMessageSize(23, SelfShootState);
      }
      if (hasOppoShootState) {
        size += pb::CodedOutputStream.ComputeMessageSize(24, OppoShootState);
      }
      // Stored here, so SerializedSize and any later call return at once.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present value, so unset fields leave it
    /// unchanged. Int32 hashes are the values themselves: Turn=2 and Camp=1 with nothing else set
    /// give typeHash ^ 2 ^ 1 = typeHash ^ 3.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPlaying) hash ^= playing_.GetHashCode();
      if (hasRoundLeftTime) hash ^= roundLeftTime_.GetHashCode();
      if (hasTurn) hash ^= turn_.GetHashCode();
      if (hasCamp) hash ^= camp_.GetHashCode();
      // XOR does not depend on order, so the same balls in a different order hash alike, although
      // Equals below compares them position by position.
      foreach(CCBall i in ballPos_)
        hash ^= i.GetHashCode();
      if (hasFoul) hash ^= foul_.GetHashCode();
      if (hasSelfShootId) hash ^= selfShootId_.GetHashCode();
      if (hasOppoShootId) hash ^= oppoShootId_.GetHashCode();
      if (hasSelfTargetPocketId) hash ^= selfTargetPocketId_.GetHashCode();
      if (hasOppoTargetPocketId) hash ^= oppoTargetPocketId_.GetHashCode();
      if (hasStickIndex) hash ^= stickIndex_.GetHashCode();
      if (hasOppoNetState) hash ^= oppoNetState_.GetHashCode();
      if (hasOppoOfflineTime) hash ^= oppoOfflineTime_.GetHashCode();
      if (hasGameState) hash ^= gameState_.GetHashCode();
      if (hasIsAi) hash ^= isAi_.GetHashCode();
      if (hasViewState) hash ^= viewState_.GetHashCode();
      if (hasEntryFee) hash ^= entryFee_.GetHashCode();
      if (hasSelfScore) hash ^= selfScore_.GetHashCode();
      if (hasOppoScore) hash ^= oppoScore_.GetHashCode();
      if (hasSelfCueId) hash ^= selfCueId_.GetHashCode();
      if (hasOppoCueId) hash ^= oppoCueId_.GetHashCode();
      if (hasGameOverReason) hash ^= gameOverReason_.GetHashCode();
      // The stored field is used rather than the property. This is sound because the Builder's
      // setters never set this flag with a null value.
      if (hasSelfShootState) hash ^= selfShootState_.GetHashCode();
      if (hasOppoShootState) hash ^= oppoShootState_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Value equality. A null argument or a non-CCSyncData argument gives false. Presence flags
    /// must match field by field, and values are compared only where the flag is set.
    /// </summary>
    public override bool Equals(object obj) {
      CCSyncData other = obj as CCSyncData;
      if (other == null) return false;
      if (hasPlaying != other.hasPlaying || (hasPlaying && !playing_.Equals(other.playing_))) return false;
      // float.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0, so two messages holding
      // either pair here still compare equal.
      if (hasRoundLeftTime != other.hasRoundLeftTime || (hasRoundLeftTime && !roundLeftTime_.Equals(other.roundLeftTime_))) return false;
      if (hasTurn != other.hasTurn || (hasTurn && !turn_.Equals(other.turn_))) return false;
      if (hasCamp != other.hasCamp || (hasCamp && !camp_.Equals(other.camp_))) return false;
      // Both ball lists must have the same length and pairwise-equal entries in the same order.
      if(ballPos_.Count != other.ballPos_.Count) return false;
      for (int ix=0; ix < ballPos_.Count; ix++)
        if(!ballPos_[ix].Equals(other.ballPos_[ix])) return false;
      if (hasFoul != other.hasFoul || (hasFoul && !foul_.Equals(other.foul_))) return false;
      if (hasSelfShootId != other.hasSelfShootId || (hasSelfShootId && !selfShootId_.Equals(other.selfShootId_))) return false;
      if (hasOppoShootId != other.hasOppoShootId || (hasOppoShootId && !oppoShootId_.Equals(other.oppoShootId_))) return false;
      if (hasSelfTargetPocketId != other.hasSelfTargetPocketId || (hasSelfTargetPocketId && !selfTargetPocketId_.Equals(other.selfTargetPocketId_))) return false;
      if (hasOppoTargetPocketId != other.hasOppoTargetPocketId || (hasOppoTargetPocketId && !oppoTargetPocketId_.Equals(other.oppoTargetPocketId_))) return false;
      if (hasStickIndex != other.hasStickIndex || (hasStickIndex && !stickIndex_.Equals(other.stickIndex_))) return false;
      if (hasOppoNetState != other.hasOppoNetState || (hasOppoNetState && !oppoNetState_.Equals(other.oppoNetState_))) return false;
      if (hasOppoOfflineTime != other.hasOppoOfflineTime || (hasOppoOfflineTime && !oppoOfflineTime_.Equals(other.oppoOfflineTime_))) return false;
      if (hasGameState != other.hasGameState || (hasGameState && !gameState_.Equals(other.gameState_))) return false;
      if (hasIsAi != other.hasIsAi || (hasIsAi && !isAi_.Equals(other.isAi_))) return false;
      if (hasViewState != other.hasViewState || (hasViewState && !viewState_.Equals(other.viewState_))) return false;
      if (hasEntryFee != other.hasEntryFee || (hasEntryFee && !entryFee_.Equals(other.entryFee_))) return false;
      if (hasSelfScore != other.hasSelfScore || (hasSelfScore && !selfScore_.Equals(other.selfScore_))) return false;
      if (hasOppoScore != other.hasOppoScore || (hasOppoScore && !oppoScore_.Equals(other.oppoScore_))) return false;
      if (hasSelfCueId != other.hasSelfCueId || (hasSelfCueId && !selfCueId_.Equals(other.selfCueId_))) return false;
      if (hasOppoCueId != other.hasOppoCueId || (hasOppoCueId && !oppoCueId_.Equals(other.oppoCueId_))) return false;
      if (hasGameOverReason != other.hasGameOverReason || (hasGameOverReason && !gameOverReason_.Equals(other.gameOverReason_))) return false;
      if (hasSelfShootState != other.hasSelfShootState || (hasSelfShootState && !selfShootState_.Equals(other.selfShootState_))) return false;
      if (hasOppoShootState != other.hasOppoShootState || (hasOppoShootState && !oppoShootState_.Equals(other.oppoShootState_))) return false;
      return true;
    }
    
    /// <summary>
    /// Text dump under the schema names. Each singular field's has-flag is passed along with its
    /// raw stored value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("playing", hasPlaying, playing_, writer);
      PrintField("roundLeftTime", hasRoundLeftTime, roundLeftTime_, writer);
      PrintField("turn", hasTurn, turn_, writer);
      PrintField("camp", hasCamp, camp_, writer);
      // The list overload takes no flag, because the list itself carries presence.
      PrintField("ball_pos", ballPos_, writer);
      PrintField("foul", hasFoul, foul_, writer);
      PrintField("selfShootId", hasSelfShootId, selfShootId_, writer);
      PrintField("oppoShootId", hasOppoShootId, oppoShootId_, writer);
      PrintField("selfTargetPocketId", hasSelfTargetPocketId, selfTargetPocketId_, writer);
      PrintField("oppoTargetPocketId", hasOppoTargetPocketId, oppoTargetPocketId_, writer);
      PrintField("stickIndex", hasStickIndex, stickIndex_, writer);
      PrintField("oppo_net_state", hasOppoNetState, oppoNetState_, writer);
      PrintField("oppo_offline_time", hasOppoOfflineTime, oppoOfflineTime_, writer);
      PrintField("game_state", hasGameState, gameState_, writer);
      PrintField("is_ai", hasIsAi, isAi_, writer);
      PrintField("view_state", hasViewState, viewState_, writer);
      PrintField("entry_fee", hasEntryFee, entryFee_, writer);
      PrintField("self_score", hasSelfScore, selfScore_, writer);
      PrintField("oppo_score", hasOppoScore, oppoScore_, writer);
      PrintField("self_cue_id", hasSelfCueId, selfCueId_, writer);
      PrintField("oppo_cue_id", hasOppoCueId, oppoCueId_, writer);
      PrintField("game_over_reason", hasGameOverReason, gameOverReason_, writer);
      PrintField("self_shoot_state", hasSelfShootState, selfShootState_, writer);
      PrintField("oppo_shoot_state", hasOppoShootState, oppoShootState_, writer);
    }
    #region Static methods
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh Builder, merges the input into its private result
    /// and finishes with BuildParsed, so the caller gets a new message. The extensionRegistry
    /// variants pass the registry on to the merge.
    /// </summary>
    public static CCSyncData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSyncData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSyncData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSyncData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSyncData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSyncData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can follow one another on
    /// the same stream.
    /// </summary>
    public static CCSyncData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCSyncData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCSyncData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSyncData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the only mutable member, the ball list; the message exposes no setters for its
    /// scalar fields. It returns this so it can be chained in the static initializer and in
    /// BuildPartial.
    /// </summary>
    private CCSyncData MakeReadOnly() {
      ballPos_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() and CreateBuilderForType start from the shared default. ToBuilder and
    /// CreateBuilder(prototype) start from an existing message, which the Builder shares until its
    /// first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCSyncData prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCSyncData, Builder> {
      /// <summary>
      /// True while result is shared with other holders, such as the default, a prototype or a
      /// message already returned by BuildPartial. Any change must first copy it.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message being filled in. BuildPartial hands it out, and from then on the Builder
      /// treats it as read-only.
      /// </summary>
      private CCSyncData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// No copy is made here. The prototype stays shared until PrepareBuilder runs on the first
      /// change.
      /// </summary>
      internal Builder(CCSyncData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write gate called before every mutation. If result is shared, a new empty message
      /// is created and the old contents are merged into it, so the shared instance is never
      /// modified. Once the private copy exists, further calls return it with no extra work.
      /// </summary>
      private CCSyncData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSyncData original = result;
          result = new CCSyncData();
          // Must be cleared before MergeFrom runs. MergeFrom and the setters it uses call
          // PrepareBuilder again, and with the flag still true each call would start another copy
          // and recurse without end.
          resultIsReadOnly = false;
          // Merging from the default returns at once, so a Builder made with CreateBuilder()
          // starts from a blank copy at almost no cost.
          MergeFrom(original);
        }
        return result;
      }
      
      #region 基本数据
      /// <summary>
      /// Builder getters read result directly without PrepareBuilder, so inspecting a Builder never
      /// triggers a copy.
      /// </summary>
      public bool HasPlaying {
        get { return result.hasPlaying; }
      }
      /// <summary>
      /// The property setter just forwards to SetPlaying. A second PrepareBuilder call on an
      /// already private result is a no-op.
      /// </summary>
      public bool Playing {
        get { return result.Playing; }
        set { SetPlaying(value); }
      }
      /// <summary>
      /// Setters run PrepareBuilder first, then set both flag and value. They return the Builder so
      /// calls chain, as in CreateBuilder().SetTurn(1).SetCamp(2).
      /// </summary>
      public Builder SetPlaying(bool value) {
        PrepareBuilder();
        result.hasPlaying = true;
        result.playing_ = value;
        return this;
      }
      /// <summary>
      /// Clearing drops the flag and restores the type default: false here, 0, 0F or 0L for the
      /// numeric fields, and null for nested messages. This keeps unset fields out of WriteTo,
      /// Equals and GetHashCode.
      /// </summary>
      public Builder ClearPlaying() {
        PrepareBuilder();
        result.hasPlaying = false;
        result.playing_ = false;
        return this;
      }
      
      public bool HasRoundLeftTime {
        get { return result.hasRoundLeftTime; }
      }
      public float RoundLeftTime {
        get { return result.RoundLeftTime; }
        set { SetRoundLeftTime(value); }
      }
      public Builder SetRoundLeftTime(float value) {
        PrepareBuilder();
        result.hasRoundLeftTime = true;
        result.roundLeftTime_ = value;
        return this;
      }
      public Builder ClearRoundLeftTime() {
        PrepareBuilder();
        result.hasRoundLeftTime = false;
        result.roundLeftTime_ = 0F;
        return this;
      }
      
      public bool HasTurn {
        get { return result.hasTurn; }
      }
      public int Turn {
        get { return result.Turn; }
        set { SetTurn(value); }
      }
      public Builder SetTurn(int value) {
        PrepareBuilder();
        result.hasTurn = true;
        result.turn_ = value;
        return this;
      }
      public Builder ClearTurn() {
        PrepareBuilder();
        result.hasTurn = false;
        result.turn_ = 0;
        return this;
      }
      
      public bool HasCamp {
        get { return result.hasCamp; }
      }
      public int Camp {
        get { return result.Camp; }
        set { SetCamp(value); }
      }
      public Builder SetCamp(int value) {
        PrepareBuilder();
        result.hasCamp = true;
        result.camp_ = value;
        return this;
      }
      public Builder ClearCamp() {
        PrepareBuilder();
        result.hasCamp = false;
        result.camp_ = 0;
        return this;
      }
      
      /// <summary>
      /// Unlike the other getters, this one calls PrepareBuilder, because the caller may change the
      /// returned list in place. Even a plain read through it therefore copies a shared result.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCBall> BallPosList {
        get { return PrepareBuilder().ballPos_; }
      }
      /// <summary>
      /// Count and indexed reads go to result without copying.
      /// </summary>
      public int BallPosCount {
        get { return result.BallPosCount; }
      }
      public global::com.zenradex.proto.CCBall GetBallPos(int index) {
        return result.GetBallPos(index);
      }
      /// <summary>
      /// Replaces an existing entry and rejects null up front. The index has to fall within the
      /// current list, since the list indexer performs the write.
      /// </summary>
      public Builder SetBallPos(int index, global::com.zenradex.proto.CCBall value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.ballPos_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message produced by builderForValue.Build() at this call, not the builder
      /// itself.
      /// </summary>
      public Builder SetBallPos(int index, global::com.zenradex.proto.CCBall.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.ballPos_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends at the end of the list. Order is kept, so balls are written and compared in the
      /// order they were added.
      /// </summary>
      public Builder AddBallPos(global::com.zenradex.proto.CCBall value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.ballPos_.Add(value);
        return this;
      }
      public Builder AddBallPos(global::com.zenradex.proto.CCBall.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.ballPos_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each element of values in enumeration order through the list's own Add overload.
      /// </summary>
      public Builder AddRangeBallPos(scg::IEnumerable<global::com.zenradex.proto.CCBall> values) {
        PrepareBuilder();
        result.ballPos_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list only after the copy step, so a message that shared the old result keeps
      /// its balls.
      /// </summary>
      public Builder ClearBallPos() {
        PrepareBuilder();
        result.ballPos_.Clear();
        return this;
      }
      
      public bool HasFoul {
        get { return result.hasFoul; }
      }
      public int Foul {
        get { return result.Foul; }
        set { SetFoul(value); }
      }
      public Builder SetFoul(int value) {
        PrepareBuilder();
        result.hasFoul = true;
        result.foul_ = value;
        return this;
      }
      public Builder ClearFoul() {
        PrepareBuilder();
        result.hasFoul = false;
        result.foul_ = 0;
        return this;
      }
      
      public bool HasSelfShootId {
        get { return result.hasSelfShootId; }
      }
      public int SelfShootId {
        get { return result.SelfShootId; }
        set { SetSelfShootId(value); }
      }
      public Builder SetSelfShootId(int value) {
        PrepareBuilder();
        result.hasSelfShootId = true;
        result.selfShootId_ = value;
        return this;
      }
      public Builder ClearSelfShootId() {
        PrepareBuilder();
        result.hasSelfShootId = false;
        result.selfShootId_ = 0;
        return this;
      }
      
      public bool HasOppoShootId {
        get { return result.hasOppoShootId; }
      }
      public int OppoShootId {
        get { return result.OppoShootId; }
        set { SetOppoShootId(value); }
      }
      public Builder SetOppoShootId(int value) {
        PrepareBuilder();
        result.hasOppoShootId = true;
        result.oppoShootId_ = value;
        return this;
      }
      public Builder ClearOppoShootId() {
        PrepareBuilder();
        result.hasOppoShootId = false;
        result.oppoShootId_ = 0;
        return this;
      }
      
      public bool HasSelfTargetPocketId {
        get { return result.hasSelfTargetPocketId; }
      }
      public int SelfTargetPocketId {
        get { return result.SelfTargetPocketId; }
        set { SetSelfTargetPocketId(value); }
      }
      public Builder SetSelfTargetPocketId(int value) {
        PrepareBuilder();
        result.hasSelfTargetPocketId = true;
        result.selfTargetPocketId_ = value;
        return this;
      }
      public Builder ClearSelfTargetPocketId() {
        PrepareBuilder();
        result.hasSelfTargetPocketId = false;
        result.selfTargetPocketId_ = 0;
        return this;
      }
      
      public bool HasOppoTargetPocketId {
        get { return result.hasOppoTargetPocketId; }
      }
      public int OppoTargetPocketId {
        get { return result.OppoTargetPocketId; }
        set { SetOppoTargetPocketId(value); }
      }
      public Builder SetOppoTargetPocketId(int value) {
        PrepareBuilder();
        result.hasOppoTargetPocketId = true;
        result.oppoTargetPocketId_ = value;
        return this;
      }
      public Builder ClearOppoTargetPocketId() {
        PrepareBuilder();
        result.hasOppoTargetPocketId = false;
        result.oppoTargetPocketId_ = 0;
        return this;
      }
      
      public bool HasStickIndex {
        get { return result.hasStickIndex; }
      }
      public int StickIndex {
        get { return result.StickIndex; }
        set { SetStickIndex(value); }
      }
      public Builder SetStickIndex(int value) {
        PrepareBuilder();
        result.hasStickIndex = true;
        result.stickIndex_ = value;
        return this;
      }
      public Builder ClearStickIndex() {
        PrepareBuilder();
        result.hasStickIndex = false;
        result.stickIndex_ = 0;
        return this;
      }
      
      public bool HasOppoNetState {
        get { return result.hasOppoNetState; }
      }
      public int OppoNetState {
        get { return result.OppoNetState; }
        set { SetOppoNetState(value); }
      }
      public Builder SetOppoNetState(int value) {
        PrepareBuilder();
        result.hasOppoNetState = true;
        result.oppoNetState_ = value;
        return this;
      }
      public Builder ClearOppoNetState() {
        PrepareBuilder();
        result.hasOppoNetState = false;
        result.oppoNetState_ = 0;
        return this;
      }
      
      public bool HasOppoOfflineTime {
        get { return result.hasOppoOfflineTime; }
      }
      public float OppoOfflineTime {
        get { return result.OppoOfflineTime; }
        set { SetOppoOfflineTime(value); }
      }
      public Builder SetOppoOfflineTime(float value) {
        PrepareBuilder();
        result.hasOppoOfflineTime = true;
        result.oppoOfflineTime_ = value;
        return this;
      }
      public Builder ClearOppoOfflineTime() {
        PrepareBuilder();
        result.hasOppoOfflineTime = false;
        result.oppoOfflineTime_ = 0F;
        return this;
      }
      
      public bool HasGameState {
        get { return result.hasGameState; }
      }
      public int GameState {
        get { return result.GameState; }
        set { SetGameState(value); }
      }
      public Builder SetGameState(int value) {
        PrepareBuilder();
        result.hasGameState = true;
        result.gameState_ = value;
        return this;
      }
      public Builder ClearGameState() {
        PrepareBuilder();
        result.hasGameState = false;
        result.gameState_ = 0;
        return this;
      }
      
      public bool HasIsAi {
        get { return result.hasIsAi; }
      }
      public bool IsAi {
        get { return result.IsAi; }
        set { SetIsAi(value); }
      }
      public Builder SetIsAi(bool value) {
        PrepareBuilder();
        result.hasIsAi = true;
        result.isAi_ = value;
        return this;
      }
      public Builder ClearIsAi() {
        PrepareBuilder();
        result.hasIsAi = false;
        result.isAi_ = false;
        return this;
      }
      
      public bool HasViewState {
        get { return result.hasViewState; }
      }
      public int ViewState {
        get { return result.ViewState; }
        set { SetViewState(value); }
      }
      public Builder SetViewState(int value) {
        PrepareBuilder();
        result.hasViewState = true;
        result.viewState_ = value;
        return this;
      }
      public Builder ClearViewState() {
        PrepareBuilder();
        result.hasViewState = false;
        result.viewState_ = 0;
        return this;
      }
      
      public bool HasEntryFee {
        get { return result.hasEntryFee; }
      }
      public long EntryFee {
        get { return result.EntryFee; }
        set { SetEntryFee(value); }
      }
      public Builder SetEntryFee(long value) {
        PrepareBuilder();
        result.hasEntryFee = true;
        result.entryFee_ = value;
        return this;
      }
      public Builder ClearEntryFee() {
        PrepareBuilder();
        result.hasEntryFee = false;
        result.entryFee_ = 0L;
        return this;
      }
      
      public bool HasSelfScore {
        get { return result.hasSelfScore; }
      }
      public int SelfScore {
        get { return result.SelfScore; }
        set { SetSelfScore(value); }
      }
      public Builder SetSelfScore(int value) {
        PrepareBuilder();
        result.hasSelfScore = true;
        result.selfScore_ = value;
        return this;
      }
      public Builder ClearSelfScore() {
        PrepareBuilder();
        result.hasSelfScore = false;
        result.selfScore_ = 0;
        return this;
      }
      
      public bool HasOppoScore {
        get { return result.hasOppoScore; }
      }
      public int OppoScore {
        get { return result.OppoScore; }
        set { SetOppoScore(value); }
      }
      public Builder SetOppoScore(int value) {
        PrepareBuilder();
        result.hasOppoScore = true;
        result.oppoScore_ = value;
        return this;
      }
      public Builder ClearOppoScore() {
        PrepareBuilder();
        result.hasOppoScore = false;
        result.oppoScore_ = 0;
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
      
      public bool HasSelfShootState {
        get { return result.hasSelfShootState; }
      }
      public global::com.zenradex.proto.CCShootState SelfShootState {
        get { return result.SelfShootState; }
        set { SetSelfShootState(value); }
      }
      /// <summary>
      /// Stores the given message as is and marks the field set. Null throws before PrepareBuilder
      /// runs, so a failed call leaves the Builder untouched.
      /// </summary>
      public Builder SetSelfShootState(global::com.zenradex.proto.CCShootState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSelfShootState = true;
        result.selfShootState_ = value;
        return this;
      }
      /// <summary>
      /// Same as the overload above, but stores builderForValue.Build().
      /// </summary>
      public Builder SetSelfShootState(global::com.zenradex.proto.CCShootState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSelfShootState = true;
        result.selfShootState_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value into the existing field instead of replacing it, following the usual merge
      /// rule for nested messages.
      /// </summary>
      public Builder MergeSelfShootState(global::com.zenradex.proto.CCShootState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // When a non-default value is already present, a CCShootState builder seeded with that
        // value has value merged over it, and BuildPartial produces the result. Fields set in
        // value win, and fields set only in the current value survive.
        if (result.hasSelfShootState &&
            result.selfShootState_ != global::com.zenradex.proto.CCShootState.DefaultInstance) {
            result.selfShootState_ = global::com.zenradex.proto.CCShootState.CreateBuilder(result.selfShootState_).MergeFrom(value).BuildPartial();
        } else {
          // When nothing is set yet, or the current value is the shared empty default, merging
          // would add nothing. Value is therefore stored directly.
          result.selfShootState_ = value;
        }
        result.hasSelfShootState = true;
        return this;
      }
      /// <summary>
      /// Resets to null. The message getter then reports CCShootState.DefaultInstance, and
      /// HasSelfShootState is false.
      /// </summary>
      public Builder ClearSelfShootState() {
        PrepareBuilder();
        result.hasSelfShootState = false;
        result.selfShootState_ = null;
        return this;
      }
      
      public bool HasOppoShootState {
        get { return result.hasOppoShootState; }
      }
      public global::com.zenradex.proto.CCShootState OppoShootState {
        get { return result.OppoShootState; }
        set { SetOppoShootState(value); }
      }
      public Builder SetOppoShootState(global::com.zenradex.proto.CCShootState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOppoShootState = true;
        result.oppoShootState_ = value;
        return this;
      }
      public Builder SetOppoShootState(global::com.zenradex.proto.CCShootState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOppoShootState = true;
        result.oppoShootState_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge-or-replace logic as MergeSelfShootState, applied to OppoShootState.
      /// </summary>
      public Builder MergeOppoShootState(global::com.zenradex.proto.CCShootState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasOppoShootState &&
            result.oppoShootState_ != global::com.zenradex.proto.CCShootState.DefaultInstance) {
            result.oppoShootState_ = global::com.zenradex.proto.CCShootState.CreateBuilder(result.oppoShootState_).MergeFrom(value).BuildPartial();
        } else {
          result.oppoShootState_ = value;
        }
        result.hasOppoShootState = true;
        return this;
      }
      public Builder ClearOppoShootState() {
        PrepareBuilder();
        result.hasOppoShootState = false;
        result.oppoShootState_ = null;
        return this;
      }
      #endregion
      
      
      /// <summary>
      /// Delegates to the message's check, which looks only at the ball entries.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Returns the writable result, copying it first if it is shared.
      /// </summary>
      protected override CCSyncData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default rather than clearing fields one by one. A
      /// message already built from this Builder is therefore not affected.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone too, since both Builders copy before
      /// changing it. A private result is instead merged into a fresh Builder, which gets its own
      /// message and ball list, so the two stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCSyncData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCSyncData.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result without any initialization check. The first call freezes result and marks
      /// it shared, so a later change on this Builder copies instead of altering the returned
      /// message. Repeated calls with no changes in between return the same instance.
      /// </summary>
      public override CCSyncData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type fall through to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCSyncData) {
          return MergeFrom((CCSyncData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present scalars in other overwrite the Builder's values, balls are appended after the
      /// existing ones, and nested shoot states are merged field by field. Fields unset in other
      /// are left alone. Example: a Builder with Turn=1 and two balls, merged with other holding
      /// Turn=2 and one ball, ends with Turn=2 and three balls.
      /// </summary>
      public override Builder MergeFrom(CCSyncData other) {
        // The shared default has nothing set, so merging it changes nothing and the copy step is
        // skipped.
        if (other == global::com.zenradex.proto.CCSyncData.DefaultInstance) return this;
        // Needed because the ball list below is written through result directly rather than
        // through a setter that would do the copy.
        PrepareBuilder();
        if (other.HasPlaying) {
          Playing = other.Playing;
        }
        if (other.HasRoundLeftTime) {
          RoundLeftTime = other.RoundLeftTime;
        }
        if (other.HasTurn) {
          Turn = other.Turn;
        }
        if (other.HasCamp) {
          Camp = other.Camp;
        }
        // Adds other's entries after the current ones, keeping their order.
        if (other.ballPos_.Count != 0) {
          result.ballPos_.Add(other.ballPos_);
        }
        if (other.HasFoul) {
          Foul = other.Foul;
        }
        if (other.HasSelfShootId) {
          SelfShootId = other.SelfShootId;
        }
        if (other.HasOppoShootId) {
          OppoShootId = other.OppoShootId;
        }
        if (other.HasSelfTargetPocketId) {
          SelfTargetPocketId = other.SelfTargetPocketId;
        }
        if (other.HasOppoTargetPocketId) {
          OppoTargetPocketId = other.OppoTargetPocketId;
        }
        if (other.HasStickIndex) {
          StickIndex = other.StickIndex;
        }
        if (other.HasOppoNetState) {
          OppoNetState = other.OppoNetState;
        }
        if (other.HasOppoOfflineTime) {
          OppoOfflineTime = other.OppoOfflineTime;
        }
        if (other.HasGameState) {
          GameState = other.GameState;
        }
        if (other.HasIsAi) {
          IsAi = other.IsAi;
        }
        if (other.HasViewState) {
          ViewState = other.ViewState;
        }
        if (other.HasEntryFee) {
          EntryFee = other.EntryFee;
        }
        if (other.HasSelfScore) {
          SelfScore = other.SelfScore;
        }
        if (other.HasOppoScore) {
          OppoScore = other.OppoScore;
        }
        if (other.HasSelfCueId) {
          SelfCueId = other.SelfCueId;
        }
        if (other.HasOppoCueId) {
          OppoCueId = other.OppoCueId;
        }
        if (other.HasGameOverReason) {
          GameOverReason = other.GameOverReason;
        }
        if (other.HasSelfShootState) {
          MergeSelfShootState(other.SelfShootState);
        }
        if (other.HasOppoShootState) {
          MergeOppoShootState(other.OppoShootState);
        }
        return this;
      }
      
      /// <summary>
      /// Reads with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs until the input ends or an end-group tag appears, storing each known
      /// field straight into result. A scalar seen twice keeps the last value, balls accumulate,
      /// and a repeated nested shoot state is merged with the earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Makes result private before the cases below write into its fields by ref.
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, which ends the loop normally. field_name is
        // filled by inputs that identify fields by name.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the field was given by name. The name is looked up in the
          // sorted table and replaced by the tag at the same index, so "turn" at index 22 becomes
          // tag 24 and reaches the case for Turn.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCSyncDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCSyncDataFieldTags[field_ordinal];
            else {
              // Names not in the table go to ParseUnknownField, and the loop moves on to the next
              // field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is not a valid tag, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read inside an enclosing group. The
              // method returns without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other tag, such as a field number not listed in the cases below, goes to
              // ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each Read call writes into the result field through ref and returns whether a value
            // was read. That return value becomes the has-flag.
            case 8: {
              result.hasPlaying = input.ReadBool(ref result.playing_);
              break;
            }
            // Tag 21 = 2*8+5: field 2 arrives as a fixed 4-byte float rather than a varint.
            case 21: {
              result.hasRoundLeftTime = input.ReadFloat(ref result.roundLeftTime_);
              break;
            }
            case 24: {
              result.hasTurn = input.ReadInt32(ref result.turn_);
              break;
            }
            case 32: {
              result.hasCamp = input.ReadInt32(ref result.camp_);
              break;
            }
            // Each occurrence of tag 42 appends to the existing list. The CCBall default instance
            // is passed as the prototype for new entries.
            case 42: {
              input.ReadMessageArray(tag, field_name, result.ballPos_, global::com.zenradex.proto.CCBall.DefaultInstance, extensionRegistry);
              break;
            }
            case 48: {
              result.hasFoul = input.ReadInt32(ref result.foul_);
              break;
            }
            case 56: {
              result.hasSelfShootId = input.ReadInt32(ref result.selfShootId_);
              break;
            }
            case 64: {
              result.hasOppoShootId = input.ReadInt32(ref result.oppoShootId_);
              break;
            }
            case 72: {
              result.hasSelfTargetPocketId = input.ReadInt32(ref result.selfTargetPocketId_);
              break;
            }
            case 80: {
              result.hasOppoTargetPocketId = input.ReadInt32(ref result.oppoTargetPocketId_);
              break;
            }
            case 88: {
              result.hasStickIndex = input.ReadInt32(ref result.stickIndex_);
              break;
            }
            case 96: {
              result.hasOppoNetState = input.ReadInt32(ref result.oppoNetState_);
              break;
            }
            // Tag 109 = 13*8+5: OppoOfflineTime is the other fixed 4-byte float field.
            case 109: {
              result.hasOppoOfflineTime = input.ReadFloat(ref result.oppoOfflineTime_);
              break;
            }
            case 112: {
              result.hasGameState = input.ReadInt32(ref result.gameState_);
              break;
            }
            case 120: {
              result.hasIsAi = input.ReadBool(ref result.isAi_);
              break;
            }
            case 128: {
              result.hasViewState = input.ReadInt32(ref result.viewState_);
              break;
            }
            // Tag 136 = 17*8+0: EntryFee is read as a 64-bit varint, the only long field.
            case 136: {
              result.hasEntryFee = input.ReadInt64(ref result.entryFee_);
              break;
            }
            case 144: {
              result.hasSelfScore = input.ReadInt32(ref result.selfScore_);
              break;
            }
            case 152: {
              result.hasOppoScore = input.ReadInt32(ref result.oppoScore_);
              break;
            }
            case 160: {
              result.hasSelfCueId = input.ReadInt32(ref result.selfCueId_);
              break;
            }
            case 168: {
              result.hasOppoCueId = input.ReadInt32(ref result.oppoCueId_);
              break;
            }
            case 176: {
              result.hasGameOverReason = input.ReadInt32(ref result.gameOverReason_);
              break;
            }
            // Tag 186 = 23*8+2, a length-delimited nested message. If SelfShootState is already
            // set, its contents seed the sub-builder, so the new bytes merge over them rather than
            // replacing them.
            case 186: {
              global::com.zenradex.proto.CCShootState.Builder subBuilder = global::com.zenradex.proto.CCShootState.CreateBuilder();
              if (result.hasSelfShootState) {
                subBuilder.MergeFrom(SelfShootState);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Stored through the property setter, which runs PrepareBuilder and sets the
              // has-flag.
              SelfShootState = subBuilder.BuildPartial();
              break;
            }
            // Tag 194 = 24*8+2, handled the same way for OppoShootState.
            case 194: {
              global::com.zenradex.proto.CCShootState.Builder subBuilder = global::com.zenradex.proto.CCShootState.CreateBuilder();
              if (result.hasOppoShootState) {
                subBuilder.MergeFrom(OppoShootState);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              OppoShootState = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        // Reached at the end of input. The Builder is returned unfrozen, so the caller decides
        // when to build.
        return this;
      }
    }
  }
  
}

#endregion


#pragma warning restore 1591, 0612
