/*
 * Defines two lite protocol buffer message types for chat data. One is a container with a
 * friend_id string and a repeated list of entries. The other is a single entry with a 64-bit time,
 * a content string and an int32 flag. Each message is immutable once built: its nested Builder
 * copies a private instance on the first edit, and BuildPartial freezes that instance again.
 * Static ParseFrom overloads create a builder, merge wire input tag by tag and build, while
 * WriteTo fills a cached size and then emits only the fields whose presence bit is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  /// <summary>
  /// Container message with field 1 friend_id (string) and field 2 messages (repeated
  /// CCChatMessage). Instances are created only privately, either as the shared default or inside a
  /// Builder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCChatMessageEx : pb::GeneratedMessageLite<CCChatMessageEx, CCChatMessageEx.Builder> {
    private CCChatMessageEx() { }
    /// <summary>
    /// Shared empty instance, returned by DefaultInstance; new or cleared builders start from it
    /// until their first edit copies it.
    /// </summary>
    private static readonly CCChatMessageEx defaultInstance = new CCChatMessageEx().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because MergeFrom looks them up with
    /// Array.BinarySearch. The tag array must stay parallel to this order, so "friend_id" maps to
    /// 10 and "messages" to 18.
    /// </summary>
    private static readonly string[] _cCChatMessageExFieldNames = new string[] { "friend_id", "messages" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus the wire type. Field 1,
    /// length-delimited, gives 1*8+2 = 10; field 2 gives 2*8+2 = 18.
    /// </summary>
    private static readonly uint[] _cCChatMessageExFieldTags = new uint[] { 10, 18 };
    /// <summary>
    /// Presence bit for friend_id. Writing, hashing, equality and merging all test this bit rather
    /// than comparing the string with empty, so a string set to empty still counts as present.
    /// </summary>
    private bool hasFriendId;
    private string friendId_ = "";
    public const int FriendIdFieldNumber = 1;

    private pbc::PopsicleList<global::com.zenradex.proto.CCChatMessage> messages_ = new pbc::PopsicleList<global::com.zenradex.proto.CCChatMessage>();
    public const int MessagesFieldNumber = 2;
    /// <summary>
    /// Cached encoded size, where -1 means not yet computed. Caching is sound because a built
    /// message no longer changes.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Freezes the entries list so a built message cannot be changed through MessagesList. It runs
    /// for the default instance and inside BuildPartial.
    /// </summary>
    private CCChatMessageEx MakeReadOnly() {
      messages_.MakeReadOnly();
      
      return this;
    }
    
    public static CCChatMessageEx DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCChatMessageEx DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCChatMessageEx ThisMessage {
      get { return this; }
    }
    
    public bool HasFriendId {
      get { return hasFriendId; }
    }
    public string FriendId {
      get { return friendId_; }
    }
    
    /// <summary>
    /// Hands out the internal list itself; on a built message that list has been frozen by
    /// MakeReadOnly.
    /// </summary>
    public scg::IList<global::com.zenradex.proto.CCChatMessage> MessagesList {
      get { return messages_; }
    }
    public int MessagesCount {
      get { return messages_.Count; }
    }
    public global::com.zenradex.proto.CCChatMessage GetMessages(int index) {
      return messages_[index];
    }
    
    /// <summary>
    /// The type has no required fields, so every instance counts as initialized and parsing never
    /// fails for a missing field.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fills the size cache first. It then writes friend_id only when its presence bit is set, and
    /// the entries only when the list is non-empty, each entry as a separate length-delimited field
    /// 2 record.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCChatMessageExFieldNames;
      if (hasFriendId) {
        output.WriteString(1, field_names[0], FriendId);
      }
      if (messages_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], messages_);
      }
    }
    
    /// <summary>
    /// Returns the cached size when one exists and otherwise computes it once.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up tag, length and payload bytes for each present field. For example, friend_id "ab"
    /// costs 1 tag byte, 1 length byte and 2 data bytes, 4 in all. Each entry adds its own encoded
    /// size plus its tag and length prefix.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasFriendId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, FriendId);
      }
      foreach (global::com.zenradex.proto.CCChatMessage element in MessagesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XOR over the entry hashes ignores list order while Equals compares in order, which is
    /// allowed because equal messages still get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasFriendId) hash ^= friendId_.GetHashCode();
      foreach(global::com.zenradex.proto.CCChatMessage i in messages_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when their presence bits match, their present values match, and
    /// both lists hold equal entries in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      CCChatMessageEx other = obj as CCChatMessageEx;
      if (other == null) return false;
      if (hasFriendId != other.hasFriendId || (hasFriendId && !friendId_.Equals(other.friendId_))) return false;
      if(messages_.Count != other.messages_.Count) return false;
      for (int ix=0; ix < messages_.Count; ix++)
        if(!messages_[ix].Equals(other.messages_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("friend_id", hasFriendId, friendId_, writer);
      PrintField("messages", messages_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload takes the same path: a fresh builder merges the input, then
    /// BuildParsed yields the frozen message.
    /// </summary>
    public static CCChatMessageEx ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChatMessageEx ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChatMessageEx ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChatMessageEx ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChatMessageEx ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChatMessageEx ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }    
    /// <summary>
    /// Delimited variants first read a length prefix, so several messages can sit one after another
    /// on one stream.
    /// </summary>
    public static CCChatMessageEx ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCChatMessageEx ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChatMessageEx ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChatMessageEx ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder start from an existing message without copying it;
    /// the copy happens only on the builder's first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCChatMessageEx prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Mutable builder. Its result points either to a shared frozen message (resultIsReadOnly true)
    /// or to a private copy being edited. Every mutator calls PrepareBuilder first, so a shared
    /// message is never changed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCChatMessageEx, Builder> {
      private bool resultIsReadOnly;
      private CCChatMessageEx result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCChatMessageEx cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. On the first edit after construction, Clear or BuildPartial, it swaps
      /// the shared message for a new one and merges the old values into it. resultIsReadOnly must
      /// be cleared before MergeFrom runs, since MergeFrom calls PrepareBuilder again and would
      /// otherwise recurse without end.
      /// </summary>
      private CCChatMessageEx PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChatMessageEx original = result;
          result = new CCChatMessageEx();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCChatMessageEx MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Discards all edits by pointing back at the shared default. No list is emptied in place, so
      /// messages built earlier stay intact.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared by both builders. An editable one is merged into a new
      /// builder instead, so the two builders never share a mutable list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCChatMessageEx DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCChatMessageEx.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current result, then marks it shared, so a later edit copies it
      /// rather than changing the returned message. A builder with no edits returns the message it
      /// started from, possibly the default.
      /// </summary>
      public override CCChatMessageEx BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are handed to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCChatMessageEx) {
          return MergeFrom((CCChatMessageEx) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A present friend_id in other overwrites this one, and other's entries are appended after
      /// the existing ones; for example, 2 entries merged with 3 gives 5. Merging the default
      /// instance is skipped because nothing in it is present.
      /// </summary>
      public override Builder MergeFrom(CCChatMessageEx other) {
        if (other == global::com.zenradex.proto.CCChatMessageEx.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFriendId) {
          FriendId = other.FriendId;
        }
        if (other.messages_.Count != 0) {
          result.messages_.Add(other.messages_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops while ReadTag yields a tag. If the input supplies a field name with tag 0, the name
      /// is searched in the sorted names array and turned into its tag, and unknown names are
      /// skipped. Tag 0 with no such name throws, an end-group tag ends this message inside an
      /// enclosing group, and other unknown tags are skipped. A repeated friend_id overwrites the
      /// earlier value, while every entry is appended.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCChatMessageExFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCChatMessageExFieldTags[field_ordinal];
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
              // ReadString stores into the field and returns whether it read a value, and that
              // result becomes the presence bit.
              result.hasFriendId = input.ReadString(ref result.friendId_);
              break;
            }
            case 18: {
              // Appends the decoded entries to the list, parsing each with the CCChatMessage
              // default as its prototype.
              input.ReadMessageArray(tag, field_name, result.messages_, global::com.zenradex.proto.CCChatMessage.DefaultInstance, extensionRegistry);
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
      /// Rejects null before the message is touched. The FriendId setter goes through here, so it
      /// throws on null as well.
      /// </summary>
      public Builder SetFriendId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendId = true;
        result.friendId_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty string and clears the presence bit, so WriteTo no longer emits the
      /// field.
      /// </summary>
      public Builder ClearFriendId() {
        PrepareBuilder();
        result.hasFriendId = false;
        result.friendId_ = "";
        return this;
      }
      
      /// <summary>
      /// Returns the editable list of the private copy, so changes made through it alter the
      /// message under construction.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCChatMessage> MessagesList {
        get { return PrepareBuilder().messages_; }
      }
      public int MessagesCount {
        get { return result.MessagesCount; }
      }
      public global::com.zenradex.proto.CCChatMessage GetMessages(int index) {
        return result.GetMessages(index);
      }
      /// <summary>
      /// Replaces an existing entry. The Builder overload builds the given builder at the moment of
      /// the call.
      /// </summary>
      public Builder SetMessages(int index, global::com.zenradex.proto.CCChatMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.messages_[index] = value;
         
        return this;
      }
      public Builder SetMessages(int index, global::com.zenradex.proto.CCChatMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.messages_[index] = builderForValue.Build();
        
        return this;
      }
      public Builder AddMessages(global::com.zenradex.proto.CCChatMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.messages_.Add(value);
        return this;
      }
      public Builder AddMessages(global::com.zenradex.proto.CCChatMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.messages_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the given values to the end of the list.
      /// </summary>
      public Builder AddRangeMessages(scg::IEnumerable<global::com.zenradex.proto.CCChatMessage> values) {
        PrepareBuilder();
        result.messages_.Add(values);
        return this;
      }
      public Builder ClearMessages() {
        PrepareBuilder();
        result.messages_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reads the PoolProto descriptor only for its side effect: touching a static member makes that
    /// class run its static initialization before this type is used. The comparison result is
    /// discarded.
    /// </summary>
    static CCChatMessageEx() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  /// <summary>
  /// Single chat entry with field 1 time (int64), field 2 content (string) and field 3 flag
  /// (int32), each with its own presence bit.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCChatMessage : pb::GeneratedMessageLite<CCChatMessage, CCChatMessage.Builder> {
    private CCChatMessage() { }
    private static readonly CCChatMessage defaultInstance = new CCChatMessage().MakeReadOnly();
    /// <summary>
    /// Sorted as "content", "flag", "time" for BinarySearch, with a parallel tag array. Content
    /// (field 2, length-delimited) gives 2*8+2 = 18, flag (field 3, varint) gives 3*8+0 = 24, and
    /// time (field 1, varint) gives 1*8+0 = 8.
    /// </summary>
    private static readonly string[] _cCChatMessageFieldNames = new string[] { "content", "flag", "time" };
    private static readonly uint[] _cCChatMessageFieldTags = new uint[] { 18, 24, 8 };
    private bool hasTime;
    private long time_;
    public const int TimeFieldNumber = 1;

    private bool hasContent;
    private string content_ = "";
    public const int ContentFieldNumber = 2;

    private bool hasFlag;
    private int flag_;
    public const int FlagFieldNumber = 3;
    /// <summary>
    /// Size cache with the same -1 sentinel as the container type.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// With no repeated field there is nothing to freeze, so the instance is returned as it is.
    /// </summary>
    private CCChatMessage MakeReadOnly() {
      
      return this;
    }
    
    public static CCChatMessage DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCChatMessage DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCChatMessage ThisMessage {
      get { return this; }
    }
    
    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
    }
    
    public bool HasContent {
      get { return hasContent; }
    }
    public string Content {
      get { return content_; }
    }
    
    public bool HasFlag {
      get { return hasFlag; }
    }
    public int Flag {
      get { return flag_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes in field-number order: time, then content, then flag. The name indexes 2, 0, 1 follow
    /// the alphabetical names array, not that order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCChatMessageFieldNames;
      if (hasTime) {
        output.WriteInt64(1, field_names[2], Time);
      }
      if (hasContent) {
        output.WriteString(2, field_names[0], Content);
      }
      if (hasFlag) {
        output.WriteInt32(3, field_names[1], Flag);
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
    /// For example, time 1 alone costs 1 tag byte plus 1 varint byte, 2 in all. A time of 300 needs
    /// 2 varint bytes, 3 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, Time);
      }
      if (hasContent) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Content);
      }
      if (hasFlag) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Flag);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Folds in only present fields, so an unset field contributes nothing to the hash regardless
    /// of its stored value.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasTime) hash ^= time_.GetHashCode();
      if (hasContent) hash ^= content_.GetHashCode();
      if (hasFlag) hash ^= flag_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// A field set explicitly to 0 or "" is not equal to the same field left unset, because
    /// presence bits are compared before values.
    /// </summary>
    public override bool Equals(object obj) {
      CCChatMessage other = obj as CCChatMessage;
      if (other == null) return false;
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      if (hasContent != other.hasContent || (hasContent && !content_.Equals(other.content_))) return false;
      if (hasFlag != other.hasFlag || (hasFlag && !flag_.Equals(other.flag_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("time", hasTime, time_, writer);
      PrintField("content", hasContent, content_, writer);
      PrintField("flag", hasFlag, flag_, writer);
    }
    
    public static CCChatMessage ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChatMessage ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChatMessage ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChatMessage ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChatMessage ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChatMessage ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }    
    public static CCChatMessage ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCChatMessage ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChatMessage ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChatMessage ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCChatMessage prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Builder using the same copy-on-write scheme as the container's builder, with three scalar
    /// fields and no list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCChatMessage, Builder> {
      private bool resultIsReadOnly;
      private CCChatMessage result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCChatMessage cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// resultIsReadOnly is cleared before MergeFrom because MergeFrom calls back into this
      /// method.
      /// </summary>
      private CCChatMessage PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChatMessage original = result;
          result = new CCChatMessage();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCChatMessage MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a frozen result, and otherwise copies the editable one through a merge.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCChatMessage DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCChatMessage.DefaultInstance; }
      }
      
      /// <summary>
      /// After freezing, the next edit copies the result, so the returned message stays unchanged.
      /// </summary>
      public override CCChatMessage BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCChatMessage) {
          return MergeFrom((CCChatMessage) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each present field in other overwrites this builder's value, and absent ones keep theirs.
      /// For example, merging {flag 1} into {time 5, flag 0} gives {time 5, flag 1}.
      /// </summary>
      public override Builder MergeFrom(CCChatMessage other) {
        if (other == global::com.zenradex.proto.CCChatMessage.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTime) {
          Time = other.Time;
        }
        if (other.HasContent) {
          Content = other.Content;
        }
        if (other.HasFlag) {
          Flag = other.Flag;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as the container, here for tags 8, 18 and 24. A field seen twice keeps its
      /// last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCChatMessageFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCChatMessageFieldTags[field_ordinal];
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
              // The read result sets the presence bit, as with the other fields.
              result.hasTime = input.ReadInt64(ref result.time_);
              break;
            }
            case 18: {
              result.hasContent = input.ReadString(ref result.content_);
              break;
            }
            case 24: {
              result.hasFlag = input.ReadInt32(ref result.flag_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasTime {
        get { return result.hasTime; }
      }
      public long Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      /// <summary>
      /// A long cannot be null, so there is no null check. Even 0 sets the presence bit and is then
      /// written.
      /// </summary>
      public Builder SetTime(long value) {
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = 0L;
        return this;
      }
      
      public bool HasContent {
        get { return result.hasContent; }
      }
      public string Content {
        get { return result.Content; }
        set { SetContent(value); }
      }
      /// <summary>
      /// Null is rejected before the copy-on-write step, so a failed call leaves the builder
      /// unchanged.
      /// </summary>
      public Builder SetContent(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasContent = true;
        result.content_ = value;
        return this;
      }
      public Builder ClearContent() {
        PrepareBuilder();
        result.hasContent = false;
        result.content_ = "";
        return this;
      }
      
      public bool HasFlag {
        get { return result.hasFlag; }
      }
      public int Flag {
        get { return result.Flag; }
        set { SetFlag(value); }
      }
      /// <summary>
      /// Accepts any int32; 0 still marks the field present.
      /// </summary>
      public Builder SetFlag(int value) {
        PrepareBuilder();
        result.hasFlag = true;
        result.flag_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0 and clears presence, so flag is no longer written or compared.
      /// </summary>
      public Builder ClearFlag() {
        PrepareBuilder();
        result.hasFlag = false;
        result.flag_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Touches the PoolProto descriptor for the same static initialization side effect as the
    /// container type.
    /// </summary>
    static CCChatMessage() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
