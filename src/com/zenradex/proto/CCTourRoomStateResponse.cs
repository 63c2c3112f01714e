/*
 * Defines a protocol buffers lite message with three fields and its Builder: a status message
 * (field 1, which must be present for the message to count as initialized), an optional 64-bit
 * transaction id (field 2) and a repeated list of tour player states (field 3). Finished messages
 * are read-only; all changes go through the Builder, which shares a frozen message until the first
 * mutation and then copies it into a private writable one. The static ParseFrom overloads create a
 * Builder, merge wire data through its MergeFrom(ICodedInputStream) and call BuildParsed. WriteTo
 * computes and caches the encoded size, then writes the fields in field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  #region CCTourRoomStateResponse
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCTourRoomStateResponse : pb::GeneratedMessageLite<CCTourRoomStateResponse, CCTourRoomStateResponse.Builder> {
    private CCTourRoomStateResponse() { }
    /// <summary>
    /// Shared empty message whose list is frozen; Builder() and Clear() start from it, and
    /// MergeFrom returns early when handed this exact instance.
    /// </summary>
    private static readonly CCTourRoomStateResponse defaultInstance = new CCTourRoomStateResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because the parser binary-searches it; each entry lines up with
    /// the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _cCTourRoomStateResponseFieldNames = new string[] { "status", "tour_player_states", "transaction_id" };
    /// <summary>
    /// Each tag is the field number shifted left by three, plus the wire type: status 1*8+2=10 and
    /// tour_player_states 3*8+2=26 are length-delimited, and transaction_id 2*8+0=16 is a varint.
    /// </summary>
    private static readonly uint[] _cCTourRoomStateResponseFieldTags = new uint[] { 10, 26, 16 };
    
    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    private global::com.zenradex.proto.CCStatus status_;
    
    public const int TransactionIdFieldNumber = 2;
    private bool hasTransactionId;
    private long transactionId_;
    
    public const int TourPlayerStatesFieldNumber = 3;
    private pbc::PopsicleList<global::com.zenradex.proto.CCTourPlayerState> tourPlayerStates_ = new pbc::PopsicleList<global::com.zenradex.proto.CCTourPlayerState>();
    
    /// <summary>
    /// The value -1 marks the size as not yet computed; CalcSerializedSize fills it in on first
    /// use.
    /// </summary>
    private int memoizedSerializedSize = -1;
    static CCTourRoomStateResponse() {
      // The comparison result is discarded; the expression only reads PoolProto.Descriptor, which
      // forces that type's static initialization to run before this type is used.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    public static CCTourRoomStateResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCTourRoomStateResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCTourRoomStateResponse ThisMessage {
      get { return this; }
    }
    
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.zenradex.proto.CCStatus Status {
      // Falls back to the shared default status when the field is unset or was cleared to null, so
      // callers never receive null.
      get { return status_ ?? global::com.zenradex.proto.CCStatus.DefaultInstance; }
    }
    
    public bool HasTransactionId {
      get { return hasTransactionId; }
    }
    public long TransactionId {
      get { return transactionId_; }
    }
    
    public scg::IList<global::com.zenradex.proto.CCTourPlayerState> TourPlayerStatesList {
      get { return tourPlayerStates_; }
    }
    public int TourPlayerStatesCount {
      get { return tourPlayerStates_.Count; }
    }
    public global::com.zenradex.proto.CCTourPlayerState GetTourPlayerStates(int index) {
      return tourPlayerStates_[index];
    }
    
    /// <summary>
    /// Only the required status is checked, including its own required fields; the transaction id
    /// and the list are not checked.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasStatus) return false;
        if (!Status.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The size is computed and cached before any bytes are written, so later size requests are
      // served from the cache.
      CalcSerializedSize();
      // Indexes follow the sorted name table rather than the field numbers: index 2 is
      // transaction_id and index 1 is tour_player_states.
      string[] field_names = _cCTourRoomStateResponseFieldNames;
      if (hasStatus) {
        output.WriteMessage(1, field_names[0], Status);
      }
      if (hasTransactionId) {
        output.WriteInt64(2, field_names[2], TransactionId);
      }
      // An empty list writes nothing, so on the wire an empty list looks the same as one that was
      // never set.
      if (tourPlayerStates_.Count > 0) {
        output.WriteMessageArray<global::com.zenradex.proto.CCTourPlayerState>(3, field_names[1], tourPlayerStates_);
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
    /// Sums the tag-plus-payload size of each present field and of every list element, then stores
    /// the total in memoizedSerializedSize.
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
      foreach (global::com.zenradex.proto.CCTourPlayerState element in TourPlayerStatesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Combines the fields with XOR, so equal messages hash alike, but reordering the list leaves
    /// the hash unchanged even though Equals treats the new order as a different message.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasTransactionId) hash ^= transactionId_.GetHashCode();
      foreach(global::com.zenradex.proto.CCTourPlayerState i in tourPlayerStates_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCTourRoomStateResponse other = obj as CCTourRoomStateResponse;
      if (other == null) return false;
      // A message without a status differs from one holding the default status, because the
      // presence flags are compared first.
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasTransactionId != other.hasTransactionId || (hasTransactionId && !transactionId_.Equals(other.transactionId_))) return false;
      if(tourPlayerStates_.Count != other.tourPlayerStates_.Count) return false;
      // Compares the elements position by position, so the same players in a different order make
      // the messages unequal.
      for (int ix=0; ix < tourPlayerStates_.Count; ix++)
        if (!tourPlayerStates_[ix].Equals(other.tourPlayerStates_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("transaction_id", hasTransactionId, transactionId_, writer);
      PrintField("tour_player_states", tourPlayerStates_, writer);
    }
    
    public static CCTourRoomStateResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCTourRoomStateResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    
    public static CCTourRoomStateResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCTourRoomStateResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    
    public static CCTourRoomStateResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCTourRoomStateResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can be read
    /// one after another from a single stream.
    /// </summary>
    public static CCTourRoomStateResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCTourRoomStateResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCTourRoomStateResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCTourRoomStateResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so that code holding TourPlayerStatesList cannot change a finished message;
    /// the scalar fields stay protected because only the Builder writes them.
    /// </summary>
    private CCTourRoomStateResponse MakeReadOnly() {
      tourPlayerStates_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCTourRoomStateResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCTourRoomStateResponse, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype or an already built
      /// message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCTourRoomStateResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCTourRoomStateResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first: it swaps in a fresh writable message
      /// and merges the old contents into it. For example, a new Builder holds DefaultInstance, so
      /// the merge returns at once and leaves an empty writable message.
      /// </summary>
      private CCTourRoomStateResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCTourRoomStateResponse original = result;
          result = new CCTourRoomStateResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this forces a writable copy, even if the caller only inspects the message.
      /// </summary>
      protected override CCTourRoomStateResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default without allocating; the next mutation makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders, but a writable one is copied by
        // merging so the two builders never share the same list.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCTourRoomStateResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCTourRoomStateResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current message without checking IsInitialized and marks it read-only, so the
      /// next change on this builder copies it instead of altering the returned instance.
      /// </summary>
      public override CCTourRoomStateResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCTourRoomStateResponse) {
          return MergeFrom((CCTourRoomStateResponse) other);
        } else {
          // Messages of any other type are passed to the base builder's handling.
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Status is merged field by field, the transaction id is overwritten, and list elements are
      /// appended: this list [a] merged with [b, c] becomes [a, b, c].
      /// </summary>
      public override Builder MergeFrom(CCTourRoomStateResponse other) {
        if (other == global::com.zenradex.proto.CCTourRoomStateResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          MergeStatus(other.Status);
        }
        if (other.HasTransactionId) {
          TransactionId = other.TransactionId;
        }
        if (other.tourPlayerStates_.Count != 0) {
          result.tourPlayerStates_.Add(other.tourPlayerStates_);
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
        // Tag 0 together with a field name means the input identified the field by name; the name
        // is mapped to its tag by binary search, e.g. "transaction_id" finds index 2 and becomes
        // tag 16.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCTourRoomStateResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCTourRoomStateResponseFieldTags[field_ordinal];
            else {
              // Names not in the table are passed on as unknown fields and the loop moves to the
              // next entry.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name cannot identify a field, so the input is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a nested group, so
              // control returns to the enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.zenradex.proto.CCStatus.Builder subBuilder = global::com.zenradex.proto.CCStatus.CreateBuilder();
              // A status that appears again in the same input is merged into the one already read
              // rather than replacing it.
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Status = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // The presence flag takes the read call's return value, so it is set only when a
              // value was actually read.
              result.hasTransactionId = input.ReadInt64(ref result.transactionId_);
              break;
            }
            case 26: {
              // Appends the decoded elements to the existing list, so repeated occurrences of
              // field 3 add up.
              input.ReadMessageArray<global::com.zenradex.proto.CCTourPlayerState>(tag, field_name, result.tourPlayerStates_, global::com.zenradex.proto.CCTourPlayerState.DefaultInstance, extensionRegistry);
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
      /// Rejects null; to unset the field use ClearStatus.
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
        // The sub-builder is built at this moment; later changes to that builder do not reach this
        // message.
        result.status_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default status; if the status is unset or is the shared
      /// default, the value is stored as it is.
      /// </summary>
      public Builder MergeStatus(global::com.zenradex.proto.CCStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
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
        // Nulls the reference; the Status getter then reports the default instance.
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
        // Resets the value to zero along with the flag, so TransactionId reads 0 after clearing.
        result.transactionId_ = 0L;
        return this;
      }
      
      /// <summary>
      /// Forces a writable copy first, so edits made through the returned list change this
      /// builder's message and never a shared one.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCTourPlayerState> TourPlayerStatesList {
        get { return PrepareBuilder().tourPlayerStates_; }
      }
      public int TourPlayerStatesCount {
        get { return result.TourPlayerStatesCount; }
      }
      public global::com.zenradex.proto.CCTourPlayerState GetTourPlayerStates(int index) {
        return result.GetTourPlayerStates(index);
      }
      /// <summary>
      /// The index must already exist in the list; this replaces an element and never adds one.
      /// </summary>
      public Builder SetTourPlayerStates(int index, global::com.zenradex.proto.CCTourPlayerState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tourPlayerStates_[index] = value;
        return this;
      }
      public Builder SetTourPlayerStates(int index, global::com.zenradex.proto.CCTourPlayerState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tourPlayerStates_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTourPlayerStates(global::com.zenradex.proto.CCTourPlayerState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tourPlayerStates_.Add(value);
        return this;
      }
      public Builder AddTourPlayerStates(global::com.zenradex.proto.CCTourPlayerState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tourPlayerStates_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in enumeration order after any existing elements.
      /// </summary>
      public Builder AddRangeTourPlayerStates(scg::IEnumerable<global::com.zenradex.proto.CCTourPlayerState> values) {
        PrepareBuilder();
        result.tourPlayerStates_.Add(values);
        return this;
      }
      public Builder ClearTourPlayerStates() {
        PrepareBuilder();
        result.tourPlayerStates_.Clear();
        return this;
      }
    }
  }
  #endregion
  
}

#endregion Designer generated code
