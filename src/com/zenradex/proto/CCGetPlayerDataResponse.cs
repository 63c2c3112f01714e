/*
 * Holds a response message with a required status and optional transaction id, type, player and
 * name, and converts it to and from the protocol buffer wire format. The immutable message is read
 * through Has/value pairs, while all writes go through the nested Builder. Parsing, merging and
 * setters all run through a builder, which copies its shared read-only message before the first
 * change and hands it out again on build. Serialization first computes and caches the size, then
 * writes each present field in field-number order. Each static parse overload creates a builder,
 * merges the input and builds.
 */
using pb = global::Google.ProtocolBuffers;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using System;
using System.IO;
using System.Diagnostics;

namespace com.zenradex.proto
{ 
  [DebuggerNonUserCodeAttribute()]
  public sealed class CCGetPlayerDataResponse : GeneratedMessageLite<CCGetPlayerDataResponse, CCGetPlayerDataResponse.Builder> {
    private CCGetPlayerDataResponse() { }
    /// <summary>
    /// Shared empty message that Builder starts from and that MergeFrom skips by reference, so it
    /// has to stay unchanged; PrepareBuilder copies before any write.
    /// </summary>
    private static readonly CCGetPlayerDataResponse defaultInstance = new CCGetPlayerDataResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because the parser binary-searches it; each name lines up with
    /// the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _cCGetPlayerDataResponseFieldNames = new string[] { "name", "player", "status", "transaction_id", "type" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: status 1&lt;&lt;3|2
    /// = 10, transaction_id 2&lt;&lt;3|0 = 16, type 3&lt;&lt;3|0 = 24, player 4&lt;&lt;3|2 = 34,
    /// name 5&lt;&lt;3|2 = 42. A new field needs its name and tag inserted at the same sorted
    /// position.
    /// </summary>
    private static readonly uint[] _cCGetPlayerDataResponseFieldTags = new uint[] { 42, 34, 10, 16, 24 };
    
    /// <summary>
    /// Reading PoolProto.Descriptor forces that class's static initialization before this type is
    /// used; the comparison result itself is discarded.
    /// </summary>
    static CCGetPlayerDataResponse() {
      object.ReferenceEquals(PoolProto.Descriptor, null);
    }
    public static CCGetPlayerDataResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGetPlayerDataResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGetPlayerDataResponse ThisMessage {
      get { return this; }
    }
    
    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    private com.zenradex.proto.CCStatus status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public com.zenradex.proto.CCStatus Status {
      // Never returns null: an unset or cleared status reads as the CCStatus default instance, so
      // callers need HasStatus to tell absent from empty.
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
    
    public const int TypeFieldNumber = 3;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int PlayerFieldNumber = 4;
    private bool hasPlayer;
    private com.zenradex.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public com.zenradex.proto.CCPlayer Player {
      get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }
    
    public const int NameFieldNumber = 5;
    private bool hasName;
    /// <summary>
    /// Starts as the empty string so Name is never null, even when unset.
    /// </summary>
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    /// <summary>
    /// Status is required, so a message without it is invalid even if every other field is set.
    /// Player is checked only when present, and each nested message must itself be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasStatus) return false;
        if (!Status.IsInitialized) return false;
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the cached size before any bytes go out. Fields are written in number order 1 to 5,
      // while field_names is indexed by the sorted name array, so status uses index 2 and name
      // uses index 0.
      CalcSerializedSize();
      string[] field_names = _cCGetPlayerDataResponseFieldNames;
      if (hasStatus) {
        output.WriteMessage(1, field_names[2], Status);
      }
      if (hasTransactionId) {
        output.WriteInt64(2, field_names[3], TransactionId);
      }
      if (hasType) {
        output.WriteInt32(3, field_names[4], Type);
      }
      if (hasPlayer) {
        output.WriteMessage(4, field_names[1], Player);
      }
      if (hasName) {
        output.WriteString(5, field_names[0], Name);
      }
    }
    
