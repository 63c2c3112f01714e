/*
 * Defines an immutable protocol-buffers lite message with three fields: a CCStatus sub-message
 * (field 1), an int type (field 2) and a CCPlayer sub-message (field 3). Each field keeps its own
 * presence flag. The message counts as initialized only when status is set. All construction and
 * parsing goes through the nested Builder, which copies on write. It starts out pointing at a
 * shared read-only instance, makes a private mutable copy before the first change, and marks it
 * read-only again when BuildPartial hands it out. WriteTo computes and caches the serialized size
 * before writing fields in ascending field-number order.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.DescriptorProtos;
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCUpdatePlayerResponse : pb::GeneratedMessageLite<CCUpdatePlayerResponse, CCUpdatePlayerResponse.Builder> {
    private static readonly CCUpdatePlayerResponse defaultInstance = new CCUpdatePlayerResponse().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order so MergeFrom can binary-search them, and each index
    /// lines up with the tags array. So "player" maps to 26 (field 3 shifted left by 3, wire type
    /// 2), "status" to 10 (field 1, wire type 2) and "type" to 16 (field 2, varint wire type 0).
    /// </summary>
    private static readonly string[] _cCUpdatePlayerResponseFieldNames = new string[] { "player", "status", "type" };
    private static readonly uint[] _cCUpdatePlayerResponseFieldTags = new uint[] { 26, 10, 16 };
    private CCUpdatePlayerResponse() { }

    static CCUpdatePlayerResponse() {
      // Reading PoolProto.Descriptor forces that class's static initialization to run before this
      // type is used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    public static CCUpdatePlayerResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCUpdatePlayerResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCUpdatePlayerResponse ThisMessage {
      get { return this; }
    }

    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    private com.zenradex.proto.CCStatus status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public com.zenradex.proto.CCStatus Status {
      // An unset status reads as the shared default instance rather than null, so callers must use
      // HasStatus to tell absent from empty.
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
    private com.zenradex.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public com.zenradex.proto.CCPlayer Player {
      get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }
    
    /// <summary>
    /// Status is required and must itself be initialized, player is checked only when present, and
    /// type never affects the result.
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
      // Filling the size cache first means the stored size is available while the fields are
      // written; field_names is indexed by sorted position, so status is at 1, type at 2 and
      // player at 0.
      CalcSerializedSize();
      string[] field_names = _cCUpdatePlayerResponseFieldNames;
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
    /// -1 marks "not yet computed"; a real size is never negative, so the sentinel cannot collide
    /// with a cached value.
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
      
      // For example, a status whose body is 4 bytes costs 1 tag byte + 1 length byte + 4 = 6, and
      // type 5 costs 1 tag byte + 1 varint byte = 2, giving 8.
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
    
  
    public override int GetHashCode() {
      // Starts from the runtime type's hash and XORs in only the present fields, so unset fields
      // contribute nothing, matching Equals.
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCUpdatePlayerResponse other = obj as CCUpdatePlayerResponse;
      if (other == null) return false;
      // Presence flags must agree, and values are compared only when the field is present, so a
      // stale value behind a false flag is ignored.
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField receives the presence flag together with the raw backing field, which can be null
    /// for an unset sub-message.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("player", hasPlayer, player_, writer);
    }
    #region MessageLite methods
    public static CCUpdatePlayerResponse ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload creates a fresh builder, merges the input into it and finishes
      // with BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCUpdatePlayerResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCUpdatePlayerResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCUpdatePlayerResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCUpdatePlayerResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCUpdatePlayerResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can follow one
    /// another on the same stream.
    /// </summary>
    public static CCUpdatePlayerResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCUpdatePlayerResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCUpdatePlayerResponse ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCUpdatePlayerResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only state is tracked by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private CCUpdatePlayerResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, when PrepareBuilder copies it,
    /// so the original message is never altered.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCUpdatePlayerResponse prototype) {
      return new Builder(prototype);
    }

    #endregion
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCUpdatePlayerResponse, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype or an already built
      /// message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCUpdatePlayerResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCUpdatePlayerResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder again; with the flag false that inner call returns immediately instead of
      /// recursing.
      /// </summary>
      private CCUpdatePlayerResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCUpdatePlayerResponse original = result;
          result = new CCUpdatePlayerResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
    
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCUpdatePlayerResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default instance instead of allocating, so the next setter makes
      /// a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, but a mutable one is copied through a
      /// merge so the two builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCUpdatePlayerResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCUpdatePlayerResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. After it returns, further setters on this builder copy
      /// first, so the returned message is not changed.
      /// </summary>
      public override CCUpdatePlayerResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Other message types are handed to the base class merge.
        if (other is CCUpdatePlayerResponse) {
          return MergeFrom((CCUpdatePlayerResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCUpdatePlayerResponse other) {
        // Reference comparison with the shared default: merging an empty message is a no-op, so
        // the copy in PrepareBuilder is skipped.
        if (other == global::com.zenradex.proto.CCUpdatePlayerResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Sub-messages are merged field by field, while type is simply overwritten when the other
        // message has it.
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

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name. The name is
          // binary-searched and turned into its tag, so "type" maps to index 2 and then to tag 16;
          // names not in the table are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCUpdatePlayerResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCUpdatePlayerResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that is still zero at this point has no valid field number and is
              // rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group, so control
              // returns to the enclosing parse.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // When status is already set, its existing value is loaded into the sub-builder
              // first, so a repeated field 1 in the input merges with the earlier one instead of
              // replacing it.
              com.zenradex.proto.CCStatus.Builder subBuilder = global::com.zenradex.proto.CCStatus.CreateBuilder();
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Status = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              // ReadInt32 writes straight into the backing field and its return value becomes the
              // presence flag; a repeated field 2 keeps the last value read.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 26: {
              com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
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
      public com.zenradex.proto.CCStatus Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      public Builder SetStatus(com.zenradex.proto.CCStatus value) {
        // Null is rejected; ClearStatus is the way to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      public Builder SetStatus(com.zenradex.proto.CCStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStatus(com.zenradex.proto.CCStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An existing non-default status is combined field by field with the new value. Otherwise,
        // including when the stored status is the shared default, the new value simply replaces
        // it.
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
        // Nulling the field makes the Status getter fall back to the default instance.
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
      /// <summary>
      /// No null check is needed because the value is an int.
      /// </summary>
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        // Resetting to 0 keeps the backing field equal to what an unset Type reads as.
        result.type_ = 0;
        return this;
      }
      
      public bool HasPlayer {
        get { return result.hasPlayer; }
      }
      public com.zenradex.proto.CCPlayer Player {
        get { return result.Player; }
        set { SetPlayer(value); }
      }
      public Builder SetPlayer(com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      public Builder SetPlayer(com.zenradex.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same rule as MergeStatus: field-by-field merge onto an existing non-default
      /// player, and plain assignment otherwise.
      /// </summary>
      public Builder MergePlayer(com.zenradex.proto.CCPlayer value) {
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
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        // As with ClearStatus, the Player getter returns the default instance once the field is
        // null.
        result.player_ = null;
        return this;
      }
    }
  }
  
}
