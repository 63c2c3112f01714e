/*
 * Defines a protocol buffers message with three optional fields, an integer result (field 1), a
 * friend id string (field 2) and a contest type integer (field 3), along with its Builder. Each
 * field has a has-flag, and only flagged fields take part in writing, sizing, hashing, equality
 * and printing. Parsing runs through a new Builder: ParseFrom merges the input into it and then
 * builds the message. The Builder keeps a shared read-only message until the first change, then
 * works on a private copy, so messages already built never change.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCFriendMatchResponse : pb::GeneratedMessageLite<CCFriendMatchResponse, CCFriendMatchResponse.Builder> {
    private CCFriendMatchResponse() { }
    /// <summary>
    /// The empty message with no field set. Builders start from it and return to it on Clear, and
    /// MergeFrom compares against it by reference to skip empty merges.
    /// </summary>
    private static readonly CCFriendMatchResponse defaultInstance = new CCFriendMatchResponse().MakeReadOnly();
    /// <summary>
    /// Names sorted in ordinal order for the binary search in MergeFrom: "contest_type" &lt;
    /// "friend_id" &lt; "result".
    /// </summary>
    private static readonly string[] _cCFriendMatchResponseFieldNames = new string[] { "contest_type", "friend_id", "result" };
    /// <summary>
    /// Tags in the same order as the names, each field number &lt;&lt; 3 | wire type: contest_type
    /// 3&lt;&lt;3|0 = 24, friend_id 2&lt;&lt;3|2 = 18 (length-delimited), result 1&lt;&lt;3|0 = 8.
    /// </summary>
    private static readonly uint[] _cCFriendMatchResponseFieldTags = new uint[] { 24, 18, 8 };
    public static CCFriendMatchResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCFriendMatchResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCFriendMatchResponse ThisMessage {
      get { return this; }
    }
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Without this flag, a result of 0 could not be told apart from an unset result. Only when the
    /// flag is true is the field written.
    /// </summary>
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int FriendIdFieldNumber = 2;
    private bool hasFriendId;
    /// <summary>
    /// Starts as "", so FriendId never returns null even when unset.
    /// </summary>
    private string friendId_ = "";
    public bool HasFriendId {
      get { return hasFriendId; }
    }
    public string FriendId {
      get { return friendId_; }
    }
    
    public const int ContestTypeFieldNumber = 3;
    private bool hasContestType;
    private int contestType_;
    public bool HasContestType {
      get { return hasContestType; }
    }
    public int ContestType {
      get { return contestType_; }
    }
    
    /// <summary>
    /// No field is required, so this is always true.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order: result, then friend id, then contest type. Names are
    /// looked up in the sorted array, so result is field_names[2] and contest type is
    /// field_names[0].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCFriendMatchResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[2], Result);
      }
      if (hasFriendId) {
        output.WriteString(2, field_names[1], FriendId);
      }
      if (hasContestType) {
        output.WriteInt32(3, field_names[0], ContestType);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. The first computed value is cached and returned from
    /// then on.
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
    /// Sums tag and payload bytes of the set fields. For example, result 1 gives 2 bytes, friend id
    /// "xyz" gives 1 + 1 + 3 = 5, and contest type 300 gives 1 + 2 = 3, for 10 in all. A negative
    /// integer field takes ten varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasFriendId) {
        size += pb::CodedOutputStream.ComputeStringSize(2, FriendId);
      }
      if (hasContestType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ContestType);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// Combines the type's hash with the hashes of set fields by XOR. Unset fields are skipped, as
    /// they are in Equals, so equal messages hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasFriendId) hash ^= friendId_.GetHashCode();
      if (hasContestType) hash ^= contestType_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Messages are equal when each field is set in both or in neither, and the set values match.
    /// Null or another type returns false.
    /// </summary>
    public override bool Equals(object obj) {
      CCFriendMatchResponse other = obj as CCFriendMatchResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasFriendId != other.hasFriendId || (hasFriendId && !friendId_.Equals(other.friendId_))) return false;
      if (hasContestType != other.hasContestType || (hasContestType && !contestType_.Equals(other.contestType_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("friend_id", hasFriendId, friendId_, writer);
      PrintField("contest_type", hasContestType, contestType_, writer);
    }
    #endregion
    
    /// <summary>
    /// Every ParseFrom overload creates a new builder, merges the data into it, and returns
    /// BuildParsed.
    /// </summary>
    public static CCFriendMatchResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFriendMatchResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFriendMatchResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFriendMatchResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFriendMatchResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFriendMatchResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a length prefix before the message bytes and reads only that many, which lets
    /// messages be stored back to back.
    /// </summary>
    public static CCFriendMatchResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCFriendMatchResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCFriendMatchResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFriendMatchResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCFriendMatchResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCFriendMatchResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds messages by changing result in place once it is private. When resultIsReadOnly is
    /// true, result is shared and the first change must copy it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCFriendMatchResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCFriendMatchResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCFriendMatchResponse result;
      
      /// <summary>
      /// Swaps in a fresh message and clears the flag before merging the original back in. If the
      /// order were reversed, the setters called by MergeFrom would re-enter this method and
      /// recurse.
      /// </summary>
      private CCFriendMatchResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFriendMatchResponse original = result;
          result = new CCFriendMatchResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCFriendMatchResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance, so clearing allocates nothing until the next
      /// change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared read-only result can go to the new builder unchanged. A private result is copied
      /// so that changes to one builder never show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCFriendMatchResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCFriendMatchResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the builder treats result as shared, so any later setter copies first and
      /// the returned message stays fixed. With no change in between, repeated calls return the
      /// same instance.
      /// </summary>
      public override CCFriendMatchResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCFriendMatchResponse) {
          return MergeFrom((CCFriendMatchResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance is skipped because it has nothing set. Otherwise each field
      /// set in other overwrites this builder's value and unset fields are left alone. For example,
      /// a builder holding result 2 merged with an other holding only friend "b" ends with result 2
      /// and friend "b".
      /// </summary>
      public override Builder MergeFrom(CCFriendMatchResponse other) {
        if (other == global::com.zenradex.proto.CCFriendMatchResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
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
      /// Loops until the input has no more tags. Inputs that report tag 0 with a field name are
      /// mapped through the sorted names to a real tag, and unmatched names are skipped as unknown.
      /// A field that appears twice keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCFriendMatchResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCFriendMatchResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 without a name is an error. An end-group tag stops reading, which ends a message
          // nested inside a group. Any other unmatched tag is skipped through ParseUnknownField.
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
              // The reader sets the value by reference and returns whether it read one. That
              // return value becomes the has-flag.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 18: {
              result.hasFriendId = input.ReadString(ref result.friendId_);
              break;
            }
            case 24: {
              result.hasContestType = input.ReadInt32(ref result.contestType_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Marks the field set even for 0, so a zero result is still written and counted in size and
      /// equality.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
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
      /// A null value throws before PrepareBuilder runs, so the builder is untouched on failure.
      /// </summary>
      public Builder SetFriendId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendId = true;
        result.friendId_ = value;
        return this;
      }
      /// <summary>
      /// Returns the field to its defaults, so HasFriendId is false and FriendId reads "".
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
      /// <summary>
      /// Clears the flag and zeroes the value, so the field is dropped from writing, size, hash and
      /// equality.
      /// </summary>
      public Builder ClearContestType() {
        PrepareBuilder();
        result.hasContestType = false;
        result.contestType_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Touching PoolProto.Descriptor forces that type's static initialization to run before this
    /// message type is first used. The comparison result is unused.
    /// </summary>
    static CCFriendMatchResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
