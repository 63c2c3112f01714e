/*
 * Keeps a repeated list of CCActivityContentDataItem messages as protocol buffer field 1 and
 * converts it to and from the wire format. Parsing runs through the nested Builder: each static
 * ParseFrom creates one, MergeFrom reads tags into the builder's private message, and BuildParsed
 * returns it. The Builder shares a read-only message until its first change, and only then copies
 * it. Building freezes the item list again, so a finished message never changes. The serialized
 * size is cached in the message after it is first computed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCActivityContentData : pb::GeneratedMessageLite<CCActivityContentData, CCActivityContentData.Builder> {
    private CCActivityContentData() { }
    /// <summary>
    /// Shared empty message. Its list is frozen at creation, so every builder that starts from it
    /// must copy before adding items.
    /// </summary>
    private static readonly CCActivityContentData defaultInstance = new CCActivityContentData().MakeReadOnly();
    /// <summary>
    /// Names and tags are parallel arrays, with the names sorted for the binary search in
    /// MergeFrom. Tag 10 is field 1 with wire type 2, since (1 &lt;&lt; 3) | 2 = 10, which is the
    /// length-delimited form used for embedded messages.
    /// </summary>
    private static readonly string[] _cCActivityContentDataFieldNames = new string[] { "content_data_items" };
    private static readonly uint[] _cCActivityContentDataFieldTags = new uint[] { 10 };
    public static CCActivityContentData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCActivityContentData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCActivityContentData ThisMessage {
      get { return this; }
    }
    
    public const int ContentDataItemsFieldNumber = 1;
    /// <summary>
    /// Backing list. It can be written only while a Builder owns this instance, and MakeReadOnly
    /// freezes it once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCActivityContentDataItem> contentDataItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCActivityContentDataItem>();
    /// <summary>
    /// Returns the backing list itself, not a copy; on a built message that list has been made
    /// read-only.
    /// </summary>
    public scg::IList<global::com.zenradex.proto.CCActivityContentDataItem> ContentDataItemsList {
      get { return contentDataItems_; }
    }
    public int ContentDataItemsCount {
      get { return contentDataItems_.Count; }
    }
    /// <summary>
    /// An index outside 0..Count-1 throws from the list indexer.
    /// </summary>
    public global::com.zenradex.proto.CCActivityContentDataItem GetContentDataItems(int index) {
      return contentDataItems_[index];
    }
    
    /// <summary>
    /// True only when every item reports itself initialized, so an empty list counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenradex.proto.CCActivityContentDataItem element in ContentDataItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first fills memoizedSerializedSize before any bytes are written. An
    /// empty list writes nothing, so an empty message serializes to zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCActivityContentDataFieldNames;
      if (contentDataItems_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], contentDataItems_);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any computed size is zero or more.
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
    /// ComputeMessageSize counts each item's tag, its length prefix and its body. With two items of
    /// 3 and 5 bytes the total is (1+1+3)+(1+1+5) = 12.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.zenradex.proto.CCActivityContentDataItem element in ContentDataItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// XORs the type hash with each item's hash, so item order does not change the result. Equals
    /// still compares position by position, and messages that are equal still hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenradex.proto.CCActivityContentDataItem i in contentDataItems_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only to another CCActivityContentData with the same count and pairwise equal items in
    /// the same order.
    /// </summary>
    public override bool Equals(object obj) {
      CCActivityContentData other = obj as CCActivityContentData;
      if (other == null) return false;
      if(contentDataItems_.Count != other.contentDataItems_.Count) return false;
      for(int ix=0; ix < contentDataItems_.Count; ix++)
        if(!contentDataItems_[ix].Equals(other.contentDataItems_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Prints the list under its wire name, content_data_items.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("content_data_items", contentDataItems_, writer);
    }
    #endregion
    
    /// <summary>
    /// Every ParseFrom overload merges its input into a fresh Builder and returns BuildParsed, so
    /// the result is already read-only. The overloads differ only in input type and in whether an
    /// extension registry is passed.
    /// </summary>
    public static CCActivityContentData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCActivityContentData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCActivityContentData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCActivityContentData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCActivityContentData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCActivityContentData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants first read a varint length prefix and then that many bytes, so
    /// several messages can follow one another in one stream.
    /// </summary>
    public static CCActivityContentData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCActivityContentData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCActivityContentData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCActivityContentData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the item list and returns this. It runs once for the default instance and again from
    /// BuildPartial.
    /// </summary>
    private CCActivityContentData MakeReadOnly() {
      contentDataItems_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, so taking a builder copies
    /// nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCActivityContentData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds messages copy-on-write: result is either a shared read-only message (resultIsReadOnly
    /// true) or a private one that this builder may change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCActivityContentData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCActivityContentData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCActivityContentData result;
      
      /// <summary>
      /// Runs before every change. If result is shared, it swaps in a new empty message and merges
      /// the old one into it. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder again and must find the copy already writable.
      /// </summary>
      private CCActivityContentData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCActivityContentData original = result;
          result = new CCActivityContentData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, with no copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCActivityContentData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and points back at the shared empty message; nothing is copied
      /// until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result stays shared by the clone. A private one is merged into a new builder so
      /// the two never change the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCActivityContentData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCActivityContentData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes a private result and marks it shared, so the next change on this builder copies
      /// first and the returned message stays as it is. Two calls with no change in between return
      /// the same instance.
      /// </summary>
      public override CCActivityContentData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A CCActivityContentData takes the typed merge; any other message goes to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCActivityContentData) {
          return MergeFrom((CCActivityContentData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The shared empty instance is recognized by reference and skipped without copying. Items
      /// are appended, not replaced: merging a message with 2 items into a builder holding 3 leaves
      /// 5.
      /// </summary>
      public override Builder MergeFrom(CCActivityContentData other) {
        if (other == global::com.zenradex.proto.CCActivityContentData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.contentDataItems_.Count != 0) {
          result.contentDataItems_.Add(other.contentDataItems_);
        }
        return this;
      }
      
      /// <summary>
      /// Uses the empty registry, so no extensions are recognized.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a reader that reports fields by name. The name is
          // mapped to its tag, and unknown names are skipped through ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCActivityContentDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCActivityContentDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is never a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group and hands
              // control back to the enclosing parse. Any other unrecognized tag is skipped.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Parses each embedded item with the item type's DefaultInstance as prototype and
              // appends it to result's list.
              input.ReadMessageArray(tag, field_name, result.contentDataItems_, global::com.zenradex.proto.CCActivityContentDataItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder so the caller gets the private writable list; changes made through it
      /// go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCActivityContentDataItem> ContentDataItemsList {
        get { return PrepareBuilder().contentDataItems_; }
      }
      /// <summary>
      /// The count and indexed reads look at result without triggering a copy.
      /// </summary>
      public int ContentDataItemsCount {
        get { return result.ContentDataItemsCount; }
      }
      public global::com.zenradex.proto.CCActivityContentDataItem GetContentDataItems(int index) {
        return result.GetContentDataItems(index);
      }
      /// <summary>
      /// Rejects a null value, and an index outside the list throws from the indexer.
      /// </summary>
      public Builder SetContentDataItems(int index, global::com.zenradex.proto.CCActivityContentDataItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.contentDataItems_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at the given index.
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
      /// Appends every element of values to the list.
      /// </summary>
      public Builder AddRangeContentDataItems(scg::IEnumerable<global::com.zenradex.proto.CCActivityContentDataItem> values) {
        PrepareBuilder();
        result.contentDataItems_.Add(values);
        return this;
      }
      /// <summary>
      /// Copies first if shared, then empties only this builder's list; built messages keep their
      /// items.
      /// </summary>
      public Builder ClearContentDataItems() {
        PrepareBuilder();
        result.contentDataItems_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor makes that type's static setup run before this class is first
    /// used; the comparison's result is discarded.
    /// </summary>
    static CCActivityContentData() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
