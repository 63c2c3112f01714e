/*
 * Holds one protocol-buffer message made of numeric counters, flags, timestamps, strings, two
 * nested messages and two repeated fields, plus a Builder that creates, merges and parses it. A
 * built CCOtherData is treated as frozen. Its Builder keeps a copy-on-write reference, so it can
 * share an existing message until the first change. Parsing reads tagged fields from a coded
 * stream into the builder's working copy, and WriteTo and CalcSerializedSize emit and size only
 * the fields whose has-flag is set. Equality, hashing and text printing also go by the has-flags,
 * so an unset field and a field explicitly set to its default are different messages.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCOtherData : pb::GeneratedMessageLite<CCOtherData, CCOtherData.Builder> {
    /// <summary>
    /// Shared empty message with every has-flag false and both lists frozen by MakeReadOnly, so it
    /// can be handed out without copying. New builders start from it, and MergeFrom treats it,
    /// compared by reference, as having nothing to merge.
    /// </summary>
    private static readonly CCOtherData defaultInstance = new CCOtherData().MakeReadOnly();
    /// <summary>
    /// Proto field names in ordinal sort order. MergeFrom(input) binary-searches this array, so a
    /// new name must go where ordinal ordering puts it, or lookups of later names fail. WriteTo
    /// indexes it by position, so field_names[34] is weekly_winnings and field_names[0] is ad_free.
    /// </summary>
    private static readonly string[] _cCOtherDataFieldNames = new string[] { "ad_free", "all_watch_video_times", "daily_bouns_day", "daily_bouns_states", "f_changeregion", "festival_activity_datas", "free_coins_end_time", "free_slot", "ip", "is_video_bonus_medal", "last_login_server_version", "last_login_version", "last_login_version_success", "last_playgame_state", "last_request_league_lv", "last_watch_video_time", "last_weekly_winnings", "limited_time_restart_time", "limited_time_restart_valid", "link_facebook_rewarded", "link_facebook_state", "piggy_coin", "piggy_lv", "play_festival_spin_times", "play_free_spin_times", "play_pay_spin_times", "prized_state", "promotion_data", "spin_bet", "spin_bonus_item_spin_id", "spin_bonus_item_type", "state_video_free_spin", "watch_video_times", "week_id", "weekly_winnings" };
    /// <summary>
    /// Wire tags in the same order as the names above, each computed as (field number &lt;&lt; 3) |
    /// wire type. ad_free is field 9 varint: 9*8+0 = 72. ip is field 15 length-delimited: 15*8+2 =
    /// 122. festival_activity_datas is 32*8+2 = 258. Reordering one array without the other maps
    /// names onto the wrong fields.
    /// </summary>
    private static readonly uint[] _cCOtherDataFieldTags = new uint[] { 72, 264, 56, 64, 208, 258, 48, 112, 122, 168, 146, 130, 234, 138, 24, 272, 40, 96, 104, 88, 80, 280, 288, 240, 216, 224, 32, 202, 176, 192, 184, 160, 152, 16, 8 };
    
    #region Construction
    /// <summary>
    /// Reading PoolProto.Descriptor forces that class's static initialization before CCOtherData is
    /// used; the comparison result itself is discarded.
    /// </summary>
    static CCOtherData() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    #endregion
    
    /// <summary>
    /// Returns the same object on every call; the reference comparisons in MergeFrom and the Merge*
    /// helpers depend on that.
    /// </summary>
    public static CCOtherData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCOtherData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCOtherData ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCOtherData, Builder> {
      /// <summary>
      /// True while result may be shared with something else: the default instance, a message
      /// passed to the internal constructor, or one already returned by BuildPartial. Every mutator
      /// then goes through PrepareBuilder, which copies before writing.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// Working message; the builder's value getters read straight from it, so reading never
      /// forces a copy.
      /// </summary>
      private CCOtherData result;
      
      /// <summary>
      /// Starts by sharing the default instance, so nothing is allocated until the first setter or
      /// merge.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Wraps an existing message without copying it, for ToBuilder, CreateBuilder(prototype) and
      /// Clone. The first mutation copies it, so the source message keeps its values.
      /// </summary>
      internal Builder(CCOtherData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: when result is shared, replaces it with a new message and merges the
      /// old contents in. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder itself; clearing it afterwards would recurse without end. Returns the
      /// writable message either way.
      /// </summary>
      private CCOtherData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCOtherData original = result;
          result = new CCOtherData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Forwards to the working message, whose IsInitialized is unconditionally true.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class code that writes into the message gets it through here, so it triggers the copy
      /// like any setter.
      /// </summary>
      protected override CCOtherData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the working copy instead of clearing it field by field, so any message returned
      /// earlier by BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can safely be shared by the clone too. An unfrozen one is copied by
      /// merging into a fresh builder; otherwise both builders would write into the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCOtherData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCOtherData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the working message's lists and marks it shared, so a later setter on this builder
      /// copies first and the returned object does not change. Calling it again with no edits in
      /// between returns the same object.
      /// </summary>
      public override CCOtherData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Takes the typed merge for CCOtherData; any other message type goes to the base
      /// implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCOtherData) {
          return MergeFrom((CCOtherData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Field-wise merge. A scalar or string that is set in other overwrites this builder's value.
      /// Repeated fields are appended after existing entries. The two nested messages are merged
      /// recursively, not replaced. Fields unset in other leave this builder alone. Example: this
      /// builder has week_id 3 and daily_bouns_states [1]; other has week_id unset and states [2].
      /// The result keeps 3 and holds [1, 2].
      /// </summary>
      public override Builder MergeFrom(CCOtherData other) {
        // Merging the shared empty instance changes nothing, so returning early also skips the
        // copy PrepareBuilder would make.
        if (other == global::com.zenradex.proto.CCOtherData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasWeeklyWinnings) {
          WeeklyWinnings = other.WeeklyWinnings;
        }
        if (other.HasWeekId) {
          WeekId = other.WeekId;
        }
        if (other.HasLastRequestLeagueLv) {
          LastRequestLeagueLv = other.LastRequestLeagueLv;
        }
        if (other.HasPrizedState) {
          PrizedState = other.PrizedState;
        }
        if (other.HasLastWeeklyWinnings) {
          LastWeeklyWinnings = other.LastWeeklyWinnings;
        }
        if (other.HasFreeCoinsEndTime) {
          FreeCoinsEndTime = other.FreeCoinsEndTime;
        }
        if (other.HasDailyBounsDay) {
          DailyBounsDay = other.DailyBounsDay;
        }
        // Appends without clearing first, so merging the same message twice duplicates its
        // entries.
        if (other.dailyBounsStates_.Count != 0) {
          result.dailyBounsStates_.Add(other.dailyBounsStates_);
        }
        if (other.HasAdFree) {
          AdFree = other.AdFree;
        }
        if (other.HasLinkFacebookState) {
          LinkFacebookState = other.LinkFacebookState;
        }
        if (other.HasLinkFacebookRewarded) {
          LinkFacebookRewarded = other.LinkFacebookRewarded;
        }
        if (other.HasLimitedTimeRestartTime) {
          LimitedTimeRestartTime = other.LimitedTimeRestartTime;
        }
        if (other.HasLimitedTimeRestartValid) {
          LimitedTimeRestartValid = other.LimitedTimeRestartValid;
        }
        if (other.HasFreeSlot) {
          FreeSlot = other.FreeSlot;
        }
        if (other.HasIp) {
          Ip = other.Ip;
        }
        if (other.HasLastLoginVersion) {
          LastLoginVersion = other.LastLoginVersion;
        }
        // Goes through MergeLastPlaygameState, which merges into a present non-default value
        // instead of replacing it.
        if (other.HasLastPlaygameState) {
          MergeLastPlaygameState(other.LastPlaygameState);
        }
        if (other.HasLastLoginServerVersion) {
          LastLoginServerVersion = other.LastLoginServerVersion;
        }
        if (other.HasWatchVideoTimes) {
          WatchVideoTimes = other.WatchVideoTimes;
        }
        if (other.HasStateVideoFreeSpin) {
          StateVideoFreeSpin = other.StateVideoFreeSpin;
        }
        if (other.HasIsVideoBonusMedal) {
          IsVideoBonusMedal = other.IsVideoBonusMedal;
        }
        if (other.HasSpinBet) {
          SpinBet = other.SpinBet;
        }
        if (other.HasSpinBonusItemType) {
          SpinBonusItemType = other.SpinBonusItemType;
        }
        if (other.HasSpinBonusItemSpinId) {
          SpinBonusItemSpinId = other.SpinBonusItemSpinId;
        }
        // Merged like last_playgame_state: the nested fields of other are combined with any
        // present value.
        if (other.HasPromotionData) {
          MergePromotionData(other.PromotionData);
        }
        if (other.HasFChangeregion) {
          FChangeregion = other.FChangeregion;
        }
        if (other.HasPlayFreeSpinTimes) {
          PlayFreeSpinTimes = other.PlayFreeSpinTimes;
        }
        if (other.HasPlayPaySpinTimes) {
          PlayPaySpinTimes = other.PlayPaySpinTimes;
        }
        if (other.HasLastLoginVersionSuccess) {
          LastLoginVersionSuccess = other.LastLoginVersionSuccess;
        }
        if (other.HasPlayFestivalSpinTimes) {
          PlayFestivalSpinTimes = other.PlayFestivalSpinTimes;
        }
        // Appends other's elements after the existing ones, as for daily_bouns_states.
        if (other.festivalActivityDatas_.Count != 0) {
          result.festivalActivityDatas_.Add(other.festivalActivityDatas_);
        }
        if (other.HasAllWatchVideoTimes) {
          AllWatchVideoTimes = other.AllWatchVideoTimes;
        }
        if (other.HasLastWatchVideoTime) {
          LastWatchVideoTime = other.LastWatchVideoTime;
        }
        if (other.HasPiggyCoin) {
          PiggyCoin = other.PiggyCoin;
        }
        if (other.HasPiggyLv) {
          PiggyLv = other.PiggyLv;
        }
        return this;
      }
      
      /// <summary>
      /// Same parse with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      
      /// <summary>
      /// Reads fields until the stream reports no more tags, writing directly into the working copy
      /// made writable by PrepareBuilder. A field met twice follows protobuf rules: a later scalar
      /// overwrites, a later nested message merges into the earlier one, and a repeated field
      /// appends.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at end of input. For inputs that carry field names instead of
        // numbers it gives tag 0 with field_name set.
        while (input.ReadTag(out tag, out field_name)) { 
          if(tag == 0 && field_name != null) {
            // Ordinal binary search over the sorted names. A hit takes the tag at the same index,
            // so "week_id" at index 33 gives 16, which is then handled by case 16 below.
            int field_ordinal = global::System.Array.BinarySearch(_cCOtherDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCOtherDataFieldTags[field_ordinal];
            else {
              // A name this message does not define goes to the unknown-field handler, and the
              // loop continues without entering the switch.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no field name is not a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was being read as a group inside an outer
              // message; return and let the caller go on.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognized tags are handed to the base handler rather than failing, so input
              // carrying extra field numbers still parses.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each Read call stores the value by ref and returns whether one was read; that
              // return value becomes the has-flag.
              result.hasWeeklyWinnings = input.ReadInt64(ref result.weeklyWinnings_);
              break;
            }
            case 16: {
              result.hasWeekId = input.ReadInt32(ref result.weekId_);
              break;
            }
            case 24: {
              result.hasLastRequestLeagueLv = input.ReadInt32(ref result.lastRequestLeagueLv_);
              break;
            }
            case 32: {
              result.hasPrizedState = input.ReadInt32(ref result.prizedState_);
              break;
            }
            case 40: {
              result.hasLastWeeklyWinnings = input.ReadInt64(ref result.lastWeeklyWinnings_);
              break;
            }
            case 48: {
              result.hasFreeCoinsEndTime = input.ReadInt64(ref result.freeCoinsEndTime_);
              break;
            }
            case 56: {
              result.hasDailyBounsDay = input.ReadInt32(ref result.dailyBounsDay_);
              break;
            }
            // Both wire forms of field 8 are accepted: 64 is one varint per element (8<<3|0) and
            // 66 is the packed length-delimited form (8<<3|2). WriteTo only writes the unpacked
            // form.
            case 66:
            case 64: {
              input.ReadInt32Array(tag, field_name, result.dailyBounsStates_);
              break;
            }
            case 72: {
              result.hasAdFree = input.ReadBool(ref result.adFree_);
              break;
            }
            case 80: {
              result.hasLinkFacebookState = input.ReadBool(ref result.linkFacebookState_);
              break;
            }
            case 88: {
              result.hasLinkFacebookRewarded = input.ReadBool(ref result.linkFacebookRewarded_);
              break;
            }
            case 96: {
              result.hasLimitedTimeRestartTime = input.ReadInt64(ref result.limitedTimeRestartTime_);
              break;
            }
            case 104: {
              result.hasLimitedTimeRestartValid = input.ReadBool(ref result.limitedTimeRestartValid_);
              break;
            }
            case 112: {
              result.hasFreeSlot = input.ReadBool(ref result.freeSlot_);
              break;
            }
            case 122: {
              result.hasIp = input.ReadString(ref result.ip_);
              break;
            }
            case 130: {
              result.hasLastLoginVersion = input.ReadString(ref result.lastLoginVersion_);
              break;
            }
            case 138: {
              // Seeding the sub-builder with the present value makes a second occurrence of field
              // 17 merge into the first instead of replacing it.
              global::com.zenradex.proto.CCLastPlayGameState.Builder subBuilder = global::com.zenradex.proto.CCLastPlayGameState.CreateBuilder();
              if (result.hasLastPlaygameState) {
                subBuilder.MergeFrom(LastPlaygameState);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the property calls SetLastPlaygameState, which also sets the
              // has-flag.
              LastPlaygameState = subBuilder.BuildPartial();
              break;
            }
            case 146: {
              result.hasLastLoginServerVersion = input.ReadString(ref result.lastLoginServerVersion_);
              break;
            }
            case 152: {
              result.hasWatchVideoTimes = input.ReadInt32(ref result.watchVideoTimes_);
              break;
            }
            case 160: {
              result.hasStateVideoFreeSpin = input.ReadInt32(ref result.stateVideoFreeSpin_);
              break;
            }
            case 168: {
              result.hasIsVideoBonusMedal = input.ReadBool(ref result.isVideoBonusMedal_);
              break;
            }
            case 176: {
              result.hasSpinBet = input.ReadInt32(ref result.spinBet_);
              break;
            }
            case 184: {
              result.hasSpinBonusItemType = input.ReadInt32(ref result.spinBonusItemType_);
              break;
            }
            case 192: {
              result.hasSpinBonusItemSpinId = input.ReadInt32(ref result.spinBonusItemSpinId_);
              break;
            }
            case 202: {
              // Same merge-on-repeat handling as field 17, for promotion_data.
              global::com.zenradex.proto.CCPromotionData.Builder subBuilder = global::com.zenradex.proto.CCPromotionData.CreateBuilder();
              if (result.hasPromotionData) {
                subBuilder.MergeFrom(PromotionData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PromotionData = subBuilder.BuildPartial();
              break;
            }
            case 208: {
              result.hasFChangeregion = input.ReadBool(ref result.fChangeregion_);
              break;
            }
            case 216: {
              result.hasPlayFreeSpinTimes = input.ReadInt32(ref result.playFreeSpinTimes_);
              break;
            }
            case 224: {
              result.hasPlayPaySpinTimes = input.ReadInt32(ref result.playPaySpinTimes_);
              break;
            }
            case 234: {
              result.hasLastLoginVersionSuccess = input.ReadString(ref result.lastLoginVersionSuccess_);
              break;
            }
            case 240: {
              result.hasPlayFestivalSpinTimes = input.ReadInt32(ref result.playFestivalSpinTimes_);
              break;
            }
            case 258: {
              // Each occurrence adds one CCFestivalActivityData read from the stream, using the
              // default instance as the prototype for the element.
              input.ReadMessageArray(tag, field_name, result.festivalActivityDatas_, global::com.zenradex.proto.CCFestivalActivityData.DefaultInstance, extensionRegistry);
              break;
            }
            case 264: {
              result.hasAllWatchVideoTimes = input.ReadInt32(ref result.allWatchVideoTimes_);
              break;
            }
            case 272: {
              result.hasLastWatchVideoTime = input.ReadInt64(ref result.lastWatchVideoTime_);
              break;
            }
            case 280: {
              result.hasPiggyCoin = input.ReadInt32(ref result.piggyCoin_);
              break;
            }
            case 288: {
              result.hasPiggyLv = input.ReadInt32(ref result.piggyLv_);
              break;
            }
          }
        }
        
        // Reached at end of input; the working copy stays writable until BuildPartial or a build
        // call freezes it.
        return this;
      }
      
      
      /// <summary>
      /// Has-flags separate an explicitly stored value from the default; the value getters return
      /// the default whenever the flag is false.
      /// </summary>
      public bool HasWeeklyWinnings {
        get { return result.hasWeeklyWinnings; }
      }
      /// <summary>
      /// Reads the working message without calling PrepareBuilder, so it never forces a copy.
      /// </summary>
      public long WeeklyWinnings {
        get { return result.WeeklyWinnings; }
        set { SetWeeklyWinnings(value); }
      }
      /// <summary>
      /// Each setter copies a shared result first, then sets the value and its flag together;
      /// returning this lets calls be chained.
      /// </summary>
      public Builder SetWeeklyWinnings(long value) {
        PrepareBuilder();
        result.hasWeeklyWinnings = true;
        result.weeklyWinnings_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to the field's declared default, here 0, so
      /// the getter matches a freshly created message.
      /// </summary>
      public Builder ClearWeeklyWinnings() {
        PrepareBuilder();
        result.hasWeeklyWinnings = false;
        result.weeklyWinnings_ = 0L;
        return this;
      }
      
      public bool HasWeekId {
        get { return result.hasWeekId; }
      }
      public int WeekId {
        get { return result.WeekId; }
        set { SetWeekId(value); }
      }
      public Builder SetWeekId(int value) {
        PrepareBuilder();
        result.hasWeekId = true;
        result.weekId_ = value;
        return this;
      }
      public Builder ClearWeekId() {
        PrepareBuilder();
        result.hasWeekId = false;
        result.weekId_ = 0;
        return this;
      }
      
      public bool HasLastRequestLeagueLv {
        get { return result.hasLastRequestLeagueLv; }
      }
      public int LastRequestLeagueLv {
        get { return result.LastRequestLeagueLv; }
        set { SetLastRequestLeagueLv(value); }
      }
      public Builder SetLastRequestLeagueLv(int value) {
        PrepareBuilder();
        result.hasLastRequestLeagueLv = true;
        result.lastRequestLeagueLv_ = value;
        return this;
      }
      public Builder ClearLastRequestLeagueLv() {
        PrepareBuilder();
        result.hasLastRequestLeagueLv = false;
        result.lastRequestLeagueLv_ = 0;
        return this;
      }
      
      public bool HasPrizedState {
        get { return result.hasPrizedState; }
      }
      public int PrizedState {
        get { return result.PrizedState; }
        set { SetPrizedState(value); }
      }
      public Builder SetPrizedState(int value) {
        PrepareBuilder();
        result.hasPrizedState = true;
        result.prizedState_ = value;
        return this;
      }
      public Builder ClearPrizedState() {
        PrepareBuilder();
        result.hasPrizedState = false;
        result.prizedState_ = 0;
        return this;
      }
      
      public bool HasLastWeeklyWinnings {
        get { return result.hasLastWeeklyWinnings; }
      }
      public long LastWeeklyWinnings {
        get { return result.LastWeeklyWinnings; }
        set { SetLastWeeklyWinnings(value); }
      }
      public Builder SetLastWeeklyWinnings(long value) {
        PrepareBuilder();
        result.hasLastWeeklyWinnings = true;
        result.lastWeeklyWinnings_ = value;
        return this;
      }
      public Builder ClearLastWeeklyWinnings() {
        PrepareBuilder();
        result.hasLastWeeklyWinnings = false;
        result.lastWeeklyWinnings_ = 0L;
        return this;
      }
      
      public bool HasFreeCoinsEndTime {
        get { return result.hasFreeCoinsEndTime; }
      }
      public long FreeCoinsEndTime {
        get { return result.FreeCoinsEndTime; }
        set { SetFreeCoinsEndTime(value); }
      }
      public Builder SetFreeCoinsEndTime(long value) {
        PrepareBuilder();
        result.hasFreeCoinsEndTime = true;
        result.freeCoinsEndTime_ = value;
        return this;
      }
      public Builder ClearFreeCoinsEndTime() {
        PrepareBuilder();
        result.hasFreeCoinsEndTime = false;
        result.freeCoinsEndTime_ = 0L;
        return this;
      }
      
      public bool HasDailyBounsDay {
        get { return result.hasDailyBounsDay; }
      }
      public int DailyBounsDay {
        get { return result.DailyBounsDay; }
        set { SetDailyBounsDay(value); }
      }
      public Builder SetDailyBounsDay(int value) {
        PrepareBuilder();
        result.hasDailyBounsDay = true;
        result.dailyBounsDay_ = value;
        return this;
      }
      public Builder ClearDailyBounsDay() {
        PrepareBuilder();
        result.hasDailyBounsDay = false;
        result.dailyBounsDay_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the live list of the writable copy, so changes made through it land in this
      /// builder. Reading the property forces the copy even if nothing is written afterwards.
      /// </summary>
      public pbc::IPopsicleList<int> DailyBounsStatesList {
        get { return PrepareBuilder().dailyBounsStates_; }
      }
      /// <summary>
      /// Counts the working message's list without forcing a copy.
      /// </summary>
      public int DailyBounsStatesCount {
        get { return result.DailyBounsStatesCount; }
      }
      /// <summary>
      /// Reads through to the message's list; an index outside 0..Count-1 throws from the list.
      /// </summary>
      public int GetDailyBounsStates(int index) {
        return result.GetDailyBounsStates(index);
      }
      /// <summary>
      /// Replaces one existing element and does not grow the list, so index must already be in
      /// range.
      /// </summary>
      public Builder SetDailyBounsStates(int index, int value) {
        PrepareBuilder();
        result.dailyBounsStates_[index] = value;
        return this;
      }
      public Builder AddDailyBounsStates(int value) {
        PrepareBuilder();
        result.dailyBounsStates_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value in enumeration order after the existing ones.
      /// </summary>
      public Builder AddRangeDailyBounsStates(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.dailyBounsStates_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list of the writable copy; a shared list of another message is not touched,
      /// since PrepareBuilder copied first.
      /// </summary>
      public Builder ClearDailyBounsStates() {
        PrepareBuilder();
        result.dailyBounsStates_.Clear();
        return this;
      }
      
      public bool HasAdFree {
        get { return result.hasAdFree; }
      }
      public bool AdFree {
        get { return result.AdFree; }
        set { SetAdFree(value); }
      }
      public Builder SetAdFree(bool value) {
        PrepareBuilder();
        result.hasAdFree = true;
        result.adFree_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets to false, which is also what an unset flag reads as.
      /// </summary>
      public Builder ClearAdFree() {
        PrepareBuilder();
        result.hasAdFree = false;
        result.adFree_ = false;
        return this;
      }
      
      public bool HasLinkFacebookState {
        get { return result.hasLinkFacebookState; }
      }
      public bool LinkFacebookState {
        get { return result.LinkFacebookState; }
        set { SetLinkFacebookState(value); }
      }
      public Builder SetLinkFacebookState(bool value) {
        PrepareBuilder();
        result.hasLinkFacebookState = true;
        result.linkFacebookState_ = value;
        return this;
      }
      public Builder ClearLinkFacebookState() {
        PrepareBuilder();
        result.hasLinkFacebookState = false;
        result.linkFacebookState_ = false;
        return this;
      }
      
      public bool HasLinkFacebookRewarded {
        get { return result.hasLinkFacebookRewarded; }
      }
      public bool LinkFacebookRewarded {
        get { return result.LinkFacebookRewarded; }
        set { SetLinkFacebookRewarded(value); }
      }
      public Builder SetLinkFacebookRewarded(bool value) {
        PrepareBuilder();
        result.hasLinkFacebookRewarded = true;
        result.linkFacebookRewarded_ = value;
        return this;
      }
      public Builder ClearLinkFacebookRewarded() {
        PrepareBuilder();
        result.hasLinkFacebookRewarded = false;
        result.linkFacebookRewarded_ = false;
        return this;
      }
      
      public bool HasLimitedTimeRestartTime {
        get { return result.hasLimitedTimeRestartTime; }
      }
      public long LimitedTimeRestartTime {
        get { return result.LimitedTimeRestartTime; }
        set { SetLimitedTimeRestartTime(value); }
      }
      public Builder SetLimitedTimeRestartTime(long value) {
        PrepareBuilder();
        result.hasLimitedTimeRestartTime = true;
        result.limitedTimeRestartTime_ = value;
        return this;
      }
      /// <summary>
      /// Resets to -1, the same default the message field starts with, not to zero.
      /// </summary>
      public Builder ClearLimitedTimeRestartTime() {
        PrepareBuilder();
        result.hasLimitedTimeRestartTime = false;
        result.limitedTimeRestartTime_ = -1L;
        return this;
      }
      
      public bool HasLimitedTimeRestartValid {
        get { return result.hasLimitedTimeRestartValid; }
      }
      public bool LimitedTimeRestartValid {
        get { return result.LimitedTimeRestartValid; }
        set { SetLimitedTimeRestartValid(value); }
      }
      public Builder SetLimitedTimeRestartValid(bool value) {
        PrepareBuilder();
        result.hasLimitedTimeRestartValid = true;
        result.limitedTimeRestartValid_ = value;
        return this;
      }
      public Builder ClearLimitedTimeRestartValid() {
        PrepareBuilder();
        result.hasLimitedTimeRestartValid = false;
        result.limitedTimeRestartValid_ = false;
        return this;
      }
      
      public bool HasFreeSlot {
        get { return result.hasFreeSlot; }
      }
      public bool FreeSlot {
        get { return result.FreeSlot; }
        set { SetFreeSlot(value); }
      }
      public Builder SetFreeSlot(bool value) {
        PrepareBuilder();
        result.hasFreeSlot = true;
        result.freeSlot_ = value;
        return this;
      }
      /// <summary>
      /// This flag defaults to true, so after clearing, FreeSlot reads true while HasFreeSlot is
      /// false.
      /// </summary>
      public Builder ClearFreeSlot() {
        PrepareBuilder();
        result.hasFreeSlot = false;
        result.freeSlot_ = true;
        return this;
      }
      
      public bool HasIp {
        get { return result.hasIp; }
      }
      public string Ip {
        get { return result.Ip; }
        set { SetIp(value); }
      }
      /// <summary>
      /// The null check comes before PrepareBuilder, so a null argument throws before any copy is
      /// made.
      /// </summary>
      public Builder SetIp(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasIp = true;
        result.ip_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the same literal the field is initialized with, so an unset ip reads that string
      /// rather than null or empty.
      /// </summary>
      public Builder ClearIp() {
        PrepareBuilder();
        result.hasIp = false;
        result.ip_ = "1234";
        return this;
      }
      
      public bool HasLastLoginVersion {
        get { return result.hasLastLoginVersion; }
      }
      public string LastLoginVersion {
        get { return result.LastLoginVersion; }
        set { SetLastLoginVersion(value); }
      }
      /// <summary>
      /// Same null check and ordering as SetIp.
      /// </summary>
      public Builder SetLastLoginVersion(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLastLoginVersion = true;
        result.lastLoginVersion_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the field's literal default, as ClearIp does.
      /// </summary>
      public Builder ClearLastLoginVersion() {
        PrepareBuilder();
        result.hasLastLoginVersion = false;
        result.lastLoginVersion_ = "1234";
        return this;
      }
      
      public bool HasLastPlaygameState {
        get { return result.hasLastPlaygameState; }
      }
      public global::com.zenradex.proto.CCLastPlayGameState LastPlaygameState {
        get { return result.LastPlaygameState; }
        set { SetLastPlaygameState(value); }
      }
      /// <summary>
      /// Replaces the whole nested message; use MergeLastPlaygameState to combine fields instead.
      /// </summary>
      public Builder SetLastPlaygameState(global::com.zenradex.proto.CCLastPlayGameState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLastPlaygameState = true;
        result.lastPlaygameState_ = value;
        return this;
      }
      /// <summary>
      /// Stores the result of builderForValue.Build() at call time.
      /// </summary>
      public Builder SetLastPlaygameState(global::com.zenradex.proto.CCLastPlayGameState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLastPlaygameState = true;
        result.lastPlaygameState_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default value is already present, builds a new nested message by merging value
      /// into it, field by field. Otherwise value is stored as given. Either way the has-flag ends
      /// up true.
      /// </summary>
      public Builder MergeLastPlaygameState(global::com.zenradex.proto.CCLastPlayGameState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLastPlaygameState &&
            result.lastPlaygameState_ != global::com.zenradex.proto.CCLastPlayGameState.DefaultInstance) {
            result.lastPlaygameState_ = global::com.zenradex.proto.CCLastPlayGameState.CreateBuilder(result.lastPlaygameState_).MergeFrom(value).BuildPartial();
        } else {
          result.lastPlaygameState_ = value;
        }
        result.hasLastPlaygameState = true;
        return this;
      }
      /// <summary>
      /// Stores null; the message getter then falls back to CCLastPlayGameState.DefaultInstance.
      /// </summary>
      public Builder ClearLastPlaygameState() {
        PrepareBuilder();
        result.hasLastPlaygameState = false;
        result.lastPlaygameState_ = null;
        return this;
      }
      
      public bool HasLastLoginServerVersion {
        get { return result.hasLastLoginServerVersion; }
      }
      public string LastLoginServerVersion {
        get { return result.LastLoginServerVersion; }
        set { SetLastLoginServerVersion(value); }
      }
      /// <summary>
      /// Same null check and ordering as SetIp.
      /// </summary>
      public Builder SetLastLoginServerVersion(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLastLoginServerVersion = true;
        result.lastLoginServerVersion_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the field's literal default.
      /// </summary>
      public Builder ClearLastLoginServerVersion() {
        PrepareBuilder();
        result.hasLastLoginServerVersion = false;
        result.lastLoginServerVersion_ = "1234";
        return this;
      }
      
      public bool HasWatchVideoTimes {
        get { return result.hasWatchVideoTimes; }
      }
      public int WatchVideoTimes {
        get { return result.WatchVideoTimes; }
        set { SetWatchVideoTimes(value); }
      }
      public Builder SetWatchVideoTimes(int value) {
        PrepareBuilder();
        result.hasWatchVideoTimes = true;
        result.watchVideoTimes_ = value;
        return this;
      }
      public Builder ClearWatchVideoTimes() {
        PrepareBuilder();
        result.hasWatchVideoTimes = false;
        result.watchVideoTimes_ = 0;
        return this;
      }
      
      public bool HasStateVideoFreeSpin {
        get { return result.hasStateVideoFreeSpin; }
      }
      public int StateVideoFreeSpin {
        get { return result.StateVideoFreeSpin; }
        set { SetStateVideoFreeSpin(value); }
      }
      public Builder SetStateVideoFreeSpin(int value) {
        PrepareBuilder();
        result.hasStateVideoFreeSpin = true;
        result.stateVideoFreeSpin_ = value;
        return this;
      }
      public Builder ClearStateVideoFreeSpin() {
        PrepareBuilder();
        result.hasStateVideoFreeSpin = false;
        result.stateVideoFreeSpin_ = 0;
        return this;
      }
      
      public bool HasIsVideoBonusMedal {
        get { return result.hasIsVideoBonusMedal; }
      }
      public bool IsVideoBonusMedal {
        get { return result.IsVideoBonusMedal; }
        set { SetIsVideoBonusMedal(value); }
      }
      public Builder SetIsVideoBonusMedal(bool value) {
        PrepareBuilder();
        result.hasIsVideoBonusMedal = true;
        result.isVideoBonusMedal_ = value;
        return this;
      }
      public Builder ClearIsVideoBonusMedal() {
        PrepareBuilder();
        result.hasIsVideoBonusMedal = false;
        result.isVideoBonusMedal_ = false;
        return this;
      }
      
      public bool HasSpinBet {
        get { return result.hasSpinBet; }
      }
      public int SpinBet {
        get { return result.SpinBet; }
        set { SetSpinBet(value); }
      }
      public Builder SetSpinBet(int value) {
        PrepareBuilder();
        result.hasSpinBet = true;
        result.spinBet_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 1, matching the field initializer, not to zero.
      /// </summary>
      public Builder ClearSpinBet() {
        PrepareBuilder();
        result.hasSpinBet = false;
        result.spinBet_ = 1;
        return this;
      }
      
      public bool HasSpinBonusItemType {
        get { return result.hasSpinBonusItemType; }
      }
      public int SpinBonusItemType {
        get { return result.SpinBonusItemType; }
        set { SetSpinBonusItemType(value); }
      }
      public Builder SetSpinBonusItemType(int value) {
        PrepareBuilder();
        result.hasSpinBonusItemType = true;
        result.spinBonusItemType_ = value;
        return this;
      }
      /// <summary>
      /// Resets to -1, matching the field initializer.
      /// </summary>
      public Builder ClearSpinBonusItemType() {
        PrepareBuilder();
        result.hasSpinBonusItemType = false;
        result.spinBonusItemType_ = -1;
        return this;
      }
      
      public bool HasSpinBonusItemSpinId {
        get { return result.hasSpinBonusItemSpinId; }
      }
      public int SpinBonusItemSpinId {
        get { return result.SpinBonusItemSpinId; }
        set { SetSpinBonusItemSpinId(value); }
      }
      public Builder SetSpinBonusItemSpinId(int value) {
        PrepareBuilder();
        result.hasSpinBonusItemSpinId = true;
        result.spinBonusItemSpinId_ = value;
        return this;
      }
      /// <summary>
      /// Resets to -1, matching the field initializer.
      /// </summary>
      public Builder ClearSpinBonusItemSpinId() {
        PrepareBuilder();
        result.hasSpinBonusItemSpinId = false;
        result.spinBonusItemSpinId_ = -1;
        return this;
      }
      
      public bool HasPromotionData {
        get { return result.hasPromotionData; }
      }
      public global::com.zenradex.proto.CCPromotionData PromotionData {
        get { return result.PromotionData; }
        set { SetPromotionData(value); }
      }
      /// <summary>
      /// Replaces the whole nested message; MergePromotionData combines fields instead.
      /// </summary>
      public Builder SetPromotionData(global::com.zenradex.proto.CCPromotionData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPromotionData = true;
        result.promotionData_ = value;
        return this;
      }
      /// <summary>
      /// Stores the result of builderForValue.Build() at call time.
      /// </summary>
      public Builder SetPromotionData(global::com.zenradex.proto.CCPromotionData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPromotionData = true;
        result.promotionData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeLastPlaygameState: merge into a present non-default value,
      /// otherwise store value as given, then set the flag.
      /// </summary>
      public Builder MergePromotionData(global::com.zenradex.proto.CCPromotionData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPromotionData &&
            result.promotionData_ != global::com.zenradex.proto.CCPromotionData.DefaultInstance) {
            result.promotionData_ = global::com.zenradex.proto.CCPromotionData.CreateBuilder(result.promotionData_).MergeFrom(value).BuildPartial();
        } else {
          result.promotionData_ = value;
        }
        result.hasPromotionData = true;
        return this;
      }
      /// <summary>
      /// Stores null; the message getter falls back to CCPromotionData.DefaultInstance.
      /// </summary>
      public Builder ClearPromotionData() {
        PrepareBuilder();
        result.hasPromotionData = false;
        result.promotionData_ = null;
        return this;
      }
      
      public bool HasFChangeregion {
        get { return result.hasFChangeregion; }
      }
      public bool FChangeregion {
        get { return result.FChangeregion; }
        set { SetFChangeregion(value); }
      }
      public Builder SetFChangeregion(bool value) {
        PrepareBuilder();
        result.hasFChangeregion = true;
        result.fChangeregion_ = value;
        return this;
      }
      public Builder ClearFChangeregion() {
        PrepareBuilder();
        result.hasFChangeregion = false;
        result.fChangeregion_ = false;
        return this;
      }
      
      public bool HasPlayFreeSpinTimes {
        get { return result.hasPlayFreeSpinTimes; }
      }
      public int PlayFreeSpinTimes {
        get { return result.PlayFreeSpinTimes; }
        set { SetPlayFreeSpinTimes(value); }
      }
      public Builder SetPlayFreeSpinTimes(int value) {
        PrepareBuilder();
        result.hasPlayFreeSpinTimes = true;
        result.playFreeSpinTimes_ = value;
        return this;
      }
      public Builder ClearPlayFreeSpinTimes() {
        PrepareBuilder();
        result.hasPlayFreeSpinTimes = false;
        result.playFreeSpinTimes_ = 0;
        return this;
      }
      
      public bool HasPlayPaySpinTimes {
        get { return result.hasPlayPaySpinTimes; }
      }
      public int PlayPaySpinTimes {
        get { return result.PlayPaySpinTimes; }
        set { SetPlayPaySpinTimes(value); }
      }
      public Builder SetPlayPaySpinTimes(int value) {
        PrepareBuilder();
        result.hasPlayPaySpinTimes = true;
        result.playPaySpinTimes_ = value;
        return this;
      }
      public Builder ClearPlayPaySpinTimes() {
        PrepareBuilder();
        result.hasPlayPaySpinTimes = false;
        result.playPaySpinTimes_ = 0;
        return this;
      }
      
      public bool HasLastLoginVersionSuccess {
        get { return result.hasLastLoginVersionSuccess; }
      }
      public string LastLoginVersionSuccess {
        get { return result.LastLoginVersionSuccess; }
        set { SetLastLoginVersionSuccess(value); }
      }
      /// <summary>
      /// Same null check and ordering as SetIp.
      /// </summary>
      public Builder SetLastLoginVersionSuccess(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLastLoginVersionSuccess = true;
        result.lastLoginVersionSuccess_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the field's literal default.
      /// </summary>
      public Builder ClearLastLoginVersionSuccess() {
        PrepareBuilder();
        result.hasLastLoginVersionSuccess = false;
        result.lastLoginVersionSuccess_ = "1234";
        return this;
      }
      
      public bool HasPlayFestivalSpinTimes {
        get { return result.hasPlayFestivalSpinTimes; }
      }
      public int PlayFestivalSpinTimes {
        get { return result.PlayFestivalSpinTimes; }
        set { SetPlayFestivalSpinTimes(value); }
      }
      public Builder SetPlayFestivalSpinTimes(int value) {
        PrepareBuilder();
        result.hasPlayFestivalSpinTimes = true;
        result.playFestivalSpinTimes_ = value;
        return this;
      }
      public Builder ClearPlayFestivalSpinTimes() {
        PrepareBuilder();
        result.hasPlayFestivalSpinTimes = false;
        result.playFestivalSpinTimes_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the live list of the writable copy, like DailyBounsStatesList; reading it forces
      /// the copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCFestivalActivityData> FestivalActivityDatasList {
        get { return PrepareBuilder().festivalActivityDatas_; }
      }
      public int FestivalActivityDatasCount {
        get { return result.FestivalActivityDatasCount; }
      }
      public global::com.zenradex.proto.CCFestivalActivityData GetFestivalActivityDatas(int index) {
        return result.GetFestivalActivityDatas(index);
      }
      /// <summary>
      /// Rejects null before copying, then replaces one existing element; index must already be in
      /// range.
      /// </summary>
      public Builder SetFestivalActivityDatas(int index, global::com.zenradex.proto.CCFestivalActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.festivalActivityDatas_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the result of builderForValue.Build() at the given existing index.
      /// </summary>
      public Builder SetFestivalActivityDatas(int index, global::com.zenradex.proto.CCFestivalActivityData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.festivalActivityDatas_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Rejects null, then appends one element at the end.
      /// </summary>
      public Builder AddFestivalActivityDatas(global::com.zenradex.proto.CCFestivalActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.festivalActivityDatas_.Add(value);
        return this;
      }
      public Builder AddFestivalActivityDatas(global::com.zenradex.proto.CCFestivalActivityData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.festivalActivityDatas_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the given elements in enumeration order.
      /// </summary>
      public Builder AddRangeFestivalActivityDatas(scg::IEnumerable<global::com.zenradex.proto.CCFestivalActivityData> values) {
        PrepareBuilder();
        result.festivalActivityDatas_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list of the writable copy only.
      /// </summary>
      public Builder ClearFestivalActivityDatas() {
        PrepareBuilder();
        result.festivalActivityDatas_.Clear();
        return this;
      }
      
      public bool HasAllWatchVideoTimes {
        get { return result.hasAllWatchVideoTimes; }
      }
      public int AllWatchVideoTimes {
        get { return result.AllWatchVideoTimes; }
        set { SetAllWatchVideoTimes(value); }
      }
      public Builder SetAllWatchVideoTimes(int value) {
        PrepareBuilder();
        result.hasAllWatchVideoTimes = true;
        result.allWatchVideoTimes_ = value;
        return this;
      }
      public Builder ClearAllWatchVideoTimes() {
        PrepareBuilder();
        result.hasAllWatchVideoTimes = false;
        result.allWatchVideoTimes_ = 0;
        return this;
      }
      
      public bool HasLastWatchVideoTime {
        get { return result.hasLastWatchVideoTime; }
      }
      public long LastWatchVideoTime {
        get { return result.LastWatchVideoTime; }
        set { SetLastWatchVideoTime(value); }
      }
      public Builder SetLastWatchVideoTime(long value) {
        PrepareBuilder();
        result.hasLastWatchVideoTime = true;
        result.lastWatchVideoTime_ = value;
        return this;
      }
      public Builder ClearLastWatchVideoTime() {
        PrepareBuilder();
        result.hasLastWatchVideoTime = false;
        result.lastWatchVideoTime_ = 0L;
        return this;
      }
      
      public bool HasPiggyCoin {
        get { return result.hasPiggyCoin; }
      }
      public int PiggyCoin {
        get { return result.PiggyCoin; }
        set { SetPiggyCoin(value); }
      }
      public Builder SetPiggyCoin(int value) {
        PrepareBuilder();
        result.hasPiggyCoin = true;
        result.piggyCoin_ = value;
        return this;
      }
      public Builder ClearPiggyCoin() {
        PrepareBuilder();
        result.hasPiggyCoin = false;
        result.piggyCoin_ = 0;
        return this;
      }
      
      public bool HasPiggyLv {
        get { return result.hasPiggyLv; }
      }
      public int PiggyLv {
        get { return result.PiggyLv; }
        set { SetPiggyLv(value); }
      }
      public Builder SetPiggyLv(int value) {
        PrepareBuilder();
        result.hasPiggyLv = true;
        result.piggyLv_ = value;
        return this;
      }
      public Builder ClearPiggyLv() {
        PrepareBuilder();
        result.hasPiggyLv = false;
        result.piggyLv_ = 0;
        return this;
      }
    }
    #endregion
    
    /// <summary>
    /// Field numbers used on the wire. Each pairs with a has-flag and a backing field, and is the
    /// first argument WriteTo and CalcSerializedSize pass for that field.
    /// </summary>
    public const int WeeklyWinningsFieldNumber = 1;
    private bool hasWeeklyWinnings;
    private long weeklyWinnings_;
    public const int WeekIdFieldNumber = 2;
    private bool hasWeekId;
    private int weekId_;
    public const int LastRequestLeagueLvFieldNumber = 3;
    private bool hasLastRequestLeagueLv;
    private int lastRequestLeagueLv_;
    public const int PrizedStateFieldNumber = 4;
    private bool hasPrizedState;
    private int prizedState_;
    public const int LastWeeklyWinningsFieldNumber = 5;
    private bool hasLastWeeklyWinnings;
    private long lastWeeklyWinnings_;
    public const int FreeCoinsEndTimeFieldNumber = 6;
    private bool hasFreeCoinsEndTime;
    private long freeCoinsEndTime_;
    public const int DailyBounsDayFieldNumber = 7;
    private bool hasDailyBounsDay;
    private int dailyBounsDay_;
    public const int DailyBounsStatesFieldNumber = 8;
    /// <summary>
    /// Never null; MergeFrom, the builder and WriteTo use it without checks, and MakeReadOnly
    /// freezes it when the message is built.
    /// </summary>
    private pbc::PopsicleList<int> dailyBounsStates_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Wrapped read-only, so callers of a message cannot change its list through this property.
    /// </summary>
    public scg::IList<int> DailyBounsStatesList {
      get { return pbc::Lists.AsReadOnly(dailyBounsStates_); }
    }
    public int DailyBounsStatesCount {
      get { return dailyBounsStates_.Count; }
    }
    public int GetDailyBounsStates(int index) {
      return dailyBounsStates_[index];
    }
    public const int AdFreeFieldNumber = 9;
    private bool hasAdFree;
    private bool adFree_;
    public const int LinkFacebookStateFieldNumber = 10;
    private bool hasLinkFacebookState;
    private bool linkFacebookState_;
    public const int LinkFacebookRewardedFieldNumber = 11;
    private bool hasLinkFacebookRewarded;
    private bool linkFacebookRewarded_;
    public const int LimitedTimeRestartTimeFieldNumber = 12;
    private bool hasLimitedTimeRestartTime;
    /// <summary>
    /// Starts at -1, so an unset field reads -1 from the getter.
    /// </summary>
    private long limitedTimeRestartTime_ = -1L;
    public const int LimitedTimeRestartValidFieldNumber = 13;
    private bool hasLimitedTimeRestartValid;
    private bool limitedTimeRestartValid_;
    public const int FreeSlotFieldNumber = 14;
    private bool hasFreeSlot;
    /// <summary>
    /// Starts true, so an unset free_slot reads true.
    /// </summary>
    private bool freeSlot_ = true;
    public const int IpFieldNumber = 15;
    private bool hasIp;
    /// <summary>
    /// Starts at a literal default, so an unset string field reads that value and not null.
    /// </summary>
    private string ip_ = "1234";
    public const int LastLoginVersionFieldNumber = 16;
    private bool hasLastLoginVersion;
    private string lastLoginVersion_ = "1234";
    public const int LastPlaygameStateFieldNumber = 17;
    private bool hasLastPlaygameState;
    /// <summary>
    /// Null until set; the getter substitutes the nested type's default instance.
    /// </summary>
    private global::com.zenradex.proto.CCLastPlayGameState lastPlaygameState_;
    public const int LastLoginServerVersionFieldNumber = 18;
    private bool hasLastLoginServerVersion;
    private string lastLoginServerVersion_ = "1234";
    public const int WatchVideoTimesFieldNumber = 19;
    private bool hasWatchVideoTimes;
    private int watchVideoTimes_;
    public const int StateVideoFreeSpinFieldNumber = 20;
    private bool hasStateVideoFreeSpin;
    private int stateVideoFreeSpin_;
    public const int IsVideoBonusMedalFieldNumber = 21;
    private bool hasIsVideoBonusMedal;
    private bool isVideoBonusMedal_;
    public const int SpinBetFieldNumber = 22;
    private bool hasSpinBet;
    /// <summary>
    /// Starts at 1; the two fields below start at -1. These are the non-zero integer defaults that
    /// the matching Clear methods restore.
    /// </summary>
    private int spinBet_ = 1;
    public const int SpinBonusItemTypeFieldNumber = 23;
    private bool hasSpinBonusItemType;
    private int spinBonusItemType_ = -1;
    public const int SpinBonusItemSpinIdFieldNumber = 24;
    private bool hasSpinBonusItemSpinId;
    private int spinBonusItemSpinId_ = -1;
    public const int PromotionDataFieldNumber = 25;
    private bool hasPromotionData;
    private global::com.zenradex.proto.CCPromotionData promotionData_;
    public const int FChangeregionFieldNumber = 26;
    private bool hasFChangeregion;
    private bool fChangeregion_;
    public const int PlayFreeSpinTimesFieldNumber = 27;
    private bool hasPlayFreeSpinTimes;
    private int playFreeSpinTimes_;
    public const int PlayPaySpinTimesFieldNumber = 28;
    private bool hasPlayPaySpinTimes;
    private int playPaySpinTimes_;
    public const int LastLoginVersionSuccessFieldNumber = 29;
    private bool hasLastLoginVersionSuccess;
    private string lastLoginVersionSuccess_ = "1234";
    public const int PlayFestivalSpinTimesFieldNumber = 30;
    private bool hasPlayFestivalSpinTimes;
    private int playFestivalSpinTimes_;
    public const int FestivalActivityDatasFieldNumber = 32;
    /// <summary>
    /// Never null; each element is written as its own length-delimited entry with tag 258.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCFestivalActivityData> festivalActivityDatas_ = new pbc::PopsicleList<global::com.zenradex.proto.CCFestivalActivityData>();
    public const int AllWatchVideoTimesFieldNumber = 33;
    private bool hasAllWatchVideoTimes;
    private int allWatchVideoTimes_;
    public const int LastWatchVideoTimeFieldNumber = 34;
    private bool hasLastWatchVideoTime;
    private long lastWatchVideoTime_;
    public const int PiggyCoinFieldNumber = 35;
    private bool hasPiggyCoin;
    private int piggyCoin_;
    public const int PiggyLvFieldNumber = 36;
    private bool hasPiggyLv;
    private int piggyLv_;
    /// <summary>
    /// -1 means not yet computed; CalcSerializedSize stores the total here, and later calls return
    /// it without recounting.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Private, so instances come only from the static default or from a Builder.
    /// </summary>
    private CCOtherData() { }
    
    /// <summary>
    /// Freezes both repeated lists so they reject further edits; returns this so the static
    /// initializer and BuildPartial can use the result directly.
    /// </summary>
    private CCOtherData MakeReadOnly() {
      dailyBounsStates_.MakeReadOnly();
      festivalActivityDatas_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// New builder starting from the default instance.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Builder that shares this message until its first edit, so this message keeps its values.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCOtherData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Message getters return the backing field whether or not the flag is set, so an unset field
    /// reads as its declared default.
    /// </summary>
    public bool HasWeeklyWinnings {
      get { return hasWeeklyWinnings; }
    }
    public long WeeklyWinnings {
      get { return weeklyWinnings_; }
    }
    
    public bool HasWeekId {
      get { return hasWeekId; }
    }
    public int WeekId {
      get { return weekId_; }
    }
    
    public bool HasLastRequestLeagueLv {
      get { return hasLastRequestLeagueLv; }
    }
    public int LastRequestLeagueLv {
      get { return lastRequestLeagueLv_; }
    }
    
    public bool HasPrizedState {
      get { return hasPrizedState; }
    }
    public int PrizedState {
      get { return prizedState_; }
    }
    
    public bool HasLastWeeklyWinnings {
      get { return hasLastWeeklyWinnings; }
    }
    public long LastWeeklyWinnings {
      get { return lastWeeklyWinnings_; }
    }
    
    public bool HasFreeCoinsEndTime {
      get { return hasFreeCoinsEndTime; }
    }
    public long FreeCoinsEndTime {
      get { return freeCoinsEndTime_; }
    }
    
    public bool HasDailyBounsDay {
      get { return hasDailyBounsDay; }
    }
    public int DailyBounsDay {
      get { return dailyBounsDay_; }
    }
    
    public bool HasAdFree {
      get { return hasAdFree; }
    }
    public bool AdFree {
      get { return adFree_; }
    }
    
    public bool HasLinkFacebookState {
      get { return hasLinkFacebookState; }
    }
    public bool LinkFacebookState {
      get { return linkFacebookState_; }
    }
    
    public bool HasLinkFacebookRewarded {
      get { return hasLinkFacebookRewarded; }
    }
    public bool LinkFacebookRewarded {
      get { return linkFacebookRewarded_; }
    }
    
    public bool HasLimitedTimeRestartTime {
      get { return hasLimitedTimeRestartTime; }
    }
    public long LimitedTimeRestartTime {
      get { return limitedTimeRestartTime_; }
    }
    
    public bool HasLimitedTimeRestartValid {
      get { return hasLimitedTimeRestartValid; }
    }
    public bool LimitedTimeRestartValid {
      get { return limitedTimeRestartValid_; }
    }
    
    public bool HasFreeSlot {
      get { return hasFreeSlot; }
    }
    public bool FreeSlot {
      get { return freeSlot_; }
    }
    
    public bool HasIp {
      get { return hasIp; }
    }
    /// <summary>
    /// Returns the literal default when unset; check HasIp to tell that apart from a stored value.
    /// </summary>
    public string Ip {
      get { return ip_; }
    }
    
    public bool HasLastLoginVersion {
      get { return hasLastLoginVersion; }
    }
    public string LastLoginVersion {
      get { return lastLoginVersion_; }
    }
    
    public bool HasLastPlaygameState {
      get { return hasLastPlaygameState; }
    }
    /// <summary>
    /// Falls back to CCLastPlayGameState.DefaultInstance when the field is null, so callers need no
    /// null check.
    /// </summary>
    public global::com.zenradex.proto.CCLastPlayGameState LastPlaygameState {
      get { return lastPlaygameState_ ?? global::com.zenradex.proto.CCLastPlayGameState.DefaultInstance; }
    }
    
    public bool HasLastLoginServerVersion {
      get { return hasLastLoginServerVersion; }
    }
    public string LastLoginServerVersion {
      get { return lastLoginServerVersion_; }
    }
    
    public bool HasWatchVideoTimes {
      get { return hasWatchVideoTimes; }
    }
    public int WatchVideoTimes {
      get { return watchVideoTimes_; }
    }
    
    public bool HasStateVideoFreeSpin {
      get { return hasStateVideoFreeSpin; }
    }
    public int StateVideoFreeSpin {
      get { return stateVideoFreeSpin_; }
    }
    
    public bool HasIsVideoBonusMedal {
      get { return hasIsVideoBonusMedal; }
    }
    public bool IsVideoBonusMedal {
      get { return isVideoBonusMedal_; }
    }
    
    public bool HasSpinBet {
      get { return hasSpinBet; }
    }
    public int SpinBet {
      get { return spinBet_; }
    }
    
    public bool HasSpinBonusItemType {
      get { return hasSpinBonusItemType; }
    }
    public int SpinBonusItemType {
      get { return spinBonusItemType_; }
    }
    
    public bool HasSpinBonusItemSpinId {
      get { return hasSpinBonusItemSpinId; }
    }
    public int SpinBonusItemSpinId {
      get { return spinBonusItemSpinId_; }
    }
    
    public bool HasPromotionData {
      get { return hasPromotionData; }
    }
    public global::com.zenradex.proto.CCPromotionData PromotionData {
      // Falls back to CCPromotionData.DefaultInstance when the field is null.
      get { return promotionData_ ?? global::com.zenradex.proto.CCPromotionData.DefaultInstance; }
    }
    
    public bool HasFChangeregion {
      get { return hasFChangeregion; }
    }
    public bool FChangeregion {
      get { return fChangeregion_; }
    }
    
    public bool HasPlayFreeSpinTimes {
      get { return hasPlayFreeSpinTimes; }
    }
    public int PlayFreeSpinTimes {
      get { return playFreeSpinTimes_; }
    }
    
    public bool HasPlayPaySpinTimes {
      get { return hasPlayPaySpinTimes; }
    }
    public int PlayPaySpinTimes {
      get { return playPaySpinTimes_; }
    }
    
    public bool HasLastLoginVersionSuccess {
      get { return hasLastLoginVersionSuccess; }
    }
    public string LastLoginVersionSuccess {
      get { return lastLoginVersionSuccess_; }
    }
    
    public bool HasPlayFestivalSpinTimes {
      get { return hasPlayFestivalSpinTimes; }
    }
    public int PlayFestivalSpinTimes {
      get { return playFestivalSpinTimes_; }
    }
    
    /// <summary>
    /// Returns the list itself rather than a wrapper; once MakeReadOnly has run, it rejects
    /// changes.
    /// </summary>
    public scg::IList<global::com.zenradex.proto.CCFestivalActivityData> FestivalActivityDatasList {
      get { return festivalActivityDatas_; }
    }
    public int FestivalActivityDatasCount {
      get { return festivalActivityDatas_.Count; }
    }
    public global::com.zenradex.proto.CCFestivalActivityData GetFestivalActivityDatas(int index) {
      return festivalActivityDatas_[index];
    }
    
    public bool HasAllWatchVideoTimes {
      get { return hasAllWatchVideoTimes; }
    }
    public int AllWatchVideoTimes {
      get { return allWatchVideoTimes_; }
    }
    
    public bool HasLastWatchVideoTime {
      get { return hasLastWatchVideoTime; }
    }
    public long LastWatchVideoTime {
      get { return lastWatchVideoTime_; }
    }
    
    public bool HasPiggyCoin {
      get { return hasPiggyCoin; }
    }
    public int PiggyCoin {
      get { return piggyCoin_; }
    }
    
    public bool HasPiggyLv {
      get { return hasPiggyLv; }
    }
    public int PiggyLv {
      get { return piggyLv_; }
    }
    
    /// <summary>
    /// No field here is required, so any instance, even an empty one, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes set fields in field-number order, skipping unset ones and empty lists.
    /// CalcSerializedSize runs first, so the total is cached before output begins. field_names is
    /// passed along for outputs that write names.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCOtherDataFieldNames;
      if (hasWeeklyWinnings) {
        // The index follows the sorted name array, not the field number: field_names[34] is
        // "weekly_winnings".
        output.WriteInt64(1, field_names[34], WeeklyWinnings);
      }
      if (hasWeekId) {
        output.WriteInt32(2, field_names[33], WeekId);
      }
      if (hasLastRequestLeagueLv) {
        output.WriteInt32(3, field_names[14], LastRequestLeagueLv);
      }
      if (hasPrizedState) {
        output.WriteInt32(4, field_names[26], PrizedState);
      }
      if (hasLastWeeklyWinnings) {
        output.WriteInt64(5, field_names[16], LastWeeklyWinnings);
      }
      if (hasFreeCoinsEndTime) {
        output.WriteInt64(6, field_names[6], FreeCoinsEndTime);
      }
      if (hasDailyBounsDay) {
        output.WriteInt32(7, field_names[2], DailyBounsDay);
      }
      if (dailyBounsStates_.Count > 0) {
        // Written unpacked: tag 64 plus one varint per element. CalcSerializedSize charges the
        // same one tag byte per element.
        output.WriteInt32Array(8, field_names[3], dailyBounsStates_);
      }
      if (hasAdFree) {
        output.WriteBool(9, field_names[0], AdFree);
      }
      if (hasLinkFacebookState) {
        output.WriteBool(10, field_names[20], LinkFacebookState);
      }
      if (hasLinkFacebookRewarded) {
        output.WriteBool(11, field_names[19], LinkFacebookRewarded);
      }
      if (hasLimitedTimeRestartTime) {
        output.WriteInt64(12, field_names[17], LimitedTimeRestartTime);
      }
      if (hasLimitedTimeRestartValid) {
        output.WriteBool(13, field_names[18], LimitedTimeRestartValid);
      }
      if (hasFreeSlot) {
        output.WriteBool(14, field_names[7], FreeSlot);
      }
      if (hasIp) {
        output.WriteString(15, field_names[8], Ip);
      }
      if (hasLastLoginVersion) {
        output.WriteString(16, field_names[11], LastLoginVersion);
      }
      if (hasLastPlaygameState) {
        // Nested message written length-delimited: tag, length, then its own bytes.
        output.WriteMessage(17, field_names[13], LastPlaygameState);
      }
      if (hasLastLoginServerVersion) {
        output.WriteString(18, field_names[10], LastLoginServerVersion);
      }
      if (hasWatchVideoTimes) {
        output.WriteInt32(19, field_names[32], WatchVideoTimes);
      }
      if (hasStateVideoFreeSpin) {
        output.WriteInt32(20, field_names[31], StateVideoFreeSpin);
      }
      if (hasIsVideoBonusMedal) {
        output.WriteBool(21, field_names[9], IsVideoBonusMedal);
      }
      if (hasSpinBet) {
        output.WriteInt32(22, field_names[28], SpinBet);
      }
      if (hasSpinBonusItemType) {
        output.WriteInt32(23, field_names[30], SpinBonusItemType);
      }
      if (hasSpinBonusItemSpinId) {
        output.WriteInt32(24, field_names[29], SpinBonusItemSpinId);
      }
      if (hasPromotionData) {
        output.WriteMessage(25, field_names[27], PromotionData);
      }
      if (hasFChangeregion) {
        output.WriteBool(26, field_names[4], FChangeregion);
      }
      if (hasPlayFreeSpinTimes) {
        output.WriteInt32(27, field_names[24], PlayFreeSpinTimes);
      }
      if (hasPlayPaySpinTimes) {
        output.WriteInt32(28, field_names[25], PlayPaySpinTimes);
      }
      if (hasLastLoginVersionSuccess) {
        output.WriteString(29, field_names[12], LastLoginVersionSuccess);
      }
      if (hasPlayFestivalSpinTimes) {
        output.WriteInt32(30, field_names[23], PlayFestivalSpinTimes);
      }
      if (festivalActivityDatas_.Count > 0) {
        // One tag-258 entry per element, each with its own length prefix.
        output.WriteMessageArray(32, field_names[5], festivalActivityDatas_);
      }
      if (hasAllWatchVideoTimes) {
        output.WriteInt32(33, field_names[1], AllWatchVideoTimes);
      }
      if (hasLastWatchVideoTime) {
        output.WriteInt64(34, field_names[15], LastWatchVideoTime);
      }
      if (hasPiggyCoin) {
        output.WriteInt32(35, field_names[21], PiggyCoin);
      }
      if (hasPiggyLv) {
        // Last field in number order; the parser accepts fields in any order, so this order
        // matters only for the bytes produced.
        output.WriteInt32(36, field_names[22], PiggyLv);
      }
    }
    
    /// <summary>
    /// Returns the cached total if present; otherwise computes and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the tag and value bytes of each set field, the same fields WriteTo emits. The cache is
    /// not reset anywhere in this class, so the total holds only while the fields stay as they were
    /// on the first call. Example: with only week_id = 5 set, one tag byte plus one varint byte
    /// gives 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasWeeklyWinnings) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, WeeklyWinnings);
      }
      if (hasWeekId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, WeekId);
      }
      if (hasLastRequestLeagueLv) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, LastRequestLeagueLv);
      }
      if (hasPrizedState) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, PrizedState);
      }
      if (hasLastWeeklyWinnings) {
        size += pb::CodedOutputStream.ComputeInt64Size(5, LastWeeklyWinnings);
      }
      if (hasFreeCoinsEndTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(6, FreeCoinsEndTime);
      }
      if (hasDailyBounsDay) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, DailyBounsDay);
      }
      {
        // Unpacked repeated field: the varint bytes of every element plus one byte per element for
        // tag 64. For [1, 300] that is 1 + 2 = 3 data bytes plus 2 tag bytes, 5 in total.
        int dataSize = 0;
        foreach (int element in DailyBounsStatesList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * dailyBounsStates_.Count;
      }
      if (hasAdFree) {
        size += pb::CodedOutputStream.ComputeBoolSize(9, AdFree);
      }
      if (hasLinkFacebookState) {
        size += pb::CodedOutputStream.ComputeBoolSize(10, LinkFacebookState);
      }
      if (hasLinkFacebookRewarded) {
        size += pb::CodedOutputStream.ComputeBoolSize(11, LinkFacebookRewarded);
      }
      if (hasLimitedTimeRestartTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(12, LimitedTimeRestartTime);
      }
      if (hasLimitedTimeRestartValid) {
        size += pb::CodedOutputStream.ComputeBoolSize(13, LimitedTimeRestartValid);
      }
      if (hasFreeSlot) {
        size += pb::CodedOutputStream.ComputeBoolSize(14, FreeSlot);
      }
      if (hasIp) {
        size += pb::CodedOutputStream.ComputeStringSize(15, Ip);
      }
      if (hasLastLoginVersion) {
        size += pb::CodedOutputStream.ComputeStringSize(16, LastLoginVersion);
      }
      if (hasLastPlaygameState) {
        size += pb::CodedOutputStream.ComputeMessageSize(17, LastPlaygameState);
      }
      if (hasLastLoginServerVersion) {
        size += pb::CodedOutputStream.ComputeStringSize(18, LastLoginServerVersion);
      }
      if (hasWatchVideoTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(19, WatchVideoTimes);
      }
      if (hasStateVideoFreeSpin) {
        size += pb::CodedOutputStream.ComputeInt32Size(20, StateVideoFreeSpin);
      }
      if (hasIsVideoBonusMedal) {
        size += pb::CodedOutputStream.ComputeBoolSize(21, IsVideoBonusMedal);
      }
      if (hasSpinBet) {
        size += pb::CodedOutputStream.ComputeInt32Size(22, SpinBet);
      }
      if (hasSpinBonusItemType) {
        // Negative int32 values are sign-extended to 64 bits as varints. A set
        // spin_bonus_item_type of -1 therefore costs 10 value bytes, plus 2 tag bytes because tag
        // 184 needs two varint bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(23, SpinBonusItemType);
      }
      if (hasSpinBonusItemSpinId) {
        size += pb::CodedOutputStream.ComputeInt32Size(24, SpinBonusItemSpinId);
      }
      if (hasPromotionData) {
        size += pb::CodedOutputStream.ComputeMessageSize(25, PromotionData);
      }
      if (hasFChangeregion) {
        size += pb::CodedOutputStream.ComputeBoolSize(26, FChangeregion);
      }
      if (hasPlayFreeSpinTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(27, PlayFreeSpinTimes);
      }
      if (hasPlayPaySpinTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(28, PlayPaySpinTimes);
      }
      if (hasLastLoginVersionSuccess) {
        size += pb::CodedOutputStream.ComputeStringSize(29, LastLoginVersionSuccess);
      }
      if (hasPlayFestivalSpinTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(30, PlayFestivalSpinTimes);
      }
      // Each element adds its own tag, length prefix and body; an empty list adds nothing.
      foreach (global::com.zenradex.proto.CCFestivalActivityData element in FestivalActivityDatasList) {
        size += pb::CodedOutputStream.ComputeMessageSize(32, element);
      }
      if (hasAllWatchVideoTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(33, AllWatchVideoTimes);
      }
      if (hasLastWatchVideoTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(34, LastWatchVideoTime);
      }
      if (hasPiggyCoin) {
        size += pb::CodedOutputStream.ComputeInt32Size(35, PiggyCoin);
      }
      if (hasPiggyLv) {
        size += pb::CodedOutputStream.ComputeInt32Size(36, PiggyLv);
      }
      // Cached so that WriteTo and repeated SerializedSize reads skip the recount.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload runs MergeFrom on a fresh builder and
    /// finishes with BuildParsed, so all of them share the tag handling of the stream MergeFrom.
    /// </summary>
    public static CCOtherData ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCOtherData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCOtherData ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCOtherData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCOtherData ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCOtherData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes as the message, so several
    /// messages can follow one another on one stream.
    /// </summary>
    public static CCOtherData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCOtherData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCOtherData ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCOtherData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Prints under the proto field names. The scalar PrintField overloads get the has-flag with
    /// the value; the repeated ones get the whole list.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("weekly_winnings", hasWeeklyWinnings, weeklyWinnings_, writer);
      PrintField("week_id", hasWeekId, weekId_, writer);
      PrintField("last_request_league_lv", hasLastRequestLeagueLv, lastRequestLeagueLv_, writer);
      PrintField("prized_state", hasPrizedState, prizedState_, writer);
      PrintField("last_weekly_winnings", hasLastWeeklyWinnings, lastWeeklyWinnings_, writer);
      PrintField("free_coins_end_time", hasFreeCoinsEndTime, freeCoinsEndTime_, writer);
      PrintField("daily_bouns_day", hasDailyBounsDay, dailyBounsDay_, writer);
      PrintField("daily_bouns_states", dailyBounsStates_, writer);
      PrintField("ad_free", hasAdFree, adFree_, writer);
      PrintField("link_facebook_state", hasLinkFacebookState, linkFacebookState_, writer);
      PrintField("link_facebook_rewarded", hasLinkFacebookRewarded, linkFacebookRewarded_, writer);
      PrintField("limited_time_restart_time", hasLimitedTimeRestartTime, limitedTimeRestartTime_, writer);
      PrintField("limited_time_restart_valid", hasLimitedTimeRestartValid, limitedTimeRestartValid_, writer);
      PrintField("free_slot", hasFreeSlot, freeSlot_, writer);
      PrintField("ip", hasIp, ip_, writer);
      PrintField("last_login_version", hasLastLoginVersion, lastLoginVersion_, writer);
      PrintField("last_playgame_state", hasLastPlaygameState, lastPlaygameState_, writer);
      PrintField("last_login_server_version", hasLastLoginServerVersion, lastLoginServerVersion_, writer);
      PrintField("watch_video_times", hasWatchVideoTimes, watchVideoTimes_, writer);
      PrintField("state_video_free_spin", hasStateVideoFreeSpin, stateVideoFreeSpin_, writer);
      PrintField("is_video_bonus_medal", hasIsVideoBonusMedal, isVideoBonusMedal_, writer);
      PrintField("spin_bet", hasSpinBet, spinBet_, writer);
      PrintField("spin_bonus_item_type", hasSpinBonusItemType, spinBonusItemType_, writer);
      PrintField("spin_bonus_item_spin_id", hasSpinBonusItemSpinId, spinBonusItemSpinId_, writer);
      PrintField("promotion_data", hasPromotionData, promotionData_, writer);
      PrintField("f_changeregion", hasFChangeregion, fChangeregion_, writer);
      PrintField("play_free_spin_times", hasPlayFreeSpinTimes, playFreeSpinTimes_, writer);
      PrintField("play_pay_spin_times", hasPlayPaySpinTimes, playPaySpinTimes_, writer);
      PrintField("last_login_version_success", hasLastLoginVersionSuccess, lastLoginVersionSuccess_, writer);
      PrintField("play_festival_spin_times", hasPlayFestivalSpinTimes, playFestivalSpinTimes_, writer);
      PrintField("festival_activity_datas", festivalActivityDatas_, writer);
      PrintField("all_watch_video_times", hasAllWatchVideoTimes, allWatchVideoTimes_, writer);
      PrintField("last_watch_video_time", hasLastWatchVideoTime, lastWatchVideoTime_, writer);
      PrintField("piggy_coin", hasPiggyCoin, piggyCoin_, writer);
      PrintField("piggy_lv", hasPiggyLv, piggyLv_, writer);
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each set field and every list element. Unset fields
    /// add nothing, matching Equals. Because of XOR, list order does not change the hash and equal
    /// pairs cancel: states [5, 5] hash like an empty list, while Equals still tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasWeeklyWinnings) hash ^= weeklyWinnings_.GetHashCode();
      if (hasWeekId) hash ^= weekId_.GetHashCode();
      if (hasLastRequestLeagueLv) hash ^= lastRequestLeagueLv_.GetHashCode();
      if (hasPrizedState) hash ^= prizedState_.GetHashCode();
      if (hasLastWeeklyWinnings) hash ^= lastWeeklyWinnings_.GetHashCode();
      if (hasFreeCoinsEndTime) hash ^= freeCoinsEndTime_.GetHashCode();
      if (hasDailyBounsDay) hash ^= dailyBounsDay_.GetHashCode();
      foreach(int i in dailyBounsStates_)
        hash ^= i.GetHashCode();
      if (hasAdFree) hash ^= adFree_.GetHashCode();
      if (hasLinkFacebookState) hash ^= linkFacebookState_.GetHashCode();
      if (hasLinkFacebookRewarded) hash ^= linkFacebookRewarded_.GetHashCode();
      if (hasLimitedTimeRestartTime) hash ^= limitedTimeRestartTime_.GetHashCode();
      if (hasLimitedTimeRestartValid) hash ^= limitedTimeRestartValid_.GetHashCode();
      if (hasFreeSlot) hash ^= freeSlot_.GetHashCode();
      if (hasIp) hash ^= ip_.GetHashCode();
      if (hasLastLoginVersion) hash ^= lastLoginVersion_.GetHashCode();
      if (hasLastPlaygameState) hash ^= lastPlaygameState_.GetHashCode();
      if (hasLastLoginServerVersion) hash ^= lastLoginServerVersion_.GetHashCode();
      if (hasWatchVideoTimes) hash ^= watchVideoTimes_.GetHashCode();
      if (hasStateVideoFreeSpin) hash ^= stateVideoFreeSpin_.GetHashCode();
      if (hasIsVideoBonusMedal) hash ^= isVideoBonusMedal_.GetHashCode();
      if (hasSpinBet) hash ^= spinBet_.GetHashCode();
      if (hasSpinBonusItemType) hash ^= spinBonusItemType_.GetHashCode();
      if (hasSpinBonusItemSpinId) hash ^= spinBonusItemSpinId_.GetHashCode();
      if (hasPromotionData) hash ^= promotionData_.GetHashCode();
      if (hasFChangeregion) hash ^= fChangeregion_.GetHashCode();
      if (hasPlayFreeSpinTimes) hash ^= playFreeSpinTimes_.GetHashCode();
      if (hasPlayPaySpinTimes) hash ^= playPaySpinTimes_.GetHashCode();
      if (hasLastLoginVersionSuccess) hash ^= lastLoginVersionSuccess_.GetHashCode();
      if (hasPlayFestivalSpinTimes) hash ^= playFestivalSpinTimes_.GetHashCode();
      foreach(CCFestivalActivityData i in festivalActivityDatas_)
        hash ^= i.GetHashCode();
      if (hasAllWatchVideoTimes) hash ^= allWatchVideoTimes_.GetHashCode();
      if (hasLastWatchVideoTime) hash ^= lastWatchVideoTime_.GetHashCode();
      if (hasPiggyCoin) hash ^= piggyCoin_.GetHashCode();
      if (hasPiggyLv) hash ^= piggyLv_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when every field has the same has-flag and, where set, the same
    /// value. Values of unset fields are ignored. Nested messages and list elements use their own
    /// Equals.
    /// </summary>
    public override bool Equals(object obj) {
      CCOtherData other = obj as CCOtherData;
      if (other == null) return false;
      if (hasWeeklyWinnings != other.hasWeeklyWinnings || (hasWeeklyWinnings && !weeklyWinnings_.Equals(other.weeklyWinnings_))) return false;
      if (hasWeekId != other.hasWeekId || (hasWeekId && !weekId_.Equals(other.weekId_))) return false;
      if (hasLastRequestLeagueLv != other.hasLastRequestLeagueLv || (hasLastRequestLeagueLv && !lastRequestLeagueLv_.Equals(other.lastRequestLeagueLv_))) return false;
      if (hasPrizedState != other.hasPrizedState || (hasPrizedState && !prizedState_.Equals(other.prizedState_))) return false;
      if (hasLastWeeklyWinnings != other.hasLastWeeklyWinnings || (hasLastWeeklyWinnings && !lastWeeklyWinnings_.Equals(other.lastWeeklyWinnings_))) return false;
      if (hasFreeCoinsEndTime != other.hasFreeCoinsEndTime || (hasFreeCoinsEndTime && !freeCoinsEndTime_.Equals(other.freeCoinsEndTime_))) return false;
      if (hasDailyBounsDay != other.hasDailyBounsDay || (hasDailyBounsDay && !dailyBounsDay_.Equals(other.dailyBounsDay_))) return false;
      // Lengths are compared first so the index loop below stays within the other list; elements
      // must then match in order.
      if(dailyBounsStates_.Count != other.dailyBounsStates_.Count) return false;
      for (int ix=0; ix < dailyBounsStates_.Count; ix++) {
        if(!dailyBounsStates_[ix].Equals(other.dailyBounsStates_[ix])) return false;
      }
      if (hasAdFree != other.hasAdFree || (hasAdFree && !adFree_.Equals(other.adFree_))) return false;
      if (hasLinkFacebookState != other.hasLinkFacebookState || (hasLinkFacebookState && !linkFacebookState_.Equals(other.linkFacebookState_))) return false;
      if (hasLinkFacebookRewarded != other.hasLinkFacebookRewarded || (hasLinkFacebookRewarded && !linkFacebookRewarded_.Equals(other.linkFacebookRewarded_))) return false;
      if (hasLimitedTimeRestartTime != other.hasLimitedTimeRestartTime || (hasLimitedTimeRestartTime && !limitedTimeRestartTime_.Equals(other.limitedTimeRestartTime_))) return false;
      if (hasLimitedTimeRestartValid != other.hasLimitedTimeRestartValid || (hasLimitedTimeRestartValid && !limitedTimeRestartValid_.Equals(other.limitedTimeRestartValid_))) return false;
      if (hasFreeSlot != other.hasFreeSlot || (hasFreeSlot && !freeSlot_.Equals(other.freeSlot_))) return false;
      if (hasIp != other.hasIp || (hasIp && !ip_.Equals(other.ip_))) return false;
      if (hasLastLoginVersion != other.hasLastLoginVersion || (hasLastLoginVersion && !lastLoginVersion_.Equals(other.lastLoginVersion_))) return false;
      if (hasLastPlaygameState != other.hasLastPlaygameState || (hasLastPlaygameState && !lastPlaygameState_.Equals(other.lastPlaygameState_))) return false;
      if (hasLastLoginServerVersion != other.hasLastLoginServerVersion || (hasLastLoginServerVersion && !lastLoginServerVersion_.Equals(other.lastLoginServerVersion_))) return false;
      if (hasWatchVideoTimes != other.hasWatchVideoTimes || (hasWatchVideoTimes && !watchVideoTimes_.Equals(other.watchVideoTimes_))) return false;
      if (hasStateVideoFreeSpin != other.hasStateVideoFreeSpin || (hasStateVideoFreeSpin && !stateVideoFreeSpin_.Equals(other.stateVideoFreeSpin_))) return false;
      if (hasIsVideoBonusMedal != other.hasIsVideoBonusMedal || (hasIsVideoBonusMedal && !isVideoBonusMedal_.Equals(other.isVideoBonusMedal_))) return false;
      if (hasSpinBet != other.hasSpinBet || (hasSpinBet && !spinBet_.Equals(other.spinBet_))) return false;
      if (hasSpinBonusItemType != other.hasSpinBonusItemType || (hasSpinBonusItemType && !spinBonusItemType_.Equals(other.spinBonusItemType_))) return false;
      if (hasSpinBonusItemSpinId != other.hasSpinBonusItemSpinId || (hasSpinBonusItemSpinId && !spinBonusItemSpinId_.Equals(other.spinBonusItemSpinId_))) return false;
      if (hasPromotionData != other.hasPromotionData || (hasPromotionData && !promotionData_.Equals(other.promotionData_))) return false;
      if (hasFChangeregion != other.hasFChangeregion || (hasFChangeregion && !fChangeregion_.Equals(other.fChangeregion_))) return false;
      if (hasPlayFreeSpinTimes != other.hasPlayFreeSpinTimes || (hasPlayFreeSpinTimes && !playFreeSpinTimes_.Equals(other.playFreeSpinTimes_))) return false;
      if (hasPlayPaySpinTimes != other.hasPlayPaySpinTimes || (hasPlayPaySpinTimes && !playPaySpinTimes_.Equals(other.playPaySpinTimes_))) return false;
      if (hasLastLoginVersionSuccess != other.hasLastLoginVersionSuccess || (hasLastLoginVersionSuccess && !lastLoginVersionSuccess_.Equals(other.lastLoginVersionSuccess_))) return false;
      if (hasPlayFestivalSpinTimes != other.hasPlayFestivalSpinTimes || (hasPlayFestivalSpinTimes && !playFestivalSpinTimes_.Equals(other.playFestivalSpinTimes_))) return false;
      // Same length-then-order comparison for the message list, element by element with
      // CCFestivalActivityData.Equals.
      if(festivalActivityDatas_.Count != other.festivalActivityDatas_.Count) return false;
      for (int ix=0; ix < festivalActivityDatas_.Count; ix++) {
        if(!festivalActivityDatas_[ix].Equals(other.festivalActivityDatas_[ix])) return false;
      }
      if (hasAllWatchVideoTimes != other.hasAllWatchVideoTimes || (hasAllWatchVideoTimes && !allWatchVideoTimes_.Equals(other.allWatchVideoTimes_))) return false;
      if (hasLastWatchVideoTime != other.hasLastWatchVideoTime || (hasLastWatchVideoTime && !lastWatchVideoTime_.Equals(other.lastWatchVideoTime_))) return false;
      if (hasPiggyCoin != other.hasPiggyCoin || (hasPiggyCoin && !piggyCoin_.Equals(other.piggyCoin_))) return false;
      if (hasPiggyLv != other.hasPiggyLv || (hasPiggyLv && !piggyLv_.Equals(other.piggyLv_))) return false;
      // Reached only when every field and both lists matched.
      return true;
    }
    
  }
  
}

#endregion


#pragma warning restore 1591, 0612, 3021
