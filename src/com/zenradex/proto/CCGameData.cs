/*
 * Holds one snapshot of a pool-table shot as an immutable protocol buffer message: aim angle and
 * point, strength, ideal yaw and pitch, a repeated list of CCBall entries, and integer and bool
 * fields such as camp, foul, shot id and view state. Each scalar field pairs a value with a
 * presence flag, and only fields whose flag is set are written, hashed, compared and printed.
 * Messages are never changed in place: callers change fields on a Builder, and Build or a
 * ParseFrom overload freezes the result. WriteTo, SerializedSize and the parsing loop must agree
 * on field numbers and wire tags.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  /// <summary>
  /// Read-only once built, so instances can be shared; all mutation happens through the nested
  /// Builder, which copies on first write.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGameData : pb::GeneratedMessageLite<CCGameData, CCGameData.Builder> {
    /// <summary>
    /// Shared empty instance with every presence flag false and a frozen ball list; builders start
    /// from it, and MergeFrom treats it as a no-op source.
    /// </summary>
    private static readonly CCGameData defaultInstance = new CCGameData().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sort order, because the parser finds names here with
    /// Array.BinarySearch; for example "ball_pos" sorts before "camp" and "stickIndex" before
    /// "strength".
    /// </summary>
    private static readonly string[] _cCGameDataFieldNames = new string[] { "aimAngle", "aimPx", "aimPy", "ball_pos", "camp", "foul", "idealPitch", "idealYaw", "isAI", "lastPotBallId", "potBallCount", "shootId", "stickIndex", "strength", "targetPocketId", "view_state" };
    /// <summary>
    /// Parallel to the name array, index for index, each entry being (field number &lt;&lt; 3) |
    /// wire type; for example aimAngle is field 1 with wire type 5 (32-bit) giving 13, and ball_pos
    /// is field 5 with wire type 2 (length-delimited) giving 42.
    /// </summary>
    private static readonly uint[] _cCGameDataFieldTags = new uint[] { 13, 21, 29, 42, 48, 80, 69, 61, 112, 120, 88, 72, 104, 37, 96, 128 };
    
    #region Extensions
    #endregion
    
    /// <summary>
    /// Returns the same frozen empty instance on every call, so callers may compare against it by
    /// reference.
    /// </summary>
    public static CCGameData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGameData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGameData ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Reading PoolProto.Descriptor forces that type's static initialization before this message is
    /// used; the comparison's result is discarded on purpose.
    /// </summary>
    static CCGameData() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    /// <summary>
    /// Private so instances come only from the default instance or a Builder.
    /// </summary>
    private CCGameData() { }
    
    /// <summary>
    /// Each scalar field below follows the same pattern: a field-number constant, a presence flag
    /// and a backing value, so an unset field reads as 0, 0F or false but stays distinguishable
    /// from one set to that value.
    /// </summary>
    public const int AimAngleFieldNumber = 1;
    private bool hasAimAngle;
    private float aimAngle_;
    public bool HasAimAngle {
      get { return hasAimAngle; }
    }
    public float AimAngle {
      get { return aimAngle_; }
    }
    
    public const int AimPxFieldNumber = 2;
    private bool hasAimPx;
    private float aimPx_;
    public bool HasAimPx {
      get { return hasAimPx; }
    }
    public float AimPx {
      get { return aimPx_; }
    }
    
    public const int AimPyFieldNumber = 3;
    private bool hasAimPy;
    private float aimPy_;
    public bool HasAimPy {
      get { return hasAimPy; }
    }
    public float AimPy {
      get { return aimPy_; }
    }
    
    public const int StrengthFieldNumber = 4;
    private bool hasStrength;
    private float strength_;
    public bool HasStrength {
      get { return hasStrength; }
    }
    public float Strength {
      get { return strength_; }
    }
    
    public const int BallPosFieldNumber = 5;
    /// <summary>
    /// Repeated field with no presence flag; an empty list means absent. MakeReadOnly freezes it
    /// when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCBall> ballPos_ = new pbc::PopsicleList<global::com.zenradex.proto.CCBall>();
    /// <summary>
    /// Exposes the list itself, so on a built message it is frozen and cannot be changed through
    /// this reference.
    /// </summary>
    public scg::IList<global::com.zenradex.proto.CCBall> BallPosList {
      get { return ballPos_; }
    }
    public int BallPosCount {
      get { return ballPos_.Count; }
    }
    public global::com.zenradex.proto.CCBall GetBallPos(int index) {
      return ballPos_[index];
    }
    
    public const int CampFieldNumber = 6;
    private bool hasCamp;
    private int camp_;
    public bool HasCamp {
      get { return hasCamp; }
    }
    public int Camp {
      get { return camp_; }
    }
    
    public const int IdealYawFieldNumber = 7;
    private bool hasIdealYaw;
    private float idealYaw_;
    public bool HasIdealYaw {
      get { return hasIdealYaw; }
    }
    public float IdealYaw {
      get { return idealYaw_; }
    }
    
    public const int IdealPitchFieldNumber = 8;
    private bool hasIdealPitch;
    private float idealPitch_;
    public bool HasIdealPitch {
      get { return hasIdealPitch; }
    }
    public float IdealPitch {
      get { return idealPitch_; }
    }
    
    public const int ShootIdFieldNumber = 9;
    private bool hasShootId;
    private int shootId_;
    public bool HasShootId {
      get { return hasShootId; }
    }
    public int ShootId {
      get { return shootId_; }
    }
    
    public const int FoulFieldNumber = 10;
    private bool hasFoul;
    private int foul_;
    public bool HasFoul {
      get { return hasFoul; }
    }
    public int Foul {
      get { return foul_; }
    }
    
    public const int PotBallCountFieldNumber = 11;
    private bool hasPotBallCount;
    private int potBallCount_;
    public bool HasPotBallCount {
      get { return hasPotBallCount; }
    }
    public int PotBallCount {
      get { return potBallCount_; }
    }
    
    public const int TargetPocketIdFieldNumber = 12;
    private bool hasTargetPocketId;
    private int targetPocketId_;
    public bool HasTargetPocketId {
      get { return hasTargetPocketId; }
    }
    public int TargetPocketId {
      get { return targetPocketId_; }
    }
    
    public const int StickIndexFieldNumber = 13;
    private bool hasStickIndex;
    private int stickIndex_;
    public bool HasStickIndex {
      get { return hasStickIndex; }
    }
    public int StickIndex {
      get { return stickIndex_; }
    }
    
    public const int IsAIFieldNumber = 14;
    private bool hasIsAI;
    private bool isAI_;
    public bool HasIsAI {
      get { return hasIsAI; }
    }
    public bool IsAI {
      get { return isAI_; }
    }
    
    public const int LastPotBallIdFieldNumber = 15;
    private bool hasLastPotBallId;
    private int lastPotBallId_;
    public bool HasLastPotBallId {
      get { return hasLastPotBallId; }
    }
    public int LastPotBallId {
      get { return lastPotBallId_; }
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
    
    /// <summary>
    /// This message has no required fields of its own, so it fails only when some nested CCBall
    /// reports itself incomplete; an empty ball list gives true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (CCBall element in BallPosList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes the set fields in field-number order, looking each name up in the sorted name array
    /// by index rather than by field number.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written, so later SerializedSize reads
      // during or after writing return the cached total.
      CalcSerializedSize();
      string[] field_names = _cCGameDataFieldNames;
      if (hasAimAngle) {
        output.WriteFloat(1, field_names[0], AimAngle);
      }
      if (hasAimPx) {
        output.WriteFloat(2, field_names[1], AimPx);
      }
      if (hasAimPy) {
        output.WriteFloat(3, field_names[2], AimPy);
      }
      if (hasStrength) {
        // Index 13 is "strength" in the sorted name array even though it is field 4; these indexes
        // must move if a name is added or renamed.
        output.WriteFloat(4, field_names[13], Strength);
      }
      // Each CCBall is written as its own length-delimited entry under field 5, in list order.
      if (ballPos_.Count > 0) {
        output.WriteMessageArray(5, field_names[3], ballPos_);
      }
      if (hasCamp) {
        output.WriteInt32(6, field_names[4], Camp);
      }
      if (hasIdealYaw) {
        // IdealYaw (field 7) uses name index 7 and IdealPitch (field 8) uses index 6, because
        // "idealPitch" sorts before "idealYaw".
        output.WriteFloat(7, field_names[7], IdealYaw);
      }
      if (hasIdealPitch) {
        output.WriteFloat(8, field_names[6], IdealPitch);
      }
      if (hasShootId) {
        output.WriteInt32(9, field_names[11], ShootId);
      }
      if (hasFoul) {
        output.WriteInt32(10, field_names[5], Foul);
      }
      if (hasPotBallCount) {
        output.WriteInt32(11, field_names[10], PotBallCount);
      }
      if (hasTargetPocketId) {
        output.WriteInt32(12, field_names[14], TargetPocketId);
      }
      if (hasStickIndex) {
        output.WriteInt32(13, field_names[12], StickIndex);
      }
      if (hasIsAI) {
        output.WriteBool(14, field_names[8], IsAI);
      }
      if (hasLastPotBallId) {
        output.WriteInt32(15, field_names[9], LastPotBallId);
      }
      if (hasViewState) {
        output.WriteInt32(16, field_names[15], ViewState);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any message, even an empty one, sizes to 0 or more, so -1 never
    /// clashes with a real size.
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
    /// Adds tag bytes plus value bytes for each set field. Example: AimAngle set takes 1 tag byte
    /// plus 4 float bytes, giving 5; Camp = 3 takes 1 tag byte plus a 1-byte varint, giving 2;
    /// ViewState needs a 2-byte tag because its tag is 128, over the one-byte limit of 127. A
    /// negative int32 is encoded as a 10-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasAimAngle) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, AimAngle);
      }
      if (hasAimPx) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, AimPx);
      }
      if (hasAimPy) {
        size += pb::CodedOutputStream.ComputeFloatSize(3, AimPy);
      }
      if (hasStrength) {
        size += pb::CodedOutputStream.ComputeFloatSize(4, Strength);
      }
      {
        // Each element adds its tag, its length prefix and its own serialized size, so a long list
        // grows the total with every ball.
        foreach (CCBall element in BallPosList) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, element);
        }
      }
      if (hasCamp) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Camp);
      }
      if (hasIdealYaw) {
        size += pb::CodedOutputStream.ComputeFloatSize(7, IdealYaw);
      }
      if (hasIdealPitch) {
        size += pb::CodedOutputStream.ComputeFloatSize(8, IdealPitch);
      }
      if (hasShootId) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, ShootId);
      }
      if (hasFoul) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, Foul);
      }
      if (hasPotBallCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, PotBallCount);
      }
      if (hasTargetPocketId) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, TargetPocketId);
      }
      if (hasStickIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, StickIndex);
      }
      if (hasIsAI) {
        size += pb::CodedOutputStream.ComputeBoolSize(14, IsAI);
      }
      if (hasLastPotBallId) {
        size += pb::CodedOutputStream.ComputeInt32Size(15, LastPotBallId);
      }
      if (hasViewState) {
        size += pb::CodedOutputStream.ComputeInt32Size(16, ViewState);
      }
      // Cached once, with nothing here ever resetting it; this holds only because a built message
      // is read-only.
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in only set fields and every ball, so two messages that
    /// Equals treats as equal get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasAimAngle) hash ^= aimAngle_.GetHashCode();
      if (hasAimPx) hash ^= aimPx_.GetHashCode();
      if (hasAimPy) hash ^= aimPy_.GetHashCode();
      if (hasStrength) hash ^= strength_.GetHashCode();
      foreach(CCBall i in ballPos_)
        hash ^= i.GetHashCode();
      if (hasCamp) hash ^= camp_.GetHashCode();
      if (hasIdealYaw) hash ^= idealYaw_.GetHashCode();
      if (hasIdealPitch) hash ^= idealPitch_.GetHashCode();
      if (hasShootId) hash ^= shootId_.GetHashCode();
      if (hasFoul) hash ^= foul_.GetHashCode();
      if (hasPotBallCount) hash ^= potBallCount_.GetHashCode();
      if (hasTargetPocketId) hash ^= targetPocketId_.GetHashCode();
      if (hasStickIndex) hash ^= stickIndex_.GetHashCode();
      if (hasIsAI) hash ^= isAI_.GetHashCode();
      if (hasLastPotBallId) hash ^= lastPotBallId_.GetHashCode();
      if (hasViewState) hash ^= viewState_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Presence counts as well as value: a field set to 0 does not equal the same field left unset.
    /// Floats are compared with float.Equals, under which NaN equals NaN.
    /// </summary>
    public override bool Equals(object obj) {
      CCGameData other = obj as CCGameData;
      if (other == null)
        return false;
      if (hasAimAngle != other.hasAimAngle || (hasAimAngle && !aimAngle_.Equals(other.aimAngle_))) return false;
      if (hasAimPx != other.hasAimPx || (hasAimPx && !aimPx_.Equals(other.aimPx_))) return false;
      if (hasAimPy != other.hasAimPy || (hasAimPy && !aimPy_.Equals(other.aimPy_))) return false;
      if (hasStrength != other.hasStrength || (hasStrength && !strength_.Equals(other.strength_))) return false;
      // Balls are compared pairwise by position, so the same balls in a different order make the
      // messages unequal.
      if(ballPos_.Count != other.ballPos_.Count) return false;
      for(int ballPos_index = 0; ballPos_index < ballPos_.Count; ballPos_index++)
        if (!ballPos_[ballPos_index].Equals(other.ballPos_[ballPos_index])) return false;
      if (hasCamp != other.hasCamp || (hasCamp && !camp_.Equals(other.camp_))) return false;
      if (hasIdealYaw != other.hasIdealYaw || (hasIdealYaw && !idealYaw_.Equals(other.idealYaw_))) return false;
      if (hasIdealPitch != other.hasIdealPitch || (hasIdealPitch && !idealPitch_.Equals(other.idealPitch_))) return false;
      if (hasShootId != other.hasShootId || (hasShootId && !shootId_.Equals(other.shootId_))) return false;
      if (hasFoul != other.hasFoul || (hasFoul && !foul_.Equals(other.foul_))) return false;
      if (hasPotBallCount != other.hasPotBallCount || (hasPotBallCount && !potBallCount_.Equals(other.potBallCount_))) return false;
      if (hasTargetPocketId != other.hasTargetPocketId || (hasTargetPocketId && !targetPocketId_.Equals(other.targetPocketId_))) return false;
      if (hasStickIndex != other.hasStickIndex || (hasStickIndex && !stickIndex_.Equals(other.stickIndex_))) return false;
      if (hasIsAI != other.hasIsAI || (hasIsAI && !isAI_.Equals(other.isAI_))) return false;
      if (hasLastPotBallId != other.hasLastPotBallId || (hasLastPotBallId && !lastPotBallId_.Equals(other.lastPotBallId_))) return false;
      if (hasViewState != other.hasViewState || (hasViewState && !viewState_.Equals(other.viewState_))) return false;
      return true;
    }
    
    /// <summary>
    /// Emits fields under their wire names, such as "ball_pos" and "view_state"; PrintField
    /// receives each presence flag, so unset fields can be left out.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("aimAngle", hasAimAngle, aimAngle_, writer);
      PrintField("aimPx", hasAimPx, aimPx_, writer);
      PrintField("aimPy", hasAimPy, aimPy_, writer);
      PrintField("strength", hasStrength, strength_, writer);
      PrintField("ball_pos", ballPos_, writer);
      PrintField("camp", hasCamp, camp_, writer);
      PrintField("idealYaw", hasIdealYaw, idealYaw_, writer);
      PrintField("idealPitch", hasIdealPitch, idealPitch_, writer);
      PrintField("shootId", hasShootId, shootId_, writer);
      PrintField("foul", hasFoul, foul_, writer);
      PrintField("potBallCount", hasPotBallCount, potBallCount_, writer);
      PrintField("targetPocketId", hasTargetPocketId, targetPocketId_, writer);
      PrintField("stickIndex", hasStickIndex, stickIndex_, writer);
      PrintField("isAI", hasIsAI, isAI_, writer);
      PrintField("lastPotBallId", hasLastPotBallId, lastPotBallId_, writer);
      PrintField("view_state", hasViewState, viewState_, writer);
    }
    #region MergeFrom(CodedInputStream input) and supporting methods
    /// <summary>
    /// Every ParseFrom overload follows the same route: a new Builder, a merge from the source,
    /// then BuildParsed to return the frozen message.
    /// </summary>
    public static CCGameData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGameData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGameData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGameData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGameData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGameData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then exactly that many bytes, so several messages can follow
    /// one another on one stream.
    /// </summary>
    public static CCGameData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCGameData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGameData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGameData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    #region Lite runtime methods
    /// <summary>
    /// Freezes the ball list and returns the same instance; scalar fields need no freezing because
    /// they have no public setters.
    /// </summary>
    private CCGameData MakeReadOnly() {
      ballPos_.MakeReadOnly();
      return this;
    }

    /// <summary>
    /// CreateBuilder starts empty, while ToBuilder and CreateBuilder(prototype) start from an
    /// existing message without copying it until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new builder refers to the prototype and marks it read-only, so the prototype itself is
    /// never changed.
    /// </summary>
    public static Builder CreateBuilder(CCGameData prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Mutable front end for CCGameData. It edits a private result instance and freezes it on
    /// BuildPartial, copying first whenever that instance is shared or frozen.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGameData, Builder> {
      /// <summary>
      /// True while result may be seen by others (the default instance, a prototype, or an already
      /// built message); any setter must copy before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private CCGameData result;

      /// <summary>
      /// Begins by sharing the default instance; the first mutation replaces it with a private
      /// copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(CCGameData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: swaps a shared result for a new instance and merges the old values in.
      /// Every mutator calls it first, so a built message handed out earlier is never changed.
      /// </summary>
      private CCGameData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGameData original = result;
          result = new CCGameData();
          resultIsReadOnly = false;
          // resultIsReadOnly is already false here, so the PrepareBuilder call inside MergeFrom
          // does no further copy and cannot recurse.
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Reads the result directly, with no copy, because reading does not change it.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override CCGameData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default instance instead of clearing fields one by one; the next
      /// setter copies again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is copied, so the two
      /// builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGameData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCGameData.DefaultInstance; }
      }

      /// <summary>
      /// Freezes and returns the current result; calling it again with no change in between returns
      /// the same instance, and later setters work on a fresh copy.
      /// </summary>
      public override CCGameData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Only another CCGameData is merged field by field here; any other message type goes to the
      /// base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGameData) {
          return MergeFrom((CCGameData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Scalar fields that are set in other overwrite this builder's values, unset ones are left
      /// alone, and balls are appended rather than replaced.
      /// </summary>
      public override Builder MergeFrom(CCGameData other) {
        // Reference check against the shared empty instance, so merging it costs nothing and does
        // not even force a copy.
        if (other == global::com.zenradex.proto.CCGameData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAimAngle) {
          AimAngle = other.AimAngle;
        }
        if (other.HasAimPx) {
          AimPx = other.AimPx;
        }
        if (other.HasAimPy) {
          AimPy = other.AimPy;
        }
        if (other.HasStrength) {
          Strength = other.Strength;
        }
        // Appends other's balls after the current ones; merging the same message twice repeats its
        // balls.
        if (other.ballPos_.Count != 0) {
          result.ballPos_.Add(other.ballPos_);
        }
        if (other.HasCamp) {
          Camp = other.Camp;
        }
        if (other.HasIdealYaw) {
          IdealYaw = other.IdealYaw;
        }
        if (other.HasIdealPitch) {
          IdealPitch = other.IdealPitch;
        }
        if (other.HasShootId) {
          ShootId = other.ShootId;
        }
        if (other.HasFoul) {
          Foul = other.Foul;
        }
        if (other.HasPotBallCount) {
          PotBallCount = other.PotBallCount;
        }
        if (other.HasTargetPocketId) {
          TargetPocketId = other.TargetPocketId;
        }
        if (other.HasStickIndex) {
          StickIndex = other.StickIndex;
        }
        if (other.HasIsAI) {
          IsAI = other.IsAI;
        }
        if (other.HasLastPotBallId) {
          LastPotBallId = other.LastPotBallId;
        }
        if (other.HasViewState) {
          ViewState = other.ViewState;
        }
        return this;
      }

      /// <summary>
      /// Same as the overload below with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tag after tag until the input ends or a group ends. A scalar that occurs twice keeps
      /// its last value, and repeated ball entries keep being appended.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some readers report a field name with a zero tag; the name is then mapped to its
          // numeric tag, so both kinds of input share the switch below.
          if(tag == 0 && field_name != null) {
            // Ordinal comparison must match the sort order of the name array, or BinarySearch can
            // miss names that are present.
            int field_ordinal = global::System.Array.BinarySearch(_cCGameDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGameDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Cases are wire tags, not field numbers: 72 is field 9 (9 << 3, varint) and 37 is field
          // 4 (4 << 3 | 5, 32-bit).
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was embedded as a group, so control goes back
              // to the caller; other unknown tags are skipped or kept by ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 13: {
              // The presence flag takes the reader's return value, so a field is marked set only
              // when a value was actually read.
              result.hasAimAngle = input.ReadFloat(ref result.aimAngle_);
              break;
            }
            case 21: {
              result.hasAimPx = input.ReadFloat(ref result.aimPx_);
              break;
            }
            case 29: {
              result.hasAimPy = input.ReadFloat(ref result.aimPy_);
              break;
            }
            case 37: {
              result.hasStrength = input.ReadFloat(ref result.strength_);
              break;
            }
            case 42: {
              // Appends each CCBall read, parsed from CCBall.DefaultInstance, straight into the
              // result's list.
              input.ReadMessageArray<global::com.zenradex.proto.CCBall>(tag, field_name, result.ballPos_, global::com.zenradex.proto.CCBall.DefaultInstance, extensionRegistry);
              break;
            }
            case 48: {
              result.hasCamp = input.ReadInt32(ref result.camp_);
              break;
            }
            case 61: {
              result.hasIdealYaw = input.ReadFloat(ref result.idealYaw_);
              break;
            }
            case 69: {
              result.hasIdealPitch = input.ReadFloat(ref result.idealPitch_);
              break;
            }
            case 72: {
              result.hasShootId = input.ReadInt32(ref result.shootId_);
              break;
            }
            case 80: {
              result.hasFoul = input.ReadInt32(ref result.foul_);
              break;
            }
            case 88: {
              result.hasPotBallCount = input.ReadInt32(ref result.potBallCount_);
              break;
            }
            case 96: {
              result.hasTargetPocketId = input.ReadInt32(ref result.targetPocketId_);
              break;
            }
            case 104: {
              result.hasStickIndex = input.ReadInt32(ref result.stickIndex_);
              break;
            }
            case 112: {
              result.hasIsAI = input.ReadBool(ref result.isAI_);
              break;
            }
            case 120: {
              result.hasLastPotBallId = input.ReadInt32(ref result.lastPotBallId_);
              break;
            }
            // Field 16 is the first field whose tag, 128, needs two varint bytes on the wire.
            case 128: {
              result.hasViewState = input.ReadInt32(ref result.viewState_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Each scalar field repeats this pattern: the getters read result, and the setter or its
      /// property form copies first, then sets both the flag and the value.
      /// </summary>
      public bool HasAimAngle {
        get { return result.hasAimAngle; }
      }
      public float AimAngle {
        get { return result.AimAngle; }
        set { SetAimAngle(value); }
      }
      /// <summary>
      /// Returns the builder so calls can be chained, as in SetAimAngle(a).SetStrength(s).
      /// </summary>
      public Builder SetAimAngle(float value) {
        PrepareBuilder();
        result.hasAimAngle = true;
        result.aimAngle_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, so the field is again left out of output,
      /// hash and equality.
      /// </summary>
      public Builder ClearAimAngle() {
        PrepareBuilder();
        result.hasAimAngle = false;
        result.aimAngle_ = 0F;
        return this;
      }
      
      public bool HasAimPx {
        get { return result.hasAimPx; }
      }
      public float AimPx {
        get { return result.AimPx; }
        set { SetAimPx(value); }
      }
      public Builder SetAimPx(float value) {
        PrepareBuilder();
        result.hasAimPx = true;
        result.aimPx_ = value;
        return this;
      }
      public Builder ClearAimPx() {
        PrepareBuilder();
        result.hasAimPx = false;
        result.aimPx_ = 0F;
        return this;
      }
      
      public bool HasAimPy {
        get { return result.hasAimPy; }
      }
      public float AimPy {
        get { return result.AimPy; }
        set { SetAimPy(value); }
      }
      public Builder SetAimPy(float value) {
        PrepareBuilder();
        result.hasAimPy = true;
        result.aimPy_ = value;
        return this;
      }
      public Builder ClearAimPy() {
        PrepareBuilder();
        result.hasAimPy = false;
        result.aimPy_ = 0F;
        return this;
      }
      
      public bool HasStrength {
        get { return result.hasStrength; }
      }
      public float Strength {
        get { return result.Strength; }
        set { SetStrength(value); }
      }
      public Builder SetStrength(float value) {
        PrepareBuilder();
        result.hasStrength = true;
        result.strength_ = value;
        return this;
      }
      public Builder ClearStrength() {
        PrepareBuilder();
        result.hasStrength = false;
        result.strength_ = 0F;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder, so the list returned belongs to this builder and can be edited
      /// directly; a reference kept past BuildPartial then points into the frozen message.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCBall> BallPosList {
        get { return PrepareBuilder().ballPos_; }
      }
      public int BallPosCount {
        get { return result.BallPosCount; }
      }
      public global::com.zenradex.proto.CCBall GetBallPos(int index) {
        return result.GetBallPos(index);
      }
      /// <summary>
      /// Replaces the ball at an existing index; null is rejected before any copy is made.
      /// </summary>
      public Builder SetBallPos(int index, global::com.zenradex.proto.CCBall value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.ballPos_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the ball from the given builder at call time, so later changes to that builder do
      /// not reach this list.
      /// </summary>
      public Builder SetBallPos(int index, global::com.zenradex.proto.CCBall.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.ballPos_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends at the end; the ball is stored as passed.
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
      /// Appends all values after the current balls, in enumeration order.
      /// </summary>
      public Builder AddRangeBallPos(scg::IEnumerable<global::com.zenradex.proto.CCBall> values) {
        PrepareBuilder();
        result.ballPos_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list on the private copy, leaving any earlier built message untouched.
      /// </summary>
      public Builder ClearBallPos() {
        PrepareBuilder();
        result.ballPos_.Clear();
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
      
      public bool HasIdealYaw {
        get { return result.hasIdealYaw; }
      }
      public float IdealYaw {
        get { return result.IdealYaw; }
        set { SetIdealYaw(value); }
      }
      public Builder SetIdealYaw(float value) {
        PrepareBuilder();
        result.hasIdealYaw = true;
        result.idealYaw_ = value;
        return this;
      }
      public Builder ClearIdealYaw() {
        PrepareBuilder();
        result.hasIdealYaw = false;
        result.idealYaw_ = 0F;
        return this;
      }
      
      public bool HasIdealPitch {
        get { return result.hasIdealPitch; }
      }
      public float IdealPitch {
        get { return result.IdealPitch; }
        set { SetIdealPitch(value); }
      }
      public Builder SetIdealPitch(float value) {
        PrepareBuilder();
        result.hasIdealPitch = true;
        result.idealPitch_ = value;
        return this;
      }
      public Builder ClearIdealPitch() {
        PrepareBuilder();
        result.hasIdealPitch = false;
        result.idealPitch_ = 0F;
        return this;
      }
      
      public bool HasShootId {
        get { return result.hasShootId; }
      }
      public int ShootId {
        get { return result.ShootId; }
        set { SetShootId(value); }
      }
      public Builder SetShootId(int value) {
        PrepareBuilder();
        result.hasShootId = true;
        result.shootId_ = value;
        return this;
      }
      public Builder ClearShootId() {
        PrepareBuilder();
        result.hasShootId = false;
        result.shootId_ = 0;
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
      
      public bool HasPotBallCount {
        get { return result.hasPotBallCount; }
      }
      public int PotBallCount {
        get { return result.PotBallCount; }
        set { SetPotBallCount(value); }
      }
      public Builder SetPotBallCount(int value) {
        PrepareBuilder();
        result.hasPotBallCount = true;
        result.potBallCount_ = value;
        return this;
      }
      public Builder ClearPotBallCount() {
        PrepareBuilder();
        result.hasPotBallCount = false;
        result.potBallCount_ = 0;
        return this;
      }
      
      public bool HasTargetPocketId {
        get { return result.hasTargetPocketId; }
      }
      public int TargetPocketId {
        get { return result.TargetPocketId; }
        set { SetTargetPocketId(value); }
      }
      public Builder SetTargetPocketId(int value) {
        PrepareBuilder();
        result.hasTargetPocketId = true;
        result.targetPocketId_ = value;
        return this;
      }
      public Builder ClearTargetPocketId() {
        PrepareBuilder();
        result.hasTargetPocketId = false;
        result.targetPocketId_ = 0;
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
      
      public bool HasIsAI {
        get { return result.hasIsAI; }
      }
      public bool IsAI {
        get { return result.IsAI; }
        set { SetIsAI(value); }
      }
      public Builder SetIsAI(bool value) {
        PrepareBuilder();
        result.hasIsAI = true;
        result.isAI_ = value;
        return this;
      }
      /// <summary>
      /// Unset reads as false, the same as an explicit false, so HasIsAI is the only way to tell
      /// them apart.
      /// </summary>
      public Builder ClearIsAI() {
        PrepareBuilder();
        result.hasIsAI = false;
        result.isAI_ = false;
        return this;
      }
      
      public bool HasLastPotBallId {
        get { return result.hasLastPotBallId; }
      }
      public int LastPotBallId {
        get { return result.LastPotBallId; }
        set { SetLastPotBallId(value); }
      }
      public Builder SetLastPotBallId(int value) {
        PrepareBuilder();
        result.hasLastPotBallId = true;
        result.lastPotBallId_ = value;
        return this;
      }
      public Builder ClearLastPotBallId() {
        PrepareBuilder();
        result.hasLastPotBallId = false;
        result.lastPotBallId_ = 0;
        return this;
      }
      
      public bool HasViewState {
        get { return result.hasViewState; }
      }
      public int ViewState {
        get { return result.ViewState; }
        set { SetViewState(value); }
      }
      /// <summary>
      /// Last field setter; like the others it marks the field present even when the value is 0.
      /// </summary>
      public Builder SetViewState(int value) {
        PrepareBuilder();
        result.hasViewState = true;
        result.viewState_ = value;
        return this;
      }
      /// <summary>
      /// Unsets ViewState and zeroes its value, leaving every other field as it was.
      /// </summary>
      public Builder ClearViewState() {
        PrepareBuilder();
        result.hasViewState = false;
        result.viewState_ = 0;
        return this;
      }
    }
    #endregion
    
  }
  
}
