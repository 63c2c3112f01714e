/*
 * Wraps a list of CCMailItemEx entries as an immutable message, with a nested Builder for filling
 * it in and for parsing. Parsing creates a Builder, whose MergeFrom appends one entry per
 * length-delimited field-1 occurrence, and BuildParsed then freezes the list and returns the
 * message. The Builder keeps sharing a read-only instance until its first change and then copies
 * it, so built messages and their lists stay unchanged. The serialized size is worked out once and
 * cached on the instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGetMailsResponse : pb::GeneratedMessageLite<CCGetMailsResponse, CCGetMailsResponse.Builder> {
    private CCGetMailsResponse() { }
    private static readonly CCGetMailsResponse defaultInstance = new CCGetMailsResponse().MakeReadOnly();
    /// <summary>
    /// The one name pairs with the tag at the same index; Builder.MergeFrom searches this array
    /// when the input gives a field name instead of a tag.
    /// </summary>
    private static readonly string[] _cCGetMailsResponseFieldNames = new string[] { "items" };
    /// <summary>
    /// 10 is field 1 with the length-delimited wire type (1 * 8 + 2).
    /// </summary>
    private static readonly uint[] _cCGetMailsResponseFieldTags = new uint[] { 10 };
    public static CCGetMailsResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGetMailsResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGetMailsResponse ThisMessage {
      get { return this; }
    }
    
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Frozen by MakeReadOnly when the message is built; until then only the owning builder adds to
    /// it.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCMailItemEx> items_ = new pbc::PopsicleList<global::com.zenradex.proto.CCMailItemEx>();
    public scg::IList<global::com.zenradex.proto.CCMailItemEx> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenradex.proto.CCMailItemEx GetItems(int index) {
      return items_[index];
    }
    
    /// <summary>
    /// Initialized only when every entry is; an empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenradex.proto.CCMailItemEx element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The unused size still fills the memoized size before writing.
      int size = SerializedSize;
      string[] field_names = _cCGetMailsResponseFieldNames;
      // Nothing is written for an empty list, so a message with no items is zero bytes long.
      if (items_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], items_);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Each entry adds its tag, its length prefix and its own size: an item of 20 bytes adds 1 +
      // 1 + 20 = 22.
      foreach (global::com.zenradex.proto.CCMailItemEx element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR keeps the hash independent of entry order; Equals below compares in order, so equal
      // messages still hash alike.
      foreach(global::com.zenradex.proto.CCMailItemEx i in items_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCGetMailsResponse other = obj as CCGetMailsResponse;
      if (other == null) return false;
      // Count first, then pairwise in order, so reordered entries make the messages unequal.
      if(items_.Count != other.items_.Count) return false;
      for(int ix=0; ix < items_.Count; ix++)
        if(!items_[ix].Equals(other.items_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("items", items_, writer);
    }
    #endregion
    
    public static CCGetMailsResponse ParseFrom(pb::ByteString data) {
      // Each overload uses a new Builder and BuildParsed, which rejects an uninitialized result
      // instead of returning it.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetMailsResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetMailsResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetMailsResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetMailsResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetMailsResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGetMailsResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a varint length first and parses only that many bytes.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCGetMailsResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCGetMailsResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetMailsResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCGetMailsResponse MakeReadOnly() {
      // Freezing here is what keeps ItemsList of a built message from being changed.
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message and copies it, list included, on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGetMailsResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGetMailsResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCGetMailsResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCGetMailsResponse result;
      
      /// <summary>
      /// Copy-on-write before each change: a shared result is replaced by a new instance with its
      /// own list, and the old entries are merged in. The flag is cleared before MergeFrom because
      /// MergeFrom calls PrepareBuilder and would otherwise recurse.
      /// </summary>
      private CCGetMailsResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetMailsResponse original = result;
          result = new CCGetMailsResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCGetMailsResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default instead of clearing a list that may be frozen or already
      /// part of a built message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared again; a result under change is copied so the two builders
      /// never edit one list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGetMailsResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCGetMailsResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and hands out the current instance; the next change on this builder copies it.
      /// </summary>
      public override CCGetMailsResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGetMailsResponse) {
          return MergeFrom((CCGetMailsResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCGetMailsResponse other) {
        // Merging the empty default is a no-op and avoids a needless copy.
        if (other == global::com.zenradex.proto.CCGetMailsResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Appends other's entries after the existing ones: 2 here plus 3 from other gives 5.
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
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
          // A named field in the input is mapped to its tag through the names array; an unknown
          // name is passed to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGetMailsResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGetMailsResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 is never valid.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside an outer one.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each length-delimited occurrence of field 1 is parsed against the CCMailItemEx
              // default and appended, so entries keep their input order.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCMailItemEx.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public pbc::IPopsicleList<global::com.zenradex.proto.CCMailItemEx> ItemsList {
        // PrepareBuilder runs first, so callers edit this builder's own list, which is frozen when
        // the builder builds.
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::com.zenradex.proto.CCMailItemEx GetItems(int index) {
        // Reads from the current result without copying a shared one.
        return result.GetItems(index);
      }
      /// <summary>
      /// The index must already exist; this replaces an entry and never adds one.
      /// </summary>
      public Builder SetItems(int index, global::com.zenradex.proto.CCMailItemEx value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      public Builder SetItems(int index, global::com.zenradex.proto.CCMailItemEx.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.zenradex.proto.CCMailItemEx value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      /// <summary>
      /// The builder is built at once, so its later changes do not show up here.
      /// </summary>
      public Builder AddItems(global::com.zenradex.proto.CCMailItemEx.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeItems(scg::IEnumerable<global::com.zenradex.proto.CCMailItemEx> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      /// <summary>
      /// Clears only this builder's own list, since PrepareBuilder has already split it from any
      /// built message.
      /// </summary>
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor forces its type initialization to run first; the comparison
    /// itself is discarded.
    /// </summary>
    static CCGetMailsResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
