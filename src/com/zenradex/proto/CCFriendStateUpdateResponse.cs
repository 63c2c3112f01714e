/*
 * Holds a friend's uid string and an optional CCPlayerState as an immutable message, with a nested
 * Builder that is the only way to fill it in. Parsing runs through a fresh Builder: MergeFrom
 * reads tags from the input, stores the uid and merges each state occurrence, and BuildParsed then
 * returns the finished message. The Builder shares a read-only instance until its first change and
 * then copies it, so messages already handed out never change. Serialization writes only the
 * fields whose has-flags are set and caches the computed size on the instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCFriendStateUpdateResponse : pb::GeneratedMessageLite<CCFriendStateUpdateResponse, CCFriendStateUpdateResponse.Builder> {
    private CCFriendStateUpdateResponse() { }
    /// <summary>
    /// Shared empty instance returned by DefaultInstance and used by every new Builder as its
    /// starting point; Builder.MergeFrom treats it as having nothing to copy.
    /// </summary>
    private static readonly CCFriendStateUpdateResponse defaultInstance = new CCFriendStateUpdateResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so the Array.BinarySearch in Builder.MergeFrom can look names up;
    /// each name pairs with the tag at the same index in the array below, which puts uid at index
    /// 1.
    /// </summary>
    private static readonly string[] _cCFriendStateUpdateResponseFieldNames = new string[] { "state", "uid" };
    /// <summary>
    /// A wire tag is the field number times eight plus the wire type: 18 is field 2 and 10 is field
    /// 1, both length-delimited (type 2). The order must match the names array.
    /// </summary>
    private static readonly uint[] _cCFriendStateUpdateResponseFieldTags = new uint[] { 18, 10 };
    public static CCFriendStateUpdateResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCFriendStateUpdateResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCFriendStateUpdateResponse ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so a uid that was explicitly set is written and
    /// compared even when its text equals the initial value.
    /// </summary>
    private bool hasUid;
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int StateFieldNumber = 2;
    private bool hasState;
    /// <summary>
    /// Stays null until set; the State getter substitutes CCPlayerState.DefaultInstance so readers
    /// never see null, while the has-flag decides whether the field is written.
    /// </summary>
    private global::com.zenradex.proto.CCPlayerState state_;
    public bool HasState {
      get { return hasState; }
    }
    public global::com.zenradex.proto.CCPlayerState State {
      get { return state_ ?? global::com.zenradex.proto.CCPlayerState.DefaultInstance; }
    }
    
    /// <summary>
    /// Uid carries no requirement, so only a present state can make the message uninitialized; an
    /// absent state is accepted.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasState) {
          if (!State.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The size value is unused here, but reading SerializedSize fills the memoized size before
      // the fields are written.
      int size = SerializedSize;
      string[] field_names = _cCFriendStateUpdateResponseFieldNames;
      if (hasUid) {
        // field_names[1] is "uid" because the names array is sorted; index 0 would label the field
        // as state.
        output.WriteString(1, field_names[1], Uid);
      }
      if (hasState) {
        output.WriteMessage(2, field_names[0], State);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; the message cannot change once built, so the first computed size
    /// stays valid.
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
      if (hasUid) {
        // Counts the tag byte, the length prefix and the UTF-8 bytes: a uid of "abc" adds 1 + 1 +
        // 3 = 5.
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasState) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, State);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      // Starting from the type's hash keeps different message types with the same field values
      // apart; only fields that are present contribute.
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      // state_ is non-null whenever hasState is true, because every path that sets the flag also
      // assigns a non-null value.
      if (hasState) hash ^= state_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCFriendStateUpdateResponse other = obj as CCFriendStateUpdateResponse;
      if (other == null) return false;
      // Presence must match before values are compared, so a set uid and an unset one differ even
      // when their text is the same.
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasState != other.hasState || (hasState && !state_.Equals(other.state_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("state", hasState, state_, writer);
    }
    #endregion
    
    public static CCFriendStateUpdateResponse ParseFrom(pb::ByteString data) {
      // Each overload starts a new Builder, merges the whole input and finishes with BuildParsed,
      // which reports an uninitialized result as a parse error instead of returning it.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFriendStateUpdateResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFriendStateUpdateResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFriendStateUpdateResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFriendStateUpdateResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFriendStateUpdateResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCFriendStateUpdateResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a varint length prefix first and then parses exactly that many bytes, so several
      // messages can follow one another in one stream.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCFriendStateUpdateResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCFriendStateUpdateResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFriendStateUpdateResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Called when a builder hands out its result; this message holds no list, so there is nothing
    /// to freeze and the same instance is returned.
    /// </summary>
    private CCFriendStateUpdateResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance read-only and copies it only on its first change, so
    /// this message is left untouched.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCFriendStateUpdateResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCFriendStateUpdateResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCFriendStateUpdateResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCFriendStateUpdateResponse result;
      
      /// <summary>
      /// Copy-on-write step run before every change: when the current result is shared, it swaps in
      /// a fresh instance and merges the old one into it. resultIsReadOnly must be cleared before
      /// MergeFrom, because MergeFrom calls PrepareBuilder itself and would otherwise recurse.
      /// </summary>
      private CCFriendStateUpdateResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFriendStateUpdateResponse original = result;
          result = new CCFriendStateUpdateResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCFriendStateUpdateResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current instance instead of resetting its fields, since that instance may
      /// already have been returned by BuildPartial.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared read-only result can simply be shared again; a result still being changed is
      /// copied so the two builders never edit one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCFriendStateUpdateResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCFriendStateUpdateResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and marks it shared, so the next change on this builder
      /// copies it instead of altering the returned message. It does not check IsInitialized.
      /// </summary>
      public override CCFriendStateUpdateResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCFriendStateUpdateResponse) {
          return MergeFrom((CCFriendStateUpdateResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCFriendStateUpdateResponse other) {
        // Merging the empty default adds nothing, so it returns before PrepareBuilder would make a
        // copy.
        if (other == global::com.zenradex.proto.CCFriendStateUpdateResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasState) {
          // State is merged, not replaced: fields present in other.State override or extend the
          // builder's current state.
          MergeState(other.State);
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
          // Tag 0 with a name means the input supplied a field name instead of a numeric tag; the
          // name is mapped to its tag through the sorted names array, and an unmatched name goes
          // to ParseUnknownField before the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCFriendStateUpdateResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCFriendStateUpdateResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real tag of 0 cannot occur in valid input, so it is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside an
              // outer message, so parsing stops here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString fills uid_ in place and its return value becomes the has-flag; a later
              // uid overwrites an earlier one.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 18: {
              // A state that appears more than once is merged: the earlier value seeds the
              // sub-builder before the new bytes are read into it.
              global::com.zenradex.proto.CCPlayerState.Builder subBuilder = global::com.zenradex.proto.CCPlayerState.CreateBuilder();
              if (result.hasState) {
                subBuilder.MergeFrom(State);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through State calls SetState, which sets the has-flag; BuildPartial
              // skips the initialization check, so an incomplete state is caught later through the
              // outer IsInitialized.
              State = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasUid {
        get { return result.hasUid; }
      }
      public string Uid {
        get { return result.Uid; }
        set { SetUid(value); }
      }
      public Builder SetUid(string value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        // Restores the starting value as well as clearing the flag, so Uid reads the same as on a
        // fresh message.
        result.uid_ = "";
        return this;
      }
      
      public bool HasState {
        get { return result.hasState; }
      }
      public global::com.zenradex.proto.CCPlayerState State {
        get { return result.State; }
        set { SetState(value); }
      }
      public Builder SetState(global::com.zenradex.proto.CCPlayerState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasState = true;
        result.state_ = value;
        return this;
      }
      /// <summary>
      /// Builds the passed builder immediately, so later changes to that builder do not reach this
      /// message.
      /// </summary>
      public Builder SetState(global::com.zenradex.proto.CCPlayerState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasState = true;
        result.state_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default state is already set, copies it into a new CCPlayerState builder and
      /// merges value over it; otherwise value is stored as it is, so merging into an unset state
      /// just stores value.
      /// </summary>
      public Builder MergeState(global::com.zenradex.proto.CCPlayerState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasState &&
            result.state_ != global::com.zenradex.proto.CCPlayerState.DefaultInstance) {
            result.state_ = global::com.zenradex.proto.CCPlayerState.CreateBuilder(result.state_).MergeFrom(value).BuildPartial();
        } else {
          result.state_ = value;
        }
        result.hasState = true;
        return this;
      }
      public Builder ClearState() {
        PrepareBuilder();
        result.hasState = false;
        // Back to null; the State getter then reports the default instance.
        result.state_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor forces that type's static initialization to run before this
    /// message type is first used; the comparison result is discarded.
    /// </summary>
    static CCFriendStateUpdateResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
