/*
 * Defines a message made of three repeated lists of sub-messages: two lists of
 * CCComComActTypeDataItem under field numbers 1 and 2, and one list of CCActivityContentDataItem
 * under field 3. Each list is a PopsicleList that the message freezes when it is built, so a built
 * message's lists can be read but not changed. The nested Builder copies the message on its first
 * change, then offers get, set, add, add-range and clear methods per list, all of which run
 * PrepareBuilder first. Parsing appends each sub-message it reads to the matching list, and
 * writing emits the non-empty lists in field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCComComActivityData : pb::GeneratedMessageLite<CCComComActivityData, CCComComActivityData.Builder> {
    private CCComComActivityData() { }
    private static readonly CCComComActivityData defaultInstance = new CCComComActivityData().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order for the binary search in MergeFrom, which is not
    /// field-number order. content_data_items (field 3) sits at index 0 and type_data_items (field
    /// 1) at index 2, so WriteTo looks names up by those indexes.
    /// </summary>
    private static readonly string[] _cCComComActivityDataFieldNames = new string[] { "content_data_items", "next_type_data_items", "type_data_items" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 2 for length-delimited
    /// data, and it matches the name at the same index. Field 3 gives 3&lt;&lt;3|2 = 26, field 2
    /// gives 18 and field 1 gives 10.
    /// </summary>
    private static readonly uint[] _cCComComActivityDataFieldTags = new uint[] { 26, 18, 10 };
    public static CCComComActivityData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCComComActivityData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCComComActivityData ThisMessage {
      get { return this; }
    }
    
    public const int TypeDataItemsFieldNumber = 1;
    /// <summary>
    /// This is a repeated field, so order is kept as read or added. An empty list means the field
    /// is absent; there is no separate has flag as there is for single fields.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCComComActTypeDataItem> typeDataItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCComComActTypeDataItem>();
    /// <summary>
    /// Returns the list itself rather than a copy. Once the message is built the list is frozen, so
    /// attempts to change it through this view are refused.
    /// </summary>
    public scg::IList<global::com.zenradex.proto.CCComComActTypeDataItem> TypeDataItemsList {
      get { return typeDataItems_; }
    }
    public int TypeDataItemsCount {
      get { return typeDataItems_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so an index outside 0..Count-1 throws as the list's indexer
    /// does.
    /// </summary>
    public global::com.zenradex.proto.CCComComActTypeDataItem GetTypeDataItems(int index) {
      return typeDataItems_[index];
    }
    
    public const int NextTypeDataItemsFieldNumber = 2;
    private pbc::PopsicleList<global::com.zenradex.proto.CCComComActTypeDataItem> nextTypeDataItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCComComActTypeDataItem>();
    public scg::IList<global::com.zenradex.proto.CCComComActTypeDataItem> NextTypeDataItemsList {
      get { return nextTypeDataItems_; }
    }
    public int NextTypeDataItemsCount {
      get { return nextTypeDataItems_.Count; }
    }
    public global::com.zenradex.proto.CCComComActTypeDataItem GetNextTypeDataItems(int index) {
      return nextTypeDataItems_[index];
    }
    
    public const int ContentDataItemsFieldNumber = 3;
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
    
    /// <summary>
    /// The message is complete only if every element in all three lists is complete. A single
    /// incomplete sub-message makes the whole message report false.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenradex.proto.CCComComActTypeDataItem element in TypeDataItemsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenradex.proto.CCComComActTypeDataItem element in NextTypeDataItemsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenradex.proto.CCActivityContentDataItem element in ContentDataItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCComComActivityDataFieldNames;
      // Empty lists write nothing. Each element is written as its own tag (10, 18 or 26) followed
      // by its length and bytes, in list order.
      if (typeDataItems_.Count > 0) {
        output.WriteMessageArray(1, field_names[2], typeDataItems_);
      }
      if (nextTypeDataItems_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], nextTypeDataItems_);
      }
      if (contentDataItems_.Count > 0) {
        output.WriteMessageArray(3, field_names[0], contentDataItems_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds, for each element, the tag size, the length prefix and the element's own size. For
    /// example, two type_data_items of 3 bytes each cost 1 + 1 + 3 = 5 bytes apiece, 10 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.zenradex.proto.CCComComActTypeDataItem element in TypeDataItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.zenradex.proto.CCComComActTypeDataItem element in NextTypeDataItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      foreach (global::com.zenradex.proto.CCActivityContentDataItem element in ContentDataItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// XORs every element's hash into the type's hash. Order does not change the result, and two
    /// equal elements in one list cancel out. Equal messages still always hash alike, since Equals
    /// is the stricter test.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenradex.proto.CCComComActTypeDataItem i in typeDataItems_)
        hash ^= i.GetHashCode();
      foreach(global::com.zenradex.proto.CCComComActTypeDataItem i in nextTypeDataItems_)
        hash ^= i.GetHashCode();
      foreach(global::com.zenradex.proto.CCActivityContentDataItem i in contentDataItems_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists are compared by count first, then element by element in order. The same items in a
    /// different order make the messages unequal.
    /// </summary>
    public override bool Equals(object obj) {
      CCComComActivityData other = obj as CCComComActivityData;
      if (other == null) return false;
      if(typeDataItems_.Count != other.typeDataItems_.Count) return false;
      for(int ix=0; ix < typeDataItems_.Count; ix++)
        if(!typeDataItems_[ix].Equals(other.typeDataItems_[ix])) return false;
      if(nextTypeDataItems_.Count != other.nextTypeDataItems_.Count) return false;
      for(int ix=0; ix < nextTypeDataItems_.Count; ix++)
        if(!nextTypeDataItems_[ix].Equals(other.nextTypeDataItems_[ix])) return false;
      if(contentDataItems_.Count != other.contentDataItems_.Count) return false;
      for(int ix=0; ix < contentDataItems_.Count; ix++)
        if(!contentDataItems_[ix].Equals(other.contentDataItems_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type_data_items", typeDataItems_, writer);
      PrintField("next_type_data_items", nextTypeDataItems_, writer);
      PrintField("content_data_items", contentDataItems_, writer);
    }
    #endregion
    
    public static CCComComActivityData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCComComActivityData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCComComActivityData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCComComActivityData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCComComActivityData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCComComActivityData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCComComActivityData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCComComActivityData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCComComActivityData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCComComActivityData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all three lists so a built message can't be changed through its IList views. The
    /// Builder then copies into a new instance before making any further change.
    /// </summary>
    private CCComComActivityData MakeReadOnly() {
      typeDataItems_.MakeReadOnly();
      nextTypeDataItems_.MakeReadOnly();
      contentDataItems_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCComComActivityData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCComComActivityData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype until the first change. The prototype's frozen lists are never
      /// altered, because PrepareBuilder copies first.
      /// </summary>
      internal Builder(CCComComActivityData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCComComActivityData result;
      
      /// <summary>
      /// In this copy-on-write step the new instance starts with empty lists, and MergeFrom appends
      /// the original's elements to them. Because resultIsReadOnly is set to false first, the
      /// nested PrepareBuilder call inside MergeFrom does nothing.
      /// </summary>
      private CCComComActivityData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCComComActivityData original = result;
          result = new CCComComActivityData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCComComActivityData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points the builder back at the shared default. Lists already obtained from the ...List
      /// getters still refer to the old instance, so changes made through them no longer reach this
      /// builder.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again by the clone. A private result is merged into a fresh
      /// builder, so the clone gets new lists holding the same element messages.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCComComActivityData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCComComActivityData.DefaultInstance; }
      }
      
      /// <summary>
      /// If no change was made, the shared instance is returned as is. Otherwise the lists are
      /// frozen and the builder flags itself read-only, so the next change copies instead of
      /// touching the returned message.
      /// </summary>
      public override CCComComActivityData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCComComActivityData) {
          return MergeFrom((CCComComActivityData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends other's elements after those already here rather than replacing them. For example,
      /// a builder holding type items [A] merged with a message holding [B, C] ends with [A, B, C].
      /// </summary>
      public override Builder MergeFrom(CCComComActivityData other) {
        if (other == global::com.zenradex.proto.CCComComActivityData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.typeDataItems_.Count != 0) {
          result.typeDataItems_.Add(other.typeDataItems_);
        }
        if (other.nextTypeDataItems_.Count != 0) {
          result.nextTypeDataItems_.Add(other.nextTypeDataItems_);
        }
        if (other.contentDataItems_.Count != 0) {
          result.contentDataItems_.Add(other.contentDataItems_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Parses until the input ends or an end-group tag is met. A repeated field may appear many
      /// times, even spread across the input, and each occurrence is appended to its list.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // For named-field input, the name is mapped to its tag through the sorted arrays. For
          // example, next_type_data_items is found at index 1 and becomes tag 18; an unknown name
          // goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCComComActivityDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCComComActivityDataFieldTags[field_ordinal];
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
              // Reads the elements for this tag into the list, using the element type's default
              // instance as the template for building each one.
              input.ReadMessageArray(tag, field_name, result.typeDataItems_, global::com.zenradex.proto.CCComComActTypeDataItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.nextTypeDataItems_, global::com.zenradex.proto.CCComComActTypeDataItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              input.ReadMessageArray(tag, field_name, result.contentDataItems_, global::com.zenradex.proto.CCActivityContentDataItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Getting the list runs PrepareBuilder, so even reading it this way copies a shared result.
      /// Changes made through the returned list go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCComComActTypeDataItem> TypeDataItemsList {
        get { return PrepareBuilder().typeDataItems_; }
      }
      /// <summary>
      /// Reads result without copying, unlike TypeDataItemsList, so counting is cheap even while
      /// the builder still shares a read-only message.
      /// </summary>
      public int TypeDataItemsCount {
        get { return result.TypeDataItemsCount; }
      }
      public global::com.zenradex.proto.CCComComActTypeDataItem GetTypeDataItems(int index) {
        return result.GetTypeDataItems(index);
      }
      /// <summary>
      /// Replaces an existing element. A null value is rejected before any copy is made, and the
      /// index must already exist.
      /// </summary>
      public Builder SetTypeDataItems(int index, global::com.zenradex.proto.CCComComActTypeDataItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.typeDataItems_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message the given builder produces at the time of this call.
      /// </summary>
      public Builder SetTypeDataItems(int index, global::com.zenradex.proto.CCComComActTypeDataItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.typeDataItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTypeDataItems(global::com.zenradex.proto.CCComComActTypeDataItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.typeDataItems_.Add(value);
        return this;
      }
      public Builder AddTypeDataItems(global::com.zenradex.proto.CCComComActTypeDataItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.typeDataItems_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values in enumeration order; nothing is added if values is empty.
      /// </summary>
      public Builder AddRangeTypeDataItems(scg::IEnumerable<global::com.zenradex.proto.CCComComActTypeDataItem> values) {
        PrepareBuilder();
        result.typeDataItems_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this list; the other two lists and their contents stay as they are.
      /// </summary>
      public Builder ClearTypeDataItems() {
        PrepareBuilder();
        result.typeDataItems_.Clear();
        return this;
      }
      
      /// <summary>
      /// Like TypeDataItemsList, reading this first copies a shared result, so the returned list
      /// can be changed.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCComComActTypeDataItem> NextTypeDataItemsList {
        get { return PrepareBuilder().nextTypeDataItems_; }
      }
      public int NextTypeDataItemsCount {
        get { return result.NextTypeDataItemsCount; }
      }
      public global::com.zenradex.proto.CCComComActTypeDataItem GetNextTypeDataItems(int index) {
        return result.GetNextTypeDataItems(index);
      }
      public Builder SetNextTypeDataItems(int index, global::com.zenradex.proto.CCComComActTypeDataItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.nextTypeDataItems_[index] = value;
        return this;
      }
      public Builder SetNextTypeDataItems(int index, global::com.zenradex.proto.CCComComActTypeDataItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.nextTypeDataItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddNextTypeDataItems(global::com.zenradex.proto.CCComComActTypeDataItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.nextTypeDataItems_.Add(value);
        return this;
      }
      public Builder AddNextTypeDataItems(global::com.zenradex.proto.CCComComActTypeDataItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.nextTypeDataItems_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeNextTypeDataItems(scg::IEnumerable<global::com.zenradex.proto.CCComComActTypeDataItem> values) {
        PrepareBuilder();
        result.nextTypeDataItems_.Add(values);
        return this;
      }
      public Builder ClearNextTypeDataItems() {
        PrepareBuilder();
        result.nextTypeDataItems_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.zenradex.proto.CCActivityContentDataItem> ContentDataItemsList {
        get { return PrepareBuilder().contentDataItems_; }
      }
      public int ContentDataItemsCount {
        get { return result.ContentDataItemsCount; }
      }
      public global::com.zenradex.proto.CCActivityContentDataItem GetContentDataItems(int index) {
        return result.GetContentDataItems(index);
      }
      public Builder SetContentDataItems(int index, global::com.zenradex.proto.CCActivityContentDataItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.contentDataItems_[index] = value;
        return this;
      }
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
      /// Appends in enumeration order after any content items already present.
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
    }
    /// <summary>
    /// Touches PoolProto.Descriptor so that class's static setup runs first; the comparison result
    /// is not used.
    /// </summary>
    static CCComComActivityData() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
