/*
 * Defines a protobuf lite message holding a nested status message, an accept flag, a 64-bit
 * transaction id, a 32-bit shoot id and an AI flag, each with its own presence flag, plus a
 * Builder that creates and fills instances. Parsing always runs through a fresh Builder: MergeFrom
 * reads tags off the input into the builder's working instance and BuildParsed hands that instance
 * out. Writing walks the fields in field-number order and emits only those marked present. The
 * message counts as initialized only when status is present and itself initialized. Builder and
 * message share one instance copy-on-write, guarded by the builder's read-only flag.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCShootResponse : pb::GeneratedMessageLite<CCShootResponse, CCShootResponse.Builder> {
    /// <summary>
    /// Wire tags used below derive from these as (number &lt;&lt; 3) | wire type, e.g. status 1
    /// with length-delimited type 2 gives 10, and is_accept 2 with varint type 0 gives 16.
    /// </summary>
    public const int StatusFieldNumber = 1;
    public const int IsAcceptFieldNumber = 2;
    public const int TransactionIdFieldNumber = 3;
    public const int ShootIdFieldNumber = 4;
    public const int IsAIFieldNumber = 5;
    /// <summary>
    /// Shared empty instance; builders start from it and MergeFrom recognises it by reference, so
    /// it must never be mutated.
    /// </summary>
    private static readonly CCShootResponse defaultInstance = new CCShootResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom binary-searches it; the tags array is parallel
    /// by index, so "isAI" maps to 40 and "status" to 10.
    /// </summary>
    private static readonly string[] _cCShootResponseFieldNames = new string[] { "isAI", "is_accept", "shootId", "status", "transaction_id" };
    private static readonly uint[] _cCShootResponseFieldTags = new uint[] { 40, 16, 32, 10, 24 };

    private bool hasStatus;
    private global::com.zenradex.proto.CCStatus status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.zenradex.proto.CCStatus Status {
      // Falls back to CCStatus's default instance when status_ is null (never set or cleared), so
      // callers never receive null.
      get { return status_ ?? global::com.zenradex.proto.CCStatus.DefaultInstance; }
    }

    private bool hasIsAccept;
    private bool isAccept_;
    public bool HasIsAccept {
      get { return hasIsAccept; }
    }
    public bool IsAccept {
      get { return isAccept_; }
    }

    private bool hasTransactionId;
    private long transactionId_;
    public bool HasTransactionId {
      get { return hasTransactionId; }
    }
    public long TransactionId {
      get { return transactionId_; }
    }

    private bool hasShootId;
    private int shootId_;
    public bool HasShootId {
      get { return hasShootId; }
    }
    public int ShootId {
      get { return shootId_; }
    }

    private bool hasIsAI;
    private bool isAI_;
    public bool HasIsAI {
      get { return hasIsAI; }
    }
    public bool IsAI {
      get { return isAI_; }
    }

    private CCShootResponse() { }

    public static CCShootResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCShootResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCShootResponse ThisMessage {
      get { return this; }
    }
    
    static CCShootResponse() {
      // Reading PoolProto.Descriptor forces that type's static initializer to run before this
      // message is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }

    public override bool IsInitialized {
      get {
        // Status is treated as required: without it, or with an uninitialized status, the message
        // is incomplete.
        if (!hasStatus) return false;
        if (!Status.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the index into field_names follows the sorted array,
      // so status is entry 3, not 0.
      CalcSerializedSize();
      string[] field_names = _cCShootResponseFieldNames;
      if (hasStatus) {
        output.WriteMessage(1, field_names[3], Status);
      }
      if (hasIsAccept) {
        output.WriteBool(2, field_names[1], IsAccept);
      }
      if (hasTransactionId) {
        output.WriteInt64(3, field_names[4], TransactionId);
      }
      if (hasShootId) {
        output.WriteInt32(4, field_names[2], ShootId);
      }
      if (hasIsAI) {
        output.WriteBool(5, field_names[0], IsAI);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // -1 marks "not yet computed"; any other value is returned as cached.
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }

    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // Each present field adds its tag plus encoded value, e.g. IsAccept true costs 2 bytes and
      // TransactionId 300 costs 1 + 2 = 3 bytes.
      size = 0;
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Status);
      }
      if (hasIsAccept) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, IsAccept);
      }
      if (hasTransactionId) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, TransactionId);
      }
      if (hasShootId) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, ShootId);
      }
      if (hasIsAI) {
        size += pb::CodedOutputStream.ComputeBoolSize(5, IsAI);
      }
      // The total is stored so later SerializedSize and WriteTo calls skip recomputation.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only present fields, so an absent field and one
      // set to its default hash differently.
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasIsAccept) hash ^= isAccept_.GetHashCode();
      if (hasTransactionId) hash ^= transactionId_.GetHashCode();
      if (hasShootId) hash ^= shootId_.GetHashCode();
      if (hasIsAI) hash ^= isAI_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCShootResponse other = obj as CCShootResponse;
      if (other == null) return false;
      // Each field must match both in presence and, when present, in value; a flag set to false
      // differs from an unset flag.
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasIsAccept != other.hasIsAccept || (hasIsAccept && !isAccept_.Equals(other.isAccept_))) return false;
      if (hasTransactionId != other.hasTransactionId || (hasTransactionId && !transactionId_.Equals(other.transactionId_))) return false;
      if (hasShootId != other.hasShootId || (hasShootId && !shootId_.Equals(other.shootId_))) return false;
      if (hasIsAI != other.hasIsAI || (hasIsAI && !isAI_.Equals(other.isAI_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // PrintField receives the presence flag along with the value; the printed names follow the
      // schema's spelling, e.g. "is_accept" and "shootId".
      PrintField("status", hasStatus, status_, writer);
      PrintField("is_accept", hasIsAccept, isAccept_, writer);
      PrintField("transaction_id", hasTransactionId, transactionId_, writer);
      PrintField("shootId", hasShootId, shootId_, writer);
      PrintField("isAI", hasIsAI, isAI_, writer);
    }
    
    public static CCShootResponse ParseFrom(pb::ByteString data) {
      // Every ParseFrom and ParseDelimitedFrom overload follows the same path: merge the input
      // into a new builder, then finish with BuildParsed.
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCShootResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCShootResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCShootResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCShootResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCShootResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCShootResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCShootResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCShootResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCShootResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private CCShootResponse MakeReadOnly() {
      // Returns the instance unchanged; read-only status lives only in the Builder's
      // resultIsReadOnly flag.
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCShootResponse prototype) {
      return (Builder) new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCShootResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starts by sharing the default instance; nothing is allocated until the first change.
        result = CCShootResponse.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCShootResponse cloneFrom) {
        // Shares the prototype rather than copying it; PrepareBuilder copies it before any write.
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is shared with a built message or the default instance and must not be
      /// written to.
      /// </summary>
      private bool resultIsReadOnly;
      private CCShootResponse result;

      /// <summary>
      /// Copy-on-write step that every mutating method calls first. For example, with new
      /// Builder().SetShootId(7), result is still the default instance, so a new instance is made,
      /// the original is merged in (a no-op for the default) and then shootId is set. The flag is
      /// cleared before MergeFrom because MergeFrom calls PrepareBuilder again, which would
      /// otherwise recurse.
      /// </summary>
      private CCShootResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCShootResponse original = result;
          result = new CCShootResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCShootResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Resets by pointing back at the shared default instance instead of clearing fields one by
        // one.
        result = CCShootResponse.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders; a mutable one is copied by merge so
        // the two builders don't write into the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCShootResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCShootResponse.DefaultInstance; }
      }
      
      public override CCShootResponse BuildPartial() {
        // Returns the instance without checking IsInitialized; marking it read-only makes later
        // setters copy first, so the returned message stays unchanged.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCShootResponse) {
          return MergeFrom((CCShootResponse) other);
        } else {
          // Any other message type is passed to the base class.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCShootResponse other) {
        // Merging the default instance adds nothing, so the reference check returns early without
        // forcing a copy.
        if (other == global::com.zenradex.proto.CCShootResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder; status is merged field by field
        // instead of replaced.
        if (other.HasStatus) {
          MergeStatus(other.Status);
        }
        if (other.HasIsAccept) {
          IsAccept = other.IsAccept;
        }
        if (other.HasTransactionId) {
          TransactionId = other.TransactionId;
        }
        if (other.HasShootId) {
          ShootId = other.ShootId;
        }
        if (other.HasIsAI) {
          IsAI = other.IsAI;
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
          // A tag of 0 with a field name means the input identifies fields by name; the name is
          // mapped to its wire tag, and unknown names are passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCShootResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCShootResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a usable name is not valid protobuf input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's fields, so control returns to the reader of
              // the enclosing group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // If status is already present, the incoming bytes are merged into a copy of it, so a
            // repeated field 1 combines with the earlier value instead of replacing it.
            case 10: {
              global::com.zenradex.proto.CCStatus.Builder subBuilder = global::com.zenradex.proto.CCStatus.CreateBuilder();
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Status = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // ReadBool writes straight into the working instance through ref, and its return
              // value becomes the presence flag.
              result.hasIsAccept = input.ReadBool(ref result.isAccept_);
              break;
            }
            case 24: {
              result.hasTransactionId = input.ReadInt64(ref result.transactionId_);
              break;
            }
            case 32: {
              result.hasShootId = input.ReadInt32(ref result.shootId_);
              break;
            }
            case 40: {
              result.hasIsAI = input.ReadBool(ref result.isAI_);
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
      /// <summary>
      /// Both SetStatus overloads reject null before PrepareBuilder, so a failed call leaves the
      /// builder unchanged.
      /// </summary>
      public Builder SetStatus(global::com.zenradex.proto.CCStatus value) {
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
        // Uses Build, not BuildPartial, on the sub-builder when storing its message.
        result.status_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStatus(global::com.zenradex.proto.CCStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only into an existing non-default status; otherwise the incoming value is stored
        // as is, since merging into an empty message would copy it anyway.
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
        // With status_ null, the Status getter reports CCStatus's default instance again.
        result.status_ = null;
        return this;
      }
      
      public bool HasIsAccept {
        get { return result.hasIsAccept; }
      }
      public bool IsAccept {
        get { return result.IsAccept; }
        set { SetIsAccept(value); }
      }
      public Builder SetIsAccept(bool value) {
        PrepareBuilder();
        result.hasIsAccept = true;
        result.isAccept_ = value;
        return this;
      }
      public Builder ClearIsAccept() {
        PrepareBuilder();
        result.hasIsAccept = false;
        // Clearing also restores the value to false, so IsAccept reads false once the field is
        // absent.
        result.isAccept_ = false;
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
        // Transaction id goes back to 0 along with its presence flag.
        result.transactionId_ = 0L;
        return this;
      }
      
      public bool HasShootId {
        get { return result.hasShootId; }
      }
      public int ShootId {
        get { return result.ShootId; }
        set { SetShootId(value); }
      }
      public Builder SetShootId(int value) {
        PrepareBuilder();
        result.hasShootId = true;
        result.shootId_ = value;
        return this;
      }
      public Builder ClearShootId() {
        PrepareBuilder();
        result.hasShootId = false;
        // Shoot id returns to 0; HasShootId is the only way to tell this apart from an explicit 0.
        result.shootId_ = 0;
        return this;
      }
      
      public bool HasIsAI {
        get { return result.hasIsAI; }
      }
      public bool IsAI {
        get { return result.IsAI; }
        set { SetIsAI(value); }
      }
      public Builder SetIsAI(bool value) {
        PrepareBuilder();
        result.hasIsAI = true;
        result.isAI_ = value;
        return this;
      }
      public Builder ClearIsAI() {
        PrepareBuilder();
        result.hasIsAI = false;
        // The AI flag returns to false and to absent, matching a freshly created builder.
        result.isAI_ = false;
        return this;
      }
    }
  }
  
  #endregion
  
}
