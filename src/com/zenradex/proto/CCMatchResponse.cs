/*
 * Defines an immutable match-response message for the Google.ProtocolBuffers lite runtime, plus a
 * nested Builder that fills it. Callers either parse bytes through the static ParseFrom overloads,
 * which run a fresh Builder's tag loop, or set fields on a Builder and build it. Both paths end
 * with the Builder handing over its result and freezing the ball list. Each optional field is a
 * value plus a has-flag, and the has-flags alone decide what IsInitialized checks, what WriteTo
 * emits, what the size counts and what Equals and GetHashCode compare. The Builder shares a
 * read-only instance until its first edit and then copies it, so a message it has handed out is
 * not changed by later edits.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CCMatchResponse : pb::GeneratedMessageLite<CCMatchResponse, CCMatchResponse.Builder> {
    /// <summary>
    /// Private, so new instances come only from the static default instance or from the Builder's
    /// PrepareBuilder copy step.
    /// </summary>
    private CCMatchResponse() { }
    /// <summary>
    /// Shared empty, read-only message. Builders start from it and reset to it, sub-message getters
    /// fall back to their own type's equivalent, and MergeFrom treats it as nothing to merge.
    /// </summary>
    private static readonly CCMatchResponse defaultInstance = new CCMatchResponse().MakeReadOnly();
    /// <summary>
    /// Proto field names in ordinal sort order, which the Array.BinarySearch in the Builder's parse
    /// loop depends on. Any name added must keep this order, and its tag must go at the same index
    /// in the tag array below.
    /// </summary>
    private static readonly string[] _cCMatchResponseFieldNames = new string[] { "ball_pos", "contest_type", "cur_play_game_state", "entry_fee", "init_camp", "init_state", "is_first", "is_oppo_ai", "oppo_score", "opponent_info", "round_standard_time", "round_time", "self_info", "self_score", "status" };
    /// <summary>
    /// Wire tag for the name at the same index, each equal to field number times eight plus wire
    /// type. For example, ball_pos is field 4 with length-delimited type 2, giving 4*8+2 = 34,
    /// while contest_type is field 8 with varint type 0, giving 64.
    /// </summary>
    private static readonly uint[] _cCMatchResponseFieldTags = new uint[] { 34, 64, 122, 80, 56, 48, 40, 72, 112, 18, 88, 96, 26, 104, 10 };
    static CCMatchResponse() {
      // The comparison result is discarded; reading PoolProto.Descriptor only forces that type's
      // static initialization to run before this class is first used.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    public static CCMatchResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCMatchResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCMatchResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each field below is a has-flag, a backing value and read-only accessors. The has-flag, not
    /// the value, says whether the field is present, so an explicit zero or false still counts as
    /// set.
    /// </summary>
    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    private global::com.zenradex.proto.CCStatus status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.zenradex.proto.CCStatus Status {
      // Never returns null: an unset status reads as CCStatus's default instance, so HasStatus is
      // the only way to tell an absent status from an empty one.
      get { return status_ ?? global::com.zenradex.proto.CCStatus.DefaultInstance; }
    }
    
    public const int OpponentInfoFieldNumber = 2;
    private bool hasOpponentInfo;
    private global::com.zenradex.proto.CCPlayer opponentInfo_;
    public bool HasOpponentInfo {
      get { return hasOpponentInfo; }
    }
    public global::com.zenradex.proto.CCPlayer OpponentInfo {
      get { return opponentInfo_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }
    
    public const int SelfInfoFieldNumber = 3;
    private bool hasSelfInfo;
    private global::com.zenradex.proto.CCPlayer selfInfo_;
    public bool HasSelfInfo {
      get { return hasSelfInfo; }
    }
    public global::com.zenradex.proto.CCPlayer SelfInfo {
      get { return selfInfo_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }
    
    public const int BallPosFieldNumber = 4;
    /// <summary>
    /// Repeated field that starts empty and is frozen by MakeReadOnly when the message is finished.
    /// Element order is kept and matters to Equals.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCBall> ballPos_ = new pbc::PopsicleList<global::com.zenradex.proto.CCBall>();
    public scg::IList<global::com.zenradex.proto.CCBall> BallPosList {
      get { return ballPos_; }
    }
    public int BallPosCount {
      get { return ballPos_.Count; }
    }
    /// <summary>
    /// index must lie in 0..BallPosCount-1; list indexing decides what happens outside that range.
    /// </summary>
    public global::com.zenradex.proto.CCBall GetBallPos(int index) {
      return ballPos_[index];
    }
    
    public const int IsFirstFieldNumber = 5;
    private bool hasIsFirst;
    private bool isFirst_ = false;
    public bool HasIsFirst {
      get { return hasIsFirst; }
    }
    public bool IsFirst {
      get { return isFirst_; }
    }
    
    public const int InitStateFieldNumber = 6;
    private bool hasInitState;
    private int initState_ = 0;
    public bool HasInitState {
      get { return hasInitState; }
    }
    public int InitState {
      get { return initState_; }
    }
    
    public const int InitCampFieldNumber = 7;
    private bool hasInitCamp;
    private int initCamp_ = 0;
    public bool HasInitCamp {
      get { return hasInitCamp; }
    }
    public int InitCamp {
      get { return initCamp_; }
    }
    
    public const int ContestTypeFieldNumber = 8;
    private bool hasContestType;
    private int contestType_ = 0;
    public bool HasContestType {
      get { return hasContestType; }
    }
    public int ContestType {
      get { return contestType_; }
    }
    
    public const int IsOppoAiFieldNumber = 9;
    private bool hasIsOppoAi;
    private bool isOppoAi_ = false;
    public bool HasIsOppoAi {
      get { return hasIsOppoAi; }
    }
    public bool IsOppoAi {
      get { return isOppoAi_; }
    }
    
    public const int EntryFeeFieldNumber = 10;
    private bool hasEntryFee;
    /// <summary>
    /// Encoded as a signed 64-bit varint; EntryFee 300 costs one tag byte plus two varint bytes,
    /// three bytes in all.
    /// </summary>
    private long entryFee_ = 0L;
    public bool HasEntryFee {
      get { return hasEntryFee; }
    }
    public long EntryFee {
      get { return entryFee_; }
    }
    
    public const int RoundStandardTimeFieldNumber = 11;
    private bool hasRoundStandardTime;
    private int roundStandardTime_ = 0;
    public bool HasRoundStandardTime {
      get { return hasRoundStandardTime; }
    }
    public int RoundStandardTime {
      get { return roundStandardTime_; }
    }
    
    public const int RoundTimeFieldNumber = 12;
    private bool hasRoundTime;
    private int roundTime_ = 0;
    public bool HasRoundTime {
      get { return hasRoundTime; }
    }
    public int RoundTime {
      get { return roundTime_; }
    }
    
    public const int SelfScoreFieldNumber = 13;
    private bool hasSelfScore;
    /// <summary>
    /// Scores are encoded as signed 32-bit varints, and a negative value is sign-extended to ten
    /// varint bytes. So SelfScore -1 costs 11 bytes, while SelfScore 1 costs 2.
    /// </summary>
    private int selfScore_ = 0;
    public bool HasSelfScore {
      get { return hasSelfScore; }
    }
    public int SelfScore {
      get { return selfScore_; }
    }
    
    public const int OppoScoreFieldNumber = 14;
    private bool hasOppoScore;
    private int oppoScore_ = 0;
    public bool HasOppoScore {
      get { return hasOppoScore; }
    }
    public int OppoScore {
      get { return oppoScore_; }
    }
    
    public const int CurPlayGameStateFieldNumber = 15;
    private bool hasCurPlayGameState;
    private global::com.zenradex.proto.CCCurPlayGameState curPlayGameState_;
    public bool HasCurPlayGameState {
      get { return hasCurPlayGameState; }
    }
    public global::com.zenradex.proto.CCCurPlayGameState CurPlayGameState {
      get { return curPlayGameState_ ?? global::com.zenradex.proto.CCCurPlayGameState.DefaultInstance; }
    }
    
    /// <summary>
    /// Status is the one required field; without it the message is not initialized. Sub-messages
    /// are checked only when present, and every ball in the list must itself be initialized. Scalar
    /// fields never affect the result.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasStatus) return false;
        if (!Status.IsInitialized) return false;
        if (HasOpponentInfo) {
          if (!OpponentInfo.IsInitialized) return false;
        }
        if (HasSelfInfo) {
          if (!SelfInfo.IsInitialized) return false;
        }
        // An empty ball list passes this loop without checks.
        foreach (global::com.zenradex.proto.CCBall element in BallPosList) {
          if (!element.IsInitialized) return false;
        }
        if (HasCurPlayGameState) {
          if (!CurPlayGameState.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Serializes fields in ascending field-number order, skipping any whose has-flag is clear and
    /// skipping the ball list when it is empty. Each field_names index points into the sorted name
    /// array, so status is field 1 but uses index 14.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written; the returned value itself is
      // not used here.
      CalcSerializedSize();
      string[] field_names = _cCMatchResponseFieldNames;
      if (hasStatus) {
        output.WriteMessage(1, field_names[14], Status);
      }
      if (hasOpponentInfo) {
        output.WriteMessage(2, field_names[9], OpponentInfo);
      }
      if (hasSelfInfo) {
        output.WriteMessage(3, field_names[12], SelfInfo);
      }
      if (ballPos_.Count > 0) {
        // Each ball is written as its own tagged, length-prefixed field-4 entry, so three balls
        // produce three records.
        output.WriteMessageArray(4, field_names[0], ballPos_);
      }
      if (hasIsFirst) {
        output.WriteBool(5, field_names[6], IsFirst);
      }
      if (hasInitState) {
        output.WriteInt32(6, field_names[5], InitState);
      }
      if (hasInitCamp) {
        output.WriteInt32(7, field_names[4], InitCamp);
      }
      if (hasContestType) {
        output.WriteInt32(8, field_names[1], ContestType);
      }
      if (hasIsOppoAi) {
        output.WriteBool(9, field_names[7], IsOppoAi);
      }
      if (hasEntryFee) {
        output.WriteInt64(10, field_names[3], EntryFee);
      }
      if (hasRoundStandardTime) {
        output.WriteInt32(11, field_names[10], RoundStandardTime);
      }
      if (hasRoundTime) {
        output.WriteInt32(12, field_names[11], RoundTime);
      }
      if (hasSelfScore) {
        output.WriteInt32(13, field_names[13], SelfScore);
      }
      if (hasOppoScore) {
        output.WriteInt32(14, field_names[8], OppoScore);
      }
      if (hasCurPlayGameState) {
        output.WriteMessage(15, field_names[2], CurPlayGameState);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed. Any other value is returned as it stands and never
    /// recomputed, so the size must only be asked for once the fields have stopped changing.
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
    /// Sums the encoded length of every present field, tag included, and caches the total. For
    /// example, a message holding only a status whose own encoding is 4 bytes, plus IsFirst = true,
    /// counts 1 tag + 1 length + 4 body = 6 for status and 2 for the bool, 8 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Status);
      }
      if (hasOpponentInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, OpponentInfo);
      }
      if (hasSelfInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, SelfInfo);
      }
      // Each element is counted with its own tag and length, matching how WriteTo emits the list
      // one entry per ball.
      foreach (global::com.zenradex.proto.CCBall element in BallPosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasIsFirst) {
        size += pb::CodedOutputStream.ComputeBoolSize(5, IsFirst);
      }
      if (hasInitState) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, InitState);
      }
      if (hasInitCamp) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, InitCamp);
      }
      if (hasContestType) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, ContestType);
      }
      if (hasIsOppoAi) {
        size += pb::CodedOutputStream.ComputeBoolSize(9, IsOppoAi);
      }
      if (hasEntryFee) {
        size += pb::CodedOutputStream.ComputeInt64Size(10, EntryFee);
      }
      if (hasRoundStandardTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, RoundStandardTime);
      }
      if (hasRoundTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, RoundTime);
      }
      if (hasSelfScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, SelfScore);
      }
      if (hasOppoScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(14, OppoScore);
      }
      if (hasCurPlayGameState) {
        size += pb::CodedOutputStream.ComputeMessageSize(15, CurPlayGameState);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the runtime type's hash and XORs in each present field. Because XOR ignores
    /// order, the same balls in a different order give the same hash, and two equal balls cancel
    /// each other out.
    /// </summary>
    public override int GetHashCode() {
      int hash = base.GetType().GetHashCode();
      // status_ is dereferenced directly. It is non-null whenever hasStatus is true, because every
      // setter rejects null and clearing resets both the flag and the reference.
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasOpponentInfo) hash ^= opponentInfo_.GetHashCode();
      if (hasSelfInfo) hash ^= selfInfo_.GetHashCode();
      foreach(object o in ballPos_)
        hash ^= o.GetHashCode();
      if (hasIsFirst) hash ^= isFirst_.GetHashCode();
      if (hasInitState) hash ^= initState_.GetHashCode();
      if (hasInitCamp) hash ^= initCamp_.GetHashCode();
      if (hasContestType) hash ^= contestType_.GetHashCode();
      if (hasIsOppoAi) hash ^= isOppoAi_.GetHashCode();
      if (hasEntryFee) hash ^= entryFee_.GetHashCode();
      if (hasRoundStandardTime) hash ^= roundStandardTime_.GetHashCode();
      if (hasRoundTime) hash ^= roundTime_.GetHashCode();
      if (hasSelfScore) hash ^= selfScore_.GetHashCode();
      if (hasOppoScore) hash ^= oppoScore_.GetHashCode();
      if (hasCurPlayGameState) hash ^= curPlayGameState_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every has-flag matches and every present value matches.
    /// Values behind a clear flag are ignored, and the ball lists must match element by element in
    /// the same order.
    /// </summary>
    public override bool Equals(object obj) {
      CCMatchResponse other = obj as CCMatchResponse;
      if (other == null) return false;
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasOpponentInfo != other.hasOpponentInfo || (hasOpponentInfo && !opponentInfo_.Equals(other.opponentInfo_))) return false;
      if (hasSelfInfo != other.hasSelfInfo || (hasSelfInfo && !selfInfo_.Equals(other.selfInfo_))) return false;
      // Different ball counts end the comparison before any element is looked at.
      if(ballPos_.Count != other.ballPos_.Count) return false;
      for(int ix=0; ix < ballPos_.Count; ix++)
        if(!ballPos_[ix].Equals(other.ballPos_[ix])) return false;
      if (hasIsFirst != other.hasIsFirst || (hasIsFirst && !isFirst_.Equals(other.isFirst_))) return false;
      if (hasInitState != other.hasInitState || (hasInitState && !initState_.Equals(other.initState_))) return false;
      if (hasInitCamp != other.hasInitCamp || (hasInitCamp && !initCamp_.Equals(other.initCamp_))) return false;
      if (hasContestType != other.hasContestType || (hasContestType && !contestType_.Equals(other.contestType_))) return false;
      if (hasIsOppoAi != other.hasIsOppoAi || (hasIsOppoAi && !isOppoAi_.Equals(other.isOppoAi_))) return false;
      if (hasEntryFee != other.hasEntryFee || (hasEntryFee && !entryFee_.Equals(other.entryFee_))) return false;
      if (hasRoundStandardTime != other.hasRoundStandardTime || (hasRoundStandardTime && !roundStandardTime_.Equals(other.roundStandardTime_))) return false;
      if (hasRoundTime != other.hasRoundTime || (hasRoundTime && !roundTime_.Equals(other.roundTime_))) return false;
      if (hasSelfScore != other.hasSelfScore || (hasSelfScore && !selfScore_.Equals(other.selfScore_))) return false;
      if (hasOppoScore != other.hasOppoScore || (hasOppoScore && !oppoScore_.Equals(other.oppoScore_))) return false;
      if (hasCurPlayGameState != other.hasCurPlayGameState || (hasCurPlayGameState && !curPlayGameState_.Equals(other.curPlayGameState_))) return false;
      return true;
    }
    
    /// <summary>
    /// Writes a text form in field-number order under the proto field names, passing each value
    /// together with its has-flag to PrintField.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("opponent_info", hasOpponentInfo, opponentInfo_, writer);
      PrintField("self_info", hasSelfInfo, selfInfo_, writer);
      PrintField("ball_pos", ballPos_, writer);
      PrintField("is_first", hasIsFirst, isFirst_, writer);
      PrintField("init_state", hasInitState, initState_, writer);
      PrintField("init_camp", hasInitCamp, initCamp_, writer);
      PrintField("contest_type", hasContestType, contestType_, writer);
      PrintField("is_oppo_ai", hasIsOppoAi, isOppoAi_, writer);
      PrintField("entry_fee", hasEntryFee, entryFee_, writer);
      PrintField("round_standard_time", hasRoundStandardTime, roundStandardTime_, writer);
      PrintField("round_time", hasRoundTime, roundTime_, writer);
      PrintField("self_score", hasSelfScore, selfScore_, writer);
      PrintField("oppo_score", hasOppoScore, oppoScore_, writer);
      PrintField("cur_play_game_state", hasCurPlayGameState, curPlayGameState_, writer);
    }
    #region MessageLite methods
    
    /// <summary>
    /// Every ParseFrom overload makes a fresh Builder, merges the input into it and finishes with
    /// BuildParsed, so each call returns a new message detached from any Builder. The overloads
    /// taking an ExtensionRegistry pass it on to the merge.
    /// </summary>
    public static CCMatchResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCMatchResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCMatchResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCMatchResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCMatchResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCMatchResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited form: a length prefix is read first and only that many bytes are consumed, so
    /// several messages can follow one another in one stream.
    /// </summary>
    public static CCMatchResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCMatchResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCMatchResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCMatchResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the ball list, the one field whose contents can be changed through a returned
    /// reference. The other fields are private and written only by the Builder.
    /// </summary>
    private CCMatchResponse MakeReadOnly() {
      ballPos_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this instance without copying it; the copy happens on the new Builder's
    /// first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCMatchResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCMatchResponse, Builder> {
      
      /// <summary>
      /// True while result is shared and must be copied before any write. Shared means the default
      /// instance, a prototype passed in, or a message already handed out by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private CCMatchResponse result;
      
      /// <summary>
      /// Starts out sharing the default instance, so nothing is allocated until the first edit.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(CCMatchResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step run by every mutator. When result is shared, it is replaced by a fresh
      /// message and the old contents are merged into it, leaving the shared instance untouched.
      /// Later calls find resultIsReadOnly false and return result directly.
      /// </summary>
      private CCMatchResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCMatchResponse original = result;
          result = new CCMatchResponse();
          resultIsReadOnly = false;
          // If original is the default instance, MergeFrom returns at once and the fresh copy
          // stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Checks result as it stands, without triggering a copy.
        get { return result.IsInitialized; }
      }
      
      protected override CCMatchResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the reference instead of clearing fields in place, so a message already built from
      /// this Builder keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone as well. A result still being edited must be
      /// copied by merging, or both builders would write into the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCMatchResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCMatchResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result without checking IsInitialized. Marking it read-only and freezing the
      /// ball list makes this Builder's next edit copy first, so the returned message stays as it
      /// is. Called twice with no edit in between, it returns the same instance.
      /// </summary>
      public override CCMatchResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCMatchResponse) {
          return MergeFrom((CCMatchResponse) other);
        } else {
          // Messages of any other type go to the base class merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present sub-messages in other are merged into the existing ones, balls are appended after
      /// the current ones, and present scalars overwrite. Fields absent in other leave this Builder
      /// unchanged. For example, InitState 3 here and 5 in other gives 5, and two balls here plus
      /// one in other gives three.
      /// </summary>
      public override Builder MergeFrom(CCMatchResponse other) {
        // Merging the default instance changes nothing, so this returns before PrepareBuilder and
        // avoids a needless copy.
        if (other == global::com.zenradex.proto.CCMatchResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          MergeStatus(other.Status);
        }
        if (other.HasOpponentInfo) {
          MergeOpponentInfo(other.OpponentInfo);
        }
        if (other.HasSelfInfo) {
          MergeSelfInfo(other.SelfInfo);
        }
        if (other.ballPos_.Count != 0) {
          result.ballPos_.Add(other.ballPos_);
        }
        if (other.HasIsFirst) {
          IsFirst = other.IsFirst;
        }
        if (other.HasInitState) {
          InitState = other.InitState;
        }
        if (other.HasInitCamp) {
          InitCamp = other.InitCamp;
        }
        if (other.HasContestType) {
          ContestType = other.ContestType;
        }
        if (other.HasIsOppoAi) {
          IsOppoAi = other.IsOppoAi;
        }
        if (other.HasEntryFee) {
          EntryFee = other.EntryFee;
        }
        if (other.HasRoundStandardTime) {
          RoundStandardTime = other.RoundStandardTime;
        }
        if (other.HasRoundTime) {
          RoundTime = other.RoundTime;
        }
        if (other.HasSelfScore) {
          SelfScore = other.SelfScore;
        }
        if (other.HasOppoScore) {
          OppoScore = other.OppoScore;
        }
        if (other.HasCurPlayGameState) {
          MergeCurPlayGameState(other.CurPlayGameState);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Parses with the empty registry, so nested reads see no extensions.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input runs out or an end-group tag appears, dispatching each to its
      /// field. Field data keeps accumulating in result, so a field that occurs twice is merged or
      /// overwritten in arrival order.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a field name comes from a reader that identifies fields by name. The
        // name is looked up in the sorted name array and replaced by the wire tag at the same
        // index; for example, "round_time" is found at index 11 and becomes tag 96.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_cCMatchResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _cCMatchResponseFieldTags[field_ordinal];
          else {
            // An unmatched name goes to ParseUnknownField, and the loop moves on without entering
            // the switch.
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
          switch (tag) {
            case 0: {
              // A zero tag still present after the name lookup cannot name any field, so the parse
              // aborts with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns control to the caller and leaves the rest of the input
              // unread by this message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other unrecognized tag goes to ParseUnknownField, and parsing continues with
              // the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 10 is field 1 with wire type 2. If status is already set, the incoming bytes are
            // merged into a builder seeded with it, so a status sent in two parts keeps both.
            // BuildPartial stores the result without an initialization check.
            case 10: {
              global::com.zenradex.proto.CCStatus.Builder subBuilder = global::com.zenradex.proto.CCStatus.CreateBuilder();
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Status = subBuilder.BuildPartial();
              break;
            }
            // Tag 18 is field 2, read the same way as status, including the merge with any earlier
            // occurrence.
            case 18: {
              global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
              if (result.hasOpponentInfo) {
                subBuilder.MergeFrom(OpponentInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              OpponentInfo = subBuilder.BuildPartial();
              break;
            }
            // Tag 26 is field 3. It uses the same CCPlayer type as opponent info but fills the
            // separate self-info slot.
            case 26: {
              global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
              if (result.hasSelfInfo) {
                subBuilder.MergeFrom(SelfInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SelfInfo = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              // Ball entries are read into the Builder's own list and appended after any already
              // there; existing balls are kept.
              input.ReadMessageArray(tag, field_name, result.ballPos_, global::com.zenradex.proto.CCBall.DefaultInstance, extensionRegistry);
              break;
            }
            case 40: {
              // Tag 40 is field 5 as a varint. ReadBool writes straight into the backing field,
              // and its return value becomes the has-flag.
              result.hasIsFirst = input.ReadBool(ref result.isFirst_);
              break;
            }
            case 48: {
              // The remaining varint tags follow the same pattern, one per scalar field: 48, 56,
              // 64, 88, 96, 104 and 112 are fields 6, 7, 8, 11, 12, 13 and 14.
              result.hasInitState = input.ReadInt32(ref result.initState_);
              break;
            }
            case 56: {
              result.hasInitCamp = input.ReadInt32(ref result.initCamp_);
              break;
            }
            case 64: {
              result.hasContestType = input.ReadInt32(ref result.contestType_);
              break;
            }
            case 72: {
              result.hasIsOppoAi = input.ReadBool(ref result.isOppoAi_);
              break;
            }
            case 80: {
              // Tag 80 is field 10. It is read as a full 64-bit value, unlike the 32-bit fields
              // around it.
              result.hasEntryFee = input.ReadInt64(ref result.entryFee_);
              break;
            }
            case 88: {
              result.hasRoundStandardTime = input.ReadInt32(ref result.roundStandardTime_);
              break;
            }
            case 96: {
              result.hasRoundTime = input.ReadInt32(ref result.roundTime_);
              break;
            }
            case 104: {
              result.hasSelfScore = input.ReadInt32(ref result.selfScore_);
              break;
            }
            case 112: {
              result.hasOppoScore = input.ReadInt32(ref result.oppoScore_);
              break;
            }
            // Tag 122 is field 15 with wire type 2 (15*8+2). It merges into any existing value,
            // like the other sub-messages.
            case 122: {
              global::com.zenradex.proto.CCCurPlayGameState.Builder subBuilder = global::com.zenradex.proto.CCCurPlayGameState.CreateBuilder();
              if (result.hasCurPlayGameState) {
                subBuilder.MergeFrom(CurPlayGameState);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CurPlayGameState = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasStatus {
        get { return result.hasStatus; }
      }
      /// <summary>
      /// The getter reads result without copying. The setter goes through SetStatus and so rejects
      /// null.
      /// </summary>
      public global::com.zenradex.proto.CCStatus Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      /// <summary>
      /// Replaces any existing status outright, unlike MergeStatus.
      /// </summary>
      public Builder SetStatus(global::com.zenradex.proto.CCStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the given builder, so what is stored is a built message, not the builder
      /// itself.
      /// </summary>
      public Builder SetStatus(global::com.zenradex.proto.CCStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default status is already present, the two are merged field by field through a
      /// CCStatus builder; otherwise value simply replaces it. Either way the has-flag ends up
      /// true.
      /// </summary>
      public Builder MergeStatus(global::com.zenradex.proto.CCStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStatus &&
            result.status_ != global::com.zenradex.proto.CCStatus.DefaultInstance) {
            result.status_ = global::com.zenradex.proto.CCStatus.CreateBuilder(result.status_).MergeFrom(value).BuildPartial();
        } else {
          result.status_ = value;
        }
        result.hasStatus = true;
        return this;
      }
      /// <summary>
      /// Clears the flag and the reference together, keeping the rule that a set flag means a
      /// non-null value. Reading Status afterwards yields the default instance.
      /// </summary>
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        result.status_ = null;
        return this;
      }
      
      public bool HasOpponentInfo {
        get { return result.hasOpponentInfo; }
      }
      public global::com.zenradex.proto.CCPlayer OpponentInfo {
        get { return result.OpponentInfo; }
        set { SetOpponentInfo(value); }
      }
      /// <summary>
      /// Replaces any existing opponent info outright after the null check.
      /// </summary>
      public Builder SetOpponentInfo(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOpponentInfo = true;
        result.opponentInfo_ = value;
        return this;
      }
      public Builder SetOpponentInfo(global::com.zenradex.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOpponentInfo = true;
        result.opponentInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same rule as MergeStatus: merge into an existing non-default value, otherwise replace.
      /// </summary>
      public Builder MergeOpponentInfo(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasOpponentInfo &&
            result.opponentInfo_ != global::com.zenradex.proto.CCPlayer.DefaultInstance) {
            result.opponentInfo_ = global::com.zenradex.proto.CCPlayer.CreateBuilder(result.opponentInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.opponentInfo_ = value;
        }
        result.hasOpponentInfo = true;
        return this;
      }
      /// <summary>
      /// Afterwards HasOpponentInfo is false, and OpponentInfo reads as the CCPlayer default
      /// instance.
      /// </summary>
      public Builder ClearOpponentInfo() {
        PrepareBuilder();
        result.hasOpponentInfo = false;
        result.opponentInfo_ = null;
        return this;
      }
      
      public bool HasSelfInfo {
        get { return result.hasSelfInfo; }
      }
      public global::com.zenradex.proto.CCPlayer SelfInfo {
        get { return result.SelfInfo; }
        set { SetSelfInfo(value); }
      }
      /// <summary>
      /// Replaces any existing self info outright after the null check.
      /// </summary>
      public Builder SetSelfInfo(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSelfInfo = true;
        result.selfInfo_ = value;
        return this;
      }
      public Builder SetSelfInfo(global::com.zenradex.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSelfInfo = true;
        result.selfInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeOpponentInfo, applied to the separate self-info slot.
      /// </summary>
      public Builder MergeSelfInfo(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSelfInfo &&
            result.selfInfo_ != global::com.zenradex.proto.CCPlayer.DefaultInstance) {
            result.selfInfo_ = global::com.zenradex.proto.CCPlayer.CreateBuilder(result.selfInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.selfInfo_ = value;
        }
        result.hasSelfInfo = true;
        return this;
      }
      /// <summary>
      /// Resets the flag and the reference together, so the field drops out of WriteTo, Equals and
      /// the hash.
      /// </summary>
      public Builder ClearSelfInfo() {
        PrepareBuilder();
        result.hasSelfInfo = false;
        result.selfInfo_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.zenradex.proto.CCBall> BallPosList {
        // Calls PrepareBuilder first, so the returned list belongs to this Builder's own copy, and
        // edits to it change the message being built directly.
        get { return PrepareBuilder().ballPos_; }
      }
      public int BallPosCount {
        // Counts without copying, reading whatever result currently holds.
        get { return result.BallPosCount; }
      }
      public global::com.zenradex.proto.CCBall GetBallPos(int index) {
        return result.GetBallPos(index);
      }
      /// <summary>
      /// Replaces the element at index, which must already exist; the list is not extended.
      /// </summary>
      public Builder SetBallPos(int index, global::com.zenradex.proto.CCBall value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.ballPos_[index] = value;
        return this;
      }
      public Builder SetBallPos(int index, global::com.zenradex.proto.CCBall.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.ballPos_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends after the current balls; appended balls keep their order in WriteTo and Equals.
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
      /// Appends every element of values in order after the current balls.
      /// </summary>
      public Builder AddRangeBallPos(scg::IEnumerable<global::com.zenradex.proto.CCBall> values) {
        PrepareBuilder();
        result.ballPos_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this Builder's copy; a message already built keeps its balls.
      /// </summary>
      public Builder ClearBallPos() {
        PrepareBuilder();
        result.ballPos_.Clear();
        return this;
      }
      
      public bool HasIsFirst {
        get { return result.hasIsFirst; }
      }
      public bool IsFirst {
        get { return result.IsFirst; }
        set { SetIsFirst(value); }
      }
      /// <summary>
      /// Marks the field present even for false, so SetIsFirst(false) still makes WriteTo emit
      /// field 5 as two bytes.
      /// </summary>
      public Builder SetIsFirst(bool value) {
        PrepareBuilder();
        result.hasIsFirst = true;
        result.isFirst_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the field is left out of WriteTo, Equals and the
      /// hash.
      /// </summary>
      public Builder ClearIsFirst() {
        PrepareBuilder();
        result.hasIsFirst = false;
        result.isFirst_ = false;
        return this;
      }
      
      public bool HasInitState {
        get { return result.hasInitState; }
      }
      public int InitState {
        get { return result.InitState; }
        set { SetInitState(value); }
      }
      /// <summary>
      /// Any int is accepted; negative values are legal but cost ten varint bytes on the wire.
      /// </summary>
      public Builder SetInitState(int value) {
        PrepareBuilder();
        result.hasInitState = true;
        result.initState_ = value;
        return this;
      }
      public Builder ClearInitState() {
        PrepareBuilder();
        result.hasInitState = false;
        result.initState_ = 0;
        return this;
      }
      
      public bool HasInitCamp {
        get { return result.hasInitCamp; }
      }
      public int InitCamp {
        get { return result.InitCamp; }
        set { SetInitCamp(value); }
      }
      /// <summary>
      /// Any int is accepted here; the range is not limited.
      /// </summary>
      public Builder SetInitCamp(int value) {
        PrepareBuilder();
        result.hasInitCamp = true;
        result.initCamp_ = value;
        return this;
      }
      public Builder ClearInitCamp() {
        PrepareBuilder();
        result.hasInitCamp = false;
        result.initCamp_ = 0;
        return this;
      }
      
      public bool HasContestType {
        get { return result.hasContestType; }
      }
      public int ContestType {
        get { return result.ContestType; }
        set { SetContestType(value); }
      }
      /// <summary>
      /// Setting 0 still marks the field present and writes it.
      /// </summary>
      public Builder SetContestType(int value) {
        PrepareBuilder();
        result.hasContestType = true;
        result.contestType_ = value;
        return this;
      }
      public Builder ClearContestType() {
        PrepareBuilder();
        result.hasContestType = false;
        result.contestType_ = 0;
        return this;
      }
      
      public bool HasIsOppoAi {
        get { return result.hasIsOppoAi; }
      }
      public bool IsOppoAi {
        get { return result.IsOppoAi; }
        set { SetIsOppoAi(value); }
      }
      /// <summary>
      /// Like SetIsFirst, false still counts as present and is written.
      /// </summary>
      public Builder SetIsOppoAi(bool value) {
        PrepareBuilder();
        result.hasIsOppoAi = true;
        result.isOppoAi_ = value;
        return this;
      }
      public Builder ClearIsOppoAi() {
        PrepareBuilder();
        result.hasIsOppoAi = false;
        result.isOppoAi_ = false;
        return this;
      }
      
      public bool HasEntryFee {
        get { return result.hasEntryFee; }
      }
      public long EntryFee {
        get { return result.EntryFee; }
        set { SetEntryFee(value); }
      }
      /// <summary>
      /// Setting 0 still marks the fee present: SetEntryFee(0) makes WriteTo emit tag 80 and one
      /// zero byte, two bytes in all.
      /// </summary>
      public Builder SetEntryFee(long value) {
        PrepareBuilder();
        result.hasEntryFee = true;
        result.entryFee_ = value;
        return this;
      }
      /// <summary>
      /// Restores 0L and clears the flag, so the fee is omitted rather than written as zero.
      /// </summary>
      public Builder ClearEntryFee() {
        PrepareBuilder();
        result.hasEntryFee = false;
        result.entryFee_ = 0L;
        return this;
      }
      
      public bool HasRoundStandardTime {
        get { return result.hasRoundStandardTime; }
      }
      public int RoundStandardTime {
        get { return result.RoundStandardTime; }
        set { SetRoundStandardTime(value); }
      }
      /// <summary>
      /// Stored as given; nothing here compares it with RoundTime.
      /// </summary>
      public Builder SetRoundStandardTime(int value) {
        PrepareBuilder();
        result.hasRoundStandardTime = true;
        result.roundStandardTime_ = value;
        return this;
      }
      public Builder ClearRoundStandardTime() {
        PrepareBuilder();
        result.hasRoundStandardTime = false;
        result.roundStandardTime_ = 0;
        return this;
      }
      
      public bool HasRoundTime {
        get { return result.hasRoundTime; }
      }
      public int RoundTime {
        get { return result.RoundTime; }
        set { SetRoundTime(value); }
      }
      /// <summary>
      /// Stored as given, independent of RoundStandardTime.
      /// </summary>
      public Builder SetRoundTime(int value) {
        PrepareBuilder();
        result.hasRoundTime = true;
        result.roundTime_ = value;
        return this;
      }
      public Builder ClearRoundTime() {
        PrepareBuilder();
        result.hasRoundTime = false;
        result.roundTime_ = 0;
        return this;
      }
      
      public bool HasSelfScore {
        get { return result.hasSelfScore; }
      }
      public int SelfScore {
        get { return result.SelfScore; }
        set { SetSelfScore(value); }
      }
      /// <summary>
      /// Negative scores are accepted and take eleven bytes each when written.
      /// </summary>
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
      /// <summary>
      /// Stored as given, independent of SelfScore.
      /// </summary>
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
      
      public bool HasCurPlayGameState {
        get { return result.hasCurPlayGameState; }
      }
      public global::com.zenradex.proto.CCCurPlayGameState CurPlayGameState {
        get { return result.CurPlayGameState; }
        set { SetCurPlayGameState(value); }
      }
      /// <summary>
      /// Replaces any existing game state outright after the null check.
      /// </summary>
      public Builder SetCurPlayGameState(global::com.zenradex.proto.CCCurPlayGameState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurPlayGameState = true;
        result.curPlayGameState_ = value;
        return this;
      }
      public Builder SetCurPlayGameState(global::com.zenradex.proto.CCCurPlayGameState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurPlayGameState = true;
        result.curPlayGameState_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same rule as MergeStatus: the existing value must be present and not the default instance
      /// to be merged into; otherwise value replaces it.
      /// </summary>
      public Builder MergeCurPlayGameState(global::com.zenradex.proto.CCCurPlayGameState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCurPlayGameState &&
            result.curPlayGameState_ != global::com.zenradex.proto.CCCurPlayGameState.DefaultInstance) {
            result.curPlayGameState_ = global::com.zenradex.proto.CCCurPlayGameState.CreateBuilder(result.curPlayGameState_).MergeFrom(value).BuildPartial();
        } else {
          result.curPlayGameState_ = value;
        }
        result.hasCurPlayGameState = true;
        return this;
      }
      /// <summary>
      /// Afterwards HasCurPlayGameState is false, and the field drops out of WriteTo, the size,
      /// Equals and the hash.
      /// </summary>
      public Builder ClearCurPlayGameState() {
        PrepareBuilder();
        result.hasCurPlayGameState = false;
        result.curPlayGameState_ = null;
        return this;
      }
    }
    #endregion
    
  }
  
}
