/*
 * Holds a response message with a status submessage that must be present and a player-state
 * submessage that may be absent, using the Google.ProtocolBuffers lite runtime. A built message
 * does not change; all edits go through the nested Builder. The Builder shares a read-only message
 * until its first edit, then copies it into a new private instance. Reading goes through the
 * static ParseFrom overloads, which fill a new Builder and call BuildParsed. Writing goes through
 * WriteTo, which sends status as field 1 and player as field 2, each only when its presence flag
 * is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCTourRoomJoinPlayerResponse : pb::GeneratedMessageLite<CCTourRoomJoinPlayerResponse, CCTourRoomJoinPlayerResponse.Builder> {
    /// <summary>
    /// Shared empty instance with both presence flags false. DefaultInstance, a new Builder and
    /// Builder.Clear all start from it. MergeFrom compares against it by reference to skip empty
    /// input.
    /// </summary>
    private static readonly CCTourRoomJoinPlayerResponse defaultInstance = new CCTourRoomJoinPlayerResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order ("player" before "status") so MergeFrom can find a name with
    /// Array.BinarySearch. Each name sits at the same index as its tag in the tags array.
    /// </summary>
    private static readonly string[] _cCTourRoomJoinPlayerResponseFieldNames = new string[] { "player", "status" };
    /// <summary>
    /// Each tag is the field number shifted left by three, OR-ed with wire type 2
    /// (length-delimited). Status is field 1, giving 8|2 = 10; player is field 2, giving 16|2 = 18.
    /// </summary>
    private static readonly uint[] _cCTourRoomJoinPlayerResponseFieldTags = new uint[] { 18, 10 };
    
    /// <summary>
    /// Private, so only this class and its Builder can create instances.
    /// </summary>
    private CCTourRoomJoinPlayerResponse() { }
    
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value. status_ stays null until a Builder setter or merge
    /// sets it, and ClearStatus sets it back to null.
    /// </summary>
    private bool hasStatus;
    private global::com.zenradex.proto.CCStatus status_;

    public const int PlayerFieldNumber = 2;
    private bool hasPlayer;
    private global::com.zenradex.proto.CCTourPlayerState player_;

    /// <summary>
    /// -1 means the size has not been computed yet. A built message's fields do not change, because
    /// the Builder copies it before any edit, so the cached value stays valid.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    
    public static CCTourRoomJoinPlayerResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCTourRoomJoinPlayerResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCTourRoomJoinPlayerResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reads PoolProto.Descriptor only for the side effect of touching that type before any
    /// instance is used; the comparison result is discarded.
    /// </summary>
    static CCTourRoomJoinPlayerResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.zenradex.proto.CCStatus Status {
      // Never returns null: an unset field reads as the CCStatus default instance, so callers must
      // check HasStatus to tell unset from empty.
      get { return status_ ?? global::com.zenradex.proto.CCStatus.DefaultInstance; }
    }
    
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.zenradex.proto.CCTourPlayerState Player {
      // Like Status, falls back to the shared default instance, so reading Player without checking
      // HasPlayer never throws.
      get { return player_ ?? global::com.zenradex.proto.CCTourPlayerState.DefaultInstance; }
    }
    
    /// <summary>
    /// Status is required and must itself be initialized; player is optional and is not checked at
    /// all.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasStatus) return false;
        if (!Status.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fills the cached size before writing. Fields are written in field-number order and only when
    /// their presence flag is set.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCTourRoomJoinPlayerResponseFieldNames;
      if (hasStatus) {
        // Index 1 is "status" because the names array is sorted, not ordered by field number.
        output.WriteMessage(1, field_names[1], Status);
      }
      if (hasPlayer) {
        output.WriteMessage(2, field_names[0], Player);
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
    /// Adds the framed size of each present submessage, so a message with neither field set gives
    /// 0. The result is stored in memoizedSerializedSize for later calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Status);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Player);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in the hash of each present field, so equal messages
      // hash equally under Equals below.
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCTourRoomJoinPlayerResponse other = obj as CCTourRoomJoinPlayerResponse;
      if (other == null) return false;
      // Two messages differ if one has status and the other lacks it, or if both have it with
      // unequal values; the player check below follows the same rule.
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }
    
    /// <summary>
    /// Writes each field only when its presence flag is set, so unset fields are left out of the
    /// text.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("player", hasPlayer, player_, writer);
    }
    #region MessageLite methods
    public static CCTourRoomJoinPlayerResponse ParseFrom(pb::ByteString data) {
      // Every overload follows one path: new Builder, merge the input, BuildParsed. The cast is
      // needed because these MergeFrom overloads come from the base builder type.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCTourRoomJoinPlayerResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCTourRoomJoinPlayerResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCTourRoomJoinPlayerResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCTourRoomJoinPlayerResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCTourRoomJoinPlayerResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCTourRoomJoinPlayerResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCTourRoomJoinPlayerResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCTourRoomJoinPlayerResponse ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCTourRoomJoinPlayerResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    
    
    /// <summary>
    /// Returns the same instance unchanged; the read-only rule is kept by the Builder's
    /// resultIsReadOnly flag, not by this message.
    /// </summary>
    private CCTourRoomJoinPlayerResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The Builder shares the prototype rather than copying it; a copy is made only on the first
    /// edit.
    /// </summary>
    public static Builder CreateBuilder(CCTourRoomJoinPlayerResponse prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCTourRoomJoinPlayerResponse, Builder> {
      /// <summary>
      /// True while result may be shared: the default instance, a prototype, or a message already
      /// handed out by BuildPartial. It must be cleared, through PrepareBuilder, before result is
      /// changed.
      /// </summary>
      private bool resultIsReadOnly;
      private CCTourRoomJoinPlayerResponse result;
      
      public Builder() {
        result = CCTourRoomJoinPlayerResponse.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(CCTourRoomJoinPlayerResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every edit calls first. On the first edit it swaps in a new empty
      /// message and merges the shared one into it; later calls return result as it is.
      /// </summary>
      private CCTourRoomJoinPlayerResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCTourRoomJoinPlayerResponse original = result;
          result = new CCTourRoomJoinPlayerResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCTourRoomJoinPlayerResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any edits by pointing back at the shared empty instance rather than clearing fields
      /// in place.
      /// </summary>
      public override Builder Clear() {
        result = CCTourRoomJoinPlayerResponse.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again. A private one is merged into a new Builder so the two
      /// builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCTourRoomJoinPlayerResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCTourRoomJoinPlayerResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so a later edit on this Builder copies it first and
      /// leaves the returned message unchanged.
      /// </summary>
      public override CCTourRoomJoinPlayerResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCTourRoomJoinPlayerResponse) {
          return MergeFrom((CCTourRoomJoinPlayerResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCTourRoomJoinPlayerResponse other) {
        // A reference check: the shared empty instance has nothing to merge, so even the
        // copy-on-write step is skipped.
        if (other == global::com.zenradex.proto.CCTourRoomJoinPlayerResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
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
      
      /// <summary>
      /// Reads tags until the input ends. A repeated field is merged into the value already read,
      /// not replaced.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Input that gives a field by name with tag 0 is mapped to the numeric tag through the
          // sorted names array. An unknown name is passed to ParseUnknownField and the loop moves
          // on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCTourRoomJoinPlayerResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCTourRoomJoinPlayerResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that did not come with a known name is not a valid field, so parsing
              // stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside an outer
              // message; any other unknown tag is kept through ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.zenradex.proto.CCStatus.Builder subBuilder = global::com.zenradex.proto.CCStatus.CreateBuilder();
              // Seeds the sub-builder with the status already read. For example, if field 1
              // arrives twice, the second part is merged over the first.
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through SetStatus, which sets hasStatus. PrepareBuilder does nothing there
              // because the copy was already made at the top of this method.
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
        // Null is rejected; to unset the field, use ClearStatus instead.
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
        // Merges field by field only when a non-default status is already present. Otherwise the
        // incoming value is stored as it is, which also covers the first merge.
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
        // Sets the value back to null as well as the flag; the Status getter then returns the
        // default instance.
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
      public Builder MergePlayer(global::com.zenradex.proto.CCTourPlayerState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Same rule as MergeStatus: merge into an existing non-default player, otherwise store the
        // incoming value.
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
        // As with ClearStatus, Player then reads as the default instance and HasPlayer as false.
        result.player_ = null;
        return this;
      }
    }
  }
}

#endregion Designer generated code
