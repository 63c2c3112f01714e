/*
 * Defines the protocol buffer message holding an optional int result and a repeated list of
 * CCPromotionItem messages, with its Builder. Parsing goes from a static ParseFrom through the
 * Builder's MergeFrom loop, which reads each item with CCPromotionItem's default instance as
 * prototype. Writing goes through WriteTo after SerializedSize is memoized. Validation chains
 * downward: this message is initialized only when every item, and so every sub-item of every item,
 * is. The Builder shares a frozen instance until the first change, then edits a private copy until
 * BuildPartial freezes it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPromotionResponse : pb::GeneratedMessageLite<CCPromotionResponse, CCPromotionResponse.Builder> {
    private CCPromotionResponse() { }
    private static readonly CCPromotionResponse defaultInstance = new CCPromotionResponse().MakeReadOnly();
    /// <summary>
    /// Sorted for the BinarySearch in the parse loop, so keep ordinal order when adding names.
    /// </summary>
    private static readonly string[] _cCPromotionResponseFieldNames = new string[] { "items", "result" };
    /// <summary>
    /// Wire tags parallel to the names: items is field 2, length-delimited, 2&lt;&lt;3|2 = 18;
    /// result is field 1, varint, 1&lt;&lt;3|0 = 8.
    /// </summary>
    private static readonly uint[] _cCPromotionResponseFieldTags = new uint[] { 18, 8 };
    public static CCPromotionResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPromotionResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPromotionResponse ThisMessage {
      get { return this; }
    }
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value. A result set to 0 is still written and compared,
    /// while an unset one reads as 0 and is skipped.
    /// </summary>
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int ItemsFieldNumber = 2;
    private pbc::PopsicleList<global::com.zenradex.proto.CCPromotionItem> items_ = new pbc::PopsicleList<global::com.zenradex.proto.CCPromotionItem>();
    public scg::IList<global::com.zenradex.proto.CCPromotionItem> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenradex.proto.CCPromotionItem GetItems(int index) {
      return items_[index];
    }
    
    /// <summary>
    /// True for an empty list; otherwise each item also checks its own sub-items.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenradex.proto.CCPromotionItem element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes in field number order. Because the names are sorted, Result uses name index 1 and the
    /// items use index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCPromotionResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[1], Result);
      }
      if (items_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], items_);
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
    /// Caches the sum of each present field's size. For example, result 1 costs 1 tag byte plus 1
    /// value byte = 2, and each item adds its tag byte, a varint length and the item's own size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      foreach (global::com.zenradex.proto.CCPromotionItem element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// XOR of the type hash, the result if present and every item's hash; item order does not
    /// change it.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      foreach(global::com.zenradex.proto.CCPromotionItem i in items_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCPromotionResponse other = obj as CCPromotionResponse;
      if (other == null) return false;
      // Presence must match too; items are then compared pairwise in order.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if(items_.Count != other.items_.Count) return false;
      for(int ix=0; ix < items_.Count; ix++)
        if(!items_[ix].Equals(other.items_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("items", items_, writer);
    }
    #endregion
    
    public static CCPromotionResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPromotionResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPromotionResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPromotionResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPromotionResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPromotionResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix and then exactly that many bytes as one message.
    /// </summary>
    public static CCPromotionResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCPromotionResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCPromotionResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPromotionResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the item list so the built message's list cannot be edited.
    /// </summary>
    private CCPromotionResponse MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCPromotionResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCPromotionResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Used by ToBuilder and Clone: shares the given message and copies it only on the first
      /// change.
      /// </summary>
      internal Builder(CCPromotionResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      /// <summary>
      /// The message under construction. Do not confuse it with that message's result_ field, which
      /// is read below as result.result_.
      /// </summary>
      private CCPromotionResponse result;
      
      /// <summary>
      /// Copy-on-write: before any change, a shared or built result is swapped for a new instance
      /// holding the same values. resultIsReadOnly is cleared before MergeFrom because MergeFrom
      /// calls back here.
      /// </summary>
      private CCPromotionResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPromotionResponse original = result;
          result = new CCPromotionResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCPromotionResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result may be shared; a mutable one is merged into a new builder so the two
      /// stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCPromotionResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCPromotionResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the item list and marks the result read-only, so further changes through this
      /// builder go to a new copy.
      /// </summary>
      public override CCPromotionResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPromotionResponse) {
          return MergeFrom((CCPromotionResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Other's result, if present, overwrites this one, and items are appended. For example, [x]
      /// merged with [y] gives [x, y]. A result of 0 from other replaces 3 here, because presence,
      /// not value, is checked.
      /// </summary>
      public override Builder MergeFrom(CCPromotionResponse other) {
        if (other == global::com.zenradex.proto.CCPromotionResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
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
          // Named input: the name is mapped to its wire tag through the sorted arrays, and an
          // unknown name is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCPromotionResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPromotionResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is invalid in the wire format, so the parse fails.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag hands control back to an enclosing group parse.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // If result appears more than once on the wire, the last value read is kept.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 18: {
              // Appends each item read, built from the CCPromotionItem default as prototype.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCPromotionItem.DefaultInstance, extensionRegistry);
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
      /// <summary>
      /// Clears both flag and value, so the field reads as 0 and is not written.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so edits to the returned list change the message being built
      /// directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCPromotionItem> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::com.zenradex.proto.CCPromotionItem GetItems(int index) {
        return result.GetItems(index);
      }
      /// <summary>
      /// Rejects null; the index must be within the current count.
      /// </summary>
      public Builder SetItems(int index, global::com.zenradex.proto.CCPromotionItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      public Builder SetItems(int index, global::com.zenradex.proto.CCPromotionItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.zenradex.proto.CCPromotionItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds the item builder at this call and stores the resulting message.
      /// </summary>
      public Builder AddItems(global::com.zenradex.proto.CCPromotionItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in order.
      /// </summary>
      public Builder AddRangeItems(scg::IEnumerable<global::com.zenradex.proto.CCPromotionItem> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reads PoolProto.Descriptor so that class's static initialization runs first; the result is
    /// discarded.
    /// </summary>
    static CCPromotionResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
