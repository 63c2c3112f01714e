/*
 * Holds an immutable protocol-buffers-lite message with three optional CCWeekResultItem
 * sub-messages: WorldItem (field 1), RegionItem (field 2) and LeaguelvItem (field 3). Each field
 * has a presence flag next to its value. Only fields whose flag is set are written, sized, hashed,
 * compared or merged. New instances are made through the nested Builder, which uses copy-on-write:
 * it shares an existing instance until the first edit, then copies it into a fresh private one.
 * Every ParseFrom overload feeds a new Builder's MergeFrom and finishes with BuildParsed. WriteTo
 * computes and caches the serialized size before it writes any field.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCWeekResult : pb::GeneratedMessageLite<CCWeekResult, CCWeekResult.Builder> {
    private CCWeekResult() { }
    /// <summary>
    /// Shared empty instance, returned by DefaultInstance and used by builders as their starting
    /// point; all three presence flags stay false.
    /// </summary>
    private static readonly CCWeekResult defaultInstance = new CCWeekResult().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom binary-searches this array. That is
    /// why field 1 ("world_item") sits at index 2.
    /// </summary>
    private static readonly string[] _cCWeekResultFieldNames = new string[] { "leaguelv_item", "region_item", "world_item" };
    /// <summary>
    /// Wire tags line up index by index with the names above. Each is (field number &lt;&lt; 3) |
    /// 2, the length-delimited wire type; for example field 3 gives (3 &lt;&lt; 3) | 2 = 26 for
    /// "leaguelv_item".
    /// </summary>
    private static readonly uint[] _cCWeekResultFieldTags = new uint[] { 26, 18, 10 };
    
    static CCWeekResult() {
      // Reads PoolProto.Descriptor only so that PoolProto's static initialization runs before this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    public static CCWeekResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCWeekResult DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCWeekResult ThisMessage {
      get { return this; }
    }
    
    public const int WorldItemFieldNumber = 1;
    private bool hasWorldItem;
    private global::com.zenradex.proto.CCWeekResultItem worldItem_;
    public bool HasWorldItem {
      get { return hasWorldItem; }
    }
    public global::com.zenradex.proto.CCWeekResultItem WorldItem {
      // An unset field reads as CCWeekResultItem.DefaultInstance rather than null, so callers must
      // use HasWorldItem to tell "absent" from "present but empty".
      get { return worldItem_ ?? global::com.zenradex.proto.CCWeekResultItem.DefaultInstance; }
    }
    
    public const int RegionItemFieldNumber = 2;
    private bool hasRegionItem;
    private global::com.zenradex.proto.CCWeekResultItem regionItem_;
    public bool HasRegionItem {
      get { return hasRegionItem; }
    }
    public global::com.zenradex.proto.CCWeekResultItem RegionItem {
      get { return regionItem_ ?? global::com.zenradex.proto.CCWeekResultItem.DefaultInstance; }
    }
    
    public const int LeaguelvItemFieldNumber = 3;
    private bool hasLeaguelvItem;
    private global::com.zenradex.proto.CCWeekResultItem leaguelvItem_;
    public bool HasLeaguelvItem {
      get { return hasLeaguelvItem; }
    }
    public global::com.zenradex.proto.CCWeekResultItem LeaguelvItem {
      get { return leaguelvItem_ ?? global::com.zenradex.proto.CCWeekResultItem.DefaultInstance; }
    }
    
    /// <summary>
    /// Always true, because every field is optional and nothing here is required.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache first; length-delimited output may ask for sizes while writing.
      CalcSerializedSize();
      string[] field_names = _cCWeekResultFieldNames;
      if (hasWorldItem) {
        // field_names[2] is "world_item" because the names array is sorted, not ordered by field
        // number.
        output.WriteMessage(1, field_names[2], WorldItem);
      }
      if (hasRegionItem) {
        output.WriteMessage(2, field_names[1], RegionItem);
      }
      if (hasLeaguelvItem) {
        output.WriteMessage(3, field_names[0], LeaguelvItem);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet; after the first calculation the
    /// cached value is returned with no recount.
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
    /// Adds each present field's tag, length prefix and body. With only WorldItem set, the size is
    /// ComputeMessageSize(1, WorldItem) and the other two fields add nothing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasWorldItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, WorldItem);
      }
      if (hasRegionItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, RegionItem);
      }
      if (hasLeaguelvItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, LeaguelvItem);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field, so an unset field leaves the
      // hash unchanged.
      int hash = GetType().GetHashCode();
      if (hasWorldItem) hash ^= worldItem_.GetHashCode();
      if (hasRegionItem) hash ^= regionItem_.GetHashCode();
      if (hasLeaguelvItem) hash ^= leaguelvItem_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCWeekResult other = obj as CCWeekResult;
      if (other == null) return false;
      // Fields differ if their presence differs, or if both are present and their values are not
      // equal; unset values are never compared.
      if (hasWorldItem != other.hasWorldItem || (hasWorldItem && !worldItem_.Equals(other.worldItem_))) return false;
      if (hasRegionItem != other.hasRegionItem || (hasRegionItem && !regionItem_.Equals(other.regionItem_))) return false;
      if (hasLeaguelvItem != other.hasLeaguelvItem || (hasLeaguelvItem && !leaguelvItem_.Equals(other.leaguelvItem_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Fields are printed in field-number order, each with its presence flag passed in.
      PrintField("world_item", hasWorldItem, worldItem_, writer);
      PrintField("region_item", hasRegionItem, regionItem_, writer);
      PrintField("leaguelv_item", hasLeaguelvItem, leaguelvItem_, writer);
    }
    #region MessageLite Methods
    public static CCWeekResult ParseFrom(pb::ByteString data) {
      // Every ParseFrom variant follows the same pattern: a new Builder merges the input, then
      // BuildParsed produces the message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCWeekResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCWeekResult ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCWeekResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCWeekResult ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCWeekResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCWeekResult ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a length-prefixed message, so several messages can be read one after another from a
      // single stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCWeekResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCWeekResult ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCWeekResult ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No freezing work is done here; read-only status is tracked by the builder's resultIsReadOnly
    /// flag.
    /// </summary>
    private CCWeekResult MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it only when first edited.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCWeekResult prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCWeekResult, Builder> {
      /// <summary>
      /// True while result may be shared with other code (DefaultInstance, a cloned prototype, or
      /// an already built message). Any setter must copy it before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private CCWeekResult result;
      
      public Builder() {
        // Starts out sharing the default instance; no allocation happens until the first edit.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCWeekResult cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. When result is shared, it swaps in a new private instance and merges
      /// the old values into it. The flag is cleared before the MergeFrom call, so the nested
      /// PrepareBuilder call inside MergeFrom does not copy again.
      /// </summary>
      private CCWeekResult PrepareBuilder() {
        if (resultIsReadOnly) {
          CCWeekResult original = result;
          result = new CCWeekResult();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCWeekResult MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Goes back to the shared default instead of clearing fields one by one, which also drops
        // the private copy.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can be shared again. A private one is copied by merging, so the two
        // builders never change the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCWeekResult DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCWeekResult.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared before returning it, so a later edit through this builder copies
      /// first and the returned message is not changed.
      /// </summary>
      public override CCWeekResult BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // A CCWeekResult goes to the field-wise merge; any other message type is passed to the
        // base builder.
        if (other is CCWeekResult) {
          return MergeFrom((CCWeekResult) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCWeekResult other) {
        // Merging the default instance changes nothing, so the copy-on-write step is skipped.
        if (other == global::com.zenradex.proto.CCWeekResult.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set on other are merged. Sub-messages are merged recursively instead of
        // replaced, following protobuf merge rules.
        if (other.HasWorldItem) {
          MergeWorldItem(other.WorldItem);
        }
        if (other.HasRegionItem) {
          MergeRegionItem(other.RegionItem);
        }
        if (other.HasLeaguelvItem) {
          MergeLeaguelvItem(other.LeaguelvItem);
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
        // ReadTag can return tag 0 together with a field name, for inputs that identify fields by
        // name. The name is then mapped to its wire tag through the sorted arrays.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCWeekResultFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCWeekResultFieldTags[field_ordinal];
            else {
              // A name not in the arrays is passed to ParseUnknownField, and the loop moves on to
              // the next field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no field name is not a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a group inside an outer
              // message; control returns to the caller's reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Any existing WorldItem is loaded into the sub-builder first, so a field that
              // appears more than once in the input is merged, not overwritten.
              global::com.zenradex.proto.CCWeekResultItem.Builder subBuilder = global::com.zenradex.proto.CCWeekResultItem.CreateBuilder();
              if (result.hasWorldItem) {
                subBuilder.MergeFrom(WorldItem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // The property setter goes through SetWorldItem, which also sets hasWorldItem.
              WorldItem = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              global::com.zenradex.proto.CCWeekResultItem.Builder subBuilder = global::com.zenradex.proto.CCWeekResultItem.CreateBuilder();
              if (result.hasRegionItem) {
                subBuilder.MergeFrom(RegionItem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              RegionItem = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::com.zenradex.proto.CCWeekResultItem.Builder subBuilder = global::com.zenradex.proto.CCWeekResultItem.CreateBuilder();
              if (result.hasLeaguelvItem) {
                subBuilder.MergeFrom(LeaguelvItem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LeaguelvItem = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        
        return this;
      }
      
      public bool HasWorldItem {
        get { return result.hasWorldItem; }
      }
      public global::com.zenradex.proto.CCWeekResultItem WorldItem {
        get { return result.WorldItem; }
        set { SetWorldItem(value); }
      }
      public Builder SetWorldItem(global::com.zenradex.proto.CCWeekResultItem value) {
        // Null is rejected; an absent field is shown only by the presence flag, never by a null
        // value.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasWorldItem = true;
        result.worldItem_ = value;
        return this;
      }
      public Builder SetWorldItem(global::com.zenradex.proto.CCWeekResultItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasWorldItem = true;
        // Calls Build on the given sub-builder, so the stored value is a finished message rather
        // than the builder itself.
        result.worldItem_ = builderForValue.Build();
        return this;
      }
      public Builder MergeWorldItem(global::com.zenradex.proto.CCWeekResultItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // When a non-default value is already stored, the incoming value is merged into a copy of
        // it. Otherwise the incoming reference is stored as it is.
        if (result.hasWorldItem &&
            result.worldItem_ != global::com.zenradex.proto.CCWeekResultItem.DefaultInstance) {
          result.worldItem_ = global::com.zenradex.proto.CCWeekResultItem.CreateBuilder(result.worldItem_).MergeFrom(value).BuildPartial();
        } else {
          result.worldItem_ = value;
        }
        result.hasWorldItem = true;
        return this;
      }
      public Builder ClearWorldItem() {
        PrepareBuilder();
        result.hasWorldItem = false;
        // Setting the value to null makes the WorldItem getter fall back to the default instance.
        result.worldItem_ = null;
        return this;
      }
      
      public bool HasRegionItem {
        get { return result.hasRegionItem; }
      }
      public global::com.zenradex.proto.CCWeekResultItem RegionItem {
        get { return result.RegionItem; }
        set { SetRegionItem(value); }
      }
      public Builder SetRegionItem(global::com.zenradex.proto.CCWeekResultItem value) {
        // Same rule as SetWorldItem: null throws, and the presence flag is set together with the
        // value.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRegionItem = true;
        result.regionItem_ = value;
        return this;
      }
      public Builder SetRegionItem(global::com.zenradex.proto.CCWeekResultItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRegionItem = true;
        // The sub-builder is built at this point, so later changes to it do not reach this field.
        result.regionItem_ = builderForValue.Build();
        return this;
      }
      public Builder MergeRegionItem(global::com.zenradex.proto.CCWeekResultItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges into a copy of an existing non-default value; otherwise it simply replaces the
        // reference.
        if (result.hasRegionItem &&
            result.regionItem_ != global::com.zenradex.proto.CCWeekResultItem.DefaultInstance) {
          result.regionItem_ = global::com.zenradex.proto.CCWeekResultItem.CreateBuilder(result.regionItem_).MergeFrom(value).BuildPartial();
        } else {
          result.regionItem_ = value;
        }
        result.hasRegionItem = true;
        return this;
      }
      public Builder ClearRegionItem() {
        PrepareBuilder();
        result.hasRegionItem = false;
        // Clearing resets both the flag and the value, so equality and hashing ignore this field
        // again.
        result.regionItem_ = null;
        return this;
      }
      
      public bool HasLeaguelvItem {
        get { return result.hasLeaguelvItem; }
      }
      public global::com.zenradex.proto.CCWeekResultItem LeaguelvItem {
        get { return result.LeaguelvItem; }
        set { SetLeaguelvItem(value); }
      }
      public Builder SetLeaguelvItem(global::com.zenradex.proto.CCWeekResultItem value) {
        // Null throws before PrepareBuilder runs, so a rejected value leaves the builder
        // untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLeaguelvItem = true;
        result.leaguelvItem_ = value;
        return this;
      }
      public Builder SetLeaguelvItem(global::com.zenradex.proto.CCWeekResultItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLeaguelvItem = true;
        // Stores the built result of the sub-builder, not the sub-builder itself.
        result.leaguelvItem_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLeaguelvItem(global::com.zenradex.proto.CCWeekResultItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Same merge rule as the other two fields: merge into a copy of a stored non-default
        // value, otherwise store value directly.
        if (result.hasLeaguelvItem &&
            result.leaguelvItem_ != global::com.zenradex.proto.CCWeekResultItem.DefaultInstance) {
          result.leaguelvItem_ = global::com.zenradex.proto.CCWeekResultItem.CreateBuilder(result.leaguelvItem_).MergeFrom(value).BuildPartial();
        } else {
          result.leaguelvItem_ = value;
        }
        result.hasLeaguelvItem = true;
        return this;
      }
      public Builder ClearLeaguelvItem() {
        PrepareBuilder();
        result.hasLeaguelvItem = false;
        // After this, HasLeaguelvItem is false and LeaguelvItem reads as
        // CCWeekResultItem.DefaultInstance.
        result.leaguelvItem_ = null;
        return this;
      }
    }
    #endregion
    
  }
  
}
