/*
 * Defines a protocol buffer lite message with two optional 64-bit integers, start time (field 1)
 * and end time (field 2), and an optional nested CCPlayerContestResultRecord (field 3), plus its
 * Builder. The message is read through Has/value property pairs and is built through the Builder.
 * The Builder does copy-on-write: it starts out pointing at a shared read-only instance, and
 * PrepareBuilder copies that into a fresh instance before the first change. Parsing goes
 * CreateBuilder, then MergeFrom (which dispatches on wire tags), then BuildParsed. Serialization
 * writes only the fields whose has-flag is set, and the computed size is memoized.
 */
namespace com.zenradex.proto {

  using pb = global::Google.ProtocolBuffers;

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCContestRecord : pb::GeneratedMessageLite<CCContestRecord, CCContestRecord.Builder> {
    private CCContestRecord() {}
    
    /// <summary>
    /// Shared empty message with every has-flag false; the Builder and Clear point at it until a
    /// change forces a copy.
    /// </summary>
    private static readonly CCContestRecord defaultInstance = new CCContestRecord().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order so the BinarySearch in MergeFrom works, and the tag array is
    /// parallel to it: end_time maps to 16 (field 2 shifted left 3, varint type 0), record to 26
    /// (field 3 shifted left 3, length-delimited type 2), start_time to 8.
    /// </summary>
    private static readonly string[] _cCContestRecordFieldNames = new string[] { "end_time", "record", "start_time" };
    private static readonly uint[] _cCContestRecordFieldTags = new uint[] { 16, 26, 8 };
    
    public static CCContestRecord DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCContestRecord DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCContestRecord ThisMessage {
      get { return this; }
    }

    public const int StartTimeFieldNumber = 1;
    private bool hasStartTime;
    private long startTime_;
    public bool HasStartTime {
      get { return hasStartTime; }
    }
    public long StartTime {
      get { return startTime_; }
    }

    public const int EndTimeFieldNumber = 2;
    private bool hasEndTime;
    private long endTime_;
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    public long EndTime {
      get { return endTime_; }
    }

    public const int RecordFieldNumber = 3;
    private bool hasRecord;
    private global::com.zenradex.proto.CCPlayerContestResultRecord record_;
    public bool HasRecord {
      get { return hasRecord; }
    }
    public global::com.zenradex.proto.CCPlayerContestResultRecord Record {
      // Never returns null: when the field is unset or cleared, the shared empty
      // CCPlayerContestResultRecord comes back instead.
      get { return record_ ?? global::com.zenradex.proto.CCPlayerContestResultRecord.DefaultInstance; }
    }
    
    /// <summary>
    /// No field is required, so any instance, including the empty one, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Indices follow the sorted name array, so start_time is index 2, end_time index 0 and
      // record index 1.
      string[] field_names = _cCContestRecordFieldNames;
      if (hasStartTime) {
        output.WriteInt64(1, field_names[2], StartTime);
      }
      if (hasEndTime) {
        output.WriteInt64(2, field_names[0], EndTime);
      }
      if (hasRecord) {
        output.WriteMessage(3, field_names[1], Record);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // -1 is the sentinel for a size not yet computed.
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds the tag-plus-value size of each present field, stores the total in
    /// memoizedSerializedSize and returns it.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasStartTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, StartTime);
      }
      if (hasEndTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, EndTime);
      }
      if (hasRecord) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Record);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Unset fields add nothing to the hash, so two messages that are equal under Equals hash the
      // same.
      int hash = GetType().GetHashCode();
      if (hasStartTime) hash ^= startTime_.GetHashCode();
      if (hasEndTime) hash ^= endTime_.GetHashCode();
      if (hasRecord) hash ^= record_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCContestRecord other = obj as CCContestRecord;
      if (other == null) return false;
      // A field matches only when both has-flags agree and, if set, the values are equal; the
      // stored value of an unset field is ignored.
      if (hasStartTime != other.hasStartTime || (hasStartTime && !startTime_.Equals(other.startTime_))) return false;
      if (hasEndTime != other.hasEndTime || (hasEndTime && !endTime_.Equals(other.endTime_))) return false;
      if (hasRecord != other.hasRecord || (hasRecord && !record_.Equals(other.record_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("start_time", hasStartTime, startTime_, writer);
      PrintField("end_time", hasEndTime, endTime_, writer);
      PrintField("record", hasRecord, record_, writer);
    }
    #region Static Methods
    /// <summary>
    /// Each ParseFrom overload uses a new builder, so no state is shared between parses.
    /// </summary>
    public static CCContestRecord ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCContestRecord ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCContestRecord ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCContestRecord ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCContestRecord ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCContestRecord ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first and then only that many bytes, so several
    /// messages can follow one another in one stream.
    /// </summary>
    public static CCContestRecord ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCContestRecord ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCContestRecord ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCContestRecord ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    
    #region Extensions
    #endregion
    
    /// <summary>
    /// Returns the same object without freezing it; immutability rests on the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCContestRecord MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCContestRecord prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCContestRecord, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message), so result must not be written until PrepareBuilder has copied it.
      /// </summary>
      private bool resultIsReadOnly;
      private CCContestRecord result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// The prototype is kept as-is and only copied on the first change.
      /// </summary>
      internal  Builder(CCContestRecord cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copies the shared instance into a new one by merging it. The nested MergeFrom calls
      /// PrepareBuilder again, but the flag is already false, so there is no recursion.
      /// </summary>
      private CCContestRecord PrepareBuilder() {
        if (resultIsReadOnly) {
          CCContestRecord original = result;
          result = new CCContestRecord();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCContestRecord MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared empty instance without allocating.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a writable one is merged into a new builder
      /// so the two builders never write to the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCContestRecord DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCContestRecord.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only so a later setter on this builder copies first, leaving the
      /// returned message unchanged. For example, after BuildPartial, SetStartTime(5) changes only
      /// a fresh copy.
      /// </summary>
      public override CCContestRecord BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCContestRecord) {
          return MergeFrom((CCContestRecord) other);
        } else {
          // Messages of any other type go to the base class merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCContestRecord other) {
        // Reference check: merging the empty instance changes nothing, so no copy is made.
        if (other == global::com.zenradex.proto.CCContestRecord.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStartTime) {
          StartTime = other.StartTime;
        }
        if (other.HasEndTime) {
          EndTime = other.EndTime;
        }
        if (other.HasRecord) {
          // The nested record is merged field by field, not replaced.
          MergeRecord(other.Record);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the input reported the field by name; the name is mapped to
          // its wire tag through the parallel arrays, and unknown names are skipped as unknown
          // fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCContestRecordFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCContestRecordFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that no name resolved is malformed input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag is set from whether ReadInt64 succeeded.
              result.hasStartTime = input.ReadInt64(ref result.startTime_);
              break;
            }
            case 16: {
              result.hasEndTime = input.ReadInt64(ref result.endTime_);
              break;
            }
            // When field 3 occurs again, the new bytes are merged onto the record already read
            // instead of replacing it.
            case 26: {
              global::com.zenradex.proto.CCPlayerContestResultRecord.Builder subBuilder = global::com.zenradex.proto.CCPlayerContestResultRecord.CreateBuilder();
              if (result.hasRecord) {
                subBuilder.MergeFrom(Record);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigns through SetRecord, which also sets hasRecord.
              Record = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasStartTime {
        get { return result.hasStartTime; }
      }
      public long StartTime {
        get { return result.StartTime; }
        set { SetStartTime(value); }
      }
      public Builder SetStartTime(long value) {
        PrepareBuilder();
        result.hasStartTime = true;
        result.startTime_ = value;
        return this;
      }
      public Builder ClearStartTime() {
        PrepareBuilder();
        result.hasStartTime = false;
        // Resetting the value to 0 makes StartTime read 0 after a clear, the same as on a new
        // message.
        result.startTime_ = 0L;
        return this;
      }
      
      public bool HasEndTime {
        get { return result.hasEndTime; }
      }
      public long EndTime {
        get { return result.EndTime; }
        set { SetEndTime(value); }
      }
      public Builder SetEndTime(long value) {
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = value;
        return this;
      }
      public Builder ClearEndTime() {
        PrepareBuilder();
        result.hasEndTime = false;
        result.endTime_ = 0L;
        return this;
      }
      
      public bool HasRecord {
        get { return result.hasRecord; }
      }
      public global::com.zenradex.proto.CCPlayerContestResultRecord Record {
        get { return result.Record; }
        set { SetRecord(value); }
      }
      public Builder SetRecord(global::com.zenradex.proto.CCPlayerContestResultRecord value) {
        // Null is rejected; ClearRecord is the way to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRecord = true;
        result.record_ = value;
        return this;
      }
      public Builder SetRecord(global::com.zenradex.proto.CCPlayerContestResultRecord.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRecord = true;
        result.record_ = builderForValue.Build();
        return this;
      }
      public Builder MergeRecord(global::com.zenradex.proto.CCPlayerContestResultRecord value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only when a non-empty record is already present; otherwise value is stored
        // directly. For example, an existing record merged with one that has another field set
        // keeps both fields.
        if (result.hasRecord &&
            result.record_ != global::com.zenradex.proto.CCPlayerContestResultRecord.DefaultInstance) {
            result.record_ = global::com.zenradex.proto.CCPlayerContestResultRecord.CreateBuilder(result.record_).MergeFrom(value).BuildPartial();
        } else {
          result.record_ = value;
        }
        result.hasRecord = true;
        return this;
      }
      public Builder ClearRecord() {
        PrepareBuilder();
        result.hasRecord = false;
        // Stored as null; the Record getter then supplies the empty instance.
        result.record_ = null;
        return this;
      }
    }
    static CCContestRecord() {
      // Reading PoolProto.Descriptor forces that type's static initialization to run before this
      // class is used.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}
