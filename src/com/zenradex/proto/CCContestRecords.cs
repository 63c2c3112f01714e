/*
 * Holds an immutable protocol buffer message made of a repeated list of CCContestRecord entries,
 * eight optional int32 counters and two optional int64 values, together with a Builder that
 * creates and edits it. Each optional field pairs a value with a has-flag, and only flagged fields
 * are written, sized, hashed and compared. Builders share a read-only instance until the first
 * change, when PrepareBuilder copies it into a private mutable one; BuildPartial then freezes that
 * copy and hands it out. The static ParseFrom methods run input through a fresh Builder's
 * MergeFrom loop, which maps wire tags, or field names for name-keyed input, onto fields. The
 * serialized size is computed once, cached in the message, and reused by WriteTo and
 * SerializedSize.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

#region Designer generated code
namespace com.zenradex.proto {
  /// <summary>
  /// The Builder only writes to an instance it created itself and has not yet handed out, so a
  /// built message can be shared between builders and callers.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CCContestRecords : pb::GeneratedMessageLite<CCContestRecords, CCContestRecords.Builder> {
    #region Static variables
    /// <summary>
    /// Shared empty instance. MakeReadOnly locks its records list, so a builder that starts from it
    /// must copy before adding entries.
    /// </summary>
    private static readonly CCContestRecords defaultInstance = new CCContestRecords().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sort order so that MergeFrom can binary-search them. This is not
    /// field-number order, and WriteTo indexes into the array by position (records is index 8,
    /// contest_times is index 1).
    /// </summary>
    private static readonly string[] _cCContestRecordsFieldNames = new string[] { "complainted_times", "contest_times", "cur_warning_times", "freeze_end_time", "freeze_start_time", "freeze_times", "praise_times", "praised_times", "records", "report_times", "warning_times" };
    /// <summary>
    /// Runs parallel to the names array. Each tag is the field number shifted left by three, ORed
    /// with the wire type: report_times at index 9 is field 4, varint, giving 4&lt;&lt;3|0 = 32,
    /// and records at index 8 is field 1, length-delimited, giving 1&lt;&lt;3|2 = 10.
    /// </summary>
    private static readonly uint[] _cCContestRecordsFieldTags = new uint[] { 24, 16, 80, 72, 88, 64, 48, 40, 10, 32, 56 };
    #endregion
    #region Properties
    public static CCContestRecords DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCContestRecords DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCContestRecords ThisMessage {
      get { return this; }
    }
    #endregion

    #region Constructors
    /// <summary>
    /// Private, so instances come only from the Builder and the static default.
    /// </summary>
    private CCContestRecords() {
    }

    static CCContestRecords() {
      // Reading the PoolProto descriptor makes that class finish its static initialization before
      // this type's statics are used.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null); // Ensure static constructors are called in the correct order
    }
    #endregion

    #region Message field handlers
    public const int RecordsFieldNumber = 1;
    /// <summary>
    /// Repeated field backed by a freezable list, which MakeReadOnly locks when the message is
    /// built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCContestRecord> records_ = new pbc::PopsicleList<global::com.zenradex.proto.CCContestRecord>();
    /// <summary>
    /// Returns the list itself rather than a copy; once the message is built the list is locked, so
    /// changes have to go through a Builder.
    /// </summary>
    public scg::IList<global::com.zenradex.proto.CCContestRecord> RecordsList {
      get { return records_; }
    }
    public int RecordsCount {
      get { return records_.Count; }
    }
    /// <summary>
    /// Indexes the list directly, so the index must lie in 0..RecordsCount-1.
    /// </summary>
    public global::com.zenradex.proto.CCContestRecord GetRecords(int index) {
      return records_[index];
    }

    public const int ContestTimesFieldNumber = 2;
    /// <summary>
    /// Each optional scalar is a has-flag plus a value. The flag, not the value, decides presence,
    /// so an explicit 0 stays distinct from an unset field.
    /// </summary>
    private bool hasContestTimes;
    private int contestTimes_;
    public bool HasContestTimes {
      get { return hasContestTimes; }
    }
    public int ContestTimes {
      get { return contestTimes_; }
    }

    public const int ComplaintedTimesFieldNumber = 3;
    private bool hasComplaintedTimes;
    private int complaintedTimes_;
    public bool HasComplaintedTimes {
      get { return hasComplaintedTimes; }
    }
    public int ComplaintedTimes {
      get { return complaintedTimes_; }
    }

    public const int ReportTimesFieldNumber = 4;
    private bool hasReportTimes;
    private int reportTimes_;
    public bool HasReportTimes {
      get { return hasReportTimes; }
    }
    public int ReportTimes {
      get { return reportTimes_; }
    }

    public const int PraisedTimesFieldNumber = 5;
    private bool hasPraisedTimes;
    private int praisedTimes_;
    public bool HasPraisedTimes {
      get { return hasPraisedTimes; }
    }
    public int PraisedTimes {
      get { return praisedTimes_; }
    }

    public const int PraiseTimesFieldNumber = 6;
    private bool hasPraiseTimes;
    private int praiseTimes_;
    public bool HasPraiseTimes {
      get { return hasPraiseTimes; }
    }
    public int PraiseTimes {
      get { return praiseTimes_; }
    }

    public const int WarningTimesFieldNumber = 7;
    private bool hasWarningTimes;
    private int warningTimes_;
    public bool HasWarningTimes {
      get { return hasWarningTimes; }
    }
    public int WarningTimes {
      get { return warningTimes_; }
    }

    public const int FreezeTimesFieldNumber = 8;
    private bool hasFreezeTimes;
    private int freezeTimes_;
    public bool HasFreezeTimes {
      get { return hasFreezeTimes; }
    }
    public int FreezeTimes {
      get { return freezeTimes_; }
    }

    public const int FreezeEndTimeFieldNumber = 9;
    private bool hasFreezeEndTime;
    /// <summary>
    /// Defaults to -1 rather than 0, so an unset FreezeEndTime reads as -1. ClearFreezeEndTime
    /// restores the same value.
    /// </summary>
    private long freezeEndTime_ = -1L;
    public bool HasFreezeEndTime {
      get { return hasFreezeEndTime; }
    }
    public long FreezeEndTime {
      get { return freezeEndTime_; }
    }

    public const int CurWarningTimesFieldNumber = 10;
    private bool hasCurWarningTimes;
    private int curWarningTimes_;
    public bool HasCurWarningTimes {
      get { return hasCurWarningTimes; }
    }
    public int CurWarningTimes {
      get { return curWarningTimes_; }
    }

    public const int FreezeStartTimeFieldNumber = 11;
    private bool hasFreezeStartTime;
    /// <summary>
    /// Unlike FreezeEndTime, this field defaults to 0.
    /// </summary>
    private long freezeStartTime_;
    public bool HasFreezeStartTime {
      get { return hasFreezeStartTime; }
    }
    public long FreezeStartTime {
      get { return freezeStartTime_; }
    }
    #endregion

    /// <summary>
    /// Returns true without checking any field, so no combination of set and unset fields counts as
    /// incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in ascending field-number order and skips unset scalars and an empty records
    /// list. The field_names indices follow the sorted names array, so field 2 uses index 1 and
    /// field 4 uses index 9.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before anything is written.
      CalcSerializedSize();
      string[] field_names = _cCContestRecordsFieldNames;
      if (records_.Count > 0) {
        // Each record is written as its own length-delimited entry under field 1.
        output.WriteMessageArray(1, field_names[8], records_);
      }
      if (hasContestTimes) {
        output.WriteInt32(2, field_names[1], ContestTimes);
      }
      if (hasComplaintedTimes) {
        output.WriteInt32(3, field_names[0], ComplaintedTimes);
      }
      if (hasReportTimes) {
        output.WriteInt32(4, field_names[9], ReportTimes);
      }
      if (hasPraisedTimes) {
        output.WriteInt32(5, field_names[7], PraisedTimes);
      }
      if (hasPraiseTimes) {
        output.WriteInt32(6, field_names[6], PraiseTimes);
      }
      if (hasWarningTimes) {
        output.WriteInt32(7, field_names[10], WarningTimes);
      }
      if (hasFreezeTimes) {
        output.WriteInt32(8, field_names[5], FreezeTimes);
      }
      if (hasFreezeEndTime) {
        output.WriteInt64(9, field_names[3], FreezeEndTime);
      }
      if (hasCurWarningTimes) {
        output.WriteInt32(10, field_names[2], CurWarningTimes);
      }
      if (hasFreezeStartTime) {
        output.WriteInt64(11, field_names[4], FreezeStartTime);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any real size is 0 or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when there is one; otherwise it computes the size and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up the encoded size of each present field: tag plus varint value for scalars, and tag,
    /// length prefix and body for each record. For example, if only ContestTimes = 5 is set, that
    /// is one tag byte plus one value byte, 2 in total; a negative int32 takes ten value bytes. The
    /// total is stored, so later writes to this same instance are not reflected in the cached size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.zenradex.proto.CCContestRecord element in RecordsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasContestTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ContestTimes);
      }
      if (hasComplaintedTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ComplaintedTimes);
      }
      if (hasReportTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, ReportTimes);
      }
      if (hasPraisedTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, PraisedTimes);
      }
      if (hasPraiseTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, PraiseTimes);
      }
      if (hasWarningTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, WarningTimes);
      }
      if (hasFreezeTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, FreezeTimes);
      }
      if (hasFreezeEndTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(9, FreezeEndTime);
      }
      if (hasCurWarningTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, CurWarningTimes);
      }
      if (hasFreezeStartTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(11, FreezeStartTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Equals and hash code
    /// <summary>
    /// Starts from the runtime type's hash and XORs in each record's hash and each present scalar.
    /// Unset fields add nothing, which matches Equals ignoring their values.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach (global::com.zenradex.proto.CCContestRecord i in records_)
        hash ^= i.GetHashCode();
      if (hasContestTimes) hash ^= contestTimes_.GetHashCode();
      if (hasComplaintedTimes) hash ^= complaintedTimes_.GetHashCode();
      if (hasReportTimes) hash ^= reportTimes_.GetHashCode();
      if (hasPraisedTimes) hash ^= praisedTimes_.GetHashCode();
      if (hasPraiseTimes) hash ^= praiseTimes_.GetHashCode();
      if (hasWarningTimes) hash ^= warningTimes_.GetHashCode();
      if (hasFreezeTimes) hash ^= freezeTimes_.GetHashCode();
      if (hasFreezeEndTime) hash ^= freezeEndTime_.GetHashCode();
      if (hasCurWarningTimes) hash ^= curWarningTimes_.GetHashCode();
      if (hasFreezeStartTime) hash ^= freezeStartTime_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Returns false for null or for another type. Records must match pairwise in the same order,
    /// and each scalar must agree in presence and, when present, in value.
    /// </summary>
    public override bool Equals(object obj) {
      CCContestRecords other = obj as CCContestRecords;
      if (other == null) return false;
      if (records_.Count != other.records_.Count) return false;
      for (int ix=0; ix < records_.Count; ix++) {
        if (!records_[ix].Equals(other.records_[ix])) return false;
      }
      if (hasContestTimes != other.hasContestTimes || (hasContestTimes && !contestTimes_.Equals(other.contestTimes_))) return false;
      if (hasComplaintedTimes != other.hasComplaintedTimes || (hasComplaintedTimes && !complaintedTimes_.Equals(other.complaintedTimes_))) return false;
      if (hasReportTimes != other.hasReportTimes || (hasReportTimes && !reportTimes_.Equals(other.reportTimes_))) return false;
      if (hasPraisedTimes != other.hasPraisedTimes || (hasPraisedTimes && !praisedTimes_.Equals(other.praisedTimes_))) return false;
      if (hasPraiseTimes != other.hasPraiseTimes || (hasPraiseTimes && !praiseTimes_.Equals(other.praiseTimes_))) return false;
      if (hasWarningTimes != other.hasWarningTimes || (hasWarningTimes && !warningTimes_.Equals(other.warningTimes_))) return false;
      if (hasFreezeTimes != other.hasFreezeTimes || (hasFreezeTimes && !freezeTimes_.Equals(other.freezeTimes_))) return false;
      if (hasFreezeEndTime != other.hasFreezeEndTime || (hasFreezeEndTime && !freezeEndTime_.Equals(other.freezeEndTime_))) return false;
      if (hasCurWarningTimes != other.hasCurWarningTimes || (hasCurWarningTimes && !curWarningTimes_.Equals(other.curWarningTimes_))) return false;
      if (hasFreezeStartTime != other.hasFreezeStartTime || (hasFreezeStartTime && !freezeStartTime_.Equals(other.freezeStartTime_))) return false;
      return true;
    }
    #endregion

    #region TextFormat
    /// <summary>
    /// Prints in field-number order under the names from the names array, passing each scalar's
    /// has-flag along with its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("records", records_, writer);
      PrintField("contest_times", hasContestTimes, contestTimes_, writer);
      PrintField("complainted_times", hasComplaintedTimes, complaintedTimes_, writer);
      PrintField("report_times", hasReportTimes, reportTimes_, writer);
      PrintField("praised_times", hasPraisedTimes, praisedTimes_, writer);
      PrintField("praise_times", hasPraiseTimes, praiseTimes_, writer);
      PrintField("warning_times", hasWarningTimes, warningTimes_, writer);
      PrintField("freeze_times", hasFreezeTimes, freezeTimes_, writer);
      PrintField("freeze_end_time", hasFreezeEndTime, freezeEndTime_, writer);
      PrintField("cur_warning_times", hasCurWarningTimes, curWarningTimes_, writer);
      PrintField("freeze_start_time", hasFreezeStartTime, freezeStartTime_, writer);
    }
    #endregion

    
    #region Parsing Constructors
    /// <summary>
    /// Each overload feeds the input into a new Builder and then calls BuildParsed. The cast
    /// recovers the Builder type from the base-class MergeFrom overloads.
    /// </summary>
    public static CCContestRecords ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCContestRecords ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCContestRecords ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCContestRecords ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCContestRecords ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCContestRecords ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then that many bytes as one message, so several messages can
    /// follow one another in a single stream.
    /// </summary>
    public static CCContestRecords ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCContestRecords ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCContestRecords ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCContestRecords ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    #region MakeReadOnly
    /// <summary>
    /// Locks the records list and returns the same instance. The scalars need no locking because
    /// only the Builder writes them, and only while it holds the instance privately.
    /// </summary>
    private CCContestRecords MakeReadOnly() {
      records_.MakeReadOnly();

      return this;
    }
    #endregion
    
    #region Builder
    /// <summary>
    /// CreateBuilder(prototype) starts from that message without copying it; the copy is made on
    /// the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCContestRecords prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class Builder : pb::GeneratedBuilderLite<CCContestRecords, Builder> {
      /// <summary>
      /// True while result may be shared with a built message or with the default instance; it must
      /// then be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCContestRecords result;
      
      /// <summary>
      /// Starts on the shared default instance, so nothing is allocated until the first change.
      /// </summary>
      public Builder() {
        result = CCContestRecords.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares cloneFrom as it is; resultIsReadOnly protects it from the writes that follow.
      /// </summary>
      internal Builder(CCContestRecords cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that the setters, clears, adders and merges call first. If result is
      /// shared, a fresh instance replaces it and the old contents are merged in. The MergeFrom
      /// call comes back into this method, but resultIsReadOnly is already false by then, so it
      /// does not repeat the copy. If the original is the default instance, the merge returns at
      /// once and leaves the fresh empty message.
      /// </summary>
      private CCContestRecords PrepareBuilder() {
        if (resultIsReadOnly) {
          CCContestRecords original = result;
          result = new CCContestRecords();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading the message being built forces a private copy first.
      /// </summary>
      protected override CCContestRecords MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of emptying result, so a message already built
      /// from this builder keeps its contents.
      /// </summary>
      public override Builder Clear() {
        result = CCContestRecords.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A private one is merged into a new builder,
      /// which then makes its own copy, so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCContestRecords DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCContestRecords.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and returns it. The builder then treats it as shared, so a later change
      /// copies it instead of altering the returned message. Two calls in a row with no change in
      /// between return the same instance.
      /// </summary>
      public override CCContestRecords BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Uses the typed merge when other is this message type and the base-class merge for any
      /// other message.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCContestRecords) {
          return MergeFrom((CCContestRecords) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends other's records after the existing ones, and copies each scalar that other has set
      /// over this builder's value; scalars unset in other leave this builder's values alone. For
      /// example, if this builder has ContestTimes 3 and ReportTimes 1 and other has only
      /// ContestTimes 5, the result is ContestTimes 5 and ReportTimes 1. Merging the default
      /// instance returns without touching result.
      /// </summary>
      public override Builder MergeFrom(CCContestRecords other) {
        if (other == global::com.zenradex.proto.CCContestRecords.DefaultInstance) return this;
        PrepareBuilder();
        if (other.records_.Count != 0) {
          result.records_.Add(other.records_);
        }
        if (other.HasContestTimes) {
          ContestTimes = other.ContestTimes;
        }
        if (other.HasComplaintedTimes) {
          ComplaintedTimes = other.ComplaintedTimes;
        }
        if (other.HasReportTimes) {
          ReportTimes = other.ReportTimes;
        }
        if (other.HasPraisedTimes) {
          PraisedTimes = other.PraisedTimes;
        }
        if (other.HasPraiseTimes) {
          PraiseTimes = other.PraiseTimes;
        }
        if (other.HasWarningTimes) {
          WarningTimes = other.WarningTimes;
        }
        if (other.HasFreezeTimes) {
          FreezeTimes = other.FreezeTimes;
        }
        if (other.HasFreezeEndTime) {
          FreezeEndTime = other.FreezeEndTime;
        }
        if (other.HasCurWarningTimes) {
          CurWarningTimes = other.CurWarningTimes;
        }
        if (other.HasFreezeStartTime) {
          FreezeStartTime = other.FreezeStartTime;
        }
        return this;
      }

      /// <summary>
      /// Same as the two-argument overload with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads one tag after another until the input ends or an end-group tag arrives, and stores
      /// each known field directly in result. A scalar seen twice keeps its last value, and each
      /// records entry is appended.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that carries field names instead of numbers.
          // The name is mapped to its tag through the sorted arrays (freeze_times at index 5 maps
          // to 64), and a name that is not found goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCContestRecordsFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCContestRecordsFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a field name is rejected with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; any other unknown
              // tag is passed to ParseUnknownField and skipped.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Parses records against CCContestRecord's default instance and appends them to
              // result's list.
              input.ReadMessageArray(tag, field_name, result.records_, global::com.zenradex.proto.CCContestRecord.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              // ReadInt32's return value becomes the has-flag, so the field is marked present only
              // when a value was actually read.
              result.hasContestTimes = input.ReadInt32(ref result.contestTimes_);
              break;
            }
            case 24: {
              result.hasComplaintedTimes = input.ReadInt32(ref result.complaintedTimes_);
              break;
            }
            case 32: {
              result.hasReportTimes = input.ReadInt32(ref result.reportTimes_);
              break;
            }
            case 40: {
              result.hasPraisedTimes = input.ReadInt32(ref result.praisedTimes_);
              break;
            }
            case 48: {
              result.hasPraiseTimes = input.ReadInt32(ref result.praiseTimes_);
              break;
            }
            case 56: {
              result.hasWarningTimes = input.ReadInt32(ref result.warningTimes_);
              break;
            }
            case 64: {
              result.hasFreezeTimes = input.ReadInt32(ref result.freezeTimes_);
              break;
            }
            case 72: {
              // Field 9 is read as a 64-bit varint and replaces the -1 default.
              result.hasFreezeEndTime = input.ReadInt64(ref result.freezeEndTime_);
              break;
            }
            case 80: {
              result.hasCurWarningTimes = input.ReadInt32(ref result.curWarningTimes_);
              break;
            }
            case 88: {
              // Field 11 is the only other 64-bit field; it also uses ReadInt64.
              result.hasFreezeStartTime = input.ReadInt64(ref result.freezeStartTime_);
              break;
            }
          }
        }
        
        return this;
      }

      /// <summary>
      /// Returns result's own list after PrepareBuilder, so changes made through it go into this
      /// builder's private message. The list is locked once BuildPartial runs.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCContestRecord> RecordsList {
        get {
          return PrepareBuilder().records_;
        }
      }
      /// <summary>
      /// Reads result directly, without PrepareBuilder, because reading does not need a private
      /// copy.
      /// </summary>
      public int RecordsCount {
        get { return result.RecordsCount; }
      }
      public global::com.zenradex.proto.CCContestRecord GetRecords(int index) {
        return result.GetRecords(index);
      }
      /// <summary>
      /// Rejects null and replaces the entry at index, which must already exist.
      /// </summary>
      public Builder SetRecords(int index, global::com.zenradex.proto.CCContestRecord value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.records_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue right away and stores that built message, so later changes to that
      /// builder do not show up here.
      /// </summary>
      public Builder SetRecords(int index, global::com.zenradex.proto.CCContestRecord.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.records_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRecords(global::com.zenradex.proto.CCContestRecord value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.records_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds builderForValue now and appends the result, so the stored entry is fixed at this
      /// point.
      /// </summary>
      public Builder AddRecords(global::com.zenradex.proto.CCContestRecord.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.records_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values through the list's range Add after result has been made private.
      /// </summary>
      public Builder AddRangeRecords(scg::IEnumerable<global::com.zenradex.proto.CCContestRecord> values) {
        PrepareBuilder();
        result.records_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's private copy; messages built earlier keep their records.
      /// </summary>
      public Builder ClearRecords() {
        PrepareBuilder();
        result.records_.Clear();
        return this;
      }
      
      public bool HasContestTimes {
        get { return result.hasContestTimes; }
      }
      /// <summary>
      /// The property setter goes through SetContestTimes, so assigning it also copies a shared
      /// result first.
      /// </summary>
      public int ContestTimes {
        get { return result.ContestTimes; }
        set { SetContestTimes(value); }
      }
      /// <summary>
      /// Marks the field present even for 0, so WriteTo still emits it.
      /// </summary>
      public Builder SetContestTimes(int value) {
        PrepareBuilder();
        result.hasContestTimes = true;
        result.contestTimes_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so WriteTo omits field 2 and Equals treats the field as unset.
      /// </summary>
      public Builder ClearContestTimes() {
        PrepareBuilder();
        result.hasContestTimes = false;
        result.contestTimes_ = 0;
        return this;
      }

      public bool HasComplaintedTimes {
        get { return result.hasComplaintedTimes; }
      }
      public int ComplaintedTimes {
        get { return result.ComplaintedTimes; }
        set { SetComplaintedTimes(value); }
      }
      /// <summary>
      /// Same pattern as SetContestTimes: copy if shared, then set flag and value together.
      /// </summary>
      public Builder SetComplaintedTimes(int value) {
        PrepareBuilder();
        result.hasComplaintedTimes = true;
        result.complaintedTimes_ = value;
        return this;
      }
      /// <summary>
      /// Returns field 3 to unset with value 0.
      /// </summary>
      public Builder ClearComplaintedTimes() {
        PrepareBuilder();
        result.hasComplaintedTimes = false;
        result.complaintedTimes_ = 0;
        return this;
      }

      public bool HasReportTimes {
        get { return result.hasReportTimes; }
      }
      public int ReportTimes {
        get { return result.ReportTimes; }
        set { SetReportTimes(value); }
      }
      /// <summary>
      /// Any int32 is accepted, including negatives, which cost ten bytes on the wire.
      /// </summary>
      public Builder SetReportTimes(int value) {
        PrepareBuilder();
        result.hasReportTimes = true;
        result.reportTimes_ = value;
        return this;
      }
      public Builder ClearReportTimes() {
        PrepareBuilder();
        result.hasReportTimes = false;
        result.reportTimes_ = 0;
        return this;
      }

      public bool HasPraisedTimes {
        get { return result.hasPraisedTimes; }
      }
      public int PraisedTimes {
        get { return result.PraisedTimes; }
        set { SetPraisedTimes(value); }
      }
      /// <summary>
      /// Sets field 5, which is written under tag 40.
      /// </summary>
      public Builder SetPraisedTimes(int value) {
        PrepareBuilder();
        result.hasPraisedTimes = true;
        result.praisedTimes_ = value;
        return this;
      }
      public Builder ClearPraisedTimes() {
        PrepareBuilder();
        result.hasPraisedTimes = false;
        result.praisedTimes_ = 0;
        return this;
      }

      public bool HasPraiseTimes {
        get { return result.hasPraiseTimes; }
      }
      public int PraiseTimes {
        get { return result.PraiseTimes; }
        set { SetPraiseTimes(value); }
      }
      /// <summary>
      /// Sets field 6, which is written under tag 48.
      /// </summary>
      public Builder SetPraiseTimes(int value) {
        PrepareBuilder();
        result.hasPraiseTimes = true;
        result.praiseTimes_ = value;
        return this;
      }
      public Builder ClearPraiseTimes() {
        PrepareBuilder();
        result.hasPraiseTimes = false;
        result.praiseTimes_ = 0;
        return this;
      }

      public bool HasWarningTimes {
        get { return result.hasWarningTimes; }
      }
      public int WarningTimes {
        get { return result.WarningTimes; }
        set { SetWarningTimes(value); }
      }
      /// <summary>
      /// Sets field 7, which is written under tag 56.
      /// </summary>
      public Builder SetWarningTimes(int value) {
        PrepareBuilder();
        result.hasWarningTimes = true;
        result.warningTimes_ = value;
        return this;
      }
      public Builder ClearWarningTimes() {
        PrepareBuilder();
        result.hasWarningTimes = false;
        result.warningTimes_ = 0;
        return this;
      }

      public bool HasFreezeTimes {
        get { return result.hasFreezeTimes; }
      }
      public int FreezeTimes {
        get { return result.FreezeTimes; }
        set { SetFreezeTimes(value); }
      }
      /// <summary>
      /// Sets field 8, which is written under tag 64.
      /// </summary>
      public Builder SetFreezeTimes(int value) {
        PrepareBuilder();
        result.hasFreezeTimes = true;
        result.freezeTimes_ = value;
        return this;
      }
      public Builder ClearFreezeTimes() {
        PrepareBuilder();
        result.hasFreezeTimes = false;
        result.freezeTimes_ = 0;
        return this;
      }

      public bool HasFreezeEndTime {
        get { return result.hasFreezeEndTime; }
      }
      public long FreezeEndTime {
        get { return result.FreezeEndTime; }
        set { SetFreezeEndTime(value); }
      }
      /// <summary>
      /// Takes any long value and marks field 9 present; WriteTo emits it as a 64-bit varint under
      /// tag 72.
      /// </summary>
      public Builder SetFreezeEndTime(long value) {
        PrepareBuilder();
        result.hasFreezeEndTime = true;
        result.freezeEndTime_ = value;
        return this;
      }
      /// <summary>
      /// Clears back to -1, the same default as a fresh message, rather than to 0.
      /// </summary>
      public Builder ClearFreezeEndTime() {
        PrepareBuilder();
        result.hasFreezeEndTime = false;
        result.freezeEndTime_ = -1L;
        return this;
      }

      public bool HasCurWarningTimes {
        get { return result.hasCurWarningTimes; }
      }
      public int CurWarningTimes {
        get { return result.CurWarningTimes; }
        set { SetCurWarningTimes(value); }
      }
      /// <summary>
      /// Sets field 10, which is written under tag 80.
      /// </summary>
      public Builder SetCurWarningTimes(int value) {
        PrepareBuilder();
        result.hasCurWarningTimes = true;
        result.curWarningTimes_ = value;
        return this;
      }
      public Builder ClearCurWarningTimes() {
        PrepareBuilder();
        result.hasCurWarningTimes = false;
        result.curWarningTimes_ = 0;
        return this;
      }

      public bool HasFreezeStartTime {
        get { return result.hasFreezeStartTime; }
      }
      public long FreezeStartTime {
        get { return result.FreezeStartTime; }
        set { SetFreezeStartTime(value); }
      }
      /// <summary>
      /// Marks field 11 present; it is written under tag 88 as a 64-bit varint.
      /// </summary>
      public Builder SetFreezeStartTime(long value) {
        PrepareBuilder();
        result.hasFreezeStartTime = true;
        result.freezeStartTime_ = value;
        return this;
      }
      /// <summary>
      /// Clears back to 0, matching this field's initializer.
      /// </summary>
      public Builder ClearFreezeStartTime() {
        PrepareBuilder();
        result.hasFreezeStartTime = false;
        result.freezeStartTime_ = 0L;
        return this;
      }
    }
    #endregion
    
  }
  
}

#endregion Designer generated code
