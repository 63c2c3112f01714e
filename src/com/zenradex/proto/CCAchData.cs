/*
 * Protocol buffer lite message with one repeated CCRecordItem field, items, field 1. A built
 * message is read-only: parsing and edits go through Builder, which shares a read-only message
 * until the first change, then copies it, and BuildPartial freezes the result again. Serialization
 * writes each item as a length-delimited message and memoizes the total size, while Equals
 * compares the items in order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCAchData : pb::GeneratedMessageLite<CCAchData, CCAchData.Builder> {
    private CCAchData() { }
    /// <summary>
    /// The shared empty instance; its list is frozen by MakeReadOnly, and MergeFrom recognizes it
    /// by reference and skips it.
    /// </summary>
    private static readonly CCAchData defaultInstance = new CCAchData().MakeReadOnly();
    /// <summary>
    /// Field names are in ordinal order for the BinarySearch in MergeFrom, with each tag at the
    /// same index; tag 10 is field 1 with wire type 2, (1 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly string[] _cCAchDataFieldNames = new string[] { "items" };
    private static readonly uint[] _cCAchDataFieldTags = new uint[] { 10 };
    public static CCAchData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCAchData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCAchData ThisMessage {
      get { return this; }
    }
    
    public const int ItemsFieldNumber = 1;
    private pbc::PopsicleList<global::com.zenradex.proto.CCRecordItem> items_ = new pbc::PopsicleList<global::com.zenradex.proto.CCRecordItem>();
    /// <summary>
    /// On a built message this list is frozen by MakeReadOnly.
    /// </summary>
    public scg::IList<global::com.zenradex.proto.CCRecordItem> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenradex.proto.CCRecordItem GetItems(int index) {
      return items_[index];
    }
    
    /// <summary>
    /// A message is initialized only when every item is; an empty list counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenradex.proto.CCRecordItem element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first stores the computed size in memoizedSerializedSize.
      int size = SerializedSize;
      string[] field_names = _cCAchDataFieldNames;
      // An empty list writes nothing, so an empty message serializes to zero bytes.
      if (items_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], items_);
      }
    }
    
    /// <summary>
    /// -1 marks a size not yet computed; any real size is 0 or more.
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
      // Each item adds its tag, its length prefix and its own encoded size through
      // ComputeMessageSize.
      foreach (global::com.zenradex.proto.CCRecordItem element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      // Starts from the type's hash and XORs each item's hash, so equal messages hash alike; the
      // XOR does not depend on item order, while Equals does.
      int hash = GetType().GetHashCode();
      foreach(global::com.zenradex.proto.CCRecordItem i in items_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCAchData other = obj as CCAchData;
      if (other == null) return false;
      // Lists of different length differ at once; otherwise items are compared pairwise at the
      // same index.
      if(items_.Count != other.items_.Count) return false;
      for(int ix=0; ix < items_.Count; ix++)
        if(!items_[ix].Equals(other.items_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("items", items_, writer);
    }
    #endregion
    
    public static CCAchData ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload merges the input into a fresh Builder and finishes with
      // BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAchData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAchData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAchData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAchData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAchData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCAchData ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited forms read a length prefix first, so several messages can follow each other
      // in one stream.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCAchData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCAchData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAchData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCAchData MakeReadOnly() {
      // Freezing the list stops callers from changing a built message through ItemsList.
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCAchData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCAchData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // A new builder starts on the shared default instance, marked read-only, so nothing is
        // copied until the first change.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype the same way; PrepareBuilder copies it on the first change, leaving
      /// the prototype as it was.
      /// </summary>
      internal Builder(CCAchData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCAchData result;
      
      /// <summary>
      /// Copy-on-write step used by every mutator: a shared result is replaced by a new message
      /// that the original is merged into. Example: ToBuilder on a message with 2 items, then
      /// AddItems, gives a new message with 3 while the original keeps 2.
      /// </summary>
      private CCAchData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCAchData original = result;
          result = new CCAchData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCAchData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clear drops back to the shared default rather than emptying the current message, which
      /// BuildPartial may already have handed out.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again; a result still being edited is copied into a new
      /// builder so the two never edit one message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCAchData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCAchData.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and freezes its list; a repeat call returns the same instance,
      /// and the next mutation copies it.
      /// </summary>
      public override CCAchData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCAchData) {
          return MergeFrom((CCAchData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCAchData other) {
        // Merging the default instance adds nothing, so it returns early; other lists are
        // appended, not replaced, so merging a 2-item message into a 3-item builder leaves 5.
        if (other == global::com.zenradex.proto.CCAchData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Items read from the stream are added to the current result, so parsing appends to any
        // items already in the builder.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from name-based input; the name is mapped to its
          // tag through the sorted table, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCAchDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCAchDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not valid wire data and stops the parse with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group; any other unknown
              // tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Reads each item as a length-delimited message into items_, with
              // CCRecordItem.DefaultInstance as the prototype.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCRecordItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public pbc::IPopsicleList<global::com.zenradex.proto.CCRecordItem> ItemsList {
        // Goes through PrepareBuilder, so taking the list to edit it copies a shared result first.
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        // Reads without copying, since counting changes nothing.
        get { return result.ItemsCount; }
      }
      public global::com.zenradex.proto.CCRecordItem GetItems(int index) {
        return result.GetItems(index);
      }
      public Builder SetItems(int index, global::com.zenradex.proto.CCRecordItem value) {
        // Null values are rejected before any copy is made.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      public Builder SetItems(int index, global::com.zenradex.proto.CCRecordItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Stores builderForValue.Build(), a finished message, not the builder itself.
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.zenradex.proto.CCRecordItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::com.zenradex.proto.CCRecordItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeItems(scg::IEnumerable<global::com.zenradex.proto.CCRecordItem> values) {
        PrepareBuilder();
        // Appends all values in order after the existing items.
        result.items_.Add(values);
        return this;
      }
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }
    }
    static CCAchData() {
      // Touching PoolProto.Descriptor makes that type's static setup run before this message is
      // first used.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
