/*
 * Defines an immutable protocol buffer message holding two repeated sub-message lists, item states
 * (field 1) and buy records (field 2), plus a Builder that creates and changes it. Parsing always
 * goes through the Builder: the ParseFrom overloads create a Builder, merge the input into it,
 * then freeze the result with BuildParsed. The Builder shares a read-only message until the first
 * change, then copies it, so built messages and DefaultInstance are never changed afterwards.
 * Serialization caches its computed size in the message, and WriteTo refreshes that cache before
 * writing.
 */
#region Designer generated code
using System;
using System.Collections.Generic;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Serialization;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.DescriptorProtos;
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;

namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCPromotionData : GeneratedMessageLite<CCPromotionData, CCPromotionData.Builder> {
    /// <summary>
    /// Private so that instances come only from the Builder or from defaultInstance.
    /// </summary>
    private CCPromotionData() { }
    /// <summary>
    /// The shared empty message, with its lists frozen so that no caller can add to them.
    /// </summary>
    private static readonly CCPromotionData defaultInstance = new CCPromotionData().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order ("buy_records" before "item_states") because the
    /// parser binary-searches this array; index 0 is therefore buy_records, not field 1.
    /// </summary>
    private static readonly string[] _cCPromotionDataFieldNames = new string[] { "buy_records", "item_states" };
    /// <summary>
    /// Parallel to the names array: each tag is field number shifted left by 3 plus wire type 2
    /// (length-delimited), so buy_records is 2*8+2=18 and item_states is 1*8+2=10.
    /// </summary>
    private static readonly uint[] _cCPromotionDataFieldTags = new uint[] { 18, 10 };
    public const int ItemStatesFieldNumber = 1;
    private PopsicleList<global::com.zenradex.proto.CCPromotionItemState> itemStates_ = new PopsicleList<global::com.zenradex.proto.CCPromotionItemState>();
    public const int BuyRecordsFieldNumber = 2;
    private PopsicleList<global::com.zenradex.proto.CCPromotionItemBuyRecord> buyRecords_ = new PopsicleList<global::com.zenradex.proto.CCPromotionItemBuyRecord>();
    /// <summary>
    /// Reading PoolProto.Descriptor forces that class's static setup to run before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static CCPromotionData() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    public static CCPromotionData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPromotionData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPromotionData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Exposes the list itself; on a built message it is frozen, so writes through this IList fail.
    /// </summary>
    public IList<global::com.zenradex.proto.CCPromotionItemState> ItemStatesList {
      get { return itemStates_; }
    }
    public int ItemStatesCount {
      get { return itemStates_.Count; }
    }
    public global::com.zenradex.proto.CCPromotionItemState GetItemStates(int index) {
      return itemStates_[index];
    }
    
    public IList<global::com.zenradex.proto.CCPromotionItemBuyRecord> BuyRecordsList {
      get { return buyRecords_; }
    }
    public int BuyRecordsCount {
      get { return buyRecords_.Count; }
    }
    public global::com.zenradex.proto.CCPromotionItemBuyRecord GetBuyRecords(int index) {
      return buyRecords_[index];
    }
    
    /// <summary>
    /// No field is checked, so every instance, including an empty one, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Calls CalcSerializedSize first so the size cache is filled before nested messages are
    /// written; empty lists write nothing at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCPromotionDataFieldNames;
      if (itemStates_.Count > 0) {
        // Uses field_names[1] because the names array is sorted, and index 1 holds "item_states".
        output.WriteMessageArray(1, field_names[1], itemStates_);
      }
      if (buyRecords_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], buyRecords_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; a real size is never negative, so any other value is a cached
    /// result.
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
    /// Sums the tag, length prefix and body of every element via ComputeMessageSize; for example
    /// two item states of 5 body bytes each cost 1+1+5 twice, giving 14. The result is cached,
    /// which stays correct only because a built message cannot change.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.zenradex.proto.CCPromotionItemState element in ItemStatesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.zenradex.proto.CCPromotionItemBuyRecord element in BuyRecordsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR makes the hash independent of element order, while Equals compares in order; equal
    /// messages still get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenradex.proto.CCPromotionItemState i in itemStates_) {
        hash ^= i.GetHashCode();
      }
      foreach(global::com.zenradex.proto.CCPromotionItemBuyRecord i in buyRecords_) {
        hash ^= i.GetHashCode();
      }
      return hash;
    }
    
    /// <summary>
    /// Messages are equal only if both lists have the same length and each pair of elements at the
    /// same index is equal.
    /// </summary>
    public override bool Equals(object obj) {
      CCPromotionData other = obj as CCPromotionData;
      if(other == null) return false;
      if(itemStates_.Count != other.itemStates_.Count) return false;
      for (int ix=0; ix < itemStates_.Count; ix++) {
        if(!itemStates_[ix].Equals(other.itemStates_[ix])) return false;
      }
      if(buyRecords_.Count != other.buyRecords_.Count) return false;
      for (int ix=0; ix < buyRecords_.Count; ix++) {
        if(!buyRecords_[ix].Equals(other.buyRecords_[ix])) return false;
      }
      return true;
    }
    
    /// <summary>
    /// Prints the fields under their schema names, item states first, then buy records.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("item_states", (IList<global::com.zenradex.proto.CCPromotionItemState>)itemStates_, writer);
      PrintField("buy_records", (IList<global::com.zenradex.proto.CCPromotionItemBuyRecord>)buyRecords_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each ParseFrom variant starts from an empty Builder, merges the input, and freezes the
    /// result; parse errors come from the merge step.
    /// </summary>
    public static CCPromotionData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPromotionData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPromotionData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPromotionData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPromotionData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPromotionData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can follow
    /// one another in one stream.
    /// </summary>
    public static CCPromotionData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCPromotionData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCPromotionData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPromotionData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists in place and returns the same instance; after this any Add or Clear on
    /// them fails.
    /// </summary>
    private CCPromotionData MakeReadOnly() {
      itemStates_.MakeReadOnly();
      buyRecords_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new Builder shares the prototype and copies it only when first changed.
    /// </summary>
    public static Builder CreateBuilder(CCPromotionData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : GeneratedBuilderLite<CCPromotionData, Builder> {
      /// <summary>
      /// True while result may be shared with others, such as DefaultInstance or a message already
      /// built; every change must go through PrepareBuilder while this is set.
      /// </summary>
      private bool resultIsReadOnly;
      private CCPromotionData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCPromotionData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: swaps a shared result for a fresh message and merges the old contents into
      /// it, so changes never reach a message others hold. Only the first change after
      /// construction, Clear or Build pays for the copy.
      /// </summary>
      private CCPromotionData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPromotionData original = result;
          result = new CCPromotionData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class reaches the message through this, so using it also forces a private copy.
      /// </summary>
      protected override CCPromotionData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current contents by pointing back to the shared empty message, with no copying.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a result still being changed must be
      /// copied, or the two builders would change the same lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCPromotionData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCPromotionData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the result and marks it shared, so a later change on this Builder copies it rather
      /// than touching the returned message.
      /// </summary>
      public override CCPromotionData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPromotionData) {
          return MergeFrom((CCPromotionData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the shared empty message changes nothing, so it returns at once without forcing a
      /// copy. Otherwise repeated fields are concatenated: merging lists of 2 and 3 item states
      /// leaves 5.
      /// </summary>
      public override Builder MergeFrom(CCPromotionData other) {
        if (other == global::com.zenradex.proto.CCPromotionData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.itemStates_.Count != 0) {
          result.itemStates_.Add(other.itemStates_);
        }
        if (other.buyRecords_.Count != 0) {
          result.buyRecords_.Add(other.buyRecords_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. Some input formats give a field name with tag 0; the name
      /// is looked up in the sorted names array and turned into its tag, and a name that is not
      /// found is handled as an unknown field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input,  pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCPromotionDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPromotionDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 that could not be resolved from a name is not a valid tag, so parsing
              // stops with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group, so control goes back to
              // the caller reading the enclosing message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Reads one or more item state messages, appending to any already in the list.
              input.ReadMessageArray(tag, field_name, result.itemStates_, global::com.zenradex.proto.CCPromotionItemState.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.buyRecords_, global::com.zenradex.proto.CCPromotionItemBuyRecord.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      #region Repeated properties
      /// <summary>
      /// Returns the live list of a private copy, so changes made through it affect this Builder
      /// only.
      /// </summary>
      public IPopsicleList<global::com.zenradex.proto.CCPromotionItemState> ItemStatesList { get { return PrepareBuilder().itemStates_; } }
      /// <summary>
      /// Reads without PrepareBuilder, so looking at the count or an element never forces a copy.
      /// </summary>
      public int ItemStatesCount {
        get { return result.ItemStatesCount; }
      }
      public global::com.zenradex.proto.CCPromotionItemState GetItemStates(int index) {
        return result.GetItemStates(index);
      }
      public Builder SetItemStates(int index, global::com.zenradex.proto.CCPromotionItemState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.itemStates_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the given Builder at once and stores the finished message, so later changes to that
      /// Builder do not show up here.
      /// </summary>
      public Builder SetItemStates(int index, global::com.zenradex.proto.CCPromotionItemState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.itemStates_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItemStates(global::com.zenradex.proto.CCPromotionItemState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.itemStates_.Add(value);
        return this;
      }
      public Builder AddItemStates(global::com.zenradex.proto.CCPromotionItemState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.itemStates_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values after whatever the list already holds, without clearing it first.
      /// </summary>
      public Builder AddRangeItemStates(scg::IEnumerable<global::com.zenradex.proto.CCPromotionItemState> values) {
        PrepareBuilder();
        result.itemStates_.Add(values);
        return this;
      }
      public Builder ClearItemStates() {
        PrepareBuilder();
        result.itemStates_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same pattern as the item-state members: the list getter forces a private copy, while the
      /// count and element getters read the current result directly.
      /// </summary>
      public IPopsicleList<global::com.zenradex.proto.CCPromotionItemBuyRecord> BuyRecordsList { get { return PrepareBuilder().buyRecords_; } }
      public int BuyRecordsCount {
        get { return result.BuyRecordsCount; }
      }
      public global::com.zenradex.proto.CCPromotionItemBuyRecord GetBuyRecords(int index) {
        return result.GetBuyRecords(index);
      }
      public Builder SetBuyRecords(int index, global::com.zenradex.proto.CCPromotionItemBuyRecord value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.buyRecords_[index] = value;
        return this;
      }
      public Builder SetBuyRecords(int index, global::com.zenradex.proto.CCPromotionItemBuyRecord.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.buyRecords_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddBuyRecords(global::com.zenradex.proto.CCPromotionItemBuyRecord value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.buyRecords_.Add(value);
        return this;
      }
      public Builder AddBuyRecords(global::com.zenradex.proto.CCPromotionItemBuyRecord.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.buyRecords_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeBuyRecords(scg::IEnumerable<global::com.zenradex.proto.CCPromotionItemBuyRecord> values) {
        PrepareBuilder();
        result.buyRecords_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the buy records on the private copy; item states are kept.
      /// </summary>
      public Builder ClearBuyRecords() {
        PrepareBuilder();
        result.buyRecords_.Clear();
        return this;
      }
      #endregion
      
    }
    #endregion
  }
}

#endregion Designer generated code
