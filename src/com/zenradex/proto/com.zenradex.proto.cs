/*
 * Defines an immutable protocol-buffers lite message with two submessage fields, status and
 * player, and a mutable Builder that creates it. The Builder starts by pointing at a shared
 * read-only instance, either the default instance or a prototype. It copies that instance only on
 * its first change (copy-on-write in PrepareBuilder), and BuildPartial marks the result read-only
 * again. The static ParseFrom overloads create a builder, merge wire data into it by tag, and
 * build the message. Serialization caches the computed size and writes present fields in
 * field-number order.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCTourRoomLeavePlayerResponse : pb::GeneratedMessageLite<CCTourRoomLeavePlayerResponse, CCTourRoomLeavePlayerResponse.Builder> {
    private CCTourRoomLeavePlayerResponse() { }
    /// <summary>
    /// Shared empty message, used by the Builder constructor and Clear; MakeReadOnly returns the
    /// same object, so nothing about it changes.
    /// </summary>
    private static readonly CCTourRoomLeavePlayerResponse defaultInstance = new CCTourRoomLeavePlayerResponse().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order so MergeFrom can BinarySearch them; "player" sorts before
    /// "status", so index 0 is player and index 1 is status.
    /// </summary>
    private static readonly string[] _cCTourRoomLeavePlayerResponseFieldNames = new string[] { "player", "status" };
    /// <summary>
    /// Parallel to the names array: each tag is field number shifted left by 3 plus wire type 2
    /// (length-delimited), so player is 2*8+2=18 and status is 1*8+2=10.
    /// </summary>
    private static readonly uint[] _cCTourRoomLeavePlayerResponseFieldTags = new uint[] { 18, 10 };
    
    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    private global::com.zenradex.proto.CCStatus status_;
    
    public const int PlayerFieldNumber = 2;
    private bool hasPlayer;
    private global::com.zenradex.proto.CCTourPlayerState player_;
    
    public static CCTourRoomLeavePlayerResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCTourRoomLeavePlayerResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCTourRoomLeavePlayerResponse ThisMessage {
      get { return this; }
    }
    
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.zenradex.proto.CCStatus Status {
      // Never returns null: an unset field reads as CCStatus.DefaultInstance, so callers must use
      // HasStatus to tell unset from empty.
      get { return status_ ?? global::com.zenradex.proto.CCStatus.DefaultInstance; }
    }
    
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.zenradex.proto.CCTourPlayerState Player {
      get { return player_ ?? global::com.zenradex.proto.CCTourPlayerState.DefaultInstance; }
    }
    
    /// <summary>
    /// A message counts as complete only when status is present and itself complete; player is not
    /// checked at all.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasStatus) return false;
        if (!Status.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCTourRoomLeavePlayerResponseFieldNames;
      if (hasStatus) {
        // Index 1 of the sorted names array is "status"; the index follows alphabetical order, not
        // the field number.
        output.WriteMessage(1, field_names[1], Status);
      }
      if (hasPlayer) {
        output.WriteMessage(2, field_names[0], Player);
      }
    }
    
    /// <summary>
    /// -1 marks "not computed yet"; once stored, the size is reused and never recalculated for this
    /// instance.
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
      if (hasStatus) {
        // The computed size covers the field's tag, its length prefix and the nested message
        // bytes.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Status);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Player);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only present fields, so an absent field adds
      // nothing.
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCTourRoomLeavePlayerResponse other = obj as CCTourRoomLeavePlayerResponse;
      if (other == null) return false;
      // Presence must match first; values are compared only when both messages have the field.
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("player", hasPlayer, player_, writer);
    }
    #region MessageLite methods
    public static CCTourRoomLeavePlayerResponse ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload builds a fresh builder, merges the input into it, and finishes
      // with BuildParsed; the registry overloads pass it down to unknown-field handling.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCTourRoomLeavePlayerResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCTourRoomLeavePlayerResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCTourRoomLeavePlayerResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCTourRoomLeavePlayerResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCTourRoomLeavePlayerResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCTourRoomLeavePlayerResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited forms read a length prefix first, so several messages can follow each other
      // on one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCTourRoomLeavePlayerResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCTourRoomLeavePlayerResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCTourRoomLeavePlayerResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Returns the instance unchanged; read-only state is tracked only by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCTourRoomLeavePlayerResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    
    /// <summary>
    /// The new builder shares this instance as its prototype and copies it only when first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public static Builder CreateBuilder(CCTourRoomLeavePlayerResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCTourRoomLeavePlayerResponse, Builder> {
      /// <summary>
      /// True while result may be shared (default instance, a prototype, or an already built
      /// message) and therefore must not be mutated.
      /// </summary>
      private bool resultIsReadOnly;
      private CCTourRoomLeavePlayerResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCTourRoomLeavePlayerResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: swaps in a fresh instance and merges the shared one into it. The flag is
      /// cleared before MergeFrom because MergeFrom calls PrepareBuilder again, which would
      /// otherwise recurse. For example, new Builder().SetStatus(s) copies from DefaultInstance,
      /// the merge returns at once, and then status is set on the fresh copy.
      /// </summary>
      private CCTourRoomLeavePlayerResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCTourRoomLeavePlayerResponse original = result;
          result = new CCTourRoomLeavePlayerResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCTourRoomLeavePlayerResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can be shared again cheaply; a private, mutable result is copied by
        // merging it into a new builder.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCTourRoomLeavePlayerResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCTourRoomLeavePlayerResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Setting the flag back to read-only means any later change on
      /// this builder copies first, so the returned message is not altered afterwards.
      /// </summary>
      public override CCTourRoomLeavePlayerResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCTourRoomLeavePlayerResponse) {
          return MergeFrom((CCTourRoomLeavePlayerResponse) other);
        } else {
          // Messages of any other type are handed to the base class merge logic.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCTourRoomLeavePlayerResponse other) {
        // Reference comparison with the default instance skips work, since there is nothing to
        // merge.
        if (other == global::com.zenradex.proto.CCTourRoomLeavePlayerResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          // Present submessages are merged into existing ones rather than replacing them.
          MergeStatus(other.Status);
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
        // ReadTag returns false at the end of input; it can also give a field name, which is
        // resolved below to a numeric tag.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Only a tag of 0 that comes with a name goes through this lookup; an unknown name is
            // passed to ParseUnknownField and the loop moves on.
            int field_ordinal = global::System.Array.BinarySearch(_cCTourRoomLeavePlayerResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCTourRoomLeavePlayerResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that the name lookup has not replaced is invalid wire data.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested inside a group, leaving the
              // rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.zenradex.proto.CCStatus.Builder subBuilder = global::com.zenradex.proto.CCStatus.CreateBuilder();
              // If status was already read, the new occurrence is merged into it, so repeated
              // field 1 entries combine instead of replacing each other.
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              // Reads a length-delimited block and merges its fields into the sub-builder.
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through the Status setter, so SetStatus marks the field present.
              Status = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              global::com.zenradex.proto.CCTourPlayerState.Builder subBuilder = global::com.zenradex.proto.CCTourPlayerState.CreateBuilder();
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
        // Null is rejected; use ClearStatus to unset the field.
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
        // The sub-builder is built at this point, so later changes to it do not affect this
        // message.
        result.status_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStatus(global::com.zenradex.proto.CCStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges field by field only when a non-default status is already present; otherwise the
        // given value is stored by reference. For example, with no status set, MergeStatus(v)
        // simply stores v.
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
        // After clearing, the Status getter falls back to CCStatus.DefaultInstance.
        result.status_ = null;
        return this;
      }
      
      public bool HasPlayer {
        get { return result.hasPlayer; }
      }
      public global::com.zenradex.proto.CCTourPlayerState Player {
        get { return result.Player; }
        set { SetPlayer(value); }
      }
      /// <summary>
      /// Same contract as SetStatus: null throws, and the value is stored by reference.
      /// </summary>
      public Builder SetPlayer(global::com.zenradex.proto.CCTourPlayerState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      public Builder SetPlayer(global::com.zenradex.proto.CCTourPlayerState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Like MergeStatus, it merges into a copy only when a non-default player is already present.
      /// </summary>
      public Builder MergePlayer(global::com.zenradex.proto.CCTourPlayerState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlayer &&
            result.player_ != global::com.zenradex.proto.CCTourPlayerState.DefaultInstance) {
            result.player_ = global::com.zenradex.proto.CCTourPlayerState.CreateBuilder(result.player_).MergeFrom(value).BuildPartial();
        } else {
          result.player_ = value;
        }
        result.hasPlayer = true;
        return this;
      }
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        // After clearing, the Player getter returns CCTourPlayerState.DefaultInstance.
        result.player_ = null;
        return this;
      }
    }
    static CCTourRoomLeavePlayerResponse() {
      // Reads PoolProto.Descriptor only for the side effect of loading that class before this type
      // is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}
