/*
 * A protocol-buffers-lite message holds a required status, an optional turn flag and optional sync
 * data, and a nested Builder creates and changes it. Every ParseFrom overload makes a new Builder,
 * merges the input into it, then calls BuildParsed. The Builder shares a read-only message until
 * its first write. At that point PrepareBuilder copies the message into a private one, and
 * BuildPartial hands it out and marks it read-only again, so the next write copies again. The
 * message computes its serialized size once and caches it in memoizedSerializedSize.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCExchangeTurnResponse : Google.ProtocolBuffers.GeneratedMessageLite<CCExchangeTurnResponse, CCExchangeTurnResponse.Builder> {
    private CCExchangeTurnResponse() {}
    static CCExchangeTurnResponse() {
      defaultInstance = new CCExchangeTurnResponse().MakeReadOnly();
      // The names must stay in ordinal sort order, because MergeFrom looks them up with a binary
      // search. Index i of the names matches index i of the tags.
      _cCExchangeTurnResponseFieldNames = new string[] { "is_turn", "status", "syncData" };
      // A tag is the field number shifted left 3 bits, OR the wire type: is_turn is (2<<3)|0 = 16,
      // status is (1<<3)|2 = 10, and syncData is (3<<3)|2 = 26.
      _cCExchangeTurnResponseFieldTags = new uint[] { 16, 10, 26 };
      // The comparison result is thrown away. Reading the static property only makes sure
      // PoolProto's static initializer has run before this type is used.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// Presence is kept in its own flag for each field, because an unset message field reads as its
    /// default instance and an unset bool reads as false.
    /// </summary>
    private bool hasStatus;
    private global::com.zenradex.proto.CCStatus status_;
    public const int IsTurnFieldNumber = 2;
    private bool hasIsTurn;
    private bool isTurn_;
    public const int SyncDataFieldNumber = 3;
    private bool hasSyncData;
    private global::com.zenradex.proto.CCSyncData syncData_;

    private static readonly CCExchangeTurnResponse defaultInstance;
    private static readonly string[] _cCExchangeTurnResponseFieldNames;
    private static readonly uint[] _cCExchangeTurnResponseFieldTags;
    public static CCExchangeTurnResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCExchangeTurnResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCExchangeTurnResponse ThisMessage {
      get { return this; }
    }
    
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.zenradex.proto.CCStatus Status {
      // Never returns null: when no status is set, the shared CCStatus default instance comes
      // back, so check HasStatus to tell the two apart.
      get { return status_ ?? global::com.zenradex.proto.CCStatus.DefaultInstance; }
    }
    
    public bool HasIsTurn {
      get { return hasIsTurn; }
    }
    public bool IsTurn {
      get { return isTurn_; }
    }
    
    public bool HasSyncData {
      get { return hasSyncData; }
    }
    public global::com.zenradex.proto.CCSyncData SyncData {
      get { return syncData_ ?? global::com.zenradex.proto.CCSyncData.DefaultInstance; }
    }
    
    /// <summary>
    /// Status is the only required field, and its own contents must be initialized too. SyncData is
    /// checked only when present, and is_turn has no requirement.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasStatus) return false;
        if (!Status.IsInitialized) return false;
        if (HasSyncData) {
          if (!SyncData.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// field_names is indexed by sorted name order, not by field number, so status uses index 1 and
    /// is_turn uses index 0. Reading SerializedSize first fills the size cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCExchangeTurnResponseFieldNames;
      if (hasStatus) {
        output.WriteMessage(1, field_names[1], Status);
      }
      if (hasIsTurn) {
        output.WriteBool(2, field_names[0], IsTurn);
      }
      if (hasSyncData) {
        output.WriteMessage(3, field_names[2], SyncData);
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
    /// -1 marks "not computed yet", since any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // Example: a status whose body is 3 bytes costs 1 tag byte + 1 length byte + 3 = 5. A set
      // is_turn costs 1 + 1 = 2. The total is 7 when there is no sync data.
      size = 0;
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Status);
      }
      if (hasIsTurn) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, IsTurn);
      }
      if (hasSyncData) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, SyncData);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // The type's hash is XORed with each present field's hash. Equal messages have the same
      // presence flags and values, so they hash the same.
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasIsTurn) hash ^= isTurn_.GetHashCode();
      if (hasSyncData) hash ^= syncData_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCExchangeTurnResponse other = obj as CCExchangeTurnResponse;
      if (other == null) return false;
      // Presence must match on both sides: a field set to its default value is not equal to an
      // unset one.
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasIsTurn != other.hasIsTurn || (hasIsTurn && !isTurn_.Equals(other.isTurn_))) return false;
      if (hasSyncData != other.hasSyncData || (hasSyncData && !syncData_.Equals(other.syncData_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("is_turn", hasIsTurn, isTurn_, writer);
      PrintField("syncData", hasSyncData, syncData_, writer);
    }
    
    public static CCExchangeTurnResponse ParseFrom(pb::ByteString data) {
      // Each overload starts from a new builder, so nothing carries over between parses.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCExchangeTurnResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCExchangeTurnResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCExchangeTurnResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCExchangeTurnResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCExchangeTurnResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a length prefix first, so several messages can be stored one after
    /// another in a single stream.
    /// </summary>
    public static CCExchangeTurnResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCExchangeTurnResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCExchangeTurnResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCExchangeTurnResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing is frozen here. Whether a message is read-only is tracked only by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCExchangeTurnResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCExchangeTurnResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<CCExchangeTurnResponse, Builder> {
      /// <summary>
      /// When true, result may be the default instance, a prototype or an already built message, so
      /// it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCExchangeTurnResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCExchangeTurnResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write: the flag is cleared before MergeFrom(original). That MergeFrom calls
      /// PrepareBuilder again, and without the cleared flag that call would copy again and recurse
      /// forever. Merging the default instance into the copy returns at once.
      /// </summary>
      private CCExchangeTurnResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCExchangeTurnResponse original = result;
          result = new CCExchangeTurnResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override CCExchangeTurnResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by the clone. A mutable one is copied through a merge, so
      /// two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCExchangeTurnResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCExchangeTurnResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// No initialization check happens here. Marking the result read-only means the returned
      /// message is shared, and the builder's next change copies it first.
      /// </summary>
      public override CCExchangeTurnResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCExchangeTurnResponse) {
          return MergeFrom((CCExchangeTurnResponse) other);
        } else {
          // Messages of any other type are handed to the base class.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCExchangeTurnResponse other) {
        // The check is a reference comparison, so merging the shared default instance does nothing
        // and does not even copy.
        if (other == global::com.zenradex.proto.CCExchangeTurnResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          MergeStatus(other.Status);
        }
        // Scalars are overwritten, while nested messages go through Merge*, which combines fields.
        if (other.HasIsTurn) {
          IsTurn = other.IsTurn;
        }
        if (other.HasSyncData) {
          MergeSyncData(other.SyncData);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports no more. Each recognised field is written into result,
      /// which PrepareBuilder has already made private.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Input that names its fields gives tag 0 and a field name. The name is mapped to its
          // wire tag, and unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCExchangeTurnResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCExchangeTurnResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no usable name is never valid on the wire, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group, and control
              // returns to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.zenradex.proto.CCStatus.Builder subBuilder = global::com.zenradex.proto.CCStatus.CreateBuilder();
              // If status appeared earlier in the same input, the new occurrence merges into it
              // instead of replacing it.
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the Status property goes to SetStatus, which also sets
              // hasStatus.
              Status = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // ReadBool writes straight into the result's field, and its return value becomes the
              // presence flag.
              result.hasIsTurn = input.ReadBool(ref result.isTurn_);
              break;
            }
            case 26: {
              global::com.zenradex.proto.CCSyncData.Builder subBuilder = global::com.zenradex.proto.CCSyncData.CreateBuilder();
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
        // Null is rejected. Use ClearStatus to unset the field.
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
        // Build, unlike the BuildPartial used when merging, checks that the nested status is
        // initialized.
        result.status_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStatus(global::com.zenradex.proto.CCStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An existing, non-default status is merged field by field into a new copy. Otherwise the
        // incoming value is stored by reference.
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
        // The field is nulled, so the Status getter falls back to the default instance.
        result.status_ = null;
        return this;
      }
      
      public bool HasIsTurn {
        get { return result.hasIsTurn; }
      }
      public bool IsTurn {
        get { return result.IsTurn; }
        set { SetIsTurn(value); }
      }
      public Builder SetIsTurn(bool value) {
        PrepareBuilder();
        result.hasIsTurn = true;
        result.isTurn_ = value;
        return this;
      }
      public Builder ClearIsTurn() {
        PrepareBuilder();
        result.hasIsTurn = false;
        // Resetting to false makes a cleared value look the same as one that was never set.
        result.isTurn_ = false;
        return this;
      }
      
      public bool HasSyncData {
        get { return result.hasSyncData; }
      }
      public global::com.zenradex.proto.CCSyncData SyncData {
        get { return result.SyncData; }
        set { SetSyncData(value); }
      }
      public Builder SetSyncData(global::com.zenradex.proto.CCSyncData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSyncData = true;
        result.syncData_ = value;
        return this;
      }
      public Builder SetSyncData(global::com.zenradex.proto.CCSyncData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSyncData = true;
        result.syncData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeSyncData(global::com.zenradex.proto.CCSyncData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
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
        // With syncData_ null, the SyncData getter returns the CCSyncData default instance.
        result.syncData_ = null;
        return this;
      }
    }
  }
  
  #endregion
  
}
