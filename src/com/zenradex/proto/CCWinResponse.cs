/*
 * Holds one win result as an immutable protocol-buffers message with eleven fields: a status, a
 * player, coin and experience amounts, win, champion and level-up flags, a level-up bonus item and
 * a daily win reward. Each field pairs its value with a has-flag, and serialization, size,
 * hashing, equality and printing look only at fields whose flag is set. Messages are made through
 * the nested Builder, which shares an existing instance until its first change and then copies it
 * into a fresh instance that only it mutates. ParseFrom fills a new Builder from bytes or a stream
 * by dispatching on wire tags, then builds the message. Status is the one field IsInitialized
 * requires.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCWinResponse : pb::GeneratedMessageLite<CCWinResponse, CCWinResponse.Builder> {
    /// <summary>
    /// Private, so instances come only from the default instance or from a Builder's
    /// PrepareBuilder.
    /// </summary>
    private CCWinResponse() { }
    /// <summary>
    /// Shared empty message: new Builders start from it, getters of unset fields elsewhere fall
    /// back to such defaults, and MergeFrom compares against it by reference to skip work.
    /// </summary>
    private static readonly CCWinResponse defaultInstance = new CCWinResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because Builder.MergeFrom looks names up with BinarySearch; a new
    /// field must be inserted at its sorted position here and at the same index in the tag array.
    /// </summary>
    private static readonly string[] _cCWinResponseFieldNames = new string[] { "back_coin", "daily_win_reward", "exp_add", "is_lv_up", "is_tour_champion", "is_win", "lv_up_bonus", "player", "reward_coin", "reward_exp", "status" };
    /// <summary>
    /// Parallel to the names above: each tag is the field number times 8 plus the wire type, e.g.
    /// back_coin is field 6 as a varint, 6*8+0 = 48, and status is field 1 length-delimited, 1*8+2
    /// = 10.
    /// </summary>
    private static readonly uint[] _cCWinResponseFieldTags = new uint[] { 48, 90, 56, 72, 64, 40, 82, 18, 24, 32, 10 };
    
    public static CCWinResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCWinResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCWinResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The field number used in WriteTo and in the parse tags; changing it makes data encoded with
    /// the old number read as an unknown field.
    /// </summary>
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so a field set to 0 or false still counts as
    /// present for writing, hashing, equality and printing.
    /// </summary>
    private bool hasStatus;
    private global::com.zenradex.proto.CCStatus status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.zenradex.proto.CCStatus Status {
      // Never returns null: when unset or cleared it yields the shared empty CCStatus, so only
      // HasStatus tells an absent status from an empty one.
      get { return status_ ?? global::com.zenradex.proto.CCStatus.DefaultInstance; }
    }
    
    public const int PlayerFieldNumber = 2;
    private bool hasPlayer;
    private global::com.zenradex.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.zenradex.proto.CCPlayer Player {
      get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }
    
    public const int RewardCoinFieldNumber = 3;
    private bool hasRewardCoin;
    private int rewardCoin_;
    public bool HasRewardCoin {
      get { return hasRewardCoin; }
    }
    public int RewardCoin {
      // Reads 0 both when unset and when set to 0; HasRewardCoin is the only way to tell them
      // apart.
      get { return rewardCoin_; }
    }
    
    public const int RewardExpFieldNumber = 4;
    private bool hasRewardExp;
    private int rewardExp_;
    public bool HasRewardExp {
      get { return hasRewardExp; }
    }
    public int RewardExp {
      get { return rewardExp_; }
    }
    
    public const int IsWinFieldNumber = 5;
    private bool hasIsWin;
    private bool isWin_;
    public bool HasIsWin {
      get { return hasIsWin; }
    }
    public bool IsWin {
      get { return isWin_; }
    }
    
    public const int BackCoinFieldNumber = 6;
    private bool hasBackCoin;
    private int backCoin_;
    public bool HasBackCoin {
      get { return hasBackCoin; }
    }
    public int BackCoin {
      get { return backCoin_; }
    }
    
    public const int ExpAddFieldNumber = 7;
    private bool hasExpAdd;
    private int expAdd_;
    public bool HasExpAdd {
      get { return hasExpAdd; }
    }
    public int ExpAdd {
      get { return expAdd_; }
    }
    
    public const int IsTourChampionFieldNumber = 8;
    private bool hasIsTourChampion;
    private bool isTourChampion_;
    public bool HasIsTourChampion {
      get { return hasIsTourChampion; }
    }
    public bool IsTourChampion {
      get { return isTourChampion_; }
    }
    
    public const int IsLvUpFieldNumber = 9;
    private bool hasIsLvUp;
    private bool isLvUp_;
    public bool HasIsLvUp {
      get { return hasIsLvUp; }
    }
    public bool IsLvUp {
      get { return isLvUp_; }
    }
    
    public const int LvUpBonusFieldNumber = 10;
    private bool hasLvUpBonus;
    private global::com.zenradex.proto.CCItem lvUpBonus_;
    public bool HasLvUpBonus {
      get { return hasLvUpBonus; }
    }
    public global::com.zenradex.proto.CCItem LvUpBonus {
      get { return lvUpBonus_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
    }
    
    public const int DailyWinRewardFieldNumber = 11;
    private bool hasDailyWinReward;
    private global::com.zenradex.proto.CCDailyWinReward dailyWinReward_;
    public bool HasDailyWinReward {
      get { return hasDailyWinReward; }
    }
    public global::com.zenradex.proto.CCDailyWinReward DailyWinReward {
      get { return dailyWinReward_ ?? global::com.zenradex.proto.CCDailyWinReward.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // Status is required; a message without it, or with a status that is itself incomplete, is
        // reported as not initialized.
        if (!hasStatus) return false;
        if (!Status.IsInitialized) return false;
        // Player is checked only when present; the level-up bonus and daily reward are not checked
        // here at all.
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Names are indexed by sorted position, not by field number: status, field 1, sits at index
      // 10 and player, field 2, at index 7.
      string[] field_names = _cCWinResponseFieldNames;
      // Fields go out in ascending field-number order, and only those whose has-flag is set.
      if (hasStatus) {
        output.WriteMessage(1, field_names[10], Status);
      }
      if (hasPlayer) {
        output.WriteMessage(2, field_names[7], Player);
      }
      if (hasRewardCoin) {
        output.WriteInt32(3, field_names[8], RewardCoin);
      }
      if (hasRewardExp) {
        output.WriteInt32(4, field_names[9], RewardExp);
      }
      if (hasIsWin) {
        output.WriteBool(5, field_names[5], IsWin);
      }
      if (hasBackCoin) {
        output.WriteInt32(6, field_names[0], BackCoin);
      }
      if (hasExpAdd) {
        output.WriteInt32(7, field_names[2], ExpAdd);
      }
      if (hasIsTourChampion) {
        output.WriteBool(8, field_names[4], IsTourChampion);
      }
      if (hasIsLvUp) {
        output.WriteBool(9, field_names[3], IsLvUp);
      }
      if (hasLvUpBonus) {
        output.WriteMessage(10, field_names[6], LvUpBonus);
      }
      if (hasDailyWinReward) {
        output.WriteMessage(11, field_names[1], DailyWinReward);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; every real size is zero or more, so even an empty message caches
    /// 0 after the first call.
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
    /// Sums the encoded size of each present field, tag bytes included. For example reward_coin = 5
    /// takes one tag byte (24) and one value byte, 2 bytes in all, while a negative int32 is
    /// sign-extended to ten value bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Status);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Player);
      }
      if (hasRewardCoin) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, RewardCoin);
      }
      if (hasRewardExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, RewardExp);
      }
      if (hasIsWin) {
        size += pb::CodedOutputStream.ComputeBoolSize(5, IsWin);
      }
      if (hasBackCoin) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, BackCoin);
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
        size += pb::CodedOutputStream.ComputeMessageSize(10, LvUpBonus);
      }
      if (hasDailyWinReward) {
        size += pb::CodedOutputStream.ComputeMessageSize(11, DailyWinReward);
      }
      // The cache is never reset in this class, so the stored size holds only while the fields
      // stay as they were at the first size request.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field's hash, so unset fields add
      // nothing.
      int hash = GetType().GetHashCode();
      // status_ is non-null whenever hasStatus is true, since the setters reject null and
      // ClearStatus resets both together.
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasRewardCoin) hash ^= rewardCoin_.GetHashCode();
      if (hasRewardExp) hash ^= rewardExp_.GetHashCode();
      if (hasIsWin) hash ^= isWin_.GetHashCode();
      if (hasBackCoin) hash ^= backCoin_.GetHashCode();
      if (hasExpAdd) hash ^= expAdd_.GetHashCode();
      if (hasIsTourChampion) hash ^= isTourChampion_.GetHashCode();
      if (hasIsLvUp) hash ^= isLvUp_.GetHashCode();
      if (hasLvUpBonus) hash ^= lvUpBonus_.GetHashCode();
      if (hasDailyWinReward) hash ^= dailyWinReward_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      // The as-cast yields null for null and for any other type, and both give false.
      CCWinResponse other = obj as CCWinResponse;
      if (other == null) return false;
      // Presence must match before values are compared, so an explicit 0 and an absent field are
      // unequal.
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasRewardCoin != other.hasRewardCoin || (hasRewardCoin && !rewardCoin_.Equals(other.rewardCoin_))) return false;
      if (hasRewardExp != other.hasRewardExp || (hasRewardExp && !rewardExp_.Equals(other.rewardExp_))) return false;
      if (hasIsWin != other.hasIsWin || (hasIsWin && !isWin_.Equals(other.isWin_))) return false;
      if (hasBackCoin != other.hasBackCoin || (hasBackCoin && !backCoin_.Equals(other.backCoin_))) return false;
      if (hasExpAdd != other.hasExpAdd || (hasExpAdd && !expAdd_.Equals(other.expAdd_))) return false;
      if (hasIsTourChampion != other.hasIsTourChampion || (hasIsTourChampion && !isTourChampion_.Equals(other.isTourChampion_))) return false;
      if (hasIsLvUp != other.hasIsLvUp || (hasIsLvUp && !isLvUp_.Equals(other.isLvUp_))) return false;
      if (hasLvUpBonus != other.hasLvUpBonus || (hasLvUpBonus && !lvUpBonus_.Equals(other.lvUpBonus_))) return false;
      if (hasDailyWinReward != other.hasDailyWinReward || (hasDailyWinReward && !dailyWinReward_.Equals(other.dailyWinReward_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints in field-number order under the proto field names, passing each has-flag along with
    /// the raw value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("reward_coin", hasRewardCoin, rewardCoin_, writer);
      PrintField("reward_exp", hasRewardExp, rewardExp_, writer);
      PrintField("is_win", hasIsWin, isWin_, writer);
      PrintField("back_coin", hasBackCoin, backCoin_, writer);
      PrintField("exp_add", hasExpAdd, expAdd_, writer);
      PrintField("is_tour_champion", hasIsTourChampion, isTourChampion_, writer);
      PrintField("is_lv_up", hasIsLvUp, isLvUp_, writer);
      PrintField("lv_up_bonus", hasLvUpBonus, lvUpBonus_, writer);
      PrintField("daily_win_reward", hasDailyWinReward, dailyWinReward_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload creates an empty Builder, merges the input into it and builds the
    /// result; the registry overloads pass their registry down to nested message reads.
    /// </summary>
    public static CCWinResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCWinResponse ParseFrom(pb::ByteString data,
        pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCWinResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCWinResponse ParseFrom(byte[] data,
        pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCWinResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCWinResponse ParseFrom(global::System.IO.Stream input,
        pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can follow one another in one stream.
    /// </summary>
    public static CCWinResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCWinResponse ParseDelimitedFrom(global::System.IO.Stream input,
        pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCWinResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCWinResponse ParseFrom(pb::ICodedInputStream input,
        pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged; read-only status lives only in the Builder's
    /// resultIsReadOnly flag, which the Builder sets once it hands the message out.
    /// </summary>
    private CCWinResponse MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts empty, while ToBuilder and CreateBuilder(prototype) share the given
    /// message until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCWinResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCWinResponse, Builder> {
      /// <summary>
      /// True while result may be seen by others (the default instance, a prototype or a message
      /// already built); every mutator calls PrepareBuilder first so such a result is copied, not
      /// altered.
      /// </summary>
      private bool resultIsReadOnly;
      private CCWinResponse result;
      
      public Builder() {
        // Shares the empty default; no instance is allocated until something is set.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(CCWinResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because MergeFrom calls PrepareBuilder
      /// itself; with the flag still true that call would copy again and recurse without end. When
      /// original is the default instance, MergeFrom returns at once and the fresh result stays
      /// empty.
      /// </summary>
      private CCWinResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCWinResponse original = result;
          result = new CCWinResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Checks the current state without forcing a copy.
        get { return result.IsInitialized; }
      }
      
      protected override CCWinResponse MessageBeingBuilt {
        // Returns a private, writable result, copying first if it was shared, so the caller can
        // never alter a shared instance.
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops the reference instead of clearing fields, so any message returned earlier by
        // BuildPartial keeps its values.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can be shared by the clone as well; a private one is merged into a fresh
        // builder, which then makes its own copy, so later edits on either builder do not reach
        // the other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCWinResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCWinResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before returning it, so the next change on this builder copies
      /// instead of altering the returned message; two calls with no change in between return the
      /// same object. It does not check IsInitialized.
      /// </summary>
      public override CCWinResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Other message types go to the base class merge.
        if (other is CCWinResponse) {
          return MergeFrom((CCWinResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCWinResponse other) {
        // Reference check: merging the empty default changes nothing, and returning here avoids
        // forcing a copy.
        if (other == global::com.zenradex.proto.CCWinResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Message fields merge into existing values; scalar fields overwrite only when set in
        // other. If this builder has reward_coin 10 and other has 3, the result is 3; if other
        // leaves it unset, 10 stays.
        if (other.HasStatus) {
          MergeStatus(other.Status);
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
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
          MergeLvUpBonus(other.LvUpBonus);
        }
        if (other.HasDailyWinReward) {
          MergeDailyWinReward(other.DailyWinReward);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Passes an empty registry, so no extensions are registered for nested reads.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Copy first, because the cases below write straight into result's fields without going
        // through the setters.
        PrepareBuilder();
        uint tag;
        string field_name;
        // Loops until ReadTag reports no more input; field_name is filled only by inputs that
        // identify fields by name.
        while (input.ReadTag(out tag, out field_name)) {
          // A name with tag 0 is looked up in the sorted names and replaced by its wire tag, so
          // named and binary input share the switch below; "is_win" is found at index 5 and
          // becomes tag 40.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCWinResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCWinResponseFieldTags[field_ordinal];
            else {
              // A name not in the list is handed to ParseUnknownField and the loop moves on.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name cannot occur in valid wire data.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group, returning
              // without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other tag goes to ParseUnknownField, including a known field number with an
              // unexpected wire type, e.g. tag 8 (field 1 as a varint) does not match case 10.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // A status already present, from an earlier occurrence or from builder state, is
              // seeded into the sub-builder, so repeated occurrences of a message field merge
              // rather than replace.
              global::com.zenradex.proto.CCStatus.Builder subBuilder = global::com.zenradex.proto.CCStatus.CreateBuilder();
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial, so a nested status that lacks its own required fields does not stop
              // parsing here.
              Status = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              // Same merge-on-repeat rule as status, applied to the player.
              global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
              break;
            }
            case 24: {
              // ReadInt32 writes straight into the field and its return value sets the has-flag;
              // when the field appears more than once, the last value wins.
              result.hasRewardCoin = input.ReadInt32(ref result.rewardCoin_);
              break;
            }
            case 32: {
              result.hasRewardExp = input.ReadInt32(ref result.rewardExp_);
              break;
            }
            case 40: {
              // Same direct write for a bool; again the last occurrence wins.
              result.hasIsWin = input.ReadBool(ref result.isWin_);
              break;
            }
            case 48: {
              result.hasBackCoin = input.ReadInt32(ref result.backCoin_);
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
              // The level-up bonus merges across repeated occurrences like the other message
              // fields.
              global::com.zenradex.proto.CCItem.Builder subBuilder = global::com.zenradex.proto.CCItem.CreateBuilder();
              if (result.hasLvUpBonus) {
                subBuilder.MergeFrom(LvUpBonus);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LvUpBonus = subBuilder.BuildPartial();
              break;
            }
            case 90: {
              // The daily win reward follows the same merge-on-repeat rule.
              global::com.zenradex.proto.CCDailyWinReward.Builder subBuilder = global::com.zenradex.proto.CCDailyWinReward.CreateBuilder();
              if (result.hasDailyWinReward) {
                subBuilder.MergeFrom(DailyWinReward);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Stored through the property setter, which also calls PrepareBuilder; that call
              // does nothing here because the copy was made at the start.
              DailyWinReward = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly and never force a copy.
      /// </summary>
      public bool HasStatus {
        get { return result.hasStatus; }
      }
      public global::com.zenradex.proto.CCStatus Status {
        get { return result.Status; }
        // The property setter goes through SetStatus, so assigning null throws.
        set { SetStatus(value); }
      }
      public Builder SetStatus(global::com.zenradex.proto.CCStatus value) {
        // Null is rejected; ClearStatus is the way to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      public Builder SetStatus(global::com.zenradex.proto.CCStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStatus = true;
        // Builds the sub-message now and stores that message, not the builder.
        result.status_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStatus(global::com.zenradex.proto.CCStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Combines field by field only when a real, non-default status is already present;
        // otherwise value is taken as is, since merging into nothing gives the same result.
        if (result.hasStatus &&
            result.status_ != global::com.zenradex.proto.CCStatus.DefaultInstance) {
            result.status_ = global::com.zenradex.proto.CCStatus.CreateBuilder(result.status_).MergeFrom(value).BuildPartial();
        } else {
          result.status_ = value;
        }
        result.hasStatus = true;
        return this;
      }
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        // Null again, so the getter falls back to the empty default.
        result.status_ = null;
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
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeStatus: combine with a present, non-default player, otherwise take
      /// value as is.
      /// </summary>
      public Builder MergePlayer(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlayer &&
            result.player_ != global::com.zenradex.proto.CCPlayer.DefaultInstance) {
            result.player_ = global::com.zenradex.proto.CCPlayer.CreateBuilder(result.player_).MergeFrom(value).BuildPartial();
        } else {
          result.player_ = value;
        }
        result.hasPlayer = true;
        return this;
      }
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }
      
      public bool HasRewardCoin {
        get { return result.hasRewardCoin; }
      }
      public int RewardCoin {
        get { return result.RewardCoin; }
        set { SetRewardCoin(value); }
      }
      /// <summary>
      /// Scalar setters take any int, negative values and 0 included, and mark the field present.
      /// </summary>
      public Builder SetRewardCoin(int value) {
        PrepareBuilder();
        result.hasRewardCoin = true;
        result.rewardCoin_ = value;
        return this;
      }
      public Builder ClearRewardCoin() {
        PrepareBuilder();
        result.hasRewardCoin = false;
        // Resetting the value to 0 makes a cleared field read exactly like one never set.
        result.rewardCoin_ = 0;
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
      /// <summary>
      /// Setting false still marks the field present, so it is written and compared.
      /// </summary>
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
      public int BackCoin {
        get { return result.BackCoin; }
        set { SetBackCoin(value); }
      }
      /// <summary>
      /// Like the other int setters, any value is accepted and marks back_coin present.
      /// </summary>
      public Builder SetBackCoin(int value) {
        PrepareBuilder();
        result.hasBackCoin = true;
        result.backCoin_ = value;
        return this;
      }
      public Builder ClearBackCoin() {
        PrepareBuilder();
        result.hasBackCoin = false;
        result.backCoin_ = 0;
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
      /// <summary>
      /// Setting false still counts as present and is encoded.
      /// </summary>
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
      /// <summary>
      /// Same presence rule as the other bool fields.
      /// </summary>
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
      
      public bool HasLvUpBonus {
        get { return result.hasLvUpBonus; }
      }
      public global::com.zenradex.proto.CCItem LvUpBonus {
        get { return result.LvUpBonus; }
        set { SetLvUpBonus(value); }
      }
      public Builder SetLvUpBonus(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLvUpBonus = true;
        result.lvUpBonus_ = value;
        return this;
      }
      public Builder SetLvUpBonus(global::com.zenradex.proto.CCItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLvUpBonus = true;
        result.lvUpBonus_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into a present, non-default bonus item; otherwise stores value as is.
      /// </summary>
      public Builder MergeLvUpBonus(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLvUpBonus &&
            result.lvUpBonus_ != global::com.zenradex.proto.CCItem.DefaultInstance) {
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
        result.lvUpBonus_ = null;
        return this;
      }
      
      public bool HasDailyWinReward {
        get { return result.hasDailyWinReward; }
      }
      public global::com.zenradex.proto.CCDailyWinReward DailyWinReward {
        get { return result.DailyWinReward; }
        set { SetDailyWinReward(value); }
      }
      public Builder SetDailyWinReward(global::com.zenradex.proto.CCDailyWinReward value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDailyWinReward = true;
        result.dailyWinReward_ = value;
        return this;
      }
      public Builder SetDailyWinReward(global::com.zenradex.proto.CCDailyWinReward.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDailyWinReward = true;
        result.dailyWinReward_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as the other message fields, for the daily win reward.
      /// </summary>
      public Builder MergeDailyWinReward(global::com.zenradex.proto.CCDailyWinReward value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDailyWinReward &&
            result.dailyWinReward_ != global::com.zenradex.proto.CCDailyWinReward.DefaultInstance) {
            result.dailyWinReward_ = global::com.zenradex.proto.CCDailyWinReward.CreateBuilder(result.dailyWinReward_).MergeFrom(value).BuildPartial();
        } else {
          result.dailyWinReward_ = value;
        }
        result.hasDailyWinReward = true;
        return this;
      }
      /// <summary>
      /// Clearing resets both flag and value, so the getter returns the empty default again.
      /// </summary>
      public Builder ClearDailyWinReward() {
        PrepareBuilder();
        result.hasDailyWinReward = false;
        result.dailyWinReward_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reads PoolProto.Descriptor and discards it; the read itself makes PoolProto's static
    /// initialization run before this type is first used.
    /// </summary>
    static CCWinResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}
