/*
 * Holds a response message with four optional fields (a status, a 64-bit transaction id, a player
 * and sync data) and turns it to and from the protocol buffer wire format. Only the status is
 * needed for IsInitialized to pass. A CCSyncResponse instance is not changed once built. All
 * changes go through the nested Builder. The Builder shares an existing instance until its first
 * change, then copies it into a fresh one. Parsing runs through the Builder's stream MergeFrom,
 * which matches each tag to a field. Serialising writes the fields in field-number order and
 * caches the byte size after the first calculation.
 */
using System;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  #region Messages



  /// <summary>
  /// Each field has a has-flag and a backing value. A flag that is false means the field is absent,
  /// whatever its backing value holds.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCSyncResponse : GeneratedMessageLite<CCSyncResponse, CCSyncResponse.Builder> {
    private CCSyncResponse() { }
    /// <summary>
    /// Shared empty instance with every has-flag false. Builders start from it and reset to it, and
    /// the merge methods compare against it by reference to skip work.
    /// </summary>
    private static readonly CCSyncResponse defaultInstance = new CCSyncResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order, because the stream MergeFrom looks names up with
    /// Array.BinarySearch. Reordering it without reordering the tag array below would map names to
    /// the wrong fields.
    /// </summary>
    private static readonly string[] _cCSyncResponseFieldNames = new string[] { "player", "status", "syncData", "transaction_id" };
    /// <summary>
    /// These are wire tags, computed as (field number &lt;&lt; 3) | wire type, in the same order as
    /// the names. For example, status is field 1 and length-delimited, so (1&lt;&lt;3)|2 = 10;
    /// transaction_id is field 2 and a varint, so (2&lt;&lt;3)|0 = 16.
    /// </summary>
    private static readonly uint[] _cCSyncResponseFieldTags = new uint[] { 26, 10, 34, 16 };

    public static CCSyncResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCSyncResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCSyncResponse ThisMessage {
      get { return this; }
    }

    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    private global::com.zenradex.proto.CCStatus status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.zenradex.proto.CCStatus Status {
      // When status is unset, this returns the type's default instance rather than null, so
      // callers can read through it without checking HasStatus first.
      get { return status_ ?? global::com.zenradex.proto.CCStatus.DefaultInstance; }
    }
    public const int TransactionIdFieldNumber = 2;
    private bool hasTransactionId;
    private long transactionId_;
    public bool HasTransactionId {
      get { return hasTransactionId; }
    }
    public long TransactionId {
      get { return transactionId_; }
    }
    public const int PlayerFieldNumber = 3;
    private bool hasPlayer;
    private global::com.zenradex.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.zenradex.proto.CCPlayer Player {
      get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }
    public const int SyncDataFieldNumber = 4;
    private bool hasSyncData;
    private global::com.zenradex.proto.CCSyncData syncData_;
    public bool HasSyncData {
      get { return hasSyncData; }
    }
    public global::com.zenradex.proto.CCSyncData SyncData {
      get { return syncData_ ?? global::com.zenradex.proto.CCSyncData.DefaultInstance; }
    }
    /// <summary>
    /// Status must be present and itself initialized. Player and sync data are checked only when
    /// present, and the transaction id never affects the result.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasStatus) return false;
        if (!Status.IsInitialized) return false;
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        if (HasSyncData) {
          if (!SyncData.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any bytes are written. The return value is not used here.
      CalcSerializedSize();
      // Indexes follow the sorted name array, not field numbers: status is at 1, transaction_id at
      // 3, player at 0 and syncData at 2.
      string[] field_names = _cCSyncResponseFieldNames;
      if (hasStatus) {
        output.WriteMessage(1, field_names[1], Status);
      }
      if (hasTransactionId) {
        output.WriteInt64(2, field_names[3], TransactionId);
      }
      if (hasPlayer) {
        output.WriteMessage(3, field_names[0], Player);
      }
      if (hasSyncData) {
        output.WriteMessage(4, field_names[2], SyncData);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. Nothing resets it once it is set.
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
    /// Adds up the encoded size of each present field, including its tag, and stores the total for
    /// later calls. An instance with no fields set gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1)
        return size;
      size = 0;
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Status);
      }
      if (hasTransactionId) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, TransactionId);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Player);
      }
      if (hasSyncData) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, SyncData);
      }
      
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field. Absent fields add nothing, so
      // two messages with the same present values hash alike.
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasTransactionId) hash ^= transactionId_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasSyncData) hash ^= syncData_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCSyncResponse other = obj as CCSyncResponse;
      if (other == null) return false;
      // Two messages match only if every field has the same presence. Values are compared only for
      // fields both sides have, so leftover backing values of absent fields are ignored.
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasTransactionId != other.hasTransactionId || (hasTransactionId && !transactionId_.Equals(other.transactionId_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasSyncData != other.hasSyncData || (hasSyncData && !syncData_.Equals(other.syncData_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Prints the proto field names in field-number order. Whether absent fields are skipped
      // depends on the has-flag passed to PrintField.
      PrintField("status", hasStatus, status_, writer);
      PrintField("transaction_id", hasTransactionId, transactionId_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("syncData", hasSyncData, syncData_, writer);
    }
    #region MergeFrom and utility methods

    public static CCSyncResponse ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload makes an empty builder, merges the input into it and finishes with
      // BuildParsed. Every overload without a registry parses with no extensions.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSyncResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSyncResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSyncResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSyncResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSyncResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then only that many bytes. This lets several messages
    /// follow each other on one stream.
    /// </summary>
    public static CCSyncResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCSyncResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCSyncResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSyncResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Nothing needs freezing here. The read-only state lives in the builder's resultIsReadOnly
    /// flag.
    /// </summary>
    private CCSyncResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCSyncResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. While resultIsReadOnly is true, result may be shared with other
    /// builders or callers, so it must be copied before any change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<CCSyncResponse, Builder> {
      private bool resultIsReadOnly;
      private CCSyncResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(CCSyncResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Every mutator calls this first. On the first change it swaps in a new instance and merges
      /// the old one into it. If the old one is DefaultInstance, the merge returns at once and the
      /// copy stays empty.
      /// </summary>
      private CCSyncResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSyncResponse original = result;
          result = new CCSyncResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCSyncResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Points back at the shared empty instance without copying it. The next change then makes
        // a fresh copy.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared safely. A result still being edited is copied into the
        // new builder, so the two builders do not change each other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCSyncResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCSyncResponse.DefaultInstance; }
      }
      
      public override CCSyncResponse BuildPartial() {
        // Hands out result and marks it read-only, so later setters copy it rather than changing
        // the returned message. IsInitialized is not checked here.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Messages of another type go to the base class merge. Only a CCSyncResponse takes the
        // field-by-field path below.
        if (other is CCSyncResponse) {
          return MergeFrom((CCSyncResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCSyncResponse other) {
        // Reference check: merging the empty default instance changes nothing and skips the
        // copy-on-write step.
        if (other == global::com.zenradex.proto.CCSyncResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          MergeStatus(other.Status);
        }
        if (other.HasTransactionId) {
          // The scalar id is overwritten. The three message fields are merged recursively through
          // the Merge* methods.
          TransactionId = other.TransactionId;
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        if (other.HasSyncData) {
          MergeSyncData(other.SyncData);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // With the empty registry, extensions are treated as unknown fields.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Reads tags until the input ends or an end-group tag arrives. Repeated tags for a field
        // are handled again each time, so a later scalar wins and later message parts merge in.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means the input gives fields by name. The name is
          // turned into its wire tag through the sorted arrays, and unknown names go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCSyncResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCSyncResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Zero is never a valid tag in the wire format, so a zero tag that came without a name
            // is rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.zenradex.proto.CCStatus.Builder subBuilder = global::com.zenradex.proto.CCStatus.CreateBuilder();
              // If status was already read, the new bytes merge into it rather than replacing it.
              // This matches how the wire format treats a message field that appears more than
              // once.
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Status = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // Writes straight into the result's backing field. The has-flag takes the read's
              // return value.
              result.hasTransactionId = input.ReadInt64(ref result.transactionId_);
              break;
            }
            case 26: {
              global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
              break;
            }
            case 34: {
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
        // Null is rejected before the copy-on-write step, so a failed call leaves the builder
        // unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      /// <summary>
      /// The value is built from the given builder now. Later changes to that builder do not reach
      /// this message.
      /// </summary>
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
        // A present, non-default status is combined with the incoming one field by field.
        // Otherwise the incoming value is stored as it is.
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
        // Clears the backing value as well as the flag. Status then returns DefaultInstance again.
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
      /// <summary>
      /// A long cannot be null, so unlike the message setters there is no null check.
      /// </summary>
      public Builder SetTransactionId(long value) {
        PrepareBuilder();
        result.hasTransactionId = true;
        result.transactionId_ = value;
        return this;
      }
      public Builder ClearTransactionId() {
        PrepareBuilder();
        result.hasTransactionId = false;
        // Resets the value to 0 along with the flag, so the old id is not kept.
        result.transactionId_ = 0L;
        return this;
      }
      
      public bool HasPlayer {
        get { return result.hasPlayer; }
      }
      public global::com.zenradex.proto.CCPlayer Player {
        get { return result.Player; }
        set { SetPlayer(value); }
      }
      /// <summary>
      /// Replaces any existing player outright. Use MergePlayer to combine it with the one already
      /// held.
      /// </summary>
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
      public Builder MergePlayer(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Combines the two players only when one is already held and is not the shared default.
        // Otherwise the incoming player is stored as given.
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
      
      public bool HasSyncData {
        get { return result.hasSyncData; }
      }
      public global::com.zenradex.proto.CCSyncData SyncData {
        get { return result.SyncData; }
        set { SetSyncData(value); }
      }
      /// <summary>
      /// Replaces any existing sync data outright. MergeSyncData combines the two instead.
      /// </summary>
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
        // Merges into existing sync data the same way MergeStatus and MergePlayer do.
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
    static CCSyncResponse() {
      // Reads PoolProto.Descriptor only so that PoolProto's static setup runs before this type is
      // used. The comparison result is thrown away.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}
