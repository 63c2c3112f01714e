/*
 * Defines a protocol-buffers lite message with a user id string, a level info integer, a friend id
 * string and a contest type integer, each tracked by its own presence flag, plus the Builder that
 * creates and edits it. Messages are read-only to callers; every change goes through a Builder,
 * which copies its current message before the first write and hands back the message on build. The
 * static ParseFrom methods create a fresh Builder, merge wire data into it and build. WriteTo
 * emits the present fields in field-number order, and SerializedSize caches the encoded length
 * after the first computation.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto { 
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCMatchRequest : pb::GeneratedMessageLite<CCMatchRequest, CCMatchRequest.Builder> {
    private CCMatchRequest() { }
    /// <summary>
    /// Shared empty instance returned by DefaultInstance; builders start from it and copy it before
    /// any write, so it keeps all presence flags false.
    /// </summary>
    private static readonly CCMatchRequest defaultInstance = new CCMatchRequest().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sort order so MergeFrom can binary-search them, and each tag sits at
    /// the same index as its name. A tag is (field number &lt;&lt; 3) | wire type: user_id is
    /// 1&lt;&lt;3|2 = 10, level_info is 2&lt;&lt;3|0 = 16, friend_id is 3&lt;&lt;3|2 = 26 and
    /// contest_type is 4&lt;&lt;3|0 = 32.
    /// </summary>
    private static readonly string[] _cCMatchRequestFieldNames = new string[] { "contest_type", "friend_id", "level_info", "user_id" };
    private static readonly uint[] _cCMatchRequestFieldTags = new uint[] { 32, 26, 16, 10 };
    public static CCMatchRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCMatchRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCMatchRequest ThisMessage {
      get { return this; }
    }
    
    public const int UserIdFieldNumber = 1;
    private bool hasUserId;
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    public const int LevelInfoFieldNumber = 2;
    private bool hasLevelInfo;
    private int levelInfo_;
    public bool HasLevelInfo {
      get { return hasLevelInfo; }
    }
    public int LevelInfo {
      get { return levelInfo_; }
    }
    
    public const int FriendIdFieldNumber = 3;
    private bool hasFriendId;
    private string friendId_ = "";
    public bool HasFriendId {
      get { return hasFriendId; }
    }
    public string FriendId {
      get { return friendId_; }
    }
    
    public const int ContestTypeFieldNumber = 4;
    private bool hasContestType;
    private int contestType_;
    public bool HasContestType {
      get { return hasContestType; }
    }
    public int ContestType {
      get { return contestType_; }
    }
    
    /// <summary>
    /// Only user_id is required; a message with just a user id counts as complete, and the other
    /// three fields may be absent.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUserId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCMatchRequestFieldNames;
      // The names array is sorted alphabetically, not by field number, so user_id is index 3 and
      // contest_type is index 0.
      if (hasUserId) {
        output.WriteString(1, field_names[3], UserId);
      }
      if (hasLevelInfo) {
        output.WriteInt32(2, field_names[2], LevelInfo);
      }
      if (hasFriendId) {
        output.WriteString(3, field_names[1], FriendId);
      }
      if (hasContestType) {
        output.WriteInt32(4, field_names[0], ContestType);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; 0 is a valid size for a message with no fields
    /// present.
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
    /// Each Compute call includes the tag byte. Example: user id "ab" costs 1 tag + 1 length + 2
    /// bytes = 4, and level info 5 costs 1 + 1 = 2, giving 6. A negative int32 is sign-extended to
    /// a 10-byte varint, so a level info of -1 costs 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUserId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
      }
      if (hasLevelInfo) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, LevelInfo);
      }
      if (hasFriendId) {
        size += pb::CodedOutputStream.ComputeStringSize(3, FriendId);
      }
      if (hasContestType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, ContestType);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in only present fields, so an absent field leaves the
    /// hash unchanged, matching Equals, which also ignores the values of absent fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasLevelInfo) hash ^= levelInfo_.GetHashCode();
      if (hasFriendId) hash ^= friendId_.GetHashCode();
      if (hasContestType) hash ^= contestType_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match as well as value, so a user id explicitly set to "" differs from one
    /// never set.
    /// </summary>
    public override bool Equals(object obj) {
      CCMatchRequest other = obj as CCMatchRequest;
      if (other == null) return false;
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasLevelInfo != other.hasLevelInfo || (hasLevelInfo && !levelInfo_.Equals(other.levelInfo_))) return false;
      if (hasFriendId != other.hasFriendId || (hasFriendId && !friendId_.Equals(other.friendId_))) return false;
      if (hasContestType != other.hasContestType || (hasContestType && !contestType_.Equals(other.contestType_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("level_info", hasLevelInfo, levelInfo_, writer);
      PrintField("friend_id", hasFriendId, friendId_, writer);
      PrintField("contest_type", hasContestType, contestType_, writer);
    }
    
    public static CCMatchRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCMatchRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCMatchRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCMatchRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCMatchRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCMatchRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a varint length before the message bytes, so several messages written one after
    /// another can be read from one stream in turn.
    /// </summary>
    public static CCMatchRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCMatchRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCMatchRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCMatchRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The message itself holds no read-only flag; the Builder's resultIsReadOnly flag is what
    /// stops further edits to a built message.
    /// </summary>
    private CCMatchRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder();}
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCMatchRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCMatchRequest, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message), in which case it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCMatchRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCMatchRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom because MergeFrom and the setters
      /// it calls run PrepareBuilder again; with the flag still set they would copy again without
      /// end. If original is the default instance, MergeFrom returns at once and the new instance
      /// stays empty.
      /// </summary>
      private CCMatchRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCMatchRequest original = result;
          result = new CCMatchRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCMatchRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of allocating, so the next write copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared, since each builder copies before writing; a result still
      /// being edited is copied field by field so the clone and this builder change independently.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCMatchRequest DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCMatchRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Setting the flag means a later SetLevelInfo on this builder
      /// works on a fresh copy, so the returned message keeps its values.
      /// </summary>
      public override CCMatchRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCMatchRequest) {
          return MergeFrom((CCMatchRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCMatchRequest other) {
        // Reference check only: merging the default changes nothing. Otherwise each field present
        // in other overwrites this one, and fields absent in other are left as they are.
        if (other == global::com.zenradex.proto.CCMatchRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasLevelInfo) {
          LevelInfo = other.LevelInfo;
        }
        if (other.HasFriendId) {
          FriendId = other.FriendId;
        }
        if (other.HasContestType) {
          ContestType = other.ContestType;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// ReadTag returns false at end of input. The result is prepared first because the cases
      /// write straight into its fields. A field seen twice keeps its last value, since each case
      /// overwrites.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs give a field name with tag 0 instead of a numeric tag; the name is mapped
          // to its tag through the sorted name and tag arrays, and an unknown name is handed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCMatchRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCMatchRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag left after the name lookup is never valid in the wire format.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group, leaving the
              // tag for the enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString fills the field by reference and reports whether it did; that result
              // becomes the presence flag.
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 16: {
              result.hasLevelInfo = input.ReadInt32(ref result.levelInfo_);
              break;
            }
            case 26: {
              result.hasFriendId = input.ReadString(ref result.friendId_);
              break;
            }
            case 32: {
              result.hasContestType = input.ReadInt32(ref result.contestType_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasUserId {
        get { return result.hasUserId; }
      }
      public string UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      /// <summary>
      /// Null is rejected, but an empty string is accepted and still marks the field as present.
      /// </summary>
      public Builder SetUserId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      /// <summary>
      /// Restores the default "" and clears presence; the message then fails IsInitialized until a
      /// user id is set again.
      /// </summary>
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        result.userId_ = "";
        return this;
      }
      
      public bool HasLevelInfo {
        get { return result.hasLevelInfo; }
      }
      public int LevelInfo {
        get { return result.LevelInfo; }
        set { SetLevelInfo(value); }
      }
      /// <summary>
      /// Any int is accepted; negative values cost 10 bytes on the wire, as traced in
      /// CalcSerializedSize.
      /// </summary>
      public Builder SetLevelInfo(int value) {
        PrepareBuilder();
        result.hasLevelInfo = true;
        result.levelInfo_ = value;
        return this;
      }
      public Builder ClearLevelInfo() {
        PrepareBuilder();
        result.hasLevelInfo = false;
        result.levelInfo_ = 0;
        return this;
      }
      
      public bool HasFriendId {
        get { return result.hasFriendId; }
      }
      public string FriendId {
        get { return result.FriendId; }
        set { SetFriendId(value); }
      }
      /// <summary>
      /// Same rules as SetUserId: null throws, and "" counts as present.
      /// </summary>
      public Builder SetFriendId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendId = true;
        result.friendId_ = value;
        return this;
      }
      public Builder ClearFriendId() {
        PrepareBuilder();
        result.hasFriendId = false;
        result.friendId_ = "";
        return this;
      }
      
      public bool HasContestType {
        get { return result.hasContestType; }
      }
      public int ContestType {
        get { return result.ContestType; }
        set { SetContestType(value); }
      }
      /// <summary>
      /// Sets presence even for 0, so a contest type of 0 is still written and still affects
      /// Equals.
      /// </summary>
      public Builder SetContestType(int value) {
        PrepareBuilder();
        result.hasContestType = true;
        result.contestType_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0 and clears presence, so WriteTo leaves the field out.
      /// </summary>
      public Builder ClearContestType() {
        PrepareBuilder();
        result.hasContestType = false;
        result.contestType_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor forces that type's static setup to run before this message is
    /// used; the comparison result is thrown away.
    /// </summary>
    static CCMatchRequest() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}
