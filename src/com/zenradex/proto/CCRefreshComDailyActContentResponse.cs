/*
 * Holds a protocol buffer message with three optional fields: an int32 result (field 1) and two
 * embedded messages, CCComDailyActivityData (field 2) and CCActivityContentDataItem (field 3).
 * Instances are created through the nested Builder, either by setters or by parsing an input
 * stream, and each field carries a has-flag so an unset field is told apart from a default value.
 * The Builder edits its own copy of a message and copies first if that message is shared, so a
 * message handed out by BuildPartial or DefaultInstance is never changed afterwards. Serialization
 * writes only the fields whose flag is set, in field-number order, after computing and caching the
 * encoded size.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  /// <summary>
  /// Immutable once built; every mutation goes through Builder, and the getters for the embedded
  /// messages never return null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCRefreshComDailyActContentResponse : pb::GeneratedMessageLite<CCRefreshComDailyActContentResponse, CCRefreshComDailyActContentResponse.Builder> {
    private CCRefreshComDailyActContentResponse() { }
    /// <summary>
    /// Shared empty message: all has-flags false. Builders start from it and copy it before their
    /// first edit.
    /// </summary>
    private static readonly CCRefreshComDailyActContentResponse defaultInstance;

    static CCRefreshComDailyActContentResponse() {
      defaultInstance = new CCRefreshComDailyActContentResponse().MakeReadOnly();
      // Reading PoolProto.Descriptor makes sure that class's static initialization has run before
      // this type is used; the comparison result itself is discarded.
      object.ReferenceEquals(com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    /// <summary>
    /// Sorted by ordinal order so MergeFrom can find a name with Array.BinarySearch; "result" sorts
    /// last, which is why WriteTo passes field_names[2] for field 1.
    /// </summary>
    private static readonly string[] _cCRefreshComDailyActContentResponseFieldNames = new string[] { "com_daily_act_data", "content_data_item", "result" };
    /// <summary>
    /// Parallel to the name array, and each wire tag is (field number &lt;&lt; 3) | wire type:
    /// result is 1&lt;&lt;3|0 = 8 (varint), com_daily_act_data is 2&lt;&lt;3|2 = 18 and
    /// content_data_item is 3&lt;&lt;3|2 = 26 (length-delimited).
    /// </summary>
    private static readonly uint[] _cCRefreshComDailyActContentResponseFieldTags = new uint[] { 18, 26, 8 };
    public static CCRefreshComDailyActContentResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCRefreshComDailyActContentResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCRefreshComDailyActContentResponse ThisMessage {
      get { return this; }
    }
    
    private bool hasResult;
    private int result_;
    public const int ResultFieldNumber = 1;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    private bool hasComDailyActData;
    private global::com.zenradex.proto.CCComDailyActivityData comDailyActData_;
    public const int ComDailyActDataFieldNumber = 2;
    public bool HasComDailyActData {
      get { return hasComDailyActData; }
    }
    public global::com.zenradex.proto.CCComDailyActivityData ComDailyActData {
      // An unset field reads as the shared empty instance, so callers must check
      // HasComDailyActData to tell "absent" from "present but empty".
      get { return comDailyActData_ ?? global::com.zenradex.proto.CCComDailyActivityData.DefaultInstance; }
    }
    
    private bool hasContentDataItem;
    private global::com.zenradex.proto.CCActivityContentDataItem contentDataItem_;
    public const int ContentDataItemFieldNumber = 3;
    public bool HasContentDataItem {
      get { return hasContentDataItem; }
    }
    public global::com.zenradex.proto.CCActivityContentDataItem ContentDataItem {
      get { return contentDataItem_ ?? global::com.zenradex.proto.CCActivityContentDataItem.DefaultInstance; }
    }
    
    /// <summary>
    /// There are no required fields, so any combination of set and unset fields is valid.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written, so the size is cached by the
      // time the fields are emitted.
      CalcSerializedSize();
      string[] field_names = _cCRefreshComDailyActContentResponseFieldNames;
      if (hasResult) {
        // Fields are written in ascending field-number order; the name argument comes from the
        // sorted name array, hence index 2 for "result".
        output.WriteInt32(1, field_names[2], Result);
      }
      if (hasComDailyActData) {
        output.WriteMessage(2, field_names[0], ComDailyActData);
      }
      if (hasContentDataItem) {
        output.WriteMessage(3, field_names[1], ContentDataItem);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed", and a real size is never negative, so any other value is a
    /// cached result.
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
      // Each set field adds its tag bytes plus its payload; for example, result = 5 costs one byte
      // for tag 8 and one byte for the varint, so size 2.
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasComDailyActData) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, ComDailyActData);
      }
      if (hasContentDataItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, ContentDataItem);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in only the set fields, so two messages with the same
    /// set fields and values hash alike, matching Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasComDailyActData) hash ^= comDailyActData_.GetHashCode();
      if (hasContentDataItem) hash ^= contentDataItem_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCRefreshComDailyActContentResponse other = obj as CCRefreshComDailyActContentResponse;
      if (other == null) return false;
      // A field that is set on one side and unset on the other makes the messages unequal, even
      // when the set value equals the default, such as result = 0.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasComDailyActData != other.hasComDailyActData || (hasComDailyActData && !comDailyActData_.Equals(other.comDailyActData_))) return false;
      if (hasContentDataItem != other.hasContentDataItem || (hasContentDataItem && !contentDataItem_.Equals(other.contentDataItem_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("com_daily_act_data", hasComDailyActData, comDailyActData_, writer);
      PrintField("content_data_item", hasContentDataItem, contentDataItem_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload sends its input through a new Builder's MergeFrom and then
    /// BuildParsed; the Delimited versions pass the stream to MergeDelimitedFrom instead.
    /// </summary>
    public static CCRefreshComDailyActContentResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCRefreshComDailyActContentResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCRefreshComDailyActContentResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCRefreshComDailyActContentResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCRefreshComDailyActContentResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCRefreshComDailyActContentResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCRefreshComDailyActContentResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCRefreshComDailyActContentResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCRefreshComDailyActContentResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCRefreshComDailyActContentResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance, since the message keeps no mutable collections that would need
    /// freezing.
    /// </summary>
    private CCRefreshComDailyActContentResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCRefreshComDailyActContentResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCRefreshComDailyActContentResponse, Builder> {
      private bool resultIsReadOnly;
      private CCRefreshComDailyActContentResponse result;
      
      
      public Builder() {
        result = CCRefreshComDailyActContentResponse.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCRefreshComDailyActContentResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step that every mutating method calls first; it replaces a shared message
      /// with a fresh private one holding the same field values.
      /// </summary>
      private CCRefreshComDailyActContentResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCRefreshComDailyActContentResponse original = result;
          result = new CCRefreshComDailyActContentResponse();
          // The flag is cleared before MergeFrom(original) because MergeFrom calls PrepareBuilder
          // again; with the flag still true the copy would recurse without end. When original is
          // the default instance, MergeFrom returns at once and the copy stays empty.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override CCRefreshComDailyActContentResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and points back at the shared empty message, so the next edit
      /// starts from a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = CCRefreshComDailyActContentResponse.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared between both builders, since either one copies before
      /// writing; a private result is copied into the new builder so later edits in one do not show
      /// up in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCRefreshComDailyActContentResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCRefreshComDailyActContentResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared and hands it out; a later setter on this builder copies first, so
      /// the returned message keeps its values.
      /// </summary>
      public override CCRefreshComDailyActContentResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCRefreshComDailyActContentResponse) {
          return MergeFrom((CCRefreshComDailyActContentResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCRefreshComDailyActContentResponse other) {
        // A reference check only: merging the shared empty instance adds nothing, so the copy is
        // skipped; an equal but separate empty message still goes through the field-by-field
        // merge.
        if (other == global::com.zenradex.proto.CCRefreshComDailyActContentResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasComDailyActData) {
          MergeComDailyActData(other.ComDailyActData);
        }
        if (other.HasContentDataItem) {
          MergeContentDataItem(other.ContentDataItem);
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
          // A tag of 0 that comes with a field name is looked up by name and turned into its wire
          // tag; an unknown name is handed to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCRefreshComDailyActContentResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCRefreshComDailyActContentResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no field name is not a valid tag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is being read as a group inside an
              // outer message; any other unknown tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // A repeated occurrence of field 1 overwrites the earlier value, and the has-flag
              // takes the boolean that ReadInt32 returns.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 18: {
              // If field 2 is already set, its old value is loaded into the sub-builder first, so
              // a second occurrence on the wire merges into the first instead of replacing it;
              // case 26 does the same for field 3.
              global::com.zenradex.proto.CCComDailyActivityData.Builder subBuilder = global::com.zenradex.proto.CCComDailyActivityData.CreateBuilder();
              if (result.hasComDailyActData) {
                subBuilder.MergeFrom(ComDailyActData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ComDailyActData = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::com.zenradex.proto.CCActivityContentDataItem.Builder subBuilder = global::com.zenradex.proto.CCActivityContentDataItem.CreateBuilder();
              if (result.hasContentDataItem) {
                subBuilder.MergeFrom(ContentDataItem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ContentDataItem = subBuilder.BuildPartial();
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
      
      public bool HasComDailyActData {
        get { return result.hasComDailyActData; }
      }
      public global::com.zenradex.proto.CCComDailyActivityData ComDailyActData {
        get { return result.ComDailyActData; }
        set { SetComDailyActData(value); }
      }
      public Builder SetComDailyActData(global::com.zenradex.proto.CCComDailyActivityData value) {
        // A null value throws, so a set field never holds null; ClearComDailyActData is the only
        // way to unset it.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasComDailyActData = true;
        result.comDailyActData_ = value;
        return this;
      }
      /// <summary>
      /// Takes a snapshot with Build() at call time; later changes to builderForValue do not reach
      /// this message.
      /// </summary>
      public Builder SetComDailyActData(global::com.zenradex.proto.CCComDailyActivityData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasComDailyActData = true;
        result.comDailyActData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeComDailyActData(global::com.zenradex.proto.CCComDailyActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges field by field only when an existing non-empty value is present; otherwise the
        // incoming value is stored as it is, because merging into an empty message would give the
        // same fields.
        if (result.hasComDailyActData &&
            result.comDailyActData_ != global::com.zenradex.proto.CCComDailyActivityData.DefaultInstance) {
            result.comDailyActData_ = global::com.zenradex.proto.CCComDailyActivityData.CreateBuilder(result.comDailyActData_).MergeFrom(value).BuildPartial();
        } else {
          result.comDailyActData_ = value;
        }
        result.hasComDailyActData = true;
        return this;
      }
      /// <summary>
      /// Setting the reference to null is enough, since the getter falls back to the default
      /// instance while the field is unset.
      /// </summary>
      public Builder ClearComDailyActData() {
        PrepareBuilder();
        result.hasComDailyActData = false;
        result.comDailyActData_ = null;
        return this;
      }
      
      public bool HasContentDataItem {
        get { return result.hasContentDataItem; }
      }
      public global::com.zenradex.proto.CCActivityContentDataItem ContentDataItem {
        get { return result.ContentDataItem; }
        set { SetContentDataItem(value); }
      }
      public Builder SetContentDataItem(global::com.zenradex.proto.CCActivityContentDataItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasContentDataItem = true;
        result.contentDataItem_ = value;
        return this;
      }
      public Builder SetContentDataItem(global::com.zenradex.proto.CCActivityContentDataItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasContentDataItem = true;
        result.contentDataItem_ = builderForValue.Build();
        return this;
      }
      public Builder MergeContentDataItem(global::com.zenradex.proto.CCActivityContentDataItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasContentDataItem &&
            result.contentDataItem_ != global::com.zenradex.proto.CCActivityContentDataItem.DefaultInstance) {
            result.contentDataItem_ = global::com.zenradex.proto.CCActivityContentDataItem.CreateBuilder(result.contentDataItem_).MergeFrom(value).BuildPartial();
        } else {
          result.contentDataItem_ = value;
        }
        result.hasContentDataItem = true;
        return this;
      }
      /// <summary>
      /// As with ClearComDailyActData, the field reads back as
      /// CCActivityContentDataItem.DefaultInstance and HasContentDataItem turns false.
      /// </summary>
      public Builder ClearContentDataItem() {
        PrepareBuilder();
        result.hasContentDataItem = false;
        result.contentDataItem_ = null;
        return this;
      }
    }
  }
  
}

#endregion
