/*
 * Holds a three-field protocol buffer message: a required status sub-message, an optional 64-bit
 * transaction id and an optional sync-data sub-message. The message supports binary writing,
 * parsing, equality, hashing and text printing. Instances are made through the nested Builder,
 * which copies on write: it starts from a shared read-only message and allocates its own instance
 * in PrepareBuilder only before the first change. Parsing runs ParseFrom, then
 * Builder.MergeFrom(input), then BuildParsed, while writing runs WriteTo. Each field carries a
 * has-flag, so presence rather than value decides what is written, hashed, compared and merged.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCNewRoundStartResponse : pb::GeneratedMessageLite<CCNewRoundStartResponse, CCNewRoundStartResponse.Builder> {
    private CCNewRoundStartResponse() { }
    /// <summary>
    /// Shared empty message returned by DefaultInstance; a new Builder starts from it, and
    /// Builder.MergeFrom treats a reference to it as nothing to merge.
    /// </summary>
    private static readonly CCNewRoundStartResponse defaultInstance = new CCNewRoundStartResponse().MakeReadOnly();
    
    /// <summary>
    /// Kept in ordinal sort order ("status" &lt; "syncData" &lt; "transaction_id") because the
    /// parser looks names up with Array.BinarySearch; reordering breaks that lookup and the index
    /// pairing with the tag array below.
    /// </summary>
    private static readonly string[] _cCNewRoundStartResponseFieldNames = new string[] { "status", "syncData", "transaction_id" };
    /// <summary>
    /// Wire tags parallel to the names above, each being the field number shifted left by 3 plus
    /// the wire type: status 1&lt;&lt;3|2 = 10 and syncData 3&lt;&lt;3|2 = 26 are length-delimited,
    /// transaction_id 2&lt;&lt;3|0 = 16 is a varint.
    /// </summary>
    private static readonly uint[] _cCNewRoundStartResponseFieldTags = new uint[] { 10, 26, 16 };
    
    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    private global::com.zenradex.proto.CCStatus status_;
    public const int TransactionIdFieldNumber = 2;
    private bool hasTransactionId;
    private long transactionId_;
    
    public const int SyncDataFieldNumber = 3;
    private bool hasSyncData;
    private com.zenradex.proto.CCSyncData syncData_;
    
    /// <summary>
    /// Cached result of CalcSerializedSize, where -1 means not yet computed; nothing resets it, so
    /// later reads return the size as first computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    public static CCNewRoundStartResponse DefaultInstance {
      get { return defaultInstance; }
    }
    protected override CCNewRoundStartResponse ThisMessage {
      get { return this; }
    }
    
    public override CCNewRoundStartResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    

    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.zenradex.proto.CCStatus Status {
      // Never returns null: an unset status reads as CCStatus.DefaultInstance, so HasStatus is the
      // only way to tell an absent status from an empty one.
      get { return status_ ?? global::com.zenradex.proto.CCStatus.DefaultInstance; }
    }

    public bool HasTransactionId {
      get { return hasTransactionId; }
    }
    public long TransactionId {
      get { return transactionId_; }
    }

    public bool HasSyncData {
      get { return hasSyncData; }
    }
    public com.zenradex.proto.CCSyncData SyncData {
      get { return syncData_ ?? com.zenradex.proto.CCSyncData.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // Status is the only required field; syncData is checked only when present, and the
        // transaction id has no nested content to check.
        if (!hasStatus) return false;
        if (!Status.IsInitialized) return false;
        if (HasSyncData) {
          if (!SyncData.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; fields go out in field-number order 1, 2, 3, which
      // differs from the name array's order, hence the name indexes 0, 2, 1.
      CalcSerializedSize();
      string[] field_names = _cCNewRoundStartResponseFieldNames;
      if (hasStatus) {
        output.WriteMessage(1, field_names[0], Status);
      }
      if (hasTransactionId) {
        output.WriteInt64(2, field_names[2], TransactionId);
      }
      if (hasSyncData) {
        output.WriteMessage(3, field_names[1], SyncData);
      }
    }

    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Adds each present field's tag, any length prefix and its payload. Example: a transaction id
    /// of 300 costs 1 tag byte plus 2 varint bytes = 3, a negative id takes 10 varint bytes, and a
    /// 5-byte status costs 1 tag + 1 length + 5 = 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Status);
      }
      if (hasTransactionId) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, TransactionId);
      }
      if (hasSyncData) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, SyncData);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field, so absent fields add nothing
      // and messages with equal present fields hash alike.
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasTransactionId) hash ^= transactionId_.GetHashCode();
      if (hasSyncData) hash ^= syncData_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCNewRoundStartResponse other = obj as CCNewRoundStartResponse;
      if (other == null) return false;
      // Presence must match first; values are compared only when both sides have the field set.
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasTransactionId != other.hasTransactionId || (hasTransactionId && !transactionId_.Equals(other.transactionId_))) return false;
      if (hasSyncData != other.hasSyncData || (hasSyncData && !syncData_.Equals(other.syncData_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("transaction_id", hasTransactionId, transactionId_, writer);
      PrintField("syncData", hasSyncData, syncData_, writer);
    }
    #region MessageLite Methods
    public static CCNewRoundStartResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCNewRoundStartResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCNewRoundStartResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCNewRoundStartResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCNewRoundStartResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCNewRoundStartResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCNewRoundStartResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCNewRoundStartResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCNewRoundStartResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCNewRoundStartResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; the read-only state lives in the Builder's
    /// resultIsReadOnly flag, not in the message.
    /// </summary>
    private CCNewRoundStartResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCNewRoundStartResponse prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCNewRoundStartResponse, Builder> {
      private bool resultIsReadOnly;
      private CCNewRoundStartResponse result;
      public Builder() {
        // Shares the default instance; nothing is allocated until the first write calls
        // PrepareBuilder.
        result = CCNewRoundStartResponse.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCNewRoundStartResponse cloneFrom) {
        // Shares the given message without copying; it stays untouched because resultIsReadOnly
        // forces a copy before any write.
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step that every mutator calls first: if result is shared, it swaps in a new
      /// empty message, marks it writable, then merges the old fields in. The flag must be cleared
      /// before MergeFrom, because MergeFrom calls PrepareBuilder again and would otherwise recurse
      /// without end.
      /// </summary>
      private CCNewRoundStartResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCNewRoundStartResponse original = result;
          result = new CCNewRoundStartResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCNewRoundStartResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Points back at the shared default, so a message built earlier is left unmodified.
        result = CCNewRoundStartResponse.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied by merging, so
      /// later edits to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCNewRoundStartResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCNewRoundStartResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the working message and marks it read-only, so the next change on this builder
      /// copies it first and the returned message is not altered; a second call returns the same
      /// instance.
      /// </summary>
      public override CCNewRoundStartResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCNewRoundStartResponse) {
          return MergeFrom((CCNewRoundStartResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCNewRoundStartResponse other) {
        // A reference check only: merging the shared empty default changes nothing, so even the
        // copy in PrepareBuilder is skipped.
        if (other == global::com.zenradex.proto.CCNewRoundStartResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Sub-messages are merged into any existing ones, while the scalar transaction id simply
        // overwrites.
        if (other.HasStatus) {
          MergeStatus(other.Status);
        }
        if (other.HasTransactionId) {
          TransactionId = other.TransactionId;
        }
        if (other.HasSyncData) {
          MergeSyncData(other.SyncData);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Reads tags until the input ends or an end-group tag appears; a field seen more than once
        // is merged for sub-messages and overwritten for the id.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // mapped to its binary tag so the switch below handles both forms. Example: "syncData"
          // is found at index 1 and becomes tag 26.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCNewRoundStartResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCNewRoundStartResponseFieldTags[field_ordinal];
            else {
              // Unknown names are passed on as unknown fields, and the loop moves on to the next
              // tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A genuine zero tag is never valid in binary input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the enclosing group, so parsing returns here; any other
              // unrecognised tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.zenradex.proto.CCStatus.Builder subBuilder = global::com.zenradex.proto.CCStatus.CreateBuilder();
              // Seeds the sub-builder with any status already read, so a repeated status field
              // merges into the earlier one instead of replacing it.
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Status = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // Reads straight into the result's field, and the has-flag takes the return value of
              // ReadInt64.
              result.hasTransactionId = input.ReadInt64(ref result.transactionId_);
              break;
            }
            case 26: {
              com.zenradex.proto.CCSyncData.Builder subBuilder = com.zenradex.proto.CCSyncData.CreateBuilder();
              if (result.hasSyncData) {
                subBuilder.MergeFrom(SyncData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SyncData = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasStatus {
        get { return result.hasStatus; }
      }
      public global::com.zenradex.proto.CCStatus Status {
        get { return result.Status; }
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
        result.status_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStatus(global::com.zenradex.proto.CCStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only into a real existing status; if none is set, or it is the shared default,
        // the given value is stored as it is.
        if (result.hasStatus &&
            result.status_ != global::com.zenradex.proto.CCStatus.DefaultInstance) {
            // Builds a new status from the existing one with the set fields of value merged on
            // top, leaving the old status object unchanged.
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
        // Null is enough here because the Status getter maps null back to the default instance.
        result.status_ = null;
        return this;
      }
      
      public bool HasTransactionId {
        get { return result.hasTransactionId; }
      }
      public long TransactionId {
        get { return result.TransactionId; }
        set { SetTransactionId(value); }
      }
      public Builder SetTransactionId(long value) {
        PrepareBuilder();
        result.hasTransactionId = true;
        result.transactionId_ = value;
        return this;
      }
      public Builder ClearTransactionId() {
        PrepareBuilder();
        result.hasTransactionId = false;
        result.transactionId_ = 0L;
        return this;
      }

      public bool HasSyncData {
        get { return result.hasSyncData; }
      }
      public com.zenradex.proto.CCSyncData SyncData {
        get { return result.SyncData; }
        set { SetSyncData(value); }
      }
      public Builder SetSyncData(com.zenradex.proto.CCSyncData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSyncData = true;
        result.syncData_ = value;
        return this;
      }
      public Builder SetSyncData(com.zenradex.proto.CCSyncData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSyncData = true;
        result.syncData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeSyncData(com.zenradex.proto.CCSyncData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Uses the same merge-or-replace rule as MergeStatus.
        if (result.hasSyncData &&
            result.syncData_ != global::com.zenradex.proto.CCSyncData.DefaultInstance) {
            result.syncData_ = global::com.zenradex.proto.CCSyncData.CreateBuilder(result.syncData_).MergeFrom(value).BuildPartial();
        } else {
          result.syncData_ = value;
        }
        result.hasSyncData = true;
        return this;
      }
      public Builder ClearSyncData() {
        PrepareBuilder();
        result.hasSyncData = false;
        result.syncData_ = null;
        return this;
      }
    }
    static CCNewRoundStartResponse() {
      // Touches PoolProto.Descriptor only to run that type's static initialization before this
      // message type is first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
}
