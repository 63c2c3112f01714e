/*
 * Holds one record of ten optional scalar fields (four 32-bit ints, three 64-bit longs, three
 * bools) and converts it to and from the protocol buffer wire format. Each field is paired with a
 * presence flag, and encoding, size calculation, hashing, equality and printing all skip fields
 * whose flag is false. The nested Builder is the only way to set values: it shares an existing
 * instance until the first change, then copies it into a private one, and building hands that
 * instance back and marks the builder as sharing again. Parsing runs through a fresh Builder whose
 * stream merge fills fields straight from tags read off the input.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCActivityContentDataItem : pb::GeneratedMessageLite<CCActivityContentDataItem, CCActivityContentDataItem.Builder> {
    private CCActivityContentDataItem() { }
    /// <summary>
    /// The shared empty instance: every presence flag is false, so it encodes to zero bytes, and
    /// Builder starts from it and compares against it to skip empty merges.
    /// </summary>
    private static readonly CCActivityContentDataItem defaultInstance = new CCActivityContentDataItem().MakeReadOnly();
     /// <summary>
     /// Kept in ordinal alphabetical order, not field-number order, because the stream merge looks
     /// names up here with a binary search; adding a name out of order would make lookups miss.
     /// </summary>
     private static readonly string[] _cCActivityContentDataItemFieldNames = new string[] { "all_done_times", "can_refresh", "completed", "create_time", "done_times", "id", "next_refresh_time", "progress", "rewarded", "update_time" };
     /// <summary>
     /// Parallel to the name array: entry i is the wire tag for name i, computed as field number
     /// shifted left by 3 with wire type 0 (varint), e.g. all_done_times is field 7, so 7 &lt;&lt;
     /// 3 = 56.
     /// </summary>
     private static readonly uint[] _cCActivityContentDataItemFieldTags = new uint[] { 56, 72, 24, 64, 40, 8, 48, 16, 32, 80 };
      public const int IdFieldNumber = 1;
    /// <summary>
    /// Each value field has a separate presence flag, so an explicit 0 or false is told apart from
    /// a field that was never set; Equals and the encoder both depend on this.
    /// </summary>
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int ProgressFieldNumber = 2;
    private bool hasProgress;
    private int progress_;
    public bool HasProgress {
      get { return hasProgress; }
    }
    public int Progress {
      get { return progress_; }
    }
    
    public const int CompletedFieldNumber = 3;
    private bool hasCompleted;
    private bool completed_;
    public bool HasCompleted {
      get { return hasCompleted; }
    }
    public bool Completed {
      get { return completed_; }
    }
    
    public const int RewardedFieldNumber = 4;
    private bool hasRewarded;
    private bool rewarded_;
    public bool HasRewarded {
      get { return hasRewarded; }
    }
    public bool Rewarded {
      get { return rewarded_; }
    }
    
    public const int DoneTimesFieldNumber = 5;
    private bool hasDoneTimes;
    private int doneTimes_;
    public bool HasDoneTimes {
      get { return hasDoneTimes; }
    }
    public int DoneTimes {
      get { return doneTimes_; }
    }
    
    public const int NextRefreshTimeFieldNumber = 6;
    private bool hasNextRefreshTime;
    private long nextRefreshTime_;
    public bool HasNextRefreshTime {
      get { return hasNextRefreshTime; }
    }
    public long NextRefreshTime {
      get { return nextRefreshTime_; }
    }
    
    public const int AllDoneTimesFieldNumber = 7;
    private bool hasAllDoneTimes;
    private int allDoneTimes_;
    public bool HasAllDoneTimes {
      get { return hasAllDoneTimes; }
    }
    public int AllDoneTimes {
      get { return allDoneTimes_; }
    }
    
    public const int CreateTimeFieldNumber = 8;
    private bool hasCreateTime;
    private long createTime_;
    public bool HasCreateTime {
      get { return hasCreateTime; }
    }
    public long CreateTime {
      get { return createTime_; }
    }
    
    public const int CanRefreshFieldNumber = 9;
    private bool hasCanRefresh;
    private bool canRefresh_;
    public bool HasCanRefresh {
      get { return hasCanRefresh; }
    }
    public bool CanRefresh {
      get { return canRefresh_; }
    }
    
    public const int UpdateTimeFieldNumber = 10;
    private bool hasUpdateTime;
    private long updateTime_;
    public bool HasUpdateTime {
      get { return hasUpdateTime; }
    }
    public long UpdateTime {
      get { return updateTime_; }
    }
    
    public static CCActivityContentDataItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCActivityContentDataItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCActivityContentDataItem ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// No field is required, so any combination of set and unset fields counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, 1 to 10; the name passed with each is looked up by
    /// its index in the alphabetical array, so index 5 is "id" and index 0 is "all_done_times".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCActivityContentDataItemFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[5], Id);
      }
      if (hasProgress) {
        output.WriteInt32(2, field_names[7], Progress);
      }
      if (hasCompleted) {
        output.WriteBool(3, field_names[2], Completed);
      }
      if (hasRewarded) {
        output.WriteBool(4, field_names[8], Rewarded);
      }
      if (hasDoneTimes) {
        output.WriteInt32(5, field_names[4], DoneTimes);
      }
      if (hasNextRefreshTime) {
        output.WriteInt64(6, field_names[6], NextRefreshTime);
      }
      if (hasAllDoneTimes) {
        output.WriteInt32(7, field_names[0], AllDoneTimes);
      }
      if (hasCreateTime) {
        output.WriteInt64(8, field_names[3], CreateTime);
      }
      if (hasCanRefresh) {
        output.WriteBool(9, field_names[1], CanRefresh);
      }
      if (hasUpdateTime) {
        output.WriteInt64(10, field_names[9], UpdateTime);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any real size is 0 or more, so the sentinel can't collide with a
    /// result.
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
    /// Sums the bytes of each present field, tag plus value, and caches the total. Example: only Id
    /// set to 150 gives a one-byte tag (8) plus a two-byte varint for 150, so 3; a negative int32
    /// takes ten value bytes because it is sign-extended to 64 bits before varint encoding.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasProgress) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Progress);
      }
      if (hasCompleted) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, Completed);
      }
      if (hasRewarded) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, Rewarded);
      }
      if (hasDoneTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, DoneTimes);
      }
      if (hasNextRefreshTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(6, NextRefreshTime);
      }
      if (hasAllDoneTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, AllDoneTimes);
      }
      if (hasCreateTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(8, CreateTime);
      }
      if (hasCanRefresh) {
        size += pb::CodedOutputStream.ComputeBoolSize(9, CanRefresh);
      }
      if (hasUpdateTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(10, UpdateTime);
      }
      // The cache is never cleared, which is sound only because a message's fields no longer
      // change once a Builder has handed it out.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field. Absent fields add
    /// nothing, and two present fields whose values hash alike cancel, e.g. Id 5 with Progress 5
    /// leaves only the type hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      
      if (hasId) {
        hash ^= id_.GetHashCode();
      }
      if (hasProgress) {
        hash ^= progress_.GetHashCode();
      }
      if (hasCompleted) {
        hash ^= completed_.GetHashCode();
      }
      if (hasRewarded) {
        hash ^= rewarded_.GetHashCode();
      }
      if (hasDoneTimes) {
        hash ^= doneTimes_.GetHashCode();
      }
      if (hasNextRefreshTime) {
        hash ^= nextRefreshTime_.GetHashCode();
      }
      if (hasAllDoneTimes) {
        hash ^= allDoneTimes_.GetHashCode();
      }
      if (hasCreateTime) {
        hash ^= createTime_.GetHashCode();
      }
      if (hasCanRefresh) {
        hash ^= canRefresh_.GetHashCode();
      }
      if (hasUpdateTime) {
        hash ^= updateTime_.GetHashCode();
      }
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every field has the same presence flag and, where present,
    /// the same value; a field set to 0 differs from one left unset.
    /// </summary>
    public override bool Equals(object obj) {
      CCActivityContentDataItem other = obj as CCActivityContentDataItem;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasProgress != other.hasProgress || (hasProgress && !progress_.Equals(other.progress_))) return false;
      if (hasCompleted != other.hasCompleted || (hasCompleted && !completed_.Equals(other.completed_))) return false;
      if (hasRewarded != other.hasRewarded || (hasRewarded && !rewarded_.Equals(other.rewarded_))) return false;
      if (hasDoneTimes != other.hasDoneTimes || (hasDoneTimes && !doneTimes_.Equals(other.doneTimes_))) return false;
      if (hasNextRefreshTime != other.hasNextRefreshTime || (hasNextRefreshTime && !nextRefreshTime_.Equals(other.nextRefreshTime_))) return false;
      if (hasAllDoneTimes != other.hasAllDoneTimes || (hasAllDoneTimes && !allDoneTimes_.Equals(other.allDoneTimes_))) return false;
      if (hasCreateTime != other.hasCreateTime || (hasCreateTime && !createTime_.Equals(other.createTime_))) return false;
      if (hasCanRefresh != other.hasCanRefresh || (hasCanRefresh && !canRefresh_.Equals(other.canRefresh_))) return false;
      if (hasUpdateTime != other.hasUpdateTime || (hasUpdateTime && !updateTime_.Equals(other.updateTime_))) return false;
      return true;
    }
    
    /// <summary>
    /// Emits fields in field-number order with their underscore names, passing each presence flag
    /// along with the value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("progress", hasProgress, progress_, writer);
      PrintField("completed", hasCompleted, completed_, writer);
      PrintField("rewarded", hasRewarded, rewarded_, writer);
      PrintField("done_times", hasDoneTimes, doneTimes_, writer);
      PrintField("next_refresh_time", hasNextRefreshTime, nextRefreshTime_, writer);
      PrintField("all_done_times", hasAllDoneTimes, allDoneTimes_, writer);
      PrintField("create_time", hasCreateTime, createTime_, writer);
      PrintField("can_refresh", hasCanRefresh, canRefresh_, writer);
      PrintField("update_time", hasUpdateTime, updateTime_, writer);
    }
    
    /// <summary>
    /// Each overload makes a new Builder, merges the input into it, and returns the result through
    /// BuildParsed; the overloads differ only in input type and whether an extension registry is
    /// passed.
    /// </summary>
    public static CCActivityContentDataItem ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCActivityContentDataItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCActivityContentDataItem ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCActivityContentDataItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCActivityContentDataItem ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCActivityContentDataItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first and then only that many bytes, so several
    /// messages can follow one another on one stream.
    /// </summary>
    public static CCActivityContentDataItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCActivityContentDataItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCActivityContentDataItem ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCActivityContentDataItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same instance without copying; read-only state is tracked by the Builder's flag,
    /// not by the message.
    /// </summary>
    private CCActivityContentDataItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change, so converting a message to a
    /// builder copies nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCActivityContentDataItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCActivityContentDataItem, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial); any setter or merge must call PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCActivityContentDataItem result;
      
      /// <summary>
      /// Starts by sharing the default instance; nothing is allocated until a field is set or
      /// merged.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message rather than copying it; the copy happens only if a field is later
      /// changed.
      /// </summary>
      internal Builder(CCActivityContentDataItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first write, swaps the shared message for a new private one and merges the old
      /// values into it. The flag is cleared before MergeFrom so that MergeFrom's own
      /// PrepareBuilder call returns at once instead of copying again.
      /// </summary>
      private CCActivityContentDataItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCActivityContentDataItem original = result;
          result = new CCActivityContentDataItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading through this property forces a private copy, because the caller may change the
      /// message it gets back.
      /// </summary>
      protected override CCActivityContentDataItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current values by pointing back at the shared default instance, so a message
      /// already returned by BuildPartial is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone too; a private one is copied through a merge so
      /// the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCActivityContentDataItem DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCActivityContentDataItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared again and hands it out; a later setter sees the flag, copies first,
      /// and so never alters the returned message. Calling it twice without changes returns the
      /// same instance.
      /// </summary>
      public override CCActivityContentDataItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the field-by-field merge; any other message goes to the
      /// base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCActivityContentDataItem) {
          return MergeFrom((CCActivityContentDataItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only fields that are present in other and keeps the rest. Example: a builder
      /// with Id 1 and Progress 3 merged with a message holding only Progress 7 ends with Id 1 and
      /// Progress 7.
      /// </summary>
      public override Builder MergeFrom(CCActivityContentDataItem other) {
        // Reference check: merging the shared empty instance changes nothing, so it returns before
        // PrepareBuilder and avoids a needless copy.
        if (other == global::com.zenradex.proto.CCActivityContentDataItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasProgress) {
          Progress = other.Progress;
        }
        if (other.HasCompleted) {
          Completed = other.Completed;
        }
        if (other.HasRewarded) {
          Rewarded = other.Rewarded;
        }
        if (other.HasDoneTimes) {
          DoneTimes = other.DoneTimes;
        }
        if (other.HasNextRefreshTime) {
          NextRefreshTime = other.NextRefreshTime;
        }
        if (other.HasAllDoneTimes) {
          AllDoneTimes = other.AllDoneTimes;
        }
        if (other.HasCreateTime) {
          CreateTime = other.CreateTime;
        }
        if (other.HasCanRefresh) {
          CanRefresh = other.CanRefresh;
        }
        if (other.HasUpdateTime) {
          UpdateTime = other.UpdateTime;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag arrives; a field number seen twice
      /// keeps its last value, and fields with unexpected tags go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the field came by name rather than by number; the name is
          // turned into its tag through the sorted name array and parallel tag array.
          if(tag == 0 && field_name != null) {
            // Needs ordinal comparison to match the order the name array is sorted in; a
            // culture-aware comparer could disagree with that order and miss entries.
            int field_ordinal = global::System.Array.BinarySearch(_cCActivityContentDataItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCActivityContentDataItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name can't name any field, so the input is rejected instead of
            // being skipped.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, so control
              // returns to the enclosing parser without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read call writes the value through the ref and returns whether it succeeded,
              // and that result becomes the presence flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasProgress = input.ReadInt32(ref result.progress_);
              break;
            }
            case 24: {
              result.hasCompleted = input.ReadBool(ref result.completed_);
              break;
            }
            case 32: {
              result.hasRewarded = input.ReadBool(ref result.rewarded_);
              break;
            }
            case 40: {
              result.hasDoneTimes = input.ReadInt32(ref result.doneTimes_);
              break;
            }
            case 48: {
              result.hasNextRefreshTime = input.ReadInt64(ref result.nextRefreshTime_);
              break;
            }
            case 56: {
              result.hasAllDoneTimes = input.ReadInt32(ref result.allDoneTimes_);
              break;
            }
            case 64: {
              result.hasCreateTime = input.ReadInt64(ref result.createTime_);
              break;
            }
            case 72: {
              result.hasCanRefresh = input.ReadBool(ref result.canRefresh_);
              break;
            }
            case 80: {
              result.hasUpdateTime = input.ReadInt64(ref result.updateTime_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly without PrepareBuilder, so reading never triggers a
      /// copy.
      /// </summary>
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Each setter copies a shared result first, then sets the value and its flag together, and
      /// returns the builder so calls can be chained.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to the type's default, so Equals and the
      /// encoder treat the field as never set.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasProgress {
        get { return result.hasProgress; }
      }
      public int Progress {
        get { return result.Progress; }
        set { SetProgress(value); }
      }
      public Builder SetProgress(int value) {
        PrepareBuilder();
        result.hasProgress = true;
        result.progress_ = value;
        return this;
      }
      public Builder ClearProgress() {
        PrepareBuilder();
        result.hasProgress = false;
        result.progress_ = 0;
        return this;
      }
      
      public bool HasCompleted {
        get { return result.hasCompleted; }
      }
      public bool Completed {
        get { return result.Completed; }
        set { SetCompleted(value); }
      }
      public Builder SetCompleted(bool value) {
        PrepareBuilder();
        result.hasCompleted = true;
        result.completed_ = value;
        return this;
      }
      public Builder ClearCompleted() {
        PrepareBuilder();
        result.hasCompleted = false;
        result.completed_ = false;
        return this;
      }
      
      public bool HasRewarded {
        get { return result.hasRewarded; }
      }
      public bool Rewarded {
        get { return result.Rewarded; }
        set { SetRewarded(value); }
      }
      public Builder SetRewarded(bool value) {
        PrepareBuilder();
        result.hasRewarded = true;
        result.rewarded_ = value;
        return this;
      }
      public Builder ClearRewarded() {
        PrepareBuilder();
        result.hasRewarded = false;
        result.rewarded_ = false;
        return this;
      }
      
      public bool HasDoneTimes {
        get { return result.hasDoneTimes; }
      }
      public int DoneTimes {
        get { return result.DoneTimes; }
        set { SetDoneTimes(value); }
      }
      public Builder SetDoneTimes(int value) {
        PrepareBuilder();
        result.hasDoneTimes = true;
        result.doneTimes_ = value;
        return this;
      }
      public Builder ClearDoneTimes() {
        PrepareBuilder();
        result.hasDoneTimes = false;
        result.doneTimes_ = 0;
        return this;
      }
      
      public bool HasNextRefreshTime {
        get { return result.hasNextRefreshTime; }
      }
      public long NextRefreshTime {
        get { return result.NextRefreshTime; }
        set { SetNextRefreshTime(value); }
      }
      public Builder SetNextRefreshTime(long value) {
        PrepareBuilder();
        result.hasNextRefreshTime = true;
        result.nextRefreshTime_ = value;
        return this;
      }
      public Builder ClearNextRefreshTime() {
        PrepareBuilder();
        result.hasNextRefreshTime = false;
        result.nextRefreshTime_ = 0L;
        return this;
      }
      
      public bool HasAllDoneTimes {
        get { return result.hasAllDoneTimes; }
      }
      public int AllDoneTimes {
        get { return result.AllDoneTimes; }
        set { SetAllDoneTimes(value); }
      }
      public Builder SetAllDoneTimes(int value) {
        PrepareBuilder();
        result.hasAllDoneTimes = true;
        result.allDoneTimes_ = value;
        return this;
      }
      public Builder ClearAllDoneTimes() {
        PrepareBuilder();
        result.hasAllDoneTimes = false;
        result.allDoneTimes_ = 0;
        return this;
      }
      
      public bool HasCreateTime {
        get { return result.hasCreateTime; }
      }
      public long CreateTime {
        get { return result.CreateTime; }
        set { SetCreateTime(value); }
      }
      public Builder SetCreateTime(long value) {
        PrepareBuilder();
        result.hasCreateTime = true;
        result.createTime_ = value;
        return this;
      }
      public Builder ClearCreateTime() {
        PrepareBuilder();
        result.hasCreateTime = false;
        result.createTime_ = 0L;
        return this;
      }
      
      public bool HasCanRefresh {
        get { return result.hasCanRefresh; }
      }
      public bool CanRefresh {
        get { return result.CanRefresh; }
        set { SetCanRefresh(value); }
      }
      public Builder SetCanRefresh(bool value) {
        PrepareBuilder();
        result.hasCanRefresh = true;
        result.canRefresh_ = value;
        return this;
      }
      public Builder ClearCanRefresh() {
        PrepareBuilder();
        result.hasCanRefresh = false;
        result.canRefresh_ = false;
        return this;
      }
      
      public bool HasUpdateTime {
        get { return result.hasUpdateTime; }
      }
      public long UpdateTime {
        get { return result.UpdateTime; }
        set { SetUpdateTime(value); }
      }
      public Builder SetUpdateTime(long value) {
        PrepareBuilder();
        result.hasUpdateTime = true;
        result.updateTime_ = value;
        return this;
      }
      public Builder ClearUpdateTime() {
        PrepareBuilder();
        result.hasUpdateTime = false;
        result.updateTime_ = 0L;
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor runs that class's static initialization before this type is
    /// first used; the comparison result itself is discarded.
    /// </summary>
    static CCActivityContentDataItem() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
}
