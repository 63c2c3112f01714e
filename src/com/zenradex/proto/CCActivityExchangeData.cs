/*
 * Carries a repeated list of CCActivityExchangeDataItem messages as protocol buffer field 1 and
 * moves it between objects and the wire format. Reads go through the nested Builder: ParseFrom
 * creates one, MergeFrom pulls tags into a private message, and BuildParsed returns it. The
 * Builder keeps pointing at a shared read-only message until something changes, then takes its own
 * copy. Building freezes the list again, so a finished message is fixed. The size in bytes is
 * computed once and cached.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCActivityExchangeData : pb::GeneratedMessageLite<CCActivityExchangeData, CCActivityExchangeData.Builder> {
    private CCActivityExchangeData() { }
    /// <summary>
    /// Single shared empty message, frozen at creation. Any builder starting from it copies before
    /// its first change.
    /// </summary>
    private static readonly CCActivityExchangeData defaultInstance = new CCActivityExchangeData().MakeReadOnly();
    /// <summary>
    /// Parallel name and tag tables, with names sorted for Array.BinarySearch. Tag 10 = (1 &lt;&lt;
    /// 3) | 2, meaning field 1 sent length-delimited as embedded messages.
    /// </summary>
    private static readonly string[] _cCActivityExchangeDataFieldNames = new string[] { "exchange_data_items" };
    private static readonly uint[] _cCActivityExchangeDataFieldTags = new uint[] { 10 };
    public static CCActivityExchangeData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCActivityExchangeData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCActivityExchangeData ThisMessage {
      get { return this; }
    }
    
    public const int ExchangeDataItemsFieldNumber = 1;
    /// <summary>
    /// Backing list, writable only while a Builder owns this instance and frozen by MakeReadOnly
    /// once built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCActivityExchangeDataItem> exchangeDataItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCActivityExchangeDataItem>();
    /// <summary>
    /// Hands out the backing list itself; on a built message it is already read-only.
    /// </summary>
    public scg::IList<global::com.zenradex.proto.CCActivityExchangeDataItem> ExchangeDataItemsList {
      get { return exchangeDataItems_; }
    }
    public int ExchangeDataItemsCount {
      get { return exchangeDataItems_.Count; }
    }
    /// <summary>
    /// Indexes outside 0..Count-1 throw from the list indexer.
    /// </summary>
    public global::com.zenradex.proto.CCActivityExchangeDataItem GetExchangeDataItems(int index) {
      return exchangeDataItems_[index];
    }
    
    /// <summary>
    /// Fails as soon as one item reports itself uninitialized; no items means initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenradex.proto.CCActivityExchangeDataItem element in ExchangeDataItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// The SerializedSize read fills memoizedSerializedSize before writing starts. Nothing is
    /// written for an empty list, giving a zero-byte message.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCActivityExchangeDataFieldNames;
      if (exchangeDataItems_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], exchangeDataItems_);
      }
    }
    
    /// <summary>
    /// -1 stands for "not yet computed"; real sizes are never negative.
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
    /// Adds a tag byte, a length prefix and the body for each item. Items of 10 and 200 bytes give
    /// (1+1+10)+(1+2+200) = 215, since a length of 200 needs a two-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.zenradex.proto.CCActivityExchangeDataItem element in ExchangeDataItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// Starts from the type's hash and XORs in each item's hash, so reordering items leaves the
    /// hash unchanged. Equals is order-sensitive, but equal messages still get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenradex.proto.CCActivityExchangeDataItem i in exchangeDataItems_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Needs another CCActivityExchangeData whose items match this one's in count, order and value.
    /// </summary>
    public override bool Equals(object obj) {
      CCActivityExchangeData other = obj as CCActivityExchangeData;
      if (other == null) return false;
      if(exchangeDataItems_.Count != other.exchangeDataItems_.Count) return false;
      for(int ix=0; ix < exchangeDataItems_.Count; ix++)
        if(!exchangeDataItems_[ix].Equals(other.exchangeDataItems_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Prints the list under the wire name exchange_data_items.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("exchange_data_items", exchangeDataItems_, writer);
    }
    #endregion
    
    /// <summary>
    /// Each ParseFrom overload feeds its input to a new Builder and finishes with BuildParsed, so
    /// callers receive a frozen message. The overloads differ only in input type and the optional
    /// extension registry.
    /// </summary>
    public static CCActivityExchangeData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCActivityExchangeData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCActivityExchangeData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCActivityExchangeData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCActivityExchangeData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCActivityExchangeData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited reads take a varint byte count first and then that many bytes, allowing several
    /// messages to be read back to back from one stream.
    /// </summary>
    public static CCActivityExchangeData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCActivityExchangeData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCActivityExchangeData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCActivityExchangeData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list and returns this. It is used for the default instance and by BuildPartial.
    /// </summary>
    private CCActivityExchangeData MakeReadOnly() {
      exchangeDataItems_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Shares this message with the new builder; the copy waits for the first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCActivityExchangeData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: while resultIsReadOnly is true, result may be shared with messages
    /// and other builders, and it must be copied before it is changed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCActivityExchangeData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCActivityExchangeData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCActivityExchangeData result;
      
      /// <summary>
      /// Guards every change. A shared result is replaced by a new empty message into which the old
      /// contents are merged. The flag drops to false first, because MergeFrom calls back into
      /// PrepareBuilder and must not start another copy.
      /// </summary>
      private CCActivityExchangeData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCActivityExchangeData original = result;
          result = new CCActivityExchangeData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Checks result as it is, with no copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCActivityExchangeData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared empty message and forgets any private copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares the result when it is already shared; otherwise copies it into a new builder so
      /// later changes on either side stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCActivityExchangeData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCActivityExchangeData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and marks shared a private result, so the returned message is unaffected by later
      /// builder calls, which will copy first. An unchanged builder returns the same instance
      /// again.
      /// </summary>
      public override CCActivityExchangeData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Routes a CCActivityExchangeData to the typed merge and anything else to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCActivityExchangeData) {
          return MergeFrom((CCActivityExchangeData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The empty shared instance is skipped by reference with no copy. Items accumulate: merging
      /// 1 item into a builder holding 4 gives 5.
      /// </summary>
      public override Builder MergeFrom(CCActivityExchangeData other) {
        if (other == global::com.zenradex.proto.CCActivityExchangeData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.exchangeDataItems_.Count != 0) {
          result.exchangeDataItems_.Add(other.exchangeDataItems_);
        }
        return this;
      }
      
      /// <summary>
      /// Passes the empty registry, so no extensions are known.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // The loop ends when ReadTag reports no more input.
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based readers report tag 0 plus a field name. A known name is turned into its
          // tag; an unknown one is passed to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCActivityExchangeDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCActivityExchangeDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name cannot be a field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns early, closing this message when it was read as a group.
              // Any other tag this message does not define is skipped.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Reads each embedded item, using the item type's DefaultInstance as prototype, and
              // appends it to result's list.
              input.ReadMessageArray(tag, field_name, result.exchangeDataItems_, global::com.zenradex.proto.CCActivityExchangeDataItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Forces a private copy first, so the list handed out is writable and edits land in the
      /// message under construction.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCActivityExchangeDataItem> ExchangeDataItemsList {
        get { return PrepareBuilder().exchangeDataItems_; }
      }
      /// <summary>
      /// Count and indexed reads use result as it stands, with no copy.
      /// </summary>
      public int ExchangeDataItemsCount {
        get { return result.ExchangeDataItemsCount; }
      }
      public global::com.zenradex.proto.CCActivityExchangeDataItem GetExchangeDataItems(int index) {
        return result.GetExchangeDataItems(index);
      }
      /// <summary>
      /// Throws on a null value; an out-of-range index throws from the list.
      /// </summary>
      public Builder SetExchangeDataItems(int index, global::com.zenradex.proto.CCActivityExchangeDataItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.exchangeDataItems_[index] = value;
        return this;
      }
      /// <summary>
      /// Places the message returned by builderForValue.Build() at the index.
      /// </summary>
      public Builder SetExchangeDataItems(int index, global::com.zenradex.proto.CCActivityExchangeDataItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.exchangeDataItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddExchangeDataItems(global::com.zenradex.proto.CCActivityExchangeDataItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.exchangeDataItems_.Add(value);
        return this;
      }
      public Builder AddExchangeDataItems(global::com.zenradex.proto.CCActivityExchangeDataItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.exchangeDataItems_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all elements of values in their enumeration order.
      /// </summary>
      public Builder AddRangeExchangeDataItems(scg::IEnumerable<global::com.zenradex.proto.CCActivityExchangeDataItem> values) {
        PrepareBuilder();
        result.exchangeDataItems_.Add(values);
        return this;
      }
      /// <summary>
      /// Copies first when shared, so clearing affects only this builder's list and not messages
      /// already built.
      /// </summary>
      public Builder ClearExchangeDataItems() {
        PrepareBuilder();
        result.exchangeDataItems_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Touching PoolProto.Descriptor runs that type's static setup before this class is used; the
    /// returned bool is ignored.
    /// </summary>
    static CCActivityExchangeData() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
