/*
 * Defines a protocol-buffers lite message with six optional fields (an int id, a long end time,
 * int progress and target, and two flags) and a nested Builder that creates and changes it. A
 * Builder starts out pointing at a shared read-only instance and copies it into a private instance
 * on the first write. BuildPartial then marks that instance read-only again and hands it out.
 * Parsing runs through the Builder's MergeFrom, which reads tags from a coded stream into the
 * private instance. WriteTo, the size computation, Equals and GetHashCode all look only at fields
 * whose has-flag is set.
 */
namespace com.zenradex.proto {

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCFestivalActivityData : Google.ProtocolBuffers.GeneratedMessageLite<CCFestivalActivityData, CCFestivalActivityData.Builder> {
    /// <summary>
    /// Shared instance with no field set. Builders start from it, and Builder.MergeFrom skips it by
    /// a reference comparison, so it must stay unmodified.
    /// </summary>
    private static readonly CCFestivalActivityData defaultInstance = new CCFestivalActivityData().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom binary-searches it by name. As a result the
    /// index of a name differs from its field number.
    /// </summary>
    private static readonly string[] _cCFestivalActivityDataFieldNames = new string[] { "completed", "end_time", "id", "progress", "rewarded", "target" };
    /// <summary>
    /// Parallel to the name array, each entry is the wire tag field number &lt;&lt; 3 | wire type,
    /// with varint type 0. For example, end_time is field 2, so 2 &lt;&lt; 3 = 16, and completed is
    /// field 5, giving 40.
    /// </summary>
    private static readonly uint[] _cCFestivalActivityDataFieldTags = new uint[] { 40, 16, 8, 24, 48, 32 };
    
    private CCFestivalActivityData() { }
    
    public static CCFestivalActivityData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCFestivalActivityData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCFestivalActivityData ThisMessage {
      get { return this; }
    }
    
		static CCFestivalActivityData() {
			// Reading the static Descriptor property forces PoolProto's static initialization to
			// run before this type is used. The comparison result is discarded.
			object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
		}

    public const int IdFieldNumber = 1;
    /// <summary>
    /// Every field follows this pattern: a has-flag plus a backing value. Id returns 0 when unset,
    /// so HasId is the only way to tell an explicit 0 from an absent field.
    /// </summary>
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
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
    
    public const int ProgressFieldNumber = 3;
    private bool hasProgress;
    private int progress_;
    public bool HasProgress {
      get { return hasProgress; }
    }
    public int Progress {
      get { return progress_; }
    }
    
    public const int TargetFieldNumber = 4;
    private bool hasTarget;
    private int target_;
    public bool HasTarget {
      get { return hasTarget; }
    }
    public int Target {
      get { return target_; }
    }
    
    public const int CompletedFieldNumber = 5;
    private bool hasCompleted;
    private bool completed_;
    public bool HasCompleted {
      get { return hasCompleted; }
    }
    public bool Completed {
      get { return completed_; }
    }
    
    public const int RewardedFieldNumber = 6;
    private bool hasRewarded;
    private bool rewarded_;
    public bool HasRewarded {
      get { return hasRewarded; }
    }
    public bool Rewarded {
      get { return rewarded_; }
    }
    
    /// <summary>
    /// Always true, because no field is checked here. A message is never reported as incomplete for
    /// missing values.
    /// </summary>
    public override bool IsInitialized {
      get {
        
        return true;
      }
    }
    
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written.
      CalcSerializedSize();
      // The indexes into the sorted name array do not match field numbers: id is at 2, end_time at
      // 1, progress at 3, target at 5, completed at 0 and rewarded at 4.
      string[] field_names = _cCFestivalActivityDataFieldNames;
      // Fields are written in field-number order, and only when their has-flag is set. An unset
      // field costs no bytes, even if its value is non-zero.
      if (hasId) {
        output.WriteInt32(1, field_names[2], Id);
      }
      if (hasEndTime) {
        output.WriteInt64(2, field_names[1], EndTime);
      }
      if (hasProgress) {
        output.WriteInt32(3, field_names[3], Progress);
      }
      if (hasTarget) {
        output.WriteInt32(4, field_names[5], Target);
      }
      if (hasCompleted) {
        output.WriteBool(5, field_names[0], Completed);
      }
      if (hasRewarded) {
        output.WriteBool(6, field_names[4], Rewarded);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. Once a non-negative size is stored, later calls return it without
    /// recounting.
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
      // Each set field adds its tag byte plus its encoded value. For example, with id = 5 and
      // completed = true only, this gives 2 bytes for id plus 2 for completed, so 4 in total. A
      // negative int32 takes 10 bytes as a varint.
      if (hasId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasEndTime) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, EndTime);
      }
      if (hasProgress) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Progress);
      }
      if (hasTarget) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, Target);
      }
      if (hasCompleted) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBoolSize(5, Completed);
      }
      if (hasRewarded) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBoolSize(6, Rewarded);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in the hash of each set field, so unset fields never
      // affect the result.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasEndTime) hash ^= endTime_.GetHashCode();
      if (hasProgress) hash ^= progress_.GetHashCode();
      if (hasTarget) hash ^= target_.GetHashCode();
      if (hasCompleted) hash ^= completed_.GetHashCode();
      if (hasRewarded) hash ^= rewarded_.GetHashCode();
      return hash;
    }
  
    public override bool Equals(object obj) {
      // A non-CCFestivalActivityData or a null argument yields false. Has-flags must match
      // pairwise, and values are compared only where the flag is set.
      CCFestivalActivityData other = obj as CCFestivalActivityData;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasEndTime != other.hasEndTime || (hasEndTime && !endTime_.Equals(other.endTime_))) return false;
      if (hasProgress != other.hasProgress || (hasProgress && !progress_.Equals(other.progress_))) return false;
      if (hasTarget != other.hasTarget || (hasTarget && !target_.Equals(other.target_))) return false;
      if (hasCompleted != other.hasCompleted || (hasCompleted && !completed_.Equals(other.completed_))) return false;
      if (hasRewarded != other.hasRewarded || (hasRewarded && !rewarded_.Equals(other.rewarded_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each has-flag alongside the value, using the proto field names rather than the
    /// property names.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("end_time", hasEndTime, endTime_, writer);
      PrintField("progress", hasProgress, progress_, writer);
      PrintField("target", hasTarget, target_, writer);
      PrintField("completed", hasCompleted, completed_, writer);
      PrintField("rewarded", hasRewarded, rewarded_, writer);
    }
    
    /// <summary>
    /// Every overload builds a fresh Builder, merges the input into it and returns the result of
    /// BuildParsed, so no builder state survives the call.
    /// </summary>
    public static CCFestivalActivityData ParseFrom(Google.ProtocolBuffers.ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFestivalActivityData ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFestivalActivityData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFestivalActivityData ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFestivalActivityData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFestivalActivityData ParseFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can follow
    /// one another on one stream.
    /// </summary>
    public static CCFestivalActivityData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCFestivalActivityData ParseDelimitedFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCFestivalActivityData ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCFestivalActivityData ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Changes nothing and returns the same object. Read-only status is tracked only by the
    /// Builder's resultIsReadOnly flag.
    /// </summary>
    private CCFestivalActivityData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first write, which then copies it, so this
    /// message is not changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCFestivalActivityData prototype) {
      return new Builder(prototype);
    }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<CCFestivalActivityData, Builder> {
      
      /// <summary>
      /// When true, result may be the default instance, a prototype passed in, or a message already
      /// handed out by BuildPartial, so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message being filled in. Setters and MergeFrom write its fields directly, after
      /// PrepareBuilder has made it private.
      /// </summary>
      private CCFestivalActivityData result;
      
      public Builder() {
        result = global::com.zenradex.proto.CCFestivalActivityData.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(CCFestivalActivityData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: swaps in a new empty message and merges the old one into it. The flag
      /// must be cleared before MergeFrom, because MergeFrom and the setters call PrepareBuilder
      /// again; with the flag still true they would recurse without end.
      /// </summary>
      private CCFestivalActivityData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFestivalActivityData original = result;
          result = new CCFestivalActivityData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCFestivalActivityData MessageBeingBuilt {
        // Reading this property alone is enough to trigger the private copy.
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Points back at the shared default instead of allocating. The next write allocates
        // through PrepareBuilder.
        result = global::com.zenradex.proto.CCFestivalActivityData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders. A writable one is copied so the two
        // builders never write the same object.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCFestivalActivityData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCFestivalActivityData.DefaultInstance; }
      }
      
      public override CCFestivalActivityData BuildPartial() {
        // Marking result read-only again means a later setter on this builder copies first. For
        // example, after building with id 3, calling SetId(7) leaves the returned message at 3.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
        // Same-type input takes the field-by-field merge below, and any other message type goes to
        // the base class.
        if (other is CCFestivalActivityData) {
          return MergeFrom((CCFestivalActivityData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCFestivalActivityData other) {
        // Only fields set in other are copied, overwriting this builder's values. Fields unset in
        // other keep whatever this builder already holds.
        if (other == global::com.zenradex.proto.CCFestivalActivityData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasEndTime) {
          EndTime = other.EndTime;
        }
        if (other.HasProgress) {
          Progress = other.Progress;
        }
        if (other.HasTarget) {
          Target = other.Target;
        }
        if (other.HasCompleted) {
          Completed = other.Completed;
        }
        if (other.HasRewarded) {
          Rewarded = other.Rewarded;
        }
        return this;
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
        return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
        // Makes result private before the loop, so the cases below can write its fields in place.
        PrepareBuilder();
        uint tag;
        string field_name;
        // Reads until the stream reports no further tag. An end-group tag returns early, from
        // inside the switch.
        while (input.ReadTag(out tag, out field_name)) {
        	// A stream that names a field instead of numbering it reports tag 0 with a name. The
        	// name is binary-searched in the sorted array and turned into the matching tag, for
        	// example "target" becomes 32.
        	if(tag == 0 && field_name != null) {
        		int field_ordinal = global::System.Array.BinarySearch(_cCFestivalActivityDataFieldNames, field_name, global::System.StringComparer.Ordinal);
        		if(field_ordinal >= 0)
        			tag = _cCFestivalActivityDataFieldTags[field_ordinal];
        		else {
        			// Names not found are handed to ParseUnknownField and skipped without entering
        			// the switch.
        			ParseUnknownField(input, extensionRegistry, tag, field_name);
        			continue;
        		}
        	}
          switch (tag) {
            case 0: {
              // Tag 0 with no name, or left unmapped, is not a valid field and aborts parsing with
              // an exception.
              throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops this merge so that an enclosing reader can continue.
              if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read result sets the has-flag. If a field appears twice in the input, the
              // later value overwrites the earlier one.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasEndTime = input.ReadInt64(ref result.endTime_);
              break;
            }
            case 24: {
              result.hasProgress = input.ReadInt32(ref result.progress_);
              break;
            }
            case 32: {
              result.hasTarget = input.ReadInt32(ref result.target_);
              break;
            }
            case 40: {
              result.hasCompleted = input.ReadBool(ref result.completed_);
              break;
            }
            case 48: {
              result.hasRewarded = input.ReadBool(ref result.rewarded_);
              break;
            }
          }
        }

        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Calls PrepareBuilder before writing so a shared instance is never changed. Returns this so
      /// calls can be chained.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so serialization, Equals and GetHashCode treat the
      /// field as absent.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasEndTime {
        get { return result.hasEndTime; }
      }
      public long EndTime {
        get { return result.EndTime; }
        set { SetEndTime(value); }
      }
      /// <summary>
      /// The 64-bit value is stored as is and written with WriteInt64.
      /// </summary>
      public Builder SetEndTime(long value) {
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = value;
        return this;
      }
      /// <summary>
      /// Zero and false are the same defaults an unset field reads as, so a cleared field matches
      /// one that was never set.
      /// </summary>
      public Builder ClearEndTime() {
        PrepareBuilder();
        result.hasEndTime = false;
        result.endTime_ = 0L;
        return this;
      }
      
      public bool HasProgress {
        get { return result.hasProgress; }
      }
      public int Progress {
        get { return result.Progress; }
        set { SetProgress(value); }
      }
      /// <summary>
      /// Progress and Target are stored independently, and nothing here compares them.
      /// </summary>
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
      
      public bool HasTarget {
        get { return result.hasTarget; }
      }
      public int Target {
        get { return result.Target; }
        set { SetTarget(value); }
      }
      /// <summary>
      /// Any int is accepted, including negatives.
      /// </summary>
      public Builder SetTarget(int value) {
        PrepareBuilder();
        result.hasTarget = true;
        result.target_ = value;
        return this;
      }
      public Builder ClearTarget() {
        PrepareBuilder();
        result.hasTarget = false;
        result.target_ = 0;
        return this;
      }
      
      public bool HasCompleted {
        get { return result.hasCompleted; }
      }
      public bool Completed {
        get { return result.Completed; }
        set { SetCompleted(value); }
      }
      /// <summary>
      /// Setting false still marks the field present, so it is written and counted in Equals,
      /// unlike a cleared field.
      /// </summary>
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
      /// <summary>
      /// Shares the copy-on-write step of every setter, so a message built earlier keeps its old
      /// Rewarded value.
      /// </summary>
      public Builder SetRewarded(bool value) {
        PrepareBuilder();
        result.hasRewarded = true;
        result.rewarded_ = value;
        return this;
      }
      /// <summary>
      /// Clearing also goes through PrepareBuilder, so clearing a field on a shared instance first
      /// makes a private copy.
      /// </summary>
      public Builder ClearRewarded() {
        PrepareBuilder();
        result.hasRewarded = false;
        result.rewarded_ = false;
        return this;
      }
    }
  }
}
