/*
 * Defines an immutable protocol-buffer message that carries a repeated list of
 * CCActivityContentDataItem messages and two optional int32 counters, plus a Builder that creates
 * and edits it. Each instance is frozen after building, and all changes go through the Builder.
 * The Builder holds a `result` instance and copies it on the first write whenever that instance is
 * shared. Reading takes one of two paths: parsing from bytes, streams or coded input decodes
 * fields by tag or by field name, and merging from another message copies its fields across.
 * Serialization writes only the list items that exist and the scalars whose presence flag is set,
 * and it caches the computed byte size.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  /// <summary>
  /// Presence of each scalar is tracked by a separate bool, so a counter explicitly set to 0 is
  /// told apart from one never set; the repeated list has no flag, and being empty counts as
  /// absent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCComDailyActivityData : pb::GeneratedMessageLite<CCComDailyActivityData, CCComDailyActivityData.Builder> {
    /// <summary>
    /// The constructor is private, so instances come only from the static default, the Builder, or
    /// the parse methods that use the Builder.
    /// </summary>
    private CCComDailyActivityData() { }
    /// <summary>
    /// The shared empty instance is frozen when the class is initialized; builders start from it
    /// and copy it before their first change.
    /// </summary>
    private static readonly CCComDailyActivityData defaultInstance = new CCComDailyActivityData().MakeReadOnly();
    /// <summary>
    /// These names must stay in ordinal sorted order and line up with the tag array below, because
    /// the parser finds a field by binary search on the name and then reads the tag at the same
    /// index.
    /// </summary>
    private static readonly string[] _cCComDailyActivityDataFieldNames = new string[] { "content_data_items", "refresh_times", "win_times" };
    /// <summary>
    /// Each tag is field number shifted left by three, ORed with the wire type: 1&lt;&lt;3|2 gives
    /// 10 (length-delimited message), 2&lt;&lt;3|0 gives 16 and 3&lt;&lt;3|0 gives 24 (varint).
    /// </summary>
    private static readonly uint[] _cCComDailyActivityDataFieldTags = new uint[] { 10, 16, 24 };
    public static CCComDailyActivityData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCComDailyActivityData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCComDailyActivityData ThisMessage {
      get { return this; }
    }
    
    public const int ContentDataItemsFieldNumber = 1;
    /// <summary>
    /// The list is made read-only by MakeReadOnly once the message is built, so the public IList
    /// view cannot be used to change a finished message.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCActivityContentDataItem> contentDataItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCActivityContentDataItem>();
    public scg::IList<global::com.zenradex.proto.CCActivityContentDataItem> ContentDataItemsList {
      get { return contentDataItems_; }
    }
    public int ContentDataItemsCount {
      get { return contentDataItems_.Count; }
    }
    public global::com.zenradex.proto.CCActivityContentDataItem GetContentDataItems(int index) {
      return contentDataItems_[index];
    }
    
    public const int RefreshTimesFieldNumber = 2;
    /// <summary>
    /// The flag and the value are set together by the Builder and the parser; a cleared field goes
    /// back to false and 0.
    /// </summary>
    private bool hasRefreshTimes;
    private int refreshTimes_;
    public bool HasRefreshTimes {
      get { return hasRefreshTimes; }
    }
    public int RefreshTimes {
      get { return refreshTimes_; }
    }
    
    public const int WinTimesFieldNumber = 3;
    private bool hasWinTimes;
    private int winTimes_;
    public bool HasWinTimes {
      get { return hasWinTimes; }
    }
    public int WinTimes {
      get { return winTimes_; }
    }
    
    /// <summary>
    /// Only nested items can make this message incomplete, because both scalars are optional; an
    /// empty list gives true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenradex.proto.CCActivityContentDataItem element in ContentDataItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCComDailyActivityDataFieldNames;
      // An empty list writes nothing, and each present item is written as its own field-1 entry.
      if (contentDataItems_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], contentDataItems_);
      }
      if (hasRefreshTimes) {
        output.WriteInt32(2, field_names[1], RefreshTimes);
      }
      if (hasWinTimes) {
        output.WriteInt32(3, field_names[2], WinTimes);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; any real size is zero or more.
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
    /// Sums the encoded size of every list item plus each scalar that is present, then caches it.
    /// For example, one item and RefreshTimes = 5 gives the item's size plus 2 bytes (one tag byte
    /// and one varint byte).
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.zenradex.proto.CCActivityContentDataItem element in ContentDataItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasRefreshTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, RefreshTimes);
      }
      if (hasWinTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, WinTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// XOR makes the hash ignore item order, and two identical items cancel each other out. This
    /// stays consistent with Equals, because equal messages always produce equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenradex.proto.CCActivityContentDataItem i in contentDataItems_)
        hash ^= i.GetHashCode();
      if (hasRefreshTimes) hash ^= refreshTimes_.GetHashCode();
      if (hasWinTimes) hash ^= winTimes_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// List items must match pairwise in order. Each scalar must agree on presence, and values are
    /// compared only when both sides have the field.
    /// </summary>
    public override bool Equals(object obj) {
      CCComDailyActivityData other = obj as CCComDailyActivityData;
      if (other == null) return false;
      if(contentDataItems_.Count != other.contentDataItems_.Count) return false;
      for(int ix=0; ix < contentDataItems_.Count; ix++)
        if(!contentDataItems_[ix].Equals(other.contentDataItems_[ix])) return false;
      if (hasRefreshTimes != other.hasRefreshTimes || (hasRefreshTimes && !refreshTimes_.Equals(other.refreshTimes_))) return false;
      if (hasWinTimes != other.hasWinTimes || (hasWinTimes && !winTimes_.Equals(other.winTimes_))) return false;
      return true;
    }
    
    /// <summary>
    /// Presence flags go along with the scalars so that absent fields are left out of the text
    /// output.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("content_data_items", contentDataItems_, writer);
      PrintField("refresh_times", hasRefreshTimes, refreshTimes_, writer);
      PrintField("win_times", hasWinTimes, winTimes_, writer);
    }
    #endregion
    
    /// <summary>
    /// Every ParseFrom overload starts a fresh Builder, merges the input into it, and finishes with
    /// BuildParsed.
    /// </summary>
    public static CCComDailyActivityData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCComDailyActivityData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCComDailyActivityData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCComDailyActivityData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCComDailyActivityData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCComDailyActivityData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length prefix first, so several messages can follow one
    /// another on a single stream.
    /// </summary>
    public static CCComDailyActivityData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCComDailyActivityData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCComDailyActivityData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCComDailyActivityData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the list needs freezing, because the scalar fields have no public setters on the
    /// message.
    /// </summary>
    private CCComDailyActivityData MakeReadOnly() {
      contentDataItems_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) share the given instance and copy it only when the
    /// Builder first changes something.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCComDailyActivityData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: `result` may be a shared frozen message while resultIsReadOnly is
    /// true, and every mutator calls PrepareBuilder first so that such a message is never changed
    /// in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCComDailyActivityData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Takes the instance without copying it, which is allowed because the flag marks it
      /// read-only and any edit copies it first.
      /// </summary>
      internal Builder(CCComDailyActivityData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCComDailyActivityData result;
      
      /// <summary>
      /// On the first write after construction, Clear or Build, replaces the shared instance with a
      /// new mutable one and merges the old contents into it, so earlier built messages stay
      /// unchanged.
      /// </summary>
      private CCComDailyActivityData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCComDailyActivityData original = result;
          result = new CCComDailyActivityData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading the message through this property forces a private copy, because the caller may
      /// change it.
      /// </summary>
      protected override CCComDailyActivityData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared by both builders. A mutable one is merged into a new Builder
      /// so that the two do not edit the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCComDailyActivityData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCComDailyActivityData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the current result and marks it shared, so the next change on this Builder works
      /// on a copy instead of the returned message.
      /// </summary>
      public override CCComDailyActivityData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type are passed to the base merge, which handles messages that are not
      /// this class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCComDailyActivityData) {
          return MergeFrom((CCComDailyActivityData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance is skipped, since it has no content. Otherwise list items are
      /// appended rather than replaced, and a scalar is overwritten only when the other message has
      /// it.
      /// </summary>
      public override Builder MergeFrom(CCComDailyActivityData other) {
        if (other == global::com.zenradex.proto.CCComDailyActivityData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.contentDataItems_.Count != 0) {
          result.contentDataItems_.Add(other.contentDataItems_);
        }
        if (other.HasRefreshTimes) {
          RefreshTimes = other.RefreshTimes;
        }
        if (other.HasWinTimes) {
          WinTimes = other.WinTimes;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, filling `result` in place.
      /// Repeated items from several field-1 entries are added to the list.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 together with a name means the input identified the field by name instead of
          // number, so the name is mapped back to its tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCComDailyActivityDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCComDailyActivityDataFieldTags[field_ordinal];
            else {
              // Unknown names are handed to the unknown-field handler and skip the tag switch.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no name cannot be a valid field, so it is rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, returning control
              // to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each item is read starting from the item type's default instance and appended to the
            // list.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.contentDataItems_, global::com.zenradex.proto.CCActivityContentDataItem.DefaultInstance, extensionRegistry);
              break;
            }
            // ReadInt32 writes straight into the field and returns whether it read a value, which
            // becomes the presence flag.
            case 16: {
              result.hasRefreshTimes = input.ReadInt32(ref result.refreshTimes_);
              break;
            }
            case 24: {
              result.hasWinTimes = input.ReadInt32(ref result.winTimes_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Handing out the live list needs a private copy first, because callers can add or remove
      /// items through it.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCActivityContentDataItem> ContentDataItemsList {
        get { return PrepareBuilder().contentDataItems_; }
      }
      /// <summary>
      /// Reads go to `result` directly without copying, since they do not change anything.
      /// </summary>
      public int ContentDataItemsCount {
        get { return result.ContentDataItemsCount; }
      }
      public global::com.zenradex.proto.CCActivityContentDataItem GetContentDataItems(int index) {
        return result.GetContentDataItems(index);
      }
      /// <summary>
      /// Null values are rejected before any copying is done. The index must refer to an existing
      /// item.
      /// </summary>
      public Builder SetContentDataItems(int index, global::com.zenradex.proto.CCActivityContentDataItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.contentDataItems_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message that Build returns at the time of this call.
      /// </summary>
      public Builder SetContentDataItems(int index, global::com.zenradex.proto.CCActivityContentDataItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.contentDataItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddContentDataItems(global::com.zenradex.proto.CCActivityContentDataItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.contentDataItems_.Add(value);
        return this;
      }
      public Builder AddContentDataItems(global::com.zenradex.proto.CCActivityContentDataItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.contentDataItems_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value in the sequence after the existing items; unlike the single-item
      /// adders, this method has no null check of its own.
      /// </summary>
      public Builder AddRangeContentDataItems(scg::IEnumerable<global::com.zenradex.proto.CCActivityContentDataItem> values) {
        PrepareBuilder();
        result.contentDataItems_.Add(values);
        return this;
      }
      public Builder ClearContentDataItems() {
        PrepareBuilder();
        result.contentDataItems_.Clear();
        return this;
      }
      
      public bool HasRefreshTimes {
        get { return result.hasRefreshTimes; }
      }
      public int RefreshTimes {
        get { return result.RefreshTimes; }
        set { SetRefreshTimes(value); }
      }
      /// <summary>
      /// Setting marks the field present even when the value is 0, so the value is then serialized
      /// and compared.
      /// </summary>
      public Builder SetRefreshTimes(int value) {
        PrepareBuilder();
        result.hasRefreshTimes = true;
        result.refreshTimes_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both presence and value, so Equals and GetHashCode treat the field as
      /// never set.
      /// </summary>
      public Builder ClearRefreshTimes() {
        PrepareBuilder();
        result.hasRefreshTimes = false;
        result.refreshTimes_ = 0;
        return this;
      }
      
      public bool HasWinTimes {
        get { return result.hasWinTimes; }
      }
      public int WinTimes {
        get { return result.WinTimes; }
        set { SetWinTimes(value); }
      }
      /// <summary>
      /// Same as SetRefreshTimes: presence becomes true whatever the value is.
      /// </summary>
      public Builder SetWinTimes(int value) {
        PrepareBuilder();
        result.hasWinTimes = true;
        result.winTimes_ = value;
        return this;
      }
      public Builder ClearWinTimes() {
        PrepareBuilder();
        result.hasWinTimes = false;
        result.winTimes_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor runs that type's static initializer before this message type is
    /// first used; the comparison result itself is discarded.
    /// </summary>
    static CCComDailyActivityData() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
