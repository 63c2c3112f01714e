/*
 * Holds one immutable protocol-buffer message with four optional scalar fields, an optional
 * pvp_state submessage, a repeated tour_room_states list and an optional last_play_result_record
 * submessage, plus the mutable Builder that produces it. Every ParseFrom overload creates a
 * Builder, lets its MergeFrom read tagged fields into a private result instance, and returns that
 * instance through BuildParsed. The Builder shares a read-only message until its first change,
 * copies it in PrepareBuilder, and freezes the copy again in BuildPartial. Each optional field
 * pairs a value with a has-flag, and serialization, size, equality and hashing all consult that
 * flag.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCCurPlayGameState : pb::GeneratedMessageLite<CCCurPlayGameState, CCCurPlayGameState.Builder> {
    private CCCurPlayGameState() { }
    /// <summary>
    /// Shared empty instance whose list is frozen by MakeReadOnly. New builders and Clear point at
    /// it without copying, so it must never be written to.
    /// </summary>
    private static readonly CCCurPlayGameState defaultInstance = new CCCurPlayGameState().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal alphabetical order because MergeFrom binary-searches this array. The
    /// order also fixes the indexes WriteTo uses, so "state" sits at 4 and "is_tour" at 0.
    /// </summary>
    private static readonly string[] _cCCurPlayGameStateFieldNames = new string[] { "is_tour", "last_play_result_record", "pvp_state", "room_type", "state", "tour_room_states", "tour_turn" };
    /// <summary>
    /// Parallel to the name array: each tag is field number shifted left by 3, or'ed with the wire
    /// type. For example state is 1&lt;&lt;3|0 = 8, and pvp_state is 5&lt;&lt;3|2 = 42 because
    /// submessages are length-delimited.
    /// </summary>
    private static readonly uint[] _cCCurPlayGameStateFieldTags = new uint[] { 24, 58, 42, 16, 8, 50, 32 };
    public static CCCurPlayGameState DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCCurPlayGameState DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCCurPlayGameState ThisMessage {
      get { return this; }
    }

    static CCCurPlayGameState() {
      // Reads PoolProto.Descriptor only for the side effect of running PoolProto's static
      // initialization before this type is used. The comparison result is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }

    public const int StateFieldNumber = 1;
    /// <summary>
    /// Presence flag. It separates an unset field from one explicitly set to 0, and decides whether
    /// the field is written, counted, hashed and compared.
    /// </summary>
    private bool hasState;
    private int state_;
    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
    }

    public const int RoomTypeFieldNumber = 2;
    private bool hasRoomType;
    private int roomType_;
    public bool HasRoomType {
      get { return hasRoomType; }
    }
    public int RoomType {
      get { return roomType_; }
    }

    public const int IsTourFieldNumber = 3;
    private bool hasIsTour;
    private bool isTour_;
    public bool HasIsTour {
      get { return hasIsTour; }
    }
    public bool IsTour {
      get { return isTour_; }
    }

    public const int TourTurnFieldNumber = 4;
    private bool hasTourTurn;
    private int tourTurn_;
    public bool HasTourTurn {
      get { return hasTourTurn; }
    }
    public int TourTurn {
      get { return tourTurn_; }
    }

    public const int PvpStateFieldNumber = 5;
    private bool hasPvpState;
    private global::com.zenradex.proto.CCCurPvpState pvpState_;
    public bool HasPvpState {
      get { return hasPvpState; }
    }
    public global::com.zenradex.proto.CCCurPvpState PvpState {
      // Never returns null: when the field is unset or cleared, the shared default instance of the
      // submessage is returned instead.
      get { return pvpState_ ?? global::com.zenradex.proto.CCCurPvpState.DefaultInstance; }
    }

    public const int TourRoomStatesFieldNumber = 6;
    /// <summary>
    /// A repeated field has no has-flag; an empty list means the field is absent. MakeReadOnly
    /// freezes this list once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCTourPlayerState> tourRoomStates_ = new pbc::PopsicleList<global::com.zenradex.proto.CCTourPlayerState>();
    public scg::IList<global::com.zenradex.proto.CCTourPlayerState> TourRoomStatesList {
      get { return tourRoomStates_; }
    }
    public int TourRoomStatesCount {
      get { return tourRoomStates_.Count; }
    }
    public global::com.zenradex.proto.CCTourPlayerState GetTourRoomStates(int index) {
      return tourRoomStates_[index];
    }

    public const int LastPlayResultRecordFieldNumber = 7;
    private bool hasLastPlayResultRecord;
    private global::com.zenradex.proto.CCPlayerContestResultRecord lastPlayResultRecord_;
    public bool HasLastPlayResultRecord {
      get { return hasLastPlayResultRecord; }
    }
    public global::com.zenradex.proto.CCPlayerContestResultRecord LastPlayResultRecord {
      get { return lastPlayResultRecord_ ?? global::com.zenradex.proto.CCPlayerContestResultRecord.DefaultInstance; }
    }

    /// <summary>
    /// Only pvp_state is checked, and only when it is present. The list elements and
    /// last_play_result_record are not consulted here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasPvpState) {
          if (!PvpState.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written. The returned size is not used
      // in this method.
      CalcSerializedSize();
      // Indexes follow the sorted name array, not field numbers, which is why state uses index 4
      // and tour_turn index 6.
      string[] field_names = _cCCurPlayGameStateFieldNames;
      if (hasState) {
        output.WriteInt32(1, field_names[4], State);
      }
      if (hasRoomType) {
        output.WriteInt32(2, field_names[3], RoomType);
      }
      if (hasIsTour) {
        output.WriteBool(3, field_names[0], IsTour);
      }
      if (hasTourTurn) {
        output.WriteInt32(4, field_names[6], TourTurn);
      }
      if (hasPvpState) {
        output.WriteMessage(5, field_names[2], PvpState);
      }
      // An empty list writes nothing at all, matching how Equals and the size calculation treat
      // it.
      if (tourRoomStates_.Count > 0) {
        output.WriteMessageArray(6, field_names[5], tourRoomStates_);
      }
      if (hasLastPlayResultRecord) {
        output.WriteMessage(7, field_names[1], LastPlayResultRecord);
      }
    }

    /// <summary>
    /// -1 means the size has not been computed yet. Once a size is stored it is returned from then
    /// on without recounting.
    /// </summary>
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
      if (hasState) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, State);
      }
      if (hasRoomType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, RoomType);
      }
      if (hasIsTour) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, IsTour);
      }
      if (hasTourTurn) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, TourTurn);
      }
      if (hasPvpState) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, PvpState);
      }
      // Every element adds its own tag, length prefix and body. Three elements therefore add three
      // separate ComputeMessageSize results.
      foreach (global::com.zenradex.proto.CCTourPlayerState element in TourRoomStatesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      if (hasLastPlayResultRecord) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, LastPlayResultRecord);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each set field, so unset fields leave it
      // unchanged. Because XOR is order-independent, reordering the list gives the same hash,
      // while Equals still compares in order.
      int hash = GetType().GetHashCode();
      if (hasState) hash ^= state_.GetHashCode();
      if (hasRoomType) hash ^= roomType_.GetHashCode();
      if (hasIsTour) hash ^= isTour_.GetHashCode();
      if (hasTourTurn) hash ^= tourTurn_.GetHashCode();
      if (hasPvpState) hash ^= pvpState_.GetHashCode();
      foreach(CCTourPlayerState i in tourRoomStates_)
        hash ^= i.GetHashCode();
      if (hasLastPlayResultRecord) hash ^= lastPlayResultRecord_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      CCCurPlayGameState other = obj as CCCurPlayGameState;
      if (other == null) return false;
      // Both presence flags must agree; values are compared only when the field is set. Stale
      // values behind a false flag therefore never affect equality.
      if (hasState != other.hasState || (hasState && !state_.Equals(other.state_))) return false;
      if (hasRoomType != other.hasRoomType || (hasRoomType && !roomType_.Equals(other.roomType_))) return false;
      if (hasIsTour != other.hasIsTour || (hasIsTour && !isTour_.Equals(other.isTour_))) return false;
      if (hasTourTurn != other.hasTourTurn || (hasTourTurn && !tourTurn_.Equals(other.tourTurn_))) return false;
      if (hasPvpState != other.hasPvpState || (hasPvpState && !pvpState_.Equals(other.pvpState_))) return false;
      // Lists must have the same length and equal elements at each position.
      if(tourRoomStates_.Count != other.tourRoomStates_.Count) return false;
      for (int ix=0; ix < tourRoomStates_.Count; ix++) {
        if(!tourRoomStates_[ix].Equals(other.tourRoomStates_[ix])) return false;
      }
      if (hasLastPlayResultRecord != other.hasLastPlayResultRecord || (hasLastPlayResultRecord && !lastPlayResultRecord_.Equals(other.lastPlayResultRecord_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("state", hasState, state_, writer);
      PrintField("room_type", hasRoomType, roomType_, writer);
      PrintField("is_tour", hasIsTour, isTour_, writer);
      PrintField("tour_turn", hasTourTurn, tourTurn_, writer);
      PrintField("pvp_state", hasPvpState, pvpState_, writer);
      PrintField("tour_room_states", tourRoomStates_, writer);
      PrintField("last_play_result_record", hasLastPlayResultRecord, lastPlayResultRecord_, writer);
    }

    /// <summary>
    /// Every overload follows the same path: a fresh Builder merges the input, then BuildParsed
    /// returns the parsed message.
    /// </summary>
    public static CCCurPlayGameState ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCCurPlayGameState ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCCurPlayGameState ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCCurPlayGameState ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCCurPlayGameState ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCCurPlayGameState ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then exactly that many bytes. This allows several
    /// messages to be read back-to-back from one stream.
    /// </summary>
    public static CCCurPlayGameState ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCCurPlayGameState ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCCurPlayGameState ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCCurPlayGameState ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the repeated list so the built message cannot be changed through TourRoomStatesList.
    /// </summary>
    private CCCurPlayGameState MakeReadOnly() {
      tourRoomStates_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it only when first modified.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCCurPlayGameState prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCCurPlayGameState, Builder> {
      /// <summary>
      /// True while result is a shared or already-built instance that must not be written to. Every
      /// mutator calls PrepareBuilder, which clears this flag by making a private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private CCCurPlayGameState result;
      public Builder() {
        result = CCCurPlayGameState.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCCurPlayGameState cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override CCCurPlayGameState.Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copy-on-write step. If result is read-only, it is replaced with a fresh instance and the
      /// original's contents are merged in. Starting from DefaultInstance, MergeFrom returns at
      /// once and the copy stays empty.
      /// </summary>
      private CCCurPlayGameState PrepareBuilder() {
        if (resultIsReadOnly) {
          CCCurPlayGameState original = result;
          result = new CCCurPlayGameState();
          // The flag must be cleared before MergeFrom runs. MergeFrom calls PrepareBuilder itself,
          // and with the flag still true it would recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCCurPlayGameState MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        // Resets by pointing back at the shared default instead of clearing fields. The next
        // mutation copies it as usual.
        result = CCCurPlayGameState.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied through
      /// MergeFrom, so later changes to either builder stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCCurPlayGameState DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCCurPlayGameState.DefaultInstance; }
      }

      /// <summary>
      /// A result that is already read-only is returned as is, with no copy. Otherwise the list is
      /// frozen and the flag set, so the next mutation on this builder copies instead of altering
      /// the returned message.
      /// </summary>
      public override CCCurPlayGameState BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCCurPlayGameState) {
          return MergeFrom((CCCurPlayGameState) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CCCurPlayGameState other) {
        // Merging the empty default changes nothing, so it returns without forcing a copy.
        if (other == global::com.zenradex.proto.CCCurPlayGameState.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars present in other overwrite the values here, while submessages are merged field
        // by field through MergePvpState and MergeLastPlayResultRecord.
        if (other.HasState) {
          State = other.State;
        }
        if (other.HasRoomType) {
          RoomType = other.RoomType;
        }
        if (other.HasIsTour) {
          IsTour = other.IsTour;
        }
        if (other.HasTourTurn) {
          TourTurn = other.TourTurn;
        }
        if (other.HasPvpState) {
          MergePvpState(other.PvpState);
        }
        // Lists are concatenated, not replaced: two existing elements plus three from other gives
        // five.
        if (other.tourRoomStates_.Count != 0) {
          result.tourRoomStates_.Add(other.tourRoomStates_);
        }
        if (other.HasLastPlayResultRecord) {
          MergeLastPlayResultRecord(other.LastPlayResultRecord);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tag after tag until ReadTag reports the end of input. Each known tag fills one field
      /// of result, and unknown ones go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is resolved by name: "tour_turn" is found in
          // the sorted name array and mapped to tag 32. Names not found are handed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCCurPlayGameStateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCCurPlayGameStateFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is invalid and aborts parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's fields inside an enclosing group, so parsing
              // returns without consuming further input.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The value is written straight into result by ref, and the has-flag takes the read
              // call's return value.
              result.hasState = input.ReadInt32(ref result.state_);
              break;
            }
            case 16: {
              result.hasRoomType = input.ReadInt32(ref result.roomType_);
              break;
            }
            case 24: {
              result.hasIsTour = input.ReadBool(ref result.isTour_);
              break;
            }
            case 32: {
              result.hasTourTurn = input.ReadInt32(ref result.tourTurn_);
              break;
            }
            case 42: {
              // If pvp_state was already read, the sub-builder is seeded with it, so a repeated
              // occurrence in the input merges into the earlier one instead of replacing it.
              global::com.zenradex.proto.CCCurPvpState.Builder subBuilder = global::com.zenradex.proto.CCCurPvpState.CreateBuilder();
              if (result.hasPvpState) {
                subBuilder.MergeFrom(PvpState);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through the property setter, which calls SetPvpState and therefore also sets
              // hasPvpState.
              PvpState = subBuilder.BuildPartial();
              break;
            }
            case 50: {
              // Appends to the existing list, so elements from repeated occurrences accumulate in
              // input order.
              input.ReadMessageArray(tag, field_name, result.tourRoomStates_, global::com.zenradex.proto.CCTourPlayerState.DefaultInstance, extensionRegistry);
              break;
            }
            case 58: {
              global::com.zenradex.proto.CCPlayerContestResultRecord.Builder subBuilder = global::com.zenradex.proto.CCPlayerContestResultRecord.CreateBuilder();
              if (result.hasLastPlayResultRecord) {
                subBuilder.MergeFrom(LastPlayResultRecord);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LastPlayResultRecord = subBuilder.BuildPartial();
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
        // Builder getters read result directly and never trigger a copy; only setters and clears
        // do.
        get { return result.State; }
        set { SetState(value); }
      }
      public Builder SetState(int value) {
        PrepareBuilder();
        // A scalar value is stored as given, with no range check; setting 0 still marks the field
        // present.
        result.hasState = true;
        result.state_ = value;
        return this;
      }
      public Builder ClearState() {
        PrepareBuilder();
        // Clearing resets both the flag and the value, so the message getter returns 0 afterwards.
        result.hasState = false;
        result.state_ = 0;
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
      
      public bool HasIsTour {
        get { return result.hasIsTour; }
      }
      public bool IsTour {
        get { return result.IsTour; }
        set { SetIsTour(value); }
      }
      public Builder SetIsTour(bool value) {
        PrepareBuilder();
        result.hasIsTour = true;
        result.isTour_ = value;
        return this;
      }
      public Builder ClearIsTour() {
        PrepareBuilder();
        result.hasIsTour = false;
        result.isTour_ = false;
        return this;
      }
      
      public bool HasTourTurn {
        get { return result.hasTourTurn; }
      }
      public int TourTurn {
        get { return result.TourTurn; }
        set { SetTourTurn(value); }
      }
      public Builder SetTourTurn(int value) {
        PrepareBuilder();
        result.hasTourTurn = true;
        result.tourTurn_ = value;
        return this;
      }
      public Builder ClearTourTurn() {
        PrepareBuilder();
        result.hasTourTurn = false;
        result.tourTurn_ = 0;
        return this;
      }
      
      public bool HasPvpState {
        get { return result.hasPvpState; }
      }
      public global::com.zenradex.proto.CCCurPvpState PvpState {
        get { return result.PvpState; }
        set { SetPvpState(value); }
      }
      public Builder SetPvpState(global::com.zenradex.proto.CCCurPvpState value) {
        // Message-typed setters reject null before touching result, so a failed call leaves the
        // builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPvpState = true;
        result.pvpState_ = value;
        return this;
      }
      public Builder SetPvpState(global::com.zenradex.proto.CCCurPvpState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPvpState = true;
        // The given builder is finished with Build, and only the resulting message is stored;
        // later changes to that builder do not reach this field.
        result.pvpState_ = builderForValue.Build();
        return this;
      }
      public Builder MergePvpState(global::com.zenradex.proto.CCCurPvpState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only when a non-default value is already present. Otherwise the incoming value is
        // stored by reference, which is equivalent because merging into an empty message yields
        // the other message's fields.
        if (result.hasPvpState &&
            result.pvpState_ != global::com.zenradex.proto.CCCurPvpState.DefaultInstance) {
            result.pvpState_ = global::com.zenradex.proto.CCCurPvpState.CreateBuilder(result.pvpState_).MergeFrom(value).BuildPartial();
        } else {
          result.pvpState_ = value;
        }
        result.hasPvpState = true;
        return this;
      }
      public Builder ClearPvpState() {
        PrepareBuilder();
        result.hasPvpState = false;
        // Setting null, not the default instance, is fine here because the PvpState getter
        // substitutes the default.
        result.pvpState_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.zenradex.proto.CCTourPlayerState> TourRoomStatesList {
        // Calls PrepareBuilder first, so the list handed out is this builder's mutable copy and
        // edits to it change the message being built.
        get { return PrepareBuilder().tourRoomStates_; }
      }
      public int TourRoomStatesCount {
        get { return result.TourRoomStatesCount; }
      }
      public global::com.zenradex.proto.CCTourPlayerState GetTourRoomStates(int index) {
        return result.GetTourRoomStates(index);
      }
      /// <summary>
      /// Replaces an element at an existing position; it does not grow the list.
      /// </summary>
      public Builder SetTourRoomStates(int index, global::com.zenradex.proto.CCTourPlayerState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tourRoomStates_[index] = value;
        return this;
      }
      public Builder SetTourRoomStates(int index, global::com.zenradex.proto.CCTourPlayerState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tourRoomStates_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTourRoomStates(global::com.zenradex.proto.CCTourPlayerState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tourRoomStates_.Add(value);
        return this;
      }
      public Builder AddTourRoomStates(global::com.zenradex.proto.CCTourPlayerState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tourRoomStates_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value to the list, after any elements already present.
      /// </summary>
      public Builder AddRangeTourRoomStates(scg::IEnumerable<global::com.zenradex.proto.CCTourPlayerState> values) {
        PrepareBuilder();
        result.tourRoomStates_.Add(values);
        return this;
      }
      public Builder ClearTourRoomStates() {
        PrepareBuilder();
        // Empties the list in this builder's private copy; other messages that shared the original
        // list are not affected.
        result.tourRoomStates_.Clear();
        return this;
      }
      
      public bool HasLastPlayResultRecord {
        get { return result.hasLastPlayResultRecord; }
      }
      public global::com.zenradex.proto.CCPlayerContestResultRecord LastPlayResultRecord {
        get { return result.LastPlayResultRecord; }
        set { SetLastPlayResultRecord(value); }
      }
      public Builder SetLastPlayResultRecord(global::com.zenradex.proto.CCPlayerContestResultRecord value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLastPlayResultRecord = true;
        result.lastPlayResultRecord_ = value;
        return this;
      }
      public Builder SetLastPlayResultRecord(global::com.zenradex.proto.CCPlayerContestResultRecord.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLastPlayResultRecord = true;
        result.lastPlayResultRecord_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same rule as MergePvpState: an existing non-default record is merged field by field with
      /// value, otherwise value is stored directly.
      /// </summary>
      public Builder MergeLastPlayResultRecord(global::com.zenradex.proto.CCPlayerContestResultRecord value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLastPlayResultRecord &&
            result.lastPlayResultRecord_ != global::com.zenradex.proto.CCPlayerContestResultRecord.DefaultInstance) {
            result.lastPlayResultRecord_ = global::com.zenradex.proto.CCPlayerContestResultRecord.CreateBuilder(result.lastPlayResultRecord_).MergeFrom(value).BuildPartial();
        } else {
          result.lastPlayResultRecord_ = value;
        }
        result.hasLastPlayResultRecord = true;
        return this;
      }
      public Builder ClearLastPlayResultRecord() {
        PrepareBuilder();
        result.hasLastPlayResultRecord = false;
        // Null is stored, and the LastPlayResultRecord getter then returns the shared default
        // instance.
        result.lastPlayResultRecord_ = null;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
