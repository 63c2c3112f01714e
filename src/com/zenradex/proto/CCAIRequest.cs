/*
 * An immutable message with three required scalar fields (state, is_big, difficulty) and a
 * repeated list of CCBall values, plus the mutable Builder that produces it, using the
 * Google.ProtocolBuffers lite runtime. Each instance is created through Builder, and reading or
 * parsing goes through Builder.MergeFrom followed by BuildParsed. The Builder works copy-on-write:
 * it holds a shared read-only message until the first change, then copies it into a private
 * instance and mutates that. Serialization computes the byte size once, memoizes it, then writes
 * the set fields in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCAIRequest : pb::GeneratedMessageLite<CCAIRequest, CCAIRequest.Builder> {
    private CCAIRequest() { }
    /// <summary>
    /// Frozen at type initialization; every fresh or cleared Builder points at this shared instance
    /// and copies it only when first modified.
    /// </summary>
    private static readonly CCAIRequest defaultInstance = new CCAIRequest().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so the Array.BinarySearch in MergeFrom works; entry i pairs with
    /// tag i in the next array, which is why state sits at index 3.
    /// </summary>
    private static readonly string[] _cCAIRequestFieldNames = new string[] { "ball_pos", "difficulty", "is_big", "state" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type; for example ball_pos is field 4,
    /// length-delimited (2), giving 4*8+2 = 34, and state is field 1, varint (0), giving 8.
    /// </summary>
    private static readonly uint[] _cCAIRequestFieldTags = new uint[] { 34, 24, 16, 8 };
    public static CCAIRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCAIRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCAIRequest ThisMessage {
      get { return this; }
    }
    
    #region Extensions
    
    #endregion
    
    #region Static Constructor
    static CCAIRequest() {
      // Reading the static Descriptor property forces PoolProto's type initialization before this
      // class is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    #endregion
    
    public const int StateFieldNumber = 1;
    /// <summary>
    /// Each scalar has a has-flag so that a field never set can be told apart from one explicitly
    /// set to 0 or false.
    /// </summary>
    private bool hasState;
    private int state_;
    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
    }
    
    public const int IsBigFieldNumber = 2;
    private bool hasIsBig;
    private bool isBig_;
    public bool HasIsBig {
      get { return hasIsBig; }
    }
    public bool IsBig {
      get { return isBig_; }
    }
    
    public const int DifficultyFieldNumber = 3;
    private bool hasDifficulty;
    private int difficulty_;
    public bool HasDifficulty {
      get { return hasDifficulty; }
    }
    public int Difficulty {
      get { return difficulty_; }
    }
    
    public const int BallPosFieldNumber = 4;
    /// <summary>
    /// Stays mutable while a Builder owns this message and is frozen by MakeReadOnly once it is
    /// built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCBall> ballPos_ = new pbc::PopsicleList<global::com.zenradex.proto.CCBall>();
    public scg::IList<global::com.zenradex.proto.CCBall> BallPosList {
      get { return ballPos_; }
    }
    public int BallPosCount {
      get { return ballPos_.Count; }
    }
    public global::com.zenradex.proto.CCBall GetBallPos(int index) {
      return ballPos_[index];
    }
    
    /// <summary>
    /// The three scalars are required, so each must be present, and every ball in the list must
    /// itself report initialized; an empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasState) return false;
        if (!hasIsBig) return false;
        if (!hasDifficulty) return false;
        foreach (global::com.zenradex.proto.CCBall element in BallPosList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written; the returned value is not used
      // here.
      CalcSerializedSize();
      // Indexes follow the sorted name array, so 3 is "state", 2 "is_big", 1 "difficulty" and 0
      // "ball_pos".
      string[] field_names = _cCAIRequestFieldNames;
      if (hasState) {
        output.WriteInt32(1, field_names[3], State);
      }
      if (hasIsBig) {
        output.WriteBool(2, field_names[2], IsBig);
      }
      if (hasDifficulty) {
        output.WriteInt32(3, field_names[1], Difficulty);
      }
      // An empty list writes nothing at all for field 4.
      if (ballPos_.Count > 0) {
        output.WriteMessageArray<global::com.zenradex.proto.CCBall>(4, field_names[0], ballPos_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; nothing in this class resets it once set.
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
    /// Sums tag plus value bytes per present field; for example state 5, is_big true and difficulty
    /// 3 with no balls cost 1+1, 1+1 and 1+1 bytes, so the memoized size is 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasState) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, State);
      }
      if (hasIsBig) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, IsBig);
      }
      if (hasDifficulty) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Difficulty);
      }
      foreach (global::com.zenradex.proto.CCBall element in BallPosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR makes the hash independent of ball order, while Equals is order-sensitive, so equal
    /// messages still hash alike; a field set to 0 hashes the same as an unset one, and Equals
    /// still separates them.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasState) hash ^= state_.GetHashCode();
      if (hasIsBig) hash ^= isBig_.GetHashCode();
      if (hasDifficulty) hash ^= difficulty_.GetHashCode();
      foreach(CCBall i in ballPos_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCAIRequest other = obj as CCAIRequest;
      if (other == null) return false;
      // Presence is compared before value, so an unset field never equals one explicitly set to
      // its default.
      if (hasState != other.hasState || (hasState && !state_.Equals(other.state_))) return false;
      if (hasIsBig != other.hasIsBig || (hasIsBig && !isBig_.Equals(other.isBig_))) return false;
      if (hasDifficulty != other.hasDifficulty || (hasDifficulty && !difficulty_.Equals(other.difficulty_))) return false;
      // Balls are compared pairwise by position, so the same balls in another order make the
      // messages unequal.
      if(ballPos_.Count != other.ballPos_.Count) return false;
      for(int ix=0; ix < ballPos_.Count; ix++)
        if(!ballPos_[ix].Equals(other.ballPos_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("state", hasState, state_, writer);
      PrintField("is_big", hasIsBig, isBig_, writer);
      PrintField("difficulty", hasDifficulty, difficulty_, writer);
      PrintField("ball_pos", ballPos_, writer);
    }
    #region MergeFrom
    /// <summary>
    /// Each overload creates a fresh builder, merges the input into it and finishes with
    /// BuildParsed, so the returned message is read-only.
    /// </summary>
    public static CCAIRequest ParseFrom(pb::ByteString data) {
      return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCAIRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCAIRequest ParseFrom(byte[] data) {
      return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCAIRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCAIRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCAIRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited variants first read a varint length prefix and then parse just that many
    /// bytes, which lets several messages share one stream.
    /// </summary>
    public static CCAIRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder)CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCAIRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCAIRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCAIRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Only the list needs freezing, because the message exposes no setters for its scalar fields.
    /// </summary>
    private CCAIRequest MakeReadOnly() {
      ballPos_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCAIRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCAIRequest, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message), in which case it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private CCAIRequest result;
      
      public Builder() {
        result = CCAIRequest.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// The prototype is shared rather than copied; the copy happens lazily in PrepareBuilder.
      /// </summary>
      internal Builder(CCAIRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because that MergeFrom calls PrepareBuilder
      /// again, and leaving it set would recurse forever; when original is the default instance the
      /// merge returns at once, leaving the new empty message.
      /// </summary>
      private CCAIRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCAIRequest original = result;
          result = new CCAIRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCAIRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default instance instead of clearing fields one by
      /// one.
      /// </summary>
      public override Builder Clear() {
        result = CCAIRequest.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a private one is copied through
      /// MergeFrom so later edits on either side stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCAIRequest DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCAIRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// IsInitialized is not checked here; marking result read-only means later edits on this
      /// builder copy first, leaving the returned message unchanged.
      /// </summary>
      public override CCAIRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCAIRequest) {
          return MergeFrom((CCAIRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Fields present in other overwrite ours, and absent ones are left alone; balls are
      /// appended, so 2 existing balls plus 3 from other give 5.
      /// </summary>
      public override Builder MergeFrom(CCAIRequest other) {
        if (other == global::com.zenradex.proto.CCAIRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasState) {
          State = other.State;
        }
        if (other.HasIsBig) {
          IsBig = other.IsBig;
        }
        if (other.HasDifficulty) {
          Difficulty = other.Difficulty;
        }
        if (other.ballPos_.Count != 0) {
          result.ballPos_.Add(other.ballPos_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag is met, storing each known
      /// field directly into result.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a field name is resolved to its numeric tag through the sorted name
          // table; unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCAIRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCAIRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 with no name is not a valid protobuf tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a nested group,
              // returning control to the outer parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The boolean result of the read becomes the has-flag, so a repeated field number
              // keeps only the last value read.
              result.hasState = input.ReadInt32(ref result.state_);
              break;
            }
            case 16: {
              result.hasIsBig = input.ReadBool(ref result.isBig_);
              break;
            }
            case 24: {
              result.hasDifficulty = input.ReadInt32(ref result.difficulty_);
              break;
            }
            case 34: {
              // Parsed balls are appended to the existing list, so repeated occurrences of field 4
              // accumulate.
              input.ReadMessageArray<global::com.zenradex.proto.CCBall>(tag, field_name, result.ballPos_, global::com.zenradex.proto.CCBall.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasState {
        get { return result.hasState; }
      }
      public int State {
        get { return result.State; }
        set { SetState(value); }
      }
      public Builder SetState(int value) {
        PrepareBuilder();
        result.hasState = true;
        result.state_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores both the has-flag and the default value, so the field is neither written
      /// nor counted in the size afterwards.
      /// </summary>
      public Builder ClearState() {
        PrepareBuilder();
        result.hasState = false;
        result.state_ = 0;
        return this;
      }
      
      public bool HasIsBig {
        get { return result.hasIsBig; }
      }
      public bool IsBig {
        get { return result.IsBig; }
        set { SetIsBig(value); }
      }
      public Builder SetIsBig(bool value) {
        PrepareBuilder();
        result.hasIsBig = true;
        result.isBig_ = value;
        return this;
      }
      public Builder ClearIsBig() {
        PrepareBuilder();
        result.hasIsBig = false;
        result.isBig_ = false;
        return this;
      }
      
      public bool HasDifficulty {
        get { return result.hasDifficulty; }
      }
      public int Difficulty {
        get { return result.Difficulty; }
        set { SetDifficulty(value); }
      }
      public Builder SetDifficulty(int value) {
        PrepareBuilder();
        result.hasDifficulty = true;
        result.difficulty_ = value;
        return this;
      }
      public Builder ClearDifficulty() {
        PrepareBuilder();
        result.hasDifficulty = false;
        result.difficulty_ = 0;
        return this;
      }
      
      /// <summary>
      /// PrepareBuilder runs first because the caller may mutate the returned list, which must not
      /// be a shared read-only one; BallPosCount and GetBallPos only read and skip the copy.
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
      public Builder SetBallPos(int index, global::com.zenradex.proto.CCBall value) {
        // The null check runs before PrepareBuilder, so a rejected call leaves a shared result
        // uncopied.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.ballPos_[index] = value;
        return this;
      }
      public Builder SetBallPos(int index, global::com.zenradex.proto.CCBall.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build takes a snapshot, so later changes to builderForValue do not reach this list.
        result.ballPos_[index] = builderForValue.Build();
        return this;
      }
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
      /// The whole sequence is appended through the list's Add overload after the copy-on-write
      /// step.
      /// </summary>
      public Builder AddRangeBallPos(scg::IEnumerable<global::com.zenradex.proto.CCBall> values) {
        PrepareBuilder();
        result.ballPos_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the private list only; the shared message this builder may have started from keeps
      /// its balls.
      /// </summary>
      public Builder ClearBallPos() {
        PrepareBuilder();
        result.ballPos_.Clear();
        return this;
      }
    }
  }
  
}