    /// <summary>
    /// -1 marks a size not yet computed; any real size is zero or more, so an empty message caches
    /// 0.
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
    /// Adds the tagged encoded size of every present field and stores the total. Later calls return
    /// the stored value, which assumes the message no longer changes once it has been sized.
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
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Type);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Player);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Name);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field, so absent fields contribute
      // nothing.
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasTransactionId) hash ^= transactionId_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCGetPlayerDataResponse other = obj as CCGetPlayerDataResponse;
      if (other == null) return false;
      // Presence must match field by field before values are compared, so a set field holding 0
      // differs from an unset one.
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasTransactionId != other.hasTransactionId || (hasTransactionId && !transactionId_.Equals(other.transactionId_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints each field under its wire name, passing its presence flag along with the raw value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("transaction_id", hasTransactionId, transactionId_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("name", hasName, name_, writer);
    }
    
    
    /// <summary>
    /// Each overload creates a fresh builder, merges the input into it and finishes with
    /// BuildParsed; they differ only in input type and in whether an extension registry is passed.
    /// </summary>
    public static CCGetPlayerDataResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCGetPlayerDataResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCGetPlayerDataResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCGetPlayerDataResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCGetPlayerDataResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCGetPlayerDataResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can follow one another on the same stream.
    /// </summary>
    public static CCGetPlayerDataResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCGetPlayerDataResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCGetPlayerDataResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCGetPlayerDataResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only state is tracked by the builder's flag rather than on
    /// the message.
    /// </summary>
    private CCGetPlayerDataResponse MakeReadOnly() {
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGetPlayerDataResponse prototype) {
      return new Builder(prototype);
    }
    
    [DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<CCGetPlayerDataResponse, Builder> {
      /// <summary>
      /// True while result may be shared with other builders or callers, meaning it has to be
      /// copied before any field is written.
      /// </summary>
      private bool resultIsReadOnly;
      private CCGetPlayerDataResponse result;
      
      /// <summary>
      /// Starts by sharing the default instance, so nothing is allocated until the first change.
      /// </summary>
      public Builder() {
        result = global::com.zenradex.proto.CCGetPlayerDataResponse.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCGetPlayerDataResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override global::com.zenradex.proto.CCGetPlayerDataResponse.Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write: swaps a shared result for a fresh message and merges the old contents in.
      /// The nested MergeFrom calls back here but finds the flag already cleared, so it does not
      /// loop. When the original is the default instance, the merge returns at once and the copy
      /// stays empty.
      /// </summary>
      private CCGetPlayerDataResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetPlayerDataResponse original = result;
          result = new CCGetPlayerDataResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Checks result directly without copying, so asking does not allocate.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCGetPlayerDataResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all fields by pointing back at the shared default instance instead of clearing each
      /// one.
      /// </summary>
      public override global::com.zenradex.proto.CCGetPlayerDataResponse.Builder Clear() {
        result = global::com.zenradex.proto.CCGetPlayerDataResponse.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again at no cost, but a private one is copied by merging so
      /// the two builders never edit the same message.
      /// </summary>
      public override global::com.zenradex.proto.CCGetPlayerDataResponse.Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGetPlayerDataResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCGetPlayerDataResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared before handing it out, so a later setter on this builder copies first
      /// and the returned message stays unchanged. Calling it twice with no change in between
      /// returns the same instance.
      /// </summary>
      public override CCGetPlayerDataResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGetPlayerDataResponse) {
          return MergeFrom((CCGetPlayerDataResponse) other);
        } else {
          // Messages of any other type go to the base merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCGetPlayerDataResponse other) {
        // Merging the default instance adds nothing, so it returns without copying. Nested
        // messages are merged field by field, while transaction id, type and name simply take the
        // other message's value.
        if (other == global::com.zenradex.proto.CCGetPlayerDataResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          MergeStatus(other.Status);
        }
        if (other.HasTransactionId) {
          TransactionId = other.TransactionId;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        if (other.HasName) {
          Name = other.Name;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes an enclosing group. A tag of 0
      /// with a field name comes from input that names its fields. The name is looked up in the
      /// sorted array and mapped to its tag, so "player" is index 1 and becomes 34; unknown names
      /// are passed on as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGetPlayerDataResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGetPlayerDataResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is never valid.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returning here gives control back to a caller that reads this message as a group;
              // other unrecognized tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.zenradex.proto.CCStatus.Builder subBuilder = global::com.zenradex.proto.CCStatus.CreateBuilder();
              // If a status was already read, the new bytes are merged onto it rather than
              // replacing it, so a field repeated in the input combines both copies.
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Status = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // For scalars the last occurrence wins; the read writes straight into the field and
              // its result becomes the presence flag.
              result.hasTransactionId = input.ReadInt64(ref result.transactionId_);
              break;
            }
            case 24: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 34: {
              global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
              // Same merge-on-repeat rule as status.
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              result.hasName = input.ReadString(ref result.name_);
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
        // Rejects null; the stored field is null only after ClearStatus, which also clears the
        // flag.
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
        // Merges only when a non-default status is already set; otherwise value replaces it
        // outright. After SetStatus(a), MergeStatus(b) stores a with b's set fields laid over it,
        // but on a fresh builder it stores b itself.
        if (result.hasStatus &&
            result.status_ != global::com.zenradex.proto.CCStatus.DefaultInstance) {
            result.status_ = global::com.zenradex.proto.CCStatus.CreateBuilder(result.status_).MergeFrom(value).BuildPartial();
        }
        else {
          result.status_ = value;
        }
        result.hasStatus = true;
        return this;
      }
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        // The Status getter turns this null back into the default instance.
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
        // Resets to 0 so an unset field reads the same as on a new message.
        result.transactionId_ = 0L;
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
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
      /// Same rule as MergeStatus: an existing non-default player is combined with value, otherwise
      /// value is stored as is.
      /// </summary>
      public Builder MergePlayer(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlayer &&
            result.player_ != global::com.zenradex.proto.CCPlayer.DefaultInstance) {
            result.player_ = global::com.zenradex.proto.CCPlayer.CreateBuilder(result.player_).MergeFrom(value).BuildPartial();
        }
        else {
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
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      /// <summary>
      /// Null is rejected, which keeps Name non-null; ClearName restores the empty string instead.
      /// </summary>
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
    }
  }
}
