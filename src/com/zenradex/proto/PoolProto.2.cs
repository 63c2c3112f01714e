/*
 * Defines two protocol-buffer "lite" messages, each paired with a nested Builder that is the only
 * code here that changes its fields. The static ParseFrom methods create a Builder, run MergeFrom
 * over the input, and then build the result. MergeFrom reads tags from a coded stream and stores
 * each field it knows. WriteTo goes the other way: it caches the encoded size, then writes only
 * the fields whose presence flag is set, in field-number order. Builders share a read-only message
 * until the first change, when PrepareBuilder swaps in a private copy. CCCurPvpState holds two
 * optional nested messages, and CCLastPlayGameState holds four optional scalars.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  /// <summary>
  /// Message with two optional embedded messages, oppo (field 1) and syncData (field 2). Each value
  /// has a bool presence flag beside it, so an absent field can be told apart from one set to an
  /// empty message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCCurPvpState : pb::GeneratedMessageLite<CCCurPvpState, CCCurPvpState.Builder> {
    private CCCurPvpState() { }

    static CCCurPvpState() {
      // The comparison result is discarded; reading PoolProto.Descriptor makes sure PoolProto's
      // static initialization has run before this type is used.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }

    public const int OppoFieldNumber = 1;
    public const int SyncDataFieldNumber = 2;
    /// <summary>
    /// Shared empty instance. Builders start from it and copy before any change, so it stays empty;
    /// MakeReadOnly returns the same object.
    /// </summary>
    private static readonly CCCurPvpState defaultInstance = new CCCurPvpState().MakeReadOnly();

    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom binary-searches them. The tag array
    /// runs parallel to it: 10 is field 1 and 18 is field 2, each built as (field &lt;&lt; 3) | 2,
    /// the length-delimited wire type.
    /// </summary>
    private static readonly string[] _cCCurPvpStateFieldNames = new string[] { "oppo", "syncData" };
    private static readonly uint[] _cCCurPvpStateFieldTags = new uint[] { 10, 18 };
    private bool hasOppo;
    private global::com.zenradex.proto.CCPlayer oppo_;
    private bool hasSyncData;
    private global::com.zenradex.proto.CCSyncData syncData_;
    public static CCCurPvpState DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCCurPvpState DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCCurPvpState ThisMessage {
      get { return this; }
    }
    
    public bool HasOppo {
      get { return hasOppo; }
    }
    public global::com.zenradex.proto.CCPlayer Oppo {
      // Never returns null: when no value is stored it gives CCPlayer.DefaultInstance, so check
      // HasOppo to learn whether the field was set.
      get { return oppo_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }
    
    public bool HasSyncData {
      get { return hasSyncData; }
    }
    public global::com.zenradex.proto.CCSyncData SyncData {
      get { return syncData_ ?? global::com.zenradex.proto.CCSyncData.DefaultInstance; }
    }
    
    /// <summary>
    /// Only nested messages that are present are checked; absent ones count as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasOppo) {
          if (!Oppo.IsInitialized) return false;
        }
        if (HasSyncData) {
          if (!SyncData.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before writing; the returned size is not used here.
      CalcSerializedSize();
      // field_names[0] is "oppo" and field_names[1] is "syncData", following the sorted name
      // array.
      string[] field_names = _cCCurPvpStateFieldNames;
      if (hasOppo) {
        output.WriteMessage(1, field_names[0], Oppo);
      }
      if (hasSyncData) {
        output.WriteMessage(2, field_names[1], SyncData);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. Any real size is 0 or more, so an empty message
    /// caches 0.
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
    /// Adds the tag, length prefix and body size of each present nested message, then stores the
    /// total so later calls return it at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasOppo) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Oppo);
      }
      if (hasSyncData) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, SyncData);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field, so absent fields add
    /// nothing.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasOppo) hash ^= oppo_.GetHashCode();
      if (hasSyncData) hash ^= syncData_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      // Presence must match before values are compared. A message whose oppo is set to
      // CCPlayer.DefaultInstance is therefore not equal to one with no oppo, even though both Oppo
      // getters return the same object.
      CCCurPvpState other = obj as CCCurPvpState;
      if (other == null) return false;
      if (hasOppo != other.hasOppo || (hasOppo && !oppo_.Equals(other.oppo_))) return false;
      if (hasSyncData != other.hasSyncData || (hasSyncData && !syncData_.Equals(other.syncData_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each field is passed with its presence flag and its raw value, which is null when the field
    /// is absent.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("oppo", hasOppo, oppo_, writer);
      PrintField("syncData", hasSyncData, syncData_, writer);
    }
    #region Static Methods
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh Builder, MergeFrom over the given
    /// bytes or stream, then BuildParsed.
    /// </summary>
    public static CCCurPvpState ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCCurPvpState ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCCurPvpState ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCCurPvpState ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCCurPvpState ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCCurPvpState ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can follow
    /// one another in one stream.
    /// </summary>
    public static CCCurPvpState ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCCurPvpState ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCCurPvpState ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCCurPvpState ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged; being read-only is tracked by the Builder's resultIsReadOnly flag,
    /// not by the message.
    /// </summary>
    private CCCurPvpState MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance and copies it only when first changed, so this message
    /// is left as it is.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCCurPvpState prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Copy-on-write builder: result is either a shared message (resultIsReadOnly true) that must
    /// not be written, or a private copy this builder owns.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCCurPvpState, Builder> {
      private bool resultIsReadOnly;
      private CCCurPvpState result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCCurPvpState cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Order matters here. resultIsReadOnly is cleared before MergeFrom(original) because
      /// MergeFrom calls PrepareBuilder again; with the flag still true it would start another copy
      /// and recurse without end. When original is the default instance, MergeFrom returns at once,
      /// and the fresh empty message already matches it.
      /// </summary>
      private CCCurPvpState PrepareBuilder() {
        if (resultIsReadOnly) {
          CCCurPvpState original = result;
          result = new CCCurPvpState();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so the base class always receives this builder's private,
      /// writable copy rather than a shared instance.
      /// </summary>
      protected override CCCurPvpState MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared empty instance instead of resetting each field; the next change
      /// makes a new copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before its first
      /// change. A private result is merged into a new builder's own copy, so later changes to
      /// either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCCurPvpState DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCCurPvpState.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and hands it out without checking IsInitialized. Any later
      /// change to this builder starts from a new copy, so the returned message stays as it was.
      /// </summary>
      public override CCCurPvpState BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the typed merge below; anything else goes to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCCurPvpState) {
          return MergeFrom((CCCurPvpState) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The reference check skips the default instance, which has nothing set, without making a
      /// copy. Fields present in other are merged in through MergeOppo and MergeSyncData, so nested
      /// messages are combined rather than replaced; fields absent in other keep their current
      /// values.
      /// </summary>
      public override Builder MergeFrom(CCCurPvpState other) {
        if (other == global::com.zenradex.proto.CCCurPvpState.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOppo) {
          MergeOppo(other.Oppo);
        }
        if (other.HasSyncData) {
          MergeSyncData(other.SyncData);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, global::Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports no more, or until an end-group tag ends an enclosing
      /// group. PrepareBuilder runs first because the cases below write into result's fields
      /// directly.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the field arrived by name rather than number. The name is
          // looked up in the sorted array and turned into its wire tag; for example, "syncData"
          // sits at index 1 and gives tag 18. Unknown names are passed on with tag 0 and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCCurPvpStateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCCurPvpStateFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is never a valid field tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags for fields this message does not define go to ParseUnknownField instead of
              // failing the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // If oppo is already set, the sub-builder starts from it, so a second occurrence of
              // field 1 is merged into the first instead of replacing it.
              global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
              if (result.hasOppo) {
                subBuilder.MergeFrom(Oppo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the initialization check on the nested message; the setter then
              // marks oppo as present.
              Oppo = subBuilder.BuildPartial();
              break;
            }
            case 18: {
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
      
      
      public bool HasOppo {
        get { return result.hasOppo; }
      }
      public global::com.zenradex.proto.CCPlayer Oppo {
        get { return result.Oppo; }
        set { SetOppo(value); }
      }
      /// <summary>
      /// Replaces any existing value outright, unlike MergeOppo. A null value throws through
      /// ThrowIfNull before the builder is touched.
      /// </summary>
      public Builder SetOppo(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOppo = true;
        result.oppo_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at the time of this call.
      /// </summary>
      public Builder SetOppo(global::com.zenradex.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOppo = true;
        result.oppo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default oppo is already present, the two are merged field by field through a
      /// CCPlayer builder; otherwise value is stored as given. Either way, oppo is then marked as
      /// present.
      /// </summary>
      public Builder MergeOppo(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasOppo &&
            result.oppo_ != global::com.zenradex.proto.CCPlayer.DefaultInstance) {
            result.oppo_ = global::com.zenradex.proto.CCPlayer.CreateBuilder(result.oppo_).MergeFrom(value).BuildPartial();
        } else {
          result.oppo_ = value;
        }
        result.hasOppo = true;
        return this;
      }
      /// <summary>
      /// Afterwards the Oppo getter returns CCPlayer.DefaultInstance again and HasOppo is false.
      /// </summary>
      public Builder ClearOppo() {
        PrepareBuilder();
        result.hasOppo = false;
        result.oppo_ = null;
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
      /// Replaces any existing syncData outright; a null value throws before the builder is
      /// touched.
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
      /// <summary>
      /// Same rule as MergeOppo: an existing non-default syncData is merged with value, and
      /// otherwise value is stored directly.
      /// </summary>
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
      /// <summary>
      /// Afterwards the SyncData getter returns CCSyncData.DefaultInstance again.
      /// </summary>
      public Builder ClearSyncData() {
        PrepareBuilder();
        result.hasSyncData = false;
        result.syncData_ = null;
        return this;
      }
    }
  }
  
  /// <summary>
  /// Message with four optional scalars, fields 1 to 4: state and room_type as int32, entry as
  /// int64, and pay_backed as bool. Each value has a presence flag, and an unset value reads as 0
  /// or false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCLastPlayGameState : pb::GeneratedMessageLite<CCLastPlayGameState, CCLastPlayGameState.Builder> {
    private CCLastPlayGameState() { }

    static CCLastPlayGameState() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }

    public const int StateFieldNumber = 1;
    public const int RoomTypeFieldNumber = 2;
    public const int EntryFieldNumber = 3;
    public const int PayBackedFieldNumber = 4;
    private static readonly CCLastPlayGameState defaultInstance = new CCLastPlayGameState().MakeReadOnly();

    /// <summary>
    /// Sorted by name, so array index does not match field number. "entry" at index 0 maps to tag
    /// 24 (field 3 &lt;&lt; 3, varint wire type 0), and "state" at index 3 maps to tag 8.
    /// </summary>
    private static readonly string[] _cCLastPlayGameStateFieldNames = new string[] { "entry", "pay_backed", "room_type", "state" };
    private static readonly uint[] _cCLastPlayGameStateFieldTags = new uint[] { 24, 32, 16, 8 };
    private bool hasState;
    private int state_;
    private bool hasRoomType;
    private int roomType_;
    private bool hasEntry;
    private long entry_;
    private bool hasPayBacked;
    private bool payBacked_;
    public static CCLastPlayGameState DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCLastPlayGameState DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCLastPlayGameState ThisMessage {
      get { return this; }
    }
    
    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
    }
    
    public bool HasRoomType {
      get { return hasRoomType; }
    }
    public int RoomType {
      get { return roomType_; }
    }
    
    public bool HasEntry {
      get { return hasEntry; }
    }
    public long Entry {
      get { return entry_; }
    }
    
    public bool HasPayBacked {
      get { return hasPayBacked; }
    }
    public bool PayBacked {
      get { return payBacked_; }
    }
    
    /// <summary>
    /// There are no nested messages to check, so this message always counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // Indexes follow the sorted name array: state is field_names[3], room_type [2], entry [0]
      // and pay_backed [1].
      string[] field_names = _cCLastPlayGameStateFieldNames;
      if (hasState) {
        output.WriteInt32(1, field_names[3], State);
      }
      if (hasRoomType) {
        output.WriteInt32(2, field_names[2], RoomType);
      }
      if (hasEntry) {
        output.WriteInt64(3, field_names[0], Entry);
      }
      if (hasPayBacked) {
        output.WriteBool(4, field_names[1], PayBacked);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each present field adds its tag size plus its value size. For example, state set to 5 costs
    /// 2 bytes: one for tag 8 and one for the value. A negative int32 takes 10 value bytes because
    /// it is sign-extended to 64 bits.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasState) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, State);
      }
      if (hasRoomType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, RoomType);
      }
      if (hasEntry) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, Entry);
      }
      if (hasPayBacked) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, PayBacked);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasState) hash ^= state_.GetHashCode();
      if (hasRoomType) hash ^= roomType_.GetHashCode();
      if (hasEntry) hash ^= entry_.GetHashCode();
      if (hasPayBacked) hash ^= payBacked_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCLastPlayGameState other = obj as CCLastPlayGameState;
      if (other == null) return false;
      // A message with State set to 0 and one with State unset are not equal, even though both
      // report State as 0.
      if (hasState != other.hasState || (hasState && !state_.Equals(other.state_))) return false;
      if (hasRoomType != other.hasRoomType || (hasRoomType && !roomType_.Equals(other.roomType_))) return false;
      if (hasEntry != other.hasEntry || (hasEntry && !entry_.Equals(other.entry_))) return false;
      if (hasPayBacked != other.hasPayBacked || (hasPayBacked && !payBacked_.Equals(other.payBacked_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("state", hasState, state_, writer);
      PrintField("room_type", hasRoomType, roomType_, writer);
      PrintField("entry", hasEntry, entry_, writer);
      PrintField("pay_backed", hasPayBacked, payBacked_, writer);
    }
    #region Static Methods
    public static CCLastPlayGameState ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLastPlayGameState ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLastPlayGameState ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLastPlayGameState ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLastPlayGameState ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLastPlayGameState ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLastPlayGameState ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCLastPlayGameState ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCLastPlayGameState ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLastPlayGameState ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCLastPlayGameState MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCLastPlayGameState prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCLastPlayGameState, Builder> {
      private bool resultIsReadOnly;
      private CCLastPlayGameState result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCLastPlayGameState cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      private CCLastPlayGameState PrepareBuilder() {
        if (resultIsReadOnly) {
          CCLastPlayGameState original = result;
          result = new CCLastPlayGameState();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCLastPlayGameState MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCLastPlayGameState DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCLastPlayGameState.DefaultInstance; }
      }
      
      public override CCLastPlayGameState BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCLastPlayGameState) {
          return MergeFrom((CCLastPlayGameState) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars present in other overwrite the current values through the setters; absent ones are
      /// left alone, so merging never clears a field.
      /// </summary>
      public override Builder MergeFrom(CCLastPlayGameState other) {
        if (other == global::com.zenradex.proto.CCLastPlayGameState.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasState) {
          State = other.State;
        }
        if (other.HasRoomType) {
          RoomType = other.RoomType;
        }
        if (other.HasEntry) {
          Entry = other.Entry;
        }
        if (other.HasPayBacked) {
          PayBacked = other.PayBacked;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, global::Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // For example, the name "room_type" is found at index 2, becomes tag 16, and is then
          // read as an int32 into roomType_.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCLastPlayGameStateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCLastPlayGameStateFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into the field, and its return value becomes the
              // presence flag. A repeated field 1 overwrites the earlier value, so the last
              // occurrence wins.
              result.hasState = input.ReadInt32(ref result.state_);
              break;
            }
            case 16: {
              result.hasRoomType = input.ReadInt32(ref result.roomType_);
              break;
            }
            case 24: {
              result.hasEntry = input.ReadInt64(ref result.entry_);
              break;
            }
            case 32: {
              result.hasPayBacked = input.ReadBool(ref result.payBacked_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasState {
        get { return result.hasState; }
      }
      public int State {
        get { return result.State; }
        set { SetState(value); }
      }
      /// <summary>
      /// PrepareBuilder copies the shared message before the write, so messages already built from
      /// this builder keep their old State.
      /// </summary>
      public Builder SetState(int value) {
        PrepareBuilder();
        result.hasState = true;
        result.state_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so State reads 0 and HasState is false until it is set
      /// again.
      /// </summary>
      public Builder ClearState() {
        PrepareBuilder();
        result.hasState = false;
        result.state_ = 0;
        return this;
      }
      
      public bool HasRoomType {
        get { return result.hasRoomType; }
      }
      public int RoomType {
        get { return result.RoomType; }
        set { SetRoomType(value); }
      }
      public Builder SetRoomType(int value) {
        PrepareBuilder();
        result.hasRoomType = true;
        result.roomType_ = value;
        return this;
      }
      public Builder ClearRoomType() {
        PrepareBuilder();
        result.hasRoomType = false;
        result.roomType_ = 0;
        return this;
      }
      
      public bool HasEntry {
        get { return result.hasEntry; }
      }
      public long Entry {
        get { return result.Entry; }
        set { SetEntry(value); }
      }
      /// <summary>
      /// Stores the 64-bit value and marks entry as present; it follows the same copy-before-write
      /// rule as the other setters.
      /// </summary>
      public Builder SetEntry(long value) {
        PrepareBuilder();
        result.hasEntry = true;
        result.entry_ = value;
        return this;
      }
      public Builder ClearEntry() {
        PrepareBuilder();
        result.hasEntry = false;
        result.entry_ = 0L;
        return this;
      }
      
      public bool HasPayBacked {
        get { return result.hasPayBacked; }
      }
      public bool PayBacked {
        get { return result.PayBacked; }
        set { SetPayBacked(value); }
      }
      /// <summary>
      /// Sets the flag even when value is false, so an explicit false is written out and counts as
      /// present in Equals.
      /// </summary>
      public Builder SetPayBacked(bool value) {
        PrepareBuilder();
        result.hasPayBacked = true;
        result.payBacked_ = value;
        return this;
      }
      public Builder ClearPayBacked() {
        PrepareBuilder();
        result.hasPayBacked = false;
        result.payBacked_ = false;
        return this;
      }
    }
  }
  
}
