/*
 * Holds one mail record of thirteen optional fields as an immutable protocol buffer message, with
 * a nested Builder that creates, copies and parses it. Each field is stored as a private value
 * plus a presence flag, and only fields whose flag is set are written, sized, hashed or merged.
 * The Builder shares a read-only instance until its first change and then copies it, so starting,
 * clearing and cloning builders stay cheap. The static ParseFrom methods run a fresh Builder over
 * bytes or a stream and build the result. WriteTo and SerializedSize encode the message back using
 * field numbers one to thirteen.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  #region Messages

  /// <summary>
  /// The message exposes only getters. The only writes to its private fields come from the nested
  /// Builder, which reaches them directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCMailItem : pb::GeneratedMessageLite<CCMailItem, CCMailItem.Builder> {
    /// <summary>
    /// Shared empty message with every presence flag false. New builders start from it, and
    /// MergeFrom treats a reference to it as nothing to merge.
    /// </summary>
    private static readonly CCMailItem defaultInstance = new CCMailItem().MakeReadOnly();
    /// <summary>
    /// Proto field names sorted in ordinal order, as the Array.BinarySearch in MergeFrom requires.
    /// Reordering them would break name lookups and the fixed indices that WriteTo uses.
    /// </summary>
    private static readonly string[] _cCMailItemFieldNames = new string[] { "attachment", "content", "delete_type", "is_reply", "sender_id", "sender_name", "state", "sub_type", "subject", "time", "type", "user_id", "valid_time" };
    /// <summary>
    /// Wire tags kept parallel to the name array, each being the field number shifted left three
    /// bits ORed with the wire type. For example, attachment is field 7 length-delimited, 7*8+2 =
    /// 58, and delete_type is field 12 varint, 12*8+0 = 96.
    /// </summary>
    private static readonly uint[] _cCMailItemFieldTags = new uint[] { 58, 34, 96, 88, 66, 74, 104, 48, 26, 16, 40, 10, 80 };
    
    /// <summary>
    /// Private, so instances come only from the default instance, the Builder or parsing.
    /// </summary>
    private CCMailItem() {}
    
    public static CCMailItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCMailItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCMailItem ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCMailItem, Builder> {
      /// <summary>
      /// True while result may be held elsewhere (the default instance, a prototype or an already
      /// built message) and so must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private CCMailItem result;
      
      /// <summary>
      /// Starts from the shared default without copying; PrepareBuilder makes the copy on the first
      /// change.
      /// </summary>
      public Builder() {
        result = CCMailItem.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Wraps an existing message for ToBuilder, CreateBuilder(prototype) and Clone. The wrapped
      /// message stays untouched because the read-only flag forces a copy before any change.
      /// </summary>
      internal Builder(CCMailItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. When result is shared, it swaps in a
      /// fresh message and merges the old one's set fields into it, so changes never reach the
      /// original. The flag is cleared before MergeFrom so that MergeFrom's own PrepareBuilder call
      /// returns at once instead of recursing.
      /// </summary>
      private CCMailItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCMailItem original = result;
          result = new CCMailItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Always true, since the message's IsInitialized has no required fields to check.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Routing through PrepareBuilder means the caller receives a private copy that is safe to
      /// change.
      /// </summary>
      protected override CCMailItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all values by pointing back at the shared default; nothing is copied until the next
      /// change.
      /// </summary>
      public override Builder Clear() {
        result = CCMailItem.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one must be copied into a
      /// new builder, otherwise edits made in either builder would show up in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCMailItem DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCMailItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and hands it out, so any later change on this builder copies first
      /// and the returned message stays fixed. Calling it twice with no change in between returns
      /// the same instance.
      /// </summary>
      public override CCMailItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the field-by-field merge below; any other message goes to
      /// the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCMailItem) {
          return MergeFrom((CCMailItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each set field of other overwrites this builder's value, and fields that other lacks keep
      /// their current values. For example, merging a message with only Subject set changes Subject
      /// and nothing else. Passing the default instance returns at once without making a copy.
      /// </summary>
      public override Builder MergeFrom(CCMailItem other) {
        if (other == global::com.zenradex.proto.CCMailItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasTime) {
          Time = other.Time;
        }
        if (other.HasSubject) {
          Subject = other.Subject;
        }
        if (other.HasContent) {
          Content = other.Content;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasSubType) {
          SubType = other.SubType;
        }
        if (other.HasAttachment) {
          Attachment = other.Attachment;
        }
        if (other.HasSenderId) {
          SenderId = other.SenderId;
        }
        if (other.HasSenderName) {
          SenderName = other.SenderName;
        }
        if (other.HasValidTime) {
          ValidTime = other.ValidTime;
        }
        if (other.HasIsReply) {
          IsReply = other.IsReply;
        }
        if (other.HasDeleteType) {
          DeleteType = other.DeleteType;
        }
        if (other.HasState) {
          State = other.State;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs until the input has no more tags or an end-group tag appears. Each
      /// known field is written straight into result after the single PrepareBuilder call. A field
      /// that occurs twice keeps the later value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name rather than
          // number. The name is mapped to its tag through the two parallel arrays; for example,
          // "subject" is found at index 8 and becomes tag 26.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCMailItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCMailItemFieldTags[field_ordinal];
            else {
              // Names not in the list go to ParseUnknownField and the loop moves on, so a zero tag
              // carrying a name never reaches the throwing case.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is never a valid tag, so a zero tag without a name is rejected as malformed
              // input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Any other
              // unrecognised tag is passed to ParseUnknownField and reading continues.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The Read call fills the field by reference, and its bool result becomes the
              // presence flag.
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 16: {
              // Tag 16 is field 2 with the varint wire type. Numeric and bool fields use tags with
              // low three bits 0, while string fields use length-delimited tags with low bits 2.
              result.hasTime = input.ReadInt64(ref result.time_);
              break;
            }
            case 26: {
              result.hasSubject = input.ReadString(ref result.subject_);
              break;
            }
            case 34: {
              result.hasContent = input.ReadString(ref result.content_);
              break;
            }
            case 40: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 48: {
              result.hasSubType = input.ReadInt32(ref result.subType_);
              break;
            }
            case 58: {
              result.hasAttachment = input.ReadString(ref result.attachment_);
              break;
            }
            case 66: {
              result.hasSenderId = input.ReadString(ref result.senderId_);
              break;
            }
            case 74: {
              result.hasSenderName = input.ReadString(ref result.senderName_);
              break;
            }
            case 80: {
              result.hasValidTime = input.ReadInt32(ref result.validTime_);
              break;
            }
            case 88: {
              result.hasIsReply = input.ReadBool(ref result.isReply_);
              break;
            }
            case 96: {
              result.hasDeleteType = input.ReadInt32(ref result.deleteType_);
              break;
            }
            case 104: {
              result.hasState = input.ReadInt32(ref result.state_);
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
      /// Null is rejected before PrepareBuilder, so a failed set leaves the builder unchanged. An
      /// empty string is accepted and still marks the field present.
      /// </summary>
      public Builder SetUserId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty default and clears the presence flag. A cleared field is skipped by
      /// WriteTo and differs in Equals from one explicitly set to "".
      /// </summary>
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        result.userId_ = "";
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
      /// Numeric setters need no null check. Setting 0 still counts as present, so the value is
      /// written out and compared.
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
      
      public bool HasSubject {
        get { return result.hasSubject; }
      }
      public string Subject {
        get { return result.Subject; }
        set { SetSubject(value); }
      }
      public Builder SetSubject(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSubject = true;
        result.subject_ = value;
        return this;
      }
      public Builder ClearSubject() {
        PrepareBuilder();
        result.hasSubject = false;
        result.subject_ = "";
        return this;
      }
      
      public bool HasContent {
        get { return result.hasContent; }
      }
      public string Content {
        get { return result.Content; }
        set { SetContent(value); }
      }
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
      
      public bool HasSubType {
        get { return result.hasSubType; }
      }
      public int SubType {
        get { return result.SubType; }
        set { SetSubType(value); }
      }
      public Builder SetSubType(int value) {
        PrepareBuilder();
        result.hasSubType = true;
        result.subType_ = value;
        return this;
      }
      public Builder ClearSubType() {
        PrepareBuilder();
        result.hasSubType = false;
        result.subType_ = 0;
        return this;
      }
      
      public bool HasAttachment {
        get { return result.hasAttachment; }
      }
      public string Attachment {
        get { return result.Attachment; }
        set { SetAttachment(value); }
      }
      public Builder SetAttachment(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAttachment = true;
        result.attachment_ = value;
        return this;
      }
      public Builder ClearAttachment() {
        PrepareBuilder();
        result.hasAttachment = false;
        result.attachment_ = "";
        return this;
      }
      
      public bool HasSenderId {
        get { return result.hasSenderId; }
      }
      public string SenderId {
        get { return result.SenderId; }
        set { SetSenderId(value); }
      }
      public Builder SetSenderId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSenderId = true;
        result.senderId_ = value;
        return this;
      }
      public Builder ClearSenderId() {
        PrepareBuilder();
        result.hasSenderId = false;
        result.senderId_ = "";
        return this;
      }
      
      public bool HasSenderName {
        get { return result.hasSenderName; }
      }
      public string SenderName {
        get { return result.SenderName; }
        set { SetSenderName(value); }
      }
      public Builder SetSenderName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSenderName = true;
        result.senderName_ = value;
        return this;
      }
      public Builder ClearSenderName() {
        PrepareBuilder();
        result.hasSenderName = false;
        result.senderName_ = "";
        return this;
      }
      
      public bool HasValidTime {
        get { return result.hasValidTime; }
      }
      public int ValidTime {
        get { return result.ValidTime; }
        set { SetValidTime(value); }
      }
      public Builder SetValidTime(int value) {
        PrepareBuilder();
        result.hasValidTime = true;
        result.validTime_ = value;
        return this;
      }
      public Builder ClearValidTime() {
        PrepareBuilder();
        result.hasValidTime = false;
        result.validTime_ = 0;
        return this;
      }
      
      public bool HasIsReply {
        get { return result.hasIsReply; }
      }
      public bool IsReply {
        get { return result.IsReply; }
        set { SetIsReply(value); }
      }
      /// <summary>
      /// Setting false marks the field present, which differs from ClearIsReply even though both
      /// store false.
      /// </summary>
      public Builder SetIsReply(bool value) {
        PrepareBuilder();
        result.hasIsReply = true;
        result.isReply_ = value;
        return this;
      }
      public Builder ClearIsReply() {
        PrepareBuilder();
        result.hasIsReply = false;
        result.isReply_ = false;
        return this;
      }
      
      public bool HasDeleteType {
        get { return result.hasDeleteType; }
      }
      public int DeleteType {
        get { return result.DeleteType; }
        set { SetDeleteType(value); }
      }
      public Builder SetDeleteType(int value) {
        PrepareBuilder();
        result.hasDeleteType = true;
        result.deleteType_ = value;
        return this;
      }
      public Builder ClearDeleteType() {
        PrepareBuilder();
        result.hasDeleteType = false;
        result.deleteType_ = 0;
        return this;
      }
      
      public bool HasState {
        get { return result.hasState; }
      }
      public int State {
        get { return result.State; }
        set { SetState(value); }
      }
      public Builder SetState(int value) {
        PrepareBuilder();
        result.hasState = true;
        result.state_ = value;
        return this;
      }
      public Builder ClearState() {
        PrepareBuilder();
        result.hasState = false;
        result.state_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor forces that type's static initialisation to run before this
    /// class is used. The comparison result itself is discarded.
    /// </summary>
    static CCMailItem() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    #endregion
    
    /// <summary>
    /// Field numbers match the first argument of each Write and Compute call below and the upper
    /// bits of each wire tag.
    /// </summary>
    public const int UserIdFieldNumber = 1;
    /// <summary>
    /// Presence flags let a field set to its default (0, "" or false) be told apart from one never
    /// set.
    /// </summary>
    private bool hasUserId;
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    public const int TimeFieldNumber = 2;
    private bool hasTime;
    private long time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
    }
    
    public const int SubjectFieldNumber = 3;
    private bool hasSubject;
    private string subject_ = "";
    public bool HasSubject {
      get { return hasSubject; }
    }
    public string Subject {
      get { return subject_; }
    }
    
    public const int ContentFieldNumber = 4;
    private bool hasContent;
    private string content_ = "";
    public bool HasContent {
      get { return hasContent; }
    }
    public string Content {
      get { return content_; }
    }
    
    public const int TypeFieldNumber = 5;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int SubTypeFieldNumber = 6;
    private bool hasSubType;
    private int subType_;
    public bool HasSubType {
      get { return hasSubType; }
    }
    public int SubType {
      get { return subType_; }
    }
    
    public const int AttachmentFieldNumber = 7;
    private bool hasAttachment;
    private string attachment_ = "";
    public bool HasAttachment {
      get { return hasAttachment; }
    }
    public string Attachment {
      get { return attachment_; }
    }
    
    public const int SenderIdFieldNumber = 8;
    private bool hasSenderId;
    private string senderId_ = "";
    public bool HasSenderId {
      get { return hasSenderId; }
    }
    public string SenderId {
      get { return senderId_; }
    }
    
    public const int SenderNameFieldNumber = 9;
    private bool hasSenderName;
    private string senderName_ = "";
    public bool HasSenderName {
      get { return hasSenderName; }
    }
    public string SenderName {
      get { return senderName_; }
    }
    
    public const int ValidTimeFieldNumber = 10;
    private bool hasValidTime;
    private int validTime_;
    public bool HasValidTime {
      get { return hasValidTime; }
    }
    public int ValidTime {
      get { return validTime_; }
    }
    
    public const int IsReplyFieldNumber = 11;
    private bool hasIsReply;
    private bool isReply_;
    public bool HasIsReply {
      get { return hasIsReply; }
    }
    public bool IsReply {
      get { return isReply_; }
    }
    
    public const int DeleteTypeFieldNumber = 12;
    private bool hasDeleteType;
    private int deleteType_;
    public bool HasDeleteType {
      get { return hasDeleteType; }
    }
    public int DeleteType {
      get { return deleteType_; }
    }
    
    public const int StateFieldNumber = 13;
    private bool hasState;
    private int state_;
    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, each only when its flag is set. The name argument
    /// indexes the sorted name array, so each index must match its field; for example, user_id is
    /// index 11 and valid_time is index 12.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size memo before writing; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _cCMailItemFieldNames;
      if (hasUserId) {
        output.WriteString(1, field_names[11], UserId);
      }
      if (hasTime) {
        output.WriteInt64(2, field_names[9], Time);
      }
      if (hasSubject) {
        output.WriteString(3, field_names[8], Subject);
      }
      if (hasContent) {
        output.WriteString(4, field_names[1], Content);
      }
      if (hasType) {
        output.WriteInt32(5, field_names[10], Type);
      }
      if (hasSubType) {
        output.WriteInt32(6, field_names[7], SubType);
      }
      if (hasAttachment) {
        output.WriteString(7, field_names[0], Attachment);
      }
      if (hasSenderId) {
        output.WriteString(8, field_names[4], SenderId);
      }
      if (hasSenderName) {
        output.WriteString(9, field_names[5], SenderName);
      }
      if (hasValidTime) {
        output.WriteInt32(10, field_names[12], ValidTime);
      }
      if (hasIsReply) {
        output.WriteBool(11, field_names[3], IsReply);
      }
      if (hasDeleteType) {
        output.WriteInt32(12, field_names[2], DeleteType);
      }
      if (hasState) {
        output.WriteInt32(13, field_names[6], State);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. Once set, the value is returned by later calls
    /// instead of being recomputed.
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
    /// Sums the encoded size of each present field, tag included, and stores the total in the memo.
    /// A message with no fields set gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUserId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, Time);
      }
      if (hasSubject) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Subject);
      }
      if (hasContent) {
        size += pb::CodedOutputStream.ComputeStringSize(4, Content);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Type);
      }
      if (hasSubType) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, SubType);
      }
      if (hasAttachment) {
        size += pb::CodedOutputStream.ComputeStringSize(7, Attachment);
      }
      if (hasSenderId) {
        size += pb::CodedOutputStream.ComputeStringSize(8, SenderId);
      }
      if (hasSenderName) {
        size += pb::CodedOutputStream.ComputeStringSize(9, SenderName);
      }
      if (hasValidTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, ValidTime);
      }
      if (hasIsReply) {
        size += pb::CodedOutputStream.ComputeBoolSize(11, IsReply);
      }
      if (hasDeleteType) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, DeleteType);
      }
      if (hasState) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, State);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field, which keeps it consistent with
    /// Equals because equal messages share presence flags and values. An int or long set to 0, or a
    /// bool set to false, leaves the hash unchanged because those values hash to 0.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasTime) hash ^= time_.GetHashCode();
      if (hasSubject) hash ^= subject_.GetHashCode();
      if (hasContent) hash ^= content_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasSubType) hash ^= subType_.GetHashCode();
      if (hasAttachment) hash ^= attachment_.GetHashCode();
      if (hasSenderId) hash ^= senderId_.GetHashCode();
      if (hasSenderName) hash ^= senderName_.GetHashCode();
      if (hasValidTime) hash ^= validTime_.GetHashCode();
      if (hasIsReply) hash ^= isReply_.GetHashCode();
      if (hasDeleteType) hash ^= deleteType_.GetHashCode();
      if (hasState) hash ^= state_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns false for null or another type. Two messages are equal only when every field has the
    /// same presence flag and, where present, the same value; strings are compared by ordinal
    /// value.
    /// </summary>
    public override bool Equals(object obj) {
      CCMailItem other = obj as CCMailItem;
      if (other == null) return false;
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      if (hasSubject != other.hasSubject || (hasSubject && !subject_.Equals(other.subject_))) return false;
      if (hasContent != other.hasContent || (hasContent && !content_.Equals(other.content_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasSubType != other.hasSubType || (hasSubType && !subType_.Equals(other.subType_))) return false;
      if (hasAttachment != other.hasAttachment || (hasAttachment && !attachment_.Equals(other.attachment_))) return false;
      if (hasSenderId != other.hasSenderId || (hasSenderId && !senderId_.Equals(other.senderId_))) return false;
      if (hasSenderName != other.hasSenderName || (hasSenderName && !senderName_.Equals(other.senderName_))) return false;
      if (hasValidTime != other.hasValidTime || (hasValidTime && !validTime_.Equals(other.validTime_))) return false;
      if (hasIsReply != other.hasIsReply || (hasIsReply && !isReply_.Equals(other.isReply_))) return false;
      if (hasDeleteType != other.hasDeleteType || (hasDeleteType && !deleteType_.Equals(other.deleteType_))) return false;
      if (hasState != other.hasState || (hasState && !state_.Equals(other.state_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's presence flag to PrintField, which decides whether to print the field.
    /// Fields are printed in field-number order under their proto names.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("time", hasTime, time_, writer);
      PrintField("subject", hasSubject, subject_, writer);
      PrintField("content", hasContent, content_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("sub_type", hasSubType, subType_, writer);
      PrintField("attachment", hasAttachment, attachment_, writer);
      PrintField("sender_id", hasSenderId, senderId_, writer);
      PrintField("sender_name", hasSenderName, senderName_, writer);
      PrintField("valid_time", hasValidTime, validTime_, writer);
      PrintField("is_reply", hasIsReply, isReply_, writer);
      PrintField("delete_type", hasDeleteType, deleteType_, writer);
      PrintField("state", hasState, state_, writer);
    }
    #region Static methods
    
    /// <summary>
    /// Each ParseFrom overload runs a fresh builder over the input and builds the result; the
    /// overloads differ only in the input source and the extension registry.
    /// </summary>
    public static CCMailItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCMailItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCMailItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCMailItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCMailItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCMailItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can follow one
    /// another in a single stream.
    /// </summary>
    public static CCMailItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCMailItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    
    public static CCMailItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCMailItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// There are no mutable collections to freeze, so the instance itself is returned. This lets
    /// the default instance be created and marked in one expression.
    /// </summary>
    private CCMailItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message and copies it only on its first change;
    /// CreateBuilderForType starts from the empty default instead.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCMailItem prototype) {
      return new Builder(prototype);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
