/*
 * Represents one activity record as an immutable protocol-buffers message with thirteen optional
 * singular fields and one repeated list of cost items, plus a nested Builder that produces it.
 * Each singular field pairs a backing value with a has-flag, and the serialization, equality,
 * hashing and printing code reads only fields whose flag is set. The Builder edits a private
 * result copy-on-write: it starts out sharing a read-only message, PrepareBuilder copies that
 * message before the first change, and BuildPartial freezes the result and hands it out. Bytes
 * come in through the static ParseFrom overloads, which feed Builder.MergeFrom(ICodedInputStream);
 * that method dispatches on wire tags and can also resolve fields reported by name. Bytes go out
 * through WriteTo, which first memoizes the encoded length through CalcSerializedSize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  /// <summary>
  /// Instances change only through the Builder and the parser, which write the backing fields
  /// directly while a builder owns the instance. Getters for unset message fields return that
  /// type's default instance instead of null, so callers must use the Has properties to tell
  /// "absent" from "present but empty".
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCActivityItem : pb::GeneratedMessageLite<CCActivityItem, CCActivityItem.Builder> {
    /// <summary>
    /// Private so that only the static default instance, the Builder and PrepareBuilder create
    /// instances; a new instance has every has-flag false, an empty string uid and an empty
    /// cost-item list.
    /// </summary>
    private CCActivityItem() { }
    /// <summary>
    /// Shared frozen empty message. Builders start from it, and MergeFrom compares references
    /// against it to skip merging an empty source.
    /// </summary>
    private static readonly CCActivityItem defaultInstance = new CCActivityItem().MakeReadOnly();
    /// <summary>
    /// Must stay sorted in ordinal order because MergeFrom binary-searches it by field name. It is
    /// also parallel to the tags array position for position: "goods" sits at index 8, and index 8
    /// of the tags array is 42.
    /// </summary>
    private static readonly string[] _cCActivityItemFieldNames = new string[] { "activity_id", "com_activity_data", "com_cost_items", "create_time", "end_time", "event_data", "exchange_data", "exchange_end_time", "goods", "next_refresh_time", "openbox_data", "purchase_data", "task_data", "uid" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the protobuf wire type. For
    /// example, uid is field 1 and length-delimited (type 2), giving 8+2=10; activity_id is field 2
    /// and a varint (type 0), giving 16; goods is field 5 and length-delimited, giving 42.
    /// </summary>
    private static readonly uint[] _cCActivityItemFieldTags = new uint[] { 16, 114, 90, 32, 24, 66, 74, 104, 42, 80, 98, 58, 50, 10 };
    
    /// <summary>
    /// Reading PoolProto.Descriptor forces that class's static initialization to run before this
    /// type is first used; the comparison result itself is thrown away.
    /// </summary>
    static CCActivityItem() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    /// <summary>
    /// Returns the same frozen empty instance on every call, so reference comparison against it is
    /// meaningful.
    /// </summary>
    public static CCActivityItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCActivityItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCActivityItem ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The has-flag separates an explicitly set empty string from a field that was never set. uid_
    /// starts as "", so the getter never returns null.
    /// </summary>
    public const int UidFieldNumber = 1;
    private bool hasUid;
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    /// <summary>
    /// When unset the getter reads 0; HasActivityId is the only way to tell whether a 0 was
    /// actually received.
    /// </summary>
    public const int ActivityIdFieldNumber = 2;
    private bool hasActivityId;
    private int activityId_;
    public bool HasActivityId {
      get { return hasActivityId; }
    }
    public int ActivityId {
      get { return activityId_; }
    }
    
    /// <summary>
    /// The long time fields are written as int64 varints, so a negative value takes ten bytes on
    /// the wire and a small positive one takes one.
    /// </summary>
    public const int EndTimeFieldNumber = 3;
    private bool hasEndTime;
    private long endTime_;
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    public long EndTime {
      get { return endTime_; }
    }
    
    public const int CreateTimeFieldNumber = 4;
    private bool hasCreateTime;
    private long createTime_;
    public bool HasCreateTime {
      get { return hasCreateTime; }
    }
    public long CreateTime {
      get { return createTime_; }
    }
    
    /// <summary>
    /// goods_ stays null until it is set or parsed. The getter substitutes
    /// CCActivityGoods.DefaultInstance so that chained reads never hit null.
    /// </summary>
    public const int GoodsFieldNumber = 5;
    private bool hasGoods;
    private global::com.zenradex.proto.CCActivityGoods goods_;
    public bool HasGoods {
      get { return hasGoods; }
    }
    public global::com.zenradex.proto.CCActivityGoods Goods {
      get { return goods_ ?? global::com.zenradex.proto.CCActivityGoods.DefaultInstance; }
    }
    
    /// <summary>
    /// Fields 6, 7 and 8 (task, purchase and event data) share the CCActivityContentData type but
    /// are independent fields, each with its own has-flag, tag and merge method.
    /// </summary>
    public const int TaskDataFieldNumber = 6;
    private bool hasTaskData;
    private global::com.zenradex.proto.CCActivityContentData taskData_;
    public bool HasTaskData {
      get { return hasTaskData; }
    }
    public global::com.zenradex.proto.CCActivityContentData TaskData {
      get { return taskData_ ?? global::com.zenradex.proto.CCActivityContentData.DefaultInstance; }
    }
    
    public const int PurchaseDataFieldNumber = 7;
    private bool hasPurchaseData;
    private global::com.zenradex.proto.CCActivityContentData purchaseData_;
    public bool HasPurchaseData {
      get { return hasPurchaseData; }
    }
    public global::com.zenradex.proto.CCActivityContentData PurchaseData {
      get { return purchaseData_ ?? global::com.zenradex.proto.CCActivityContentData.DefaultInstance; }
    }
    
    public const int EventDataFieldNumber = 8;
    private bool hasEventData;
    private global::com.zenradex.proto.CCActivityContentData eventData_;
    public bool HasEventData {
      get { return hasEventData; }
    }
    public global::com.zenradex.proto.CCActivityContentData EventData {
      get { return eventData_ ?? global::com.zenradex.proto.CCActivityContentData.DefaultInstance; }
    }
    
    /// <summary>
    /// Exchange data is field 9 and has its own message type; like the other message fields, it
    /// reads as the default instance when unset.
    /// </summary>
    public const int ExchangeDataFieldNumber = 9;
    private bool hasExchangeData;
    private global::com.zenradex.proto.CCActivityExchangeData exchangeData_;
    public bool HasExchangeData {
      get { return hasExchangeData; }
    }
    public global::com.zenradex.proto.CCActivityExchangeData ExchangeData {
      get { return exchangeData_ ?? global::com.zenradex.proto.CCActivityExchangeData.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 10 carries no has-flag relation to the other time fields; each time field is set,
    /// cleared and serialized independently.
    /// </summary>
    public const int NextRefreshTimeFieldNumber = 10;
    private bool hasNextRefreshTime;
    private long nextRefreshTime_;
    public bool HasNextRefreshTime {
      get { return hasNextRefreshTime; }
    }
    public long NextRefreshTime {
      get { return nextRefreshTime_; }
    }
    
    /// <summary>
    /// Returns the backing list itself rather than a copy. The list has no has-flag: an empty list
    /// means the field is absent, and once MakeReadOnly has run the list is frozen.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures", Justification="Reviewed.")]
    public scg::IList<global::com.zenradex.proto.CCActivityComCostItem> ComCostItemsList {
      get { return comCostItems_; }
    }
    public int ComCostItemsCount {
      get { return comCostItems_.Count; }
    }
    /// <summary>
    /// index must lie in 0..ComCostItemsCount-1; the list indexer rejects anything outside that
    /// range.
    /// </summary>
    public global::com.zenradex.proto.CCActivityComCostItem GetComCostItems(int index) {
      return comCostItems_[index];
    }
    
    public const int ComCostItemsFieldNumber = 11;
    /// <summary>
    /// The list is created with the instance and is never null. The Builder and parser append to
    /// it, and MergeFrom copies its items into a new instance's list during PrepareBuilder.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCActivityComCostItem> comCostItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCActivityComCostItem>();
    
    /// <summary>
    /// Open-box data is field 12; it sits after the repeated field 11 in every field-ordered method
    /// below.
    /// </summary>
    public const int OpenboxDataFieldNumber = 12;
    private bool hasOpenboxData;
    private global::com.zenradex.proto.CCActivityOpenBoxData openboxData_;
    public bool HasOpenboxData {
      get { return hasOpenboxData; }
    }
    public global::com.zenradex.proto.CCActivityOpenBoxData OpenboxData {
      get { return openboxData_ ?? global::com.zenradex.proto.CCActivityOpenBoxData.DefaultInstance; }
    }
    
    public const int ExchangeEndTimeFieldNumber = 13;
    private bool hasExchangeEndTime;
    private long exchangeEndTime_;
    public bool HasExchangeEndTime {
      get { return hasExchangeEndTime; }
    }
    public long ExchangeEndTime {
      get { return exchangeEndTime_; }
    }
    
    /// <summary>
    /// Field 14, the highest number in this message, is the last one written and compared.
    /// </summary>
    public const int ComActivityDataFieldNumber = 14;
    private bool hasComActivityData;
    private global::com.zenradex.proto.CCComActivityData comActivityData_;
    public bool HasComActivityData {
      get { return hasComActivityData; }
    }
    public global::com.zenradex.proto.CCComActivityData ComActivityData {
      get { return comActivityData_ ?? global::com.zenradex.proto.CCComActivityData.DefaultInstance; }
    }
    
    /// <summary>
    /// Returns true without inspecting nested messages, so Build never rejects a message here for
    /// missing content.
    /// </summary>
    public override bool IsInitialized {
      get { return true; }
    }
    
    /// <summary>
    /// Writes only the set fields, in ascending field-number order. It calls CalcSerializedSize
    /// first so that the memoized length is in place; the result is not used directly here.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // Field names are passed with the numbers for output streams that emit names. Each index
      // comes from the sorted names array, so for example uid is index 13 and com_activity_data is
      // index 1.
      string[] field_names = _cCActivityItemFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[13], Uid);
      }
      if (hasActivityId) {
        output.WriteInt32(2, field_names[0], ActivityId);
      }
      if (hasEndTime) {
        output.WriteInt64(3, field_names[4], EndTime);
      }
      if (hasCreateTime) {
        output.WriteInt64(4, field_names[3], CreateTime);
      }
      if (hasGoods) {
        output.WriteMessage(5, field_names[8], Goods);
      }
      if (hasTaskData) {
        output.WriteMessage(6, field_names[12], TaskData);
      }
      if (hasPurchaseData) {
        output.WriteMessage(7, field_names[11], PurchaseData);
      }
      if (hasEventData) {
        output.WriteMessage(8, field_names[5], EventData);
      }
      if (hasExchangeData) {
        output.WriteMessage(9, field_names[6], ExchangeData);
      }
      if (hasNextRefreshTime) {
        output.WriteInt64(10, field_names[9], NextRefreshTime);
      }
      // The repeated field is written only when it is nonempty, and each element goes out as its
      // own tag-11 length-delimited record.
      if (comCostItems_.Count > 0) {
        output.WriteMessageArray(11, field_names[2], comCostItems_);
      }
      if (hasOpenboxData) {
        output.WriteMessage(12, field_names[10], OpenboxData);
      }
      if (hasExchangeEndTime) {
        output.WriteInt64(13, field_names[7], ExchangeEndTime);
      }
      if (hasComActivityData) {
        output.WriteMessage(14, field_names[1], ComActivityData);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. A real size is never negative, so the sentinel
    /// cannot collide with a stored value.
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
    /// Adds the tag, length prefix and payload size of each set field. For example, with only uid
    /// "ab" set: 1 tag byte + 1 length byte + 2 data bytes = 4. With only ActivityId 300 set: 1 tag
    /// byte + 2 varint bytes = 3. The sum is cached before it is returned.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasActivityId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ActivityId);
      }
      if (hasEndTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, EndTime);
      }
      if (hasCreateTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, CreateTime);
      }
      if (hasGoods) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, Goods);
      }
      if (hasTaskData) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, TaskData);
      }
      if (hasPurchaseData) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, PurchaseData);
      }
      if (hasEventData) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, EventData);
      }
      if (hasExchangeData) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, ExchangeData);
      }
      if (hasNextRefreshTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(10, NextRefreshTime);
      }
      // Each cost item contributes its own tag and length prefix, matching how WriteTo emits one
      // record per element; an empty list adds 0.
      foreach (global::com.zenradex.proto.CCActivityComCostItem element in ComCostItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(11, element);
      }
      if (hasOpenboxData) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, OpenboxData);
      }
      if (hasExchangeEndTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(13, ExchangeEndTime);
      }
      if (hasComActivityData) {
        size += pb::CodedOutputStream.ComputeMessageSize(14, ComActivityData);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each set field. Because XOR ignores order,
    /// reordering cost items leaves the hash unchanged while Equals treats the lists as different;
    /// equal messages still always get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasActivityId) hash ^= activityId_.GetHashCode();
      if (hasEndTime) hash ^= endTime_.GetHashCode();
      if (hasCreateTime) hash ^= createTime_.GetHashCode();
      if (hasGoods) hash ^= goods_.GetHashCode();
      if (hasTaskData) hash ^= taskData_.GetHashCode();
      if (hasPurchaseData) hash ^= purchaseData_.GetHashCode();
      if (hasEventData) hash ^= eventData_.GetHashCode();
      if (hasExchangeData) hash ^= exchangeData_.GetHashCode();
      if (hasNextRefreshTime) hash ^= nextRefreshTime_.GetHashCode();
      foreach (global::com.zenradex.proto.CCActivityComCostItem i in comCostItems_)
        hash ^= i.GetHashCode();
      if (hasOpenboxData) hash ^= openboxData_.GetHashCode();
      if (hasExchangeEndTime) hash ^= exchangeEndTime_.GetHashCode();
      if (hasComActivityData) hash ^= comActivityData_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every has-flag matches and every set value compares equal.
    /// Values behind a cleared flag are not compared. A null argument, or an object of another
    /// type, gives false.
    /// </summary>
    public override bool Equals(object obj) {
      CCActivityItem other = obj as CCActivityItem;
      if (other == null) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasActivityId != other.hasActivityId || (hasActivityId && !activityId_.Equals(other.activityId_))) return false;
      if (hasEndTime != other.hasEndTime || (hasEndTime && !endTime_.Equals(other.endTime_))) return false;
      if (hasCreateTime != other.hasCreateTime || (hasCreateTime && !createTime_.Equals(other.createTime_))) return false;
      if (hasGoods != other.hasGoods || (hasGoods && !goods_.Equals(other.goods_))) return false;
      if (hasTaskData != other.hasTaskData || (hasTaskData && !taskData_.Equals(other.taskData_))) return false;
      if (hasPurchaseData != other.hasPurchaseData || (hasPurchaseData && !purchaseData_.Equals(other.purchaseData_))) return false;
      if (hasEventData != other.hasEventData || (hasEventData && !eventData_.Equals(other.eventData_))) return false;
      if (hasExchangeData != other.hasExchangeData || (hasExchangeData && !exchangeData_.Equals(other.exchangeData_))) return false;
      if (hasNextRefreshTime != other.hasNextRefreshTime || (hasNextRefreshTime && !nextRefreshTime_.Equals(other.nextRefreshTime_))) return false;
      // The cost-item lists must have the same count and equal elements at each position; [A,B]
      // and [B,A] are not equal.
      if(comCostItems_.Count != other.comCostItems_.Count) return false;
      for (int ix=0; ix < comCostItems_.Count; ix++) {
        if(!comCostItems_[ix].Equals(other.comCostItems_[ix])) return false;
      }
      if (hasOpenboxData != other.hasOpenboxData || (hasOpenboxData && !openboxData_.Equals(other.openboxData_))) return false;
      if (hasExchangeEndTime != other.hasExchangeEndTime || (hasExchangeEndTime && !exchangeEndTime_.Equals(other.exchangeEndTime_))) return false;
      if (hasComActivityData != other.hasComActivityData || (hasComActivityData && !comActivityData_.Equals(other.comActivityData_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field, with its has-flag, to the base class's PrintField in field-number order.
    /// The list overload receives no flag because emptiness already marks absence.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("activity_id", hasActivityId, activityId_, writer);
      PrintField("end_time", hasEndTime, endTime_, writer);
      PrintField("create_time", hasCreateTime, createTime_, writer);
      PrintField("goods", hasGoods, goods_, writer);
      PrintField("task_data", hasTaskData, taskData_, writer);
      PrintField("purchase_data", hasPurchaseData, purchaseData_, writer);
      PrintField("event_data", hasEventData, eventData_, writer);
      PrintField("exchange_data", hasExchangeData, exchangeData_, writer);
      PrintField("next_refresh_time", hasNextRefreshTime, nextRefreshTime_, writer);
      PrintField("com_cost_items", comCostItems_, writer);
      PrintField("openbox_data", hasOpenboxData, openboxData_, writer);
      PrintField("exchange_end_time", hasExchangeEndTime, exchangeEndTime_, writer);
      PrintField("com_activity_data", hasComActivityData, comActivityData_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload creates a fresh Builder, merges the whole input into it and returns
    /// BuildParsed's message; the overloads differ only in the input source and whether an
    /// extension registry is supplied.
    /// </summary>
    public static CCActivityItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCActivityItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCActivityItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCActivityItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCActivityItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCActivityItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a varint length prefix first and then exactly that many bytes.
    /// This allows several messages to be read one after another from one stream.
    /// </summary>
    public static CCActivityItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCActivityItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No cast is needed here because the ICodedInputStream overload of MergeFrom already returns
    /// Builder.
    /// </summary>
    public static CCActivityItem ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCActivityItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes only the list. The scalar and message fields have no public setters on this class,
    /// so after this call the instance no longer changes through its own API.
    /// </summary>
    private CCActivityItem MakeReadOnly() {
      comCostItems_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder share the given message until the first edit, so
    /// creating a builder costs no copy.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCActivityItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCActivityItem, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// handed out), meaning result must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCActivityItem result;
      
      public Builder() {
        result = CCActivityItem.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCActivityItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copies a shared result into a new instance before the first write. The flag is cleared
      /// before MergeFrom so that MergeFrom's own PrepareBuilder call sees a writable result and
      /// does not copy again. If the original is the default instance, MergeFrom returns at once
      /// and leaves a fresh empty message.
      /// </summary>
      private CCActivityItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCActivityItem original = result;
          result = new CCActivityItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Delegates to the message, which always reports true.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading the message being built forces the copy, so the base class can never modify a
      /// shared instance through it.
      /// </summary>
      protected override CCActivityItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared empty instance instead of clearing fields one by one; nothing is
      /// allocated until the next edit.
      /// </summary>
      public override Builder Clear() {
        result = CCActivityItem.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied field by field
      /// so the two builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCActivityItem DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCActivityItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and returns it while keeping the reference with the flag set, so the next
      /// setter copies rather than altering the returned message. Calling it twice with no edits in
      /// between returns the same instance.
      /// </summary>
      public override CCActivityItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only a CCActivityItem gets field-level merging; any other message type is handed to the
      /// base class's handling.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCActivityItem) {
          return MergeFrom((CCActivityItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merge rules: a scalar set in other overwrites the value here, a nested message set in
      /// other is merged into the existing one, and cost items are appended. For example, [A]
      /// merged with [B,C] gives [A,B,C]. Fields unset in other are left untouched.
      /// </summary>
      public override Builder MergeFrom(CCActivityItem other) {
        // This is a reference check, so only the shared default instance takes the shortcut. A
        // different empty instance goes through every branch with no effect.
        if (other == global::com.zenradex.proto.CCActivityItem.DefaultInstance) return this;
        // The copy has to be made before any field is written, because the setters and merge
        // helpers below write into result.
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasActivityId) {
          ActivityId = other.ActivityId;
        }
        if (other.HasEndTime) {
          EndTime = other.EndTime;
        }
        if (other.HasCreateTime) {
          CreateTime = other.CreateTime;
        }
        if (other.HasGoods) {
          MergeGoods(other.Goods);
        }
        if (other.HasTaskData) {
          MergeTaskData(other.TaskData);
        }
        if (other.HasPurchaseData) {
          MergePurchaseData(other.PurchaseData);
        }
        if (other.HasEventData) {
          MergeEventData(other.EventData);
        }
        if (other.HasExchangeData) {
          MergeExchangeData(other.ExchangeData);
        }
        if (other.HasNextRefreshTime) {
          NextRefreshTime = other.NextRefreshTime;
        }
        // Appends the other list's items rather than replacing the list, matching protobuf merge
        // rules for repeated fields.
        if (other.comCostItems_.Count != 0) {
          result.comCostItems_.Add(other.comCostItems_);
        }
        if (other.HasOpenboxData) {
          MergeOpenboxData(other.OpenboxData);
        }
        if (other.HasExchangeEndTime) {
          ExchangeEndTime = other.ExchangeEndTime;
        }
        if (other.HasComActivityData) {
          MergeComActivityData(other.ComActivityData);
        }
        return this;
      }
      
      /// <summary>
      /// Parses with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of the input. A field that appears more than once
      /// is handled again, so a later scalar overwrites an earlier one, a nested message merges,
      /// and list items accumulate.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A stream that names fields reports tag 0 together with a name. The name is
          // binary-searched in the sorted names array and replaced by its tag; an unknown name
          // goes to ParseUnknownField and the loop moves to the next field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCActivityItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCActivityItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Cases are matched on the full wire tag, not the field number. A known field number
          // sent with an unexpected wire type lands in default and is treated as unknown.
          switch (tag) {
            case 0: {
              // A tag of 0 left after the name lookup is not a valid protobuf tag, so parsing
              // stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Reaching an end-group marker means this message was embedded as a group, so
              // reading stops and the rest of the input is left for the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The read fills the backing field by reference and returns whether it succeeded,
              // and that result becomes the has-flag directly.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              result.hasActivityId = input.ReadInt32(ref result.activityId_);
              break;
            }
            case 24: {
              result.hasEndTime = input.ReadInt64(ref result.endTime_);
              break;
            }
            case 32: {
              result.hasCreateTime = input.ReadInt64(ref result.createTime_);
              break;
            }
            // Any existing value is seeded into the sub-builder before reading, so that two
            // occurrences of field 5 in one input merge instead of the second replacing the first.
            // Assigning through the Goods property also sets hasGoods.
            case 42: {
              global::com.zenradex.proto.CCActivityGoods.Builder subBuilder = global::com.zenradex.proto.CCActivityGoods.CreateBuilder();
              if (result.hasGoods) {
                subBuilder.MergeFrom(Goods);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Goods = subBuilder.BuildPartial();
              break;
            }
            // Same seed-then-read pattern as goods. Fields 6, 7 and 8 each seed from their own
            // current value even though they share one message type.
            case 50: {
              global::com.zenradex.proto.CCActivityContentData.Builder subBuilder = global::com.zenradex.proto.CCActivityContentData.CreateBuilder();
              if (result.hasTaskData) {
                subBuilder.MergeFrom(TaskData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TaskData = subBuilder.BuildPartial();
              break;
            }
            case 58: {
              global::com.zenradex.proto.CCActivityContentData.Builder subBuilder = global::com.zenradex.proto.CCActivityContentData.CreateBuilder();
              if (result.hasPurchaseData) {
                subBuilder.MergeFrom(PurchaseData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PurchaseData = subBuilder.BuildPartial();
              break;
            }
            case 66: {
              global::com.zenradex.proto.CCActivityContentData.Builder subBuilder = global::com.zenradex.proto.CCActivityContentData.CreateBuilder();
              if (result.hasEventData) {
                subBuilder.MergeFrom(EventData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              EventData = subBuilder.BuildPartial();
              break;
            }
            case 74: {
              global::com.zenradex.proto.CCActivityExchangeData.Builder subBuilder = global::com.zenradex.proto.CCActivityExchangeData.CreateBuilder();
              if (result.hasExchangeData) {
                subBuilder.MergeFrom(ExchangeData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ExchangeData = subBuilder.BuildPartial();
              break;
            }
            case 80: {
              result.hasNextRefreshTime = input.ReadInt64(ref result.nextRefreshTime_);
              break;
            }
            case 90: {
              // Reads one element per occurrence of tag 90 and appends it to the list. The default
              // instance supplies the element type to parse into.
              input.ReadMessageArray(tag, field_name, result.comCostItems_, global::com.zenradex.proto.CCActivityComCostItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 98: {
              global::com.zenradex.proto.CCActivityOpenBoxData.Builder subBuilder = global::com.zenradex.proto.CCActivityOpenBoxData.CreateBuilder();
              if (result.hasOpenboxData) {
                subBuilder.MergeFrom(OpenboxData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              OpenboxData = subBuilder.BuildPartial();
              break;
            }
            // Tag 104 is field 13 with varint wire type (13 shifted left three bits = 104).
            case 104: {
              result.hasExchangeEndTime = input.ReadInt64(ref result.exchangeEndTime_);
              break;
            }
            // Tag 114 is field 14 length-delimited (112+2); its value is merged the same way as
            // the other nested messages.
            case 114: {
              global::com.zenradex.proto.CCComActivityData.Builder subBuilder = global::com.zenradex.proto.CCComActivityData.CreateBuilder();
              if (result.hasComActivityData) {
                subBuilder.MergeFrom(ComActivityData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ComActivityData = subBuilder.BuildPartial();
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
      /// <summary>
      /// Null is rejected before any copy is made. An empty string still sets the flag, so "" is
      /// serialized as a present field.
      /// </summary>
      public Builder SetUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      /// <summary>
      /// Restores both the flag and the "" value, so the cleared builder matches one that never set
      /// uid.
      /// </summary>
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
      public bool HasActivityId {
        get { return result.hasActivityId; }
      }
      public int ActivityId {
        get { return result.ActivityId; }
        set { SetActivityId(value); }
      }
      /// <summary>
      /// Accepts any int including 0 and negatives; setting 0 still marks the field present.
      /// </summary>
      public Builder SetActivityId(int value) {
        PrepareBuilder();
        result.hasActivityId = true;
        result.activityId_ = value;
        return this;
      }
      public Builder ClearActivityId() {
        PrepareBuilder();
        result.hasActivityId = false;
        result.activityId_ = 0;
        return this;
      }
      
      public bool HasEndTime {
        get { return result.hasEndTime; }
      }
      public long EndTime {
        get { return result.EndTime; }
        set { SetEndTime(value); }
      }
      /// <summary>
      /// Stores the value as given with no range check; unset and cleared both read back as 0L.
      /// </summary>
      public Builder SetEndTime(long value) {
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = value;
        return this;
      }
      public Builder ClearEndTime() {
        PrepareBuilder();
        result.hasEndTime = false;
        result.endTime_ = 0L;
        return this;
      }
      
      public bool HasCreateTime {
        get { return result.hasCreateTime; }
      }
      public long CreateTime {
        get { return result.CreateTime; }
        set { SetCreateTime(value); }
      }
      public Builder SetCreateTime(long value) {
        PrepareBuilder();
        result.hasCreateTime = true;
        result.createTime_ = value;
        return this;
      }
      public Builder ClearCreateTime() {
        PrepareBuilder();
        result.hasCreateTime = false;
        result.createTime_ = 0L;
        return this;
      }
      
      public bool HasGoods {
        get { return result.hasGoods; }
      }
      public global::com.zenradex.proto.CCActivityGoods Goods {
        get { return result.Goods; }
        set { SetGoods(value); }
      }
      /// <summary>
      /// Stores the given message reference as is, replacing any previous goods rather than merging
      /// with it.
      /// </summary>
      public Builder SetGoods(global::com.zenradex.proto.CCActivityGoods value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGoods = true;
        result.goods_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given sub-builder now and stores that snapshot; the sub-builder is not kept.
      /// </summary>
      public Builder SetGoods(global::com.zenradex.proto.CCActivityGoods.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGoods = true;
        result.goods_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If goods is already set to a non-default message, a new message is built from the existing
      /// value with value merged over it. For example, existing {a=1} merged with {b=2} gives
      /// {a=1,b=2}. Otherwise value is stored as is, and either way the flag ends up set.
      /// </summary>
      public Builder MergeGoods(global::com.zenradex.proto.CCActivityGoods value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGoods &&
            result.goods_ != global::com.zenradex.proto.CCActivityGoods.DefaultInstance) {
            result.goods_ = global::com.zenradex.proto.CCActivityGoods.CreateBuilder(result.goods_).MergeFrom(value).BuildPartial();
        } else {
          result.goods_ = value;
        }
        result.hasGoods = true;
        return this;
      }
      /// <summary>
      /// Setting the reference to null is enough, because the Goods getter falls back to the
      /// default instance.
      /// </summary>
      public Builder ClearGoods() {
        PrepareBuilder();
        result.hasGoods = false;
        result.goods_ = null;
        return this;
      }
      
      public bool HasTaskData {
        get { return result.hasTaskData; }
      }
      public global::com.zenradex.proto.CCActivityContentData TaskData {
        get { return result.TaskData; }
        set { SetTaskData(value); }
      }
      public Builder SetTaskData(global::com.zenradex.proto.CCActivityContentData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTaskData = true;
        result.taskData_ = value;
        return this;
      }
      public Builder SetTaskData(global::com.zenradex.proto.CCActivityContentData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTaskData = true;
        result.taskData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeGoods, applied to task data only; purchase and event data are not
      /// touched.
      /// </summary>
      public Builder MergeTaskData(global::com.zenradex.proto.CCActivityContentData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTaskData &&
            result.taskData_ != global::com.zenradex.proto.CCActivityContentData.DefaultInstance) {
            result.taskData_ = global::com.zenradex.proto.CCActivityContentData.CreateBuilder(result.taskData_).MergeFrom(value).BuildPartial();
        } else {
          result.taskData_ = value;
        }
        result.hasTaskData = true;
        return this;
      }
      public Builder ClearTaskData() {
        PrepareBuilder();
        result.hasTaskData = false;
        result.taskData_ = null;
        return this;
      }
      
      public bool HasPurchaseData {
        get { return result.hasPurchaseData; }
      }
      public global::com.zenradex.proto.CCActivityContentData PurchaseData {
        get { return result.PurchaseData; }
        set { SetPurchaseData(value); }
      }
      public Builder SetPurchaseData(global::com.zenradex.proto.CCActivityContentData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPurchaseData = true;
        result.purchaseData_ = value;
        return this;
      }
      public Builder SetPurchaseData(global::com.zenradex.proto.CCActivityContentData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPurchaseData = true;
        result.purchaseData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into purchase data with the same set-and-non-default test before combining the two
      /// messages.
      /// </summary>
      public Builder MergePurchaseData(global::com.zenradex.proto.CCActivityContentData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPurchaseData &&
            result.purchaseData_ != global::com.zenradex.proto.CCActivityContentData.DefaultInstance) {
            result.purchaseData_ = global::com.zenradex.proto.CCActivityContentData.CreateBuilder(result.purchaseData_).MergeFrom(value).BuildPartial();
        } else {
          result.purchaseData_ = value;
        }
        result.hasPurchaseData = true;
        return this;
      }
      public Builder ClearPurchaseData() {
        PrepareBuilder();
        result.hasPurchaseData = false;
        result.purchaseData_ = null;
        return this;
      }
      
      public bool HasEventData {
        get { return result.hasEventData; }
      }
      public global::com.zenradex.proto.CCActivityContentData EventData {
        get { return result.EventData; }
        set { SetEventData(value); }
      }
      public Builder SetEventData(global::com.zenradex.proto.CCActivityContentData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEventData = true;
        result.eventData_ = value;
        return this;
      }
      public Builder SetEventData(global::com.zenradex.proto.CCActivityContentData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEventData = true;
        result.eventData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into event data. When event data is unset or holds the default instance, value
      /// simply replaces it.
      /// </summary>
      public Builder MergeEventData(global::com.zenradex.proto.CCActivityContentData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasEventData &&
            result.eventData_ != global::com.zenradex.proto.CCActivityContentData.DefaultInstance) {
            result.eventData_ = global::com.zenradex.proto.CCActivityContentData.CreateBuilder(result.eventData_).MergeFrom(value).BuildPartial();
        } else {
          result.eventData_ = value;
        }
        result.hasEventData = true;
        return this;
      }
      public Builder ClearEventData() {
        PrepareBuilder();
        result.hasEventData = false;
        result.eventData_ = null;
        return this;
      }
      
      public bool HasExchangeData {
        get { return result.hasExchangeData; }
      }
      public global::com.zenradex.proto.CCActivityExchangeData ExchangeData {
        get { return result.ExchangeData; }
        set { SetExchangeData(value); }
      }
      public Builder SetExchangeData(global::com.zenradex.proto.CCActivityExchangeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasExchangeData = true;
        result.exchangeData_ = value;
        return this;
      }
      public Builder SetExchangeData(global::com.zenradex.proto.CCActivityExchangeData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasExchangeData = true;
        result.exchangeData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges exchange data with the same rule as the other nested fields, and always leaves
      /// hasExchangeData true.
      /// </summary>
      public Builder MergeExchangeData(global::com.zenradex.proto.CCActivityExchangeData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasExchangeData &&
            result.exchangeData_ != global::com.zenradex.proto.CCActivityExchangeData.DefaultInstance) {
            result.exchangeData_ = global::com.zenradex.proto.CCActivityExchangeData.CreateBuilder(result.exchangeData_).MergeFrom(value).BuildPartial();
        } else {
          result.exchangeData_ = value;
        }
        result.hasExchangeData = true;
        return this;
      }
      public Builder ClearExchangeData() {
        PrepareBuilder();
        result.hasExchangeData = false;
        result.exchangeData_ = null;
        return this;
      }
      
      public bool HasNextRefreshTime {
        get { return result.hasNextRefreshTime; }
      }
      public long NextRefreshTime {
        get { return result.NextRefreshTime; }
        set { SetNextRefreshTime(value); }
      }
      /// <summary>
      /// No relation to the other time fields is checked; any long is accepted.
      /// </summary>
      public Builder SetNextRefreshTime(long value) {
        PrepareBuilder();
        result.hasNextRefreshTime = true;
        result.nextRefreshTime_ = value;
        return this;
      }
      public Builder ClearNextRefreshTime() {
        PrepareBuilder();
        result.hasNextRefreshTime = false;
        result.nextRefreshTime_ = 0L;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so the caller gets the builder's own writable list and can edit it
      /// directly. A reference kept across BuildPartial points at the list that is now frozen
      /// inside the built message.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures", Justification="Reviewed.")]
      public pbc::IPopsicleList<global::com.zenradex.proto.CCActivityComCostItem> ComCostItemsList {
        get { return PrepareBuilder().comCostItems_; }
      }
      /// <summary>
      /// Reads the count without forcing a copy, so checking the size of an unedited builder
      /// allocates nothing.
      /// </summary>
      public int ComCostItemsCount {
        get { return result.ComCostItemsCount; }
      }
      public global::com.zenradex.proto.CCActivityComCostItem GetComCostItems(int index) {
        return result.GetComCostItems(index);
      }
      /// <summary>
      /// Replaces an existing element; index must already exist, because this does not grow the
      /// list.
      /// </summary>
      public Builder SetComCostItems(int index, global::com.zenradex.proto.CCActivityComCostItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.comCostItems_[index] = value;
        return this;
      }
      public Builder SetComCostItems(int index, global::com.zenradex.proto.CCActivityComCostItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.comCostItems_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends at the end; duplicates are kept and serialized as separate records.
      /// </summary>
      public Builder AddComCostItems(global::com.zenradex.proto.CCActivityComCostItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.comCostItems_.Add(value);
        return this;
      }
      public Builder AddComCostItems(global::com.zenradex.proto.CCActivityComCostItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.comCostItems_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item in enumeration order, the same operation MergeFrom uses to copy another
      /// message's list.
      /// </summary>
      public Builder AddRangeComCostItems(scg::IEnumerable<global::com.zenradex.proto.CCActivityComCostItem> values) {
        PrepareBuilder();
        result.comCostItems_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the builder's copy only; a message already built keeps its own frozen list.
      /// </summary>
      public Builder ClearComCostItems() {
        PrepareBuilder();
        result.comCostItems_.Clear();
        return this;
      }
      
      public bool HasOpenboxData {
        get { return result.hasOpenboxData; }
      }
      public global::com.zenradex.proto.CCActivityOpenBoxData OpenboxData {
        get { return result.OpenboxData; }
        set { SetOpenboxData(value); }
      }
      public Builder SetOpenboxData(global::com.zenradex.proto.CCActivityOpenBoxData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOpenboxData = true;
        result.openboxData_ = value;
        return this;
      }
      public Builder SetOpenboxData(global::com.zenradex.proto.CCActivityOpenBoxData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOpenboxData = true;
        result.openboxData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If open-box data is already set to a non-default message, a combined message is built from
      /// it; otherwise value is stored directly. Either way hasOpenboxData ends up true.
      /// </summary>
      public Builder MergeOpenboxData(global::com.zenradex.proto.CCActivityOpenBoxData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasOpenboxData &&
            result.openboxData_ != global::com.zenradex.proto.CCActivityOpenBoxData.DefaultInstance) {
            result.openboxData_ = global::com.zenradex.proto.CCActivityOpenBoxData.CreateBuilder(result.openboxData_).MergeFrom(value).BuildPartial();
        } else {
          result.openboxData_ = value;
        }
        result.hasOpenboxData = true;
        return this;
      }
      public Builder ClearOpenboxData() {
        PrepareBuilder();
        result.hasOpenboxData = false;
        result.openboxData_ = null;
        return this;
      }
      
      public bool HasExchangeEndTime {
        get { return result.hasExchangeEndTime; }
      }
      public long ExchangeEndTime {
        get { return result.ExchangeEndTime; }
        set { SetExchangeEndTime(value); }
      }
      /// <summary>
      /// Sets field 13, which is written as an int64 varint under tag 104.
      /// </summary>
      public Builder SetExchangeEndTime(long value) {
        PrepareBuilder();
        result.hasExchangeEndTime = true;
        result.exchangeEndTime_ = value;
        return this;
      }
      public Builder ClearExchangeEndTime() {
        PrepareBuilder();
        result.hasExchangeEndTime = false;
        result.exchangeEndTime_ = 0L;
        return this;
      }
      
      public bool HasComActivityData {
        get { return result.hasComActivityData; }
      }
      public global::com.zenradex.proto.CCComActivityData ComActivityData {
        get { return result.ComActivityData; }
        set { SetComActivityData(value); }
      }
      public Builder SetComActivityData(global::com.zenradex.proto.CCComActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasComActivityData = true;
        result.comActivityData_ = value;
        return this;
      }
      public Builder SetComActivityData(global::com.zenradex.proto.CCComActivityData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasComActivityData = true;
        result.comActivityData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges the field-14 message with the same rule as the other nested fields; a null value is
      /// rejected before the builder copies its result.
      /// </summary>
      public Builder MergeComActivityData(global::com.zenradex.proto.CCComActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasComActivityData &&
            result.comActivityData_ != global::com.zenradex.proto.CCComActivityData.DefaultInstance) {
            result.comActivityData_ = global::com.zenradex.proto.CCComActivityData.CreateBuilder(result.comActivityData_).MergeFrom(value).BuildPartial();
        } else {
          result.comActivityData_ = value;
        }
        result.hasComActivityData = true;
        return this;
      }
      /// <summary>
      /// Clears the last field. Afterwards ComActivityData reads as the default instance and is
      /// neither written nor compared.
      /// </summary>
      public Builder ClearComActivityData() {
        PrepareBuilder();
        result.hasComActivityData = false;
        result.comActivityData_ = null;
        return this;
      }
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
