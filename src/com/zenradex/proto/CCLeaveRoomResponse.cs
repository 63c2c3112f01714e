/*
 * Defines an immutable response message holding a required nested CCStatus, an optional int type
 * and an optional nested CCPlayer, plus a Builder that fills it. A builder shares a read-only
 * instance until its first write, copies it at that point, and returns it from BuildPartial after
 * flipping back to read-only. Nested fields are stored as references that may be null, and their
 * getters substitute the nested type's default instance. When a non-default nested value is
 * already present, merging combines the two field by field instead of replacing it. Parsing,
 * sizing, equality and hashing all follow the per-field presence flags.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCLeaveRoomResponse : pb::GeneratedMessageLite<CCLeaveRoomResponse, CCLeaveRoomResponse.Builder> {
    private static readonly CCLeaveRoomResponse defaultInstance = new CCLeaveRoomResponse().MakeReadOnly();
    /// <summary>
    /// Sorted for binary search. The parallel tags are 26 for player (field 3, length-delimited:
    /// 3&lt;&lt;3|2), 10 for status (1&lt;&lt;3|2) and 16 for type (2&lt;&lt;3|0).
    /// </summary>
    private static readonly string[] _cCLeaveRoomResponseFieldNames = new string[] { "player", "status", "type" };
    private static readonly uint[] _cCLeaveRoomResponseFieldTags = new uint[] { 26, 10, 16 };
    
    private CCLeaveRoomResponse() {}
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("player", hasPlayer, player_, writer);
    }
    
    public static CCLeaveRoomResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCLeaveRoomResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCLeaveRoomResponse ThisMessage {
      get { return this; }
    }
    
    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    /// <summary>
    /// Stays null until a value is set. HasStatus, not a null check, tells whether the field is
    /// present.
    /// </summary>
    private global::com.zenradex.proto.CCStatus status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.zenradex.proto.CCStatus Status {
      // Never returns null: an unset status reads as CCStatus.DefaultInstance.
      get { return status_ ?? global::com.zenradex.proto.CCStatus.DefaultInstance; }
    }
    
    public const int TypeFieldNumber = 2;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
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
    
    /// <summary>
    /// Status must be present and itself initialized. Player is optional but must also be
    /// initialized when present. Type has no effect on the result.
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
    
    /// <summary>
    /// Names come from the sorted table, so status is index 1, type is index 2 and player is index
    /// 0. Nested messages are written with a length prefix, which is why sizes are computed first.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCLeaveRoomResponseFieldNames;
      if (hasStatus) {
        output.WriteMessage(1, field_names[1], Status);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[2], Type);
      }
      if (hasPlayer) {
        output.WriteMessage(3, field_names[0], Player);
      }
    }
    
    /// <summary>
    /// -1 marks an unmeasured message. The cached value is reused from then on, so the message must
    /// not change after it is first measured.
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
    /// Adds each present field's tagged size; a nested message counts its tag, a length varint and
    /// its own serialized size. For example, a 5-byte status alone gives 1 + 1 + 5 = 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Status);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Player);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Combines the type's hash with the hashes of present fields. status_ and player_ are non-null
    /// whenever their flags are set, because every path that sets a flag stores a non-null value.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match before values are compared, and nested fields are compared by their own
    /// Equals.
    /// </summary>
    public override bool Equals(object obj) {
      CCLeaveRoomResponse other = obj as CCLeaveRoomResponse;
      if (other == null) return false;
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }
    
    public static CCLeaveRoomResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLeaveRoomResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLeaveRoomResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLeaveRoomResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLeaveRoomResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLeaveRoomResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLeaveRoomResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCLeaveRoomResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLeaveRoomResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLeaveRoomResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    private CCLeaveRoomResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCLeaveRoomResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCLeaveRoomResponse, Builder> {
      private bool resultIsReadOnly;
      private CCLeaveRoomResponse result;
      
      public Builder() {
        result = CCLeaveRoomResponse.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCLeaveRoomResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// MergeFrom(original) copies nested fields through MergeStatus and MergePlayer. The fresh
      /// copy has no status or player yet, so those references are assigned as they are rather than
      /// rebuilt.
      /// </summary>
      private CCLeaveRoomResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCLeaveRoomResponse original = result;
          result = new CCLeaveRoomResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCLeaveRoomResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = CCLeaveRoomResponse.DefaultInstance;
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
      
      public override CCLeaveRoomResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCLeaveRoomResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Performs no initialization check, so the returned message may lack the required status.
      /// </summary>
      public override CCLeaveRoomResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCLeaveRoomResponse) {
          return MergeFrom((CCLeaveRoomResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCLeaveRoomResponse other) {
        // Reference check against the shared default: merging an empty response does nothing and
        // skips the copy.
        if (other == global::com.zenradex.proto.CCLeaveRoomResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          MergeStatus(other.Status);
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as the request. Name-keyed input is mapped through the sorted table, unknown
      /// fields are skipped, a bare zero tag throws, and an end-group tag ends this message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCLeaveRoomResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCLeaveRoomResponseFieldTags[field_ordinal];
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
            case 10: {
              // Repeated status entries in one stream merge: an existing status seeds the
              // sub-builder, and the new bytes are read on top of it. Assigning through the Status
              // setter marks the field present.
              global::com.zenradex.proto.CCStatus.Builder subBuilder = global::com.zenradex.proto.CCStatus.CreateBuilder();
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Status = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 26: {
              // Uses the same merge-on-repeat handling as status, applied to player.
              global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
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
      /// <summary>
      /// Merges field by field only when a status is already present and is not the shared default
      /// instance by reference. Otherwise value is stored as it is. In both cases the field ends up
      /// present.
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
      /// <summary>
      /// Setting null rather than the default instance lets the getter fall back to
      /// CCStatus.DefaultInstance while HasStatus reports false.
      /// </summary>
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        result.status_ = null;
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
      /// Follows the same rules as MergeStatus, applied to player: field-by-field merge into a
      /// present non-default player, otherwise plain assignment.
      /// </summary>
      public Builder MergePlayer(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlayer &&
            result.player_ != global::com.zenradex.proto.CCPlayer.DefaultInstance) {
            result.player_ = global::com.zenradex.proto.CCPlayer.CreateBuilder(result.player_).MergeFrom(value).BuildPartial();
        } else {
          result.player_ = value;
        }
        result.hasPlayer = true;
        return this;
      }
      /// <summary>
      /// Nulls the reference so the Player getter returns CCPlayer.DefaultInstance and HasPlayer
      /// reports false.
      /// </summary>
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor makes PoolProto's static initialization run before this type is
    /// used.
    /// </summary>
    static CCLeaveRoomResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
}
