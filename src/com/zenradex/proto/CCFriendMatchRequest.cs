/*
 * Defines a protocol buffers message with two optional fields, a friend id string (field 1) and a
 * contest type integer (field 2), along with the Builder that creates and parses it. Each field
 * has a has-flag, and only flagged fields are written, sized, hashed, compared or printed. Every
 * ParseFrom overload goes through a fresh Builder: it merges the input into the builder and then
 * builds the message. The Builder shares a read-only message until its first change and copies it
 * then, so a message already handed out is never altered.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCFriendMatchRequest : pb::GeneratedMessageLite<CCFriendMatchRequest, CCFriendMatchRequest.Builder> {
    private CCFriendMatchRequest() { }
    /// <summary>
    /// The empty message with every has-flag false. Builder() and Clear() start from it, and
    /// MergeFrom compares against it by reference to skip merging an empty message.
    /// </summary>
    private static readonly CCFriendMatchRequest defaultInstance = new CCFriendMatchRequest().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom looks names up with Array.BinarySearch.
    /// "contest_type" sorts before "friend_id", so index 0 is the contest type.
    /// </summary>
    private static readonly string[] _cCFriendMatchRequestFieldNames = new string[] { "contest_type", "friend_id" };
    /// <summary>
    /// Parallel to the names array, where each tag is field number &lt;&lt; 3 | wire type:
    /// contest_type 2&lt;&lt;3|0 = 16 (varint) and friend_id 1&lt;&lt;3|2 = 10 (length-delimited).
    /// </summary>
    private static readonly uint[] _cCFriendMatchRequestFieldTags = new uint[] { 16, 10 };
    public static CCFriendMatchRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCFriendMatchRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCFriendMatchRequest ThisMessage {
      get { return this; }
    }
    
    public const int FriendIdFieldNumber = 1;
    /// <summary>
    /// The flag separates "not set" from "set to the empty string". The backing field starts as "",
    /// so FriendId never returns null.
    /// </summary>
    private bool hasFriendId;
    private string friendId_ = "";
    public bool HasFriendId {
      get { return hasFriendId; }
    }
    public string FriendId {
      get { return friendId_; }
    }
    
    public const int ContestTypeFieldNumber = 2;
    private bool hasContestType;
    private int contestType_;
    public bool HasContestType {
      get { return hasContestType; }
    }
    public int ContestType {
      get { return contestType_; }
    }
    
    /// <summary>
    /// No field is required, so this is true whichever fields are set.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order. Each name comes from the sorted names array, which is
    /// why friend_id is field_names[1].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCFriendMatchRequestFieldNames;
      if (hasFriendId) {
        output.WriteString(1, field_names[1], FriendId);
      }
      if (hasContestType) {
        output.WriteInt32(2, field_names[0], ContestType);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. Once computed, it is cached here.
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
    /// Adds tag plus payload for each set field. For example, friend id "ab" costs 1 tag byte, 1
    /// length byte and 2 data bytes (4 in all), and contest type 5 costs 1 tag byte and 1 varint
    /// byte, giving 6. A negative contest type takes ten varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasFriendId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, FriendId);
      }
      if (hasContestType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ContestType);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// XORs the type's hash with the hashes of set fields only. This keeps it consistent with
    /// Equals, which also ignores unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasFriendId) hash ^= friendId_.GetHashCode();
      if (hasContestType) hash ^= contestType_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when the same fields are set and those values match. Null or another
    /// type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      CCFriendMatchRequest other = obj as CCFriendMatchRequest;
      if (other == null) return false;
      if (hasFriendId != other.hasFriendId || (hasFriendId && !friendId_.Equals(other.friendId_))) return false;
      if (hasContestType != other.hasContestType || (hasContestType && !contestType_.Equals(other.contestType_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("friend_id", hasFriendId, friendId_, writer);
      PrintField("contest_type", hasContestType, contestType_, writer);
    }
    #endregion
    
    /// <summary>
    /// Every ParseFrom overload follows the same steps: a new builder, a merge of the input, then
    /// BuildParsed on the result.
    /// </summary>
    public static CCFriendMatchRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFriendMatchRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFriendMatchRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFriendMatchRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFriendMatchRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFriendMatchRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can follow
    /// one another in one stream.
    /// </summary>
    public static CCFriendMatchRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCFriendMatchRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCFriendMatchRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFriendMatchRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCFriendMatchRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCFriendMatchRequest prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Holds the message under construction in result. While resultIsReadOnly is true, result may
    /// be the shared default instance or a message that someone else holds, so it must not be
    /// written to.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCFriendMatchRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCFriendMatchRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCFriendMatchRequest result;
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom runs, because MergeFrom calls the
      /// setters, which call this method again; with the flag still set, that would recurse.
      /// </summary>
      private CCFriendMatchRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFriendMatchRequest original = result;
          result = new CCFriendMatchRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCFriendMatchRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default instance and allocates nothing; the next change will copy
      /// it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied so the two
      /// builders never change the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCFriendMatchRequest DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCFriendMatchRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only so that later setters copy it instead of changing the returned
      /// message. Calling this twice with no change in between returns the same instance.
      /// </summary>
      public override CCFriendMatchRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCFriendMatchRequest) {
          return MergeFrom((CCFriendMatchRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set in other are copied, and they overwrite this builder's values. For
      /// example, if the builder has friend "a" and contest 3 and other has only contest 5, the
      /// result is friend "a" and contest 5.
      /// </summary>
      public override Builder MergeFrom(CCFriendMatchRequest other) {
        if (other == global::com.zenradex.proto.CCFriendMatchRequest.DefaultInstance) return this;
        PrepareBuilder();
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
      /// Reads tags until the input ends. An input that gives tag 0 with a field name has the name
      /// mapped to its tag through the sorted arrays, and unknown names are skipped. A field seen
      /// twice keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCFriendMatchRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCFriendMatchRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 with no name is rejected. An end-group tag ends this message when it is nested
          // in a group. Any other unmatched tag is handed to ParseUnknownField.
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
              // The read call returns whether a value was read, and that result becomes the
              // has-flag.
              result.hasFriendId = input.ReadString(ref result.friendId_);
              break;
            }
            case 16: {
              result.hasContestType = input.ReadInt32(ref result.contestType_);
              break;
            }
          }
        }
        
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
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
      /// unchanged.
      /// </summary>
      public Builder SetFriendId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendId = true;
        result.friendId_ = value;
        return this;
      }
      /// <summary>
      /// Restores the defaults, so HasFriendId turns false and FriendId reads "".
      /// </summary>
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
      public Builder SetContestType(int value) {
        PrepareBuilder();
        result.hasContestType = true;
        result.contestType_ = value;
        return this;
      }
      public Builder ClearContestType() {
        PrepareBuilder();
        result.hasContestType = false;
        result.contestType_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor makes that type's static initialization run before this message
    /// is first used. The comparison result is discarded.
    /// </summary>
    static CCFriendMatchRequest() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
