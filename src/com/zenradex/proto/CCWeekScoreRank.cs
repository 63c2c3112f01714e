/*
 * Holds three repeated lists of CCWeekScoreItem messages (world, region and leaguelv) as an
 * immutable protobuf-lite message, with a nested Builder for creating and changing it. Parsing
 * always goes through a Builder: ParseFrom creates one, MergeFrom reads tags from the input and
 * appends items to the matching list, and BuildParsed returns the finished message. The Builder
 * works copy-on-write: it shares a read-only message until the first change, then copies it into a
 * private mutable instance. Building freezes that instance again, so a built message's lists do
 * not change afterwards. Serialization writes the lists in field order 2, 3, 4 and caches the
 * computed size.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCWeekScoreRank : pb::GeneratedMessageLite<CCWeekScoreRank, CCWeekScoreRank.Builder> {
    /// <summary>
    /// Shared empty message whose lists are frozen at creation; Builder() and Clear() start from
    /// it, and MergeFrom uses it as a quick reference check for "nothing to merge".
    /// </summary>
    private static readonly CCWeekScoreRank defaultInstance = new CCWeekScoreRank().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because the stream parser looks names up with
    /// Array.BinarySearch; reordering it would break name-based lookups and the index mapping in
    /// WriteTo.
    /// </summary>
    private static readonly string[] _cCWeekScoreRankFieldNames = new string[] { "leaguelv_items", "region_items", "world_items" };
    /// <summary>
    /// Each entry is the wire tag for the name at the same index in _cCWeekScoreRankFieldNames,
    /// computed as field number shifted left by 3 plus wire type 2 (length-delimited): leaguelv
    /// 4&lt;&lt;3|2 = 34, region 3&lt;&lt;3|2 = 26, world 2&lt;&lt;3|2 = 18.
    /// </summary>
    private static readonly uint[] _cCWeekScoreRankFieldTags = new uint[] { 34, 26, 18 };
    
    /// <summary>
    /// Field numbers 2, 3 and 4 are the ones written by WriteTo, summed in CalcSerializedSize and
    /// matched as tags 18, 26 and 34 in Builder.MergeFrom; all of these places must agree.
    /// </summary>
    public const int WorldItemsFieldNumber = 2;
    private pbc::PopsicleList<global::com.zenradex.proto.CCWeekScoreItem> worldItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCWeekScoreItem>();
    public scg::IList<global::com.zenradex.proto.CCWeekScoreItem> WorldItemsList {
      get { return worldItems_; }
    }
    public int WorldItemsCount {
      get { return worldItems_.Count; }
    }
    public global::com.zenradex.proto.CCWeekScoreItem GetWorldItems(int index) {
      return worldItems_[index];
    }
    
    public const int RegionItemsFieldNumber = 3;
    private pbc::PopsicleList<global::com.zenradex.proto.CCWeekScoreItem> regionItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCWeekScoreItem>();
    public scg::IList<global::com.zenradex.proto.CCWeekScoreItem> RegionItemsList {
      get { return regionItems_; }
    }
    public int RegionItemsCount {
      get { return regionItems_.Count; }
    }
    public global::com.zenradex.proto.CCWeekScoreItem GetRegionItems(int index) {
      return regionItems_[index];
    }
    
    public const int LeaguelvItemsFieldNumber = 4;
    private pbc::PopsicleList<global::com.zenradex.proto.CCWeekScoreItem> leaguelvItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCWeekScoreItem>();
    public scg::IList<global::com.zenradex.proto.CCWeekScoreItem> LeaguelvItemsList {
      get { return leaguelvItems_; }
    }
    public int LeaguelvItemsCount {
      get { return leaguelvItems_.Count; }
    }
    public global::com.zenradex.proto.CCWeekScoreItem GetLeaguelvItems(int index) {
      return leaguelvItems_[index];
    }
    
    public static CCWeekScoreRank DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCWeekScoreRank DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCWeekScoreRank ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// True only when every item in all three lists reports itself initialized; lists that are
    /// empty count as initialized, so a message with no items returns true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenradex.proto.CCWeekScoreItem element in WorldItemsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenradex.proto.CCWeekScoreItem element in RegionItemsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.zenradex.proto.CCWeekScoreItem element in LeaguelvItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes the lists in field-number order and passes each one's name by its index in the sorted
    /// name array (world is index 2, leaguelv index 0).
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing, so later SerializedSize calls return the stored value
      // without recomputing it.
      CalcSerializedSize();
      string[] field_names = _cCWeekScoreRankFieldNames;
      // An empty list writes nothing at all, so an empty list and a list that was never set give
      // the same bytes.
      if (worldItems_.Count > 0) {
        output.WriteMessageArray(2, field_names[2], worldItems_);
      }
      if (regionItems_.Count > 0) {
        output.WriteMessageArray(3, field_names[1], regionItems_);
      }
      if (leaguelvItems_.Count > 0) {
        output.WriteMessageArray(4, field_names[0], leaguelvItems_);
      }
    }
    
    /// <summary>
    /// -1 marks "not computed yet"; any other value is the cached byte count.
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
    /// Sums the encoded size of every item with its field key; for example, an item whose own
    /// encoding is 5 bytes costs 1 key byte + 1 length byte + 5 = 7 bytes, so two such world items
    /// give 14.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.zenradex.proto.CCWeekScoreItem element in WorldItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      foreach (global::com.zenradex.proto.CCWeekScoreItem element in RegionItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      foreach (global::com.zenradex.proto.CCWeekScoreItem element in LeaguelvItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with every item's hash. Because XOR ignores order, equal messages get
    /// equal hashes even though Equals also checks item order.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach (CCWeekScoreItem i in worldItems_)
        hash ^= i.GetHashCode();
      foreach (CCWeekScoreItem i in regionItems_)
        hash ^= i.GetHashCode();
      foreach (CCWeekScoreItem i in leaguelvItems_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only if the other object is a CCWeekScoreRank and each of the three lists has the same
    /// count and pairwise-equal items in the same order; a count mismatch returns false before any
    /// item is compared.
    /// </summary>
    public override bool Equals(object obj) {
      CCWeekScoreRank other = obj as CCWeekScoreRank;
      if (other == null) return false;
      if (worldItems_.Count != other.worldItems_.Count) return false;
      for (int ix=0; ix < worldItems_.Count; ix++) {
        if (!worldItems_[ix].Equals(other.worldItems_[ix])) return false;
      }
      if (regionItems_.Count != other.regionItems_.Count) return false;
      for (int ix=0; ix < regionItems_.Count; ix++) {
        if (!regionItems_[ix].Equals(other.regionItems_[ix])) return false;
      }
      if (leaguelvItems_.Count != other.leaguelvItems_.Count) return false;
      for (int ix=0; ix < leaguelvItems_.Count; ix++) {
        if (!leaguelvItems_[ix].Equals(other.leaguelvItems_[ix])) return false;
      }
      return true;
    }
    
    /// <summary>
    /// Prints the three lists by their field names in world, region, leaguelv order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("world_items", worldItems_, writer);
      PrintField("region_items", regionItems_, writer);
      PrintField("leaguelv_items", leaguelvItems_, writer);
    }
    
    #region Constructors
    /// <summary>
    /// Private, so instances come only from DefaultInstance, parsing or a Builder.
    /// </summary>
    private CCWeekScoreRank() { }
    #endregion
    
    #region Methods
    /// <summary>
    /// Freezes all three lists in place and returns this instance, so the call can be chained, as
    /// in the defaultInstance initializer and BuildPartial.
    /// </summary>
    private CCWeekScoreRank MakeReadOnly() {
      worldItems_.MakeReadOnly();
      regionItems_.MakeReadOnly();
      leaguelvItems_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// Each ParseFrom overload builds a fresh Builder, merges the input into it and finishes with
    /// BuildParsed; the overloads differ only in the input type and whether an extension registry
    /// is given.
    /// </summary>
    public static CCWeekScoreRank ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCWeekScoreRank ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCWeekScoreRank ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCWeekScoreRank ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCWeekScoreRank ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCWeekScoreRank ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length-prefixed message, so several messages can be stored one after another in a
    /// single stream.
    /// </summary>
    public static CCWeekScoreRank ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCWeekScoreRank ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCWeekScoreRank ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCWeekScoreRank ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder start from an existing message without copying it;
    /// the copy is made only when the Builder first changes something.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCWeekScoreRank prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCWeekScoreRank, Builder> {
      private bool resultIsReadOnly;
      private CCWeekScoreRank result;
      public Builder() {
        // Starts by sharing the frozen default instance; nothing is allocated until a write calls
        // PrepareBuilder.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCWeekScoreRank cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      #region Construction and initialization
      /// <summary>
      /// Copy-on-write step called by every mutating member: if result is shared or frozen, it
      /// creates a new message, clears the flag and merges the old content in. The flag is cleared
      /// before MergeFrom runs, so the PrepareBuilder call inside MergeFrom does nothing and cannot
      /// recurse.
      /// </summary>
      private CCWeekScoreRank PrepareBuilder() {
        if (resultIsReadOnly) {
          CCWeekScoreRank original = result;
          result = new CCWeekScoreRank();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override CCWeekScoreRank MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current content by returning to the shared default instance instead of clearing
      /// lists, so a message built earlier keeps its items.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can simply be shared by the clone; a mutable one is copied by merging
      /// it into a new Builder, so the two builders never share lists that can still change.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCWeekScoreRank DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCWeekScoreRank.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and marks it read-only, so the returned message stays unchanged and the
      /// next change to this Builder makes a fresh copy first. Calling this twice without changes
      /// returns the same instance.
      /// </summary>
      public override CCWeekScoreRank BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the typed list-appending path below; any other message
      /// type goes to the base class handling.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCWeekScoreRank) {
          return MergeFrom((CCWeekScoreRank) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCWeekScoreRank other) {
        // Merging the default instance adds nothing, so it returns early before PrepareBuilder can
        // force a copy.
        if (other == global::com.zenradex.proto.CCWeekScoreRank.DefaultInstance) return this;
        PrepareBuilder();
        if (other.worldItems_.Count != 0) {
          // Merging appends the other message's items after the existing ones; it never replaces
          // them, so merging the same message twice duplicates its items.
          result.worldItems_.Add(other.worldItems_);
        }
        if (other.regionItems_.Count != 0) {
          result.regionItems_.Add(other.regionItems_);
        }
        if (other.leaguelvItems_.Count != 0) {
          result.leaguelvItems_.Add(other.leaguelvItems_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, appending each item of a
      /// known field to its list and handing any other tag to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag together with a field name means the input gave the field by name; the
          // sorted-name lookup turns it into the matching numeric tag, for example "region_items"
          // at index 1 becomes 26.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCWeekScoreRankFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCWeekScoreRankFieldTags[field_ordinal];
            else {
              // Names not in the list are passed on as unknown fields and skipped, and the loop
              // goes on to the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that could not be resolved from a name is not a valid protobuf tag, so
            // parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as part of an enclosing group,
              // so control goes back to the caller without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 18 (field 2) appends the read items to the world list; 26 and 34 below do the
            // same for the region and leaguelv lists.
            case 18: {
              input.ReadMessageArray(tag, field_name, result.worldItems_, global::com.zenradex.proto.CCWeekScoreItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              input.ReadMessageArray(tag, field_name, result.regionItems_, global::com.zenradex.proto.CCWeekScoreItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 34: {
              input.ReadMessageArray(tag, field_name, result.leaguelvItems_, global::com.zenradex.proto.CCWeekScoreItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        
        return this;
      }
      #endregion
      
      
      #region worldItems
      /// <summary>
      /// Calls PrepareBuilder so the returned list is this Builder's private mutable copy; changing
      /// it changes the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCWeekScoreItem> WorldItemsList {
        get { return PrepareBuilder().worldItems_; }
      }
      /// <summary>
      /// Count and index reads go to result directly and do not force a copy.
      /// </summary>
      public int WorldItemsCount {
        get { return result.WorldItemsCount; }
      }
      public global::com.zenradex.proto.CCWeekScoreItem GetWorldItems(int index) {
        return result.GetWorldItems(index);
      }
      /// <summary>
      /// Replaces the item at an existing index; a null value is rejected before PrepareBuilder
      /// runs, so a failed call leaves the Builder unchanged.
      /// </summary>
      public Builder SetWorldItems(int index, global::com.zenradex.proto.CCWeekScoreItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.worldItems_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue at this moment, not the builder.
      /// </summary>
      public Builder SetWorldItems(int index, global::com.zenradex.proto.CCWeekScoreItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.worldItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddWorldItems(global::com.zenradex.proto.CCWeekScoreItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.worldItems_.Add(value);
        return this;
      }
      public Builder AddWorldItems(global::com.zenradex.proto.CCWeekScoreItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.worldItems_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value in the sequence after any items already in the list.
      /// </summary>
      public Builder AddRangeWorldItems(scg::IEnumerable<global::com.zenradex.proto.CCWeekScoreItem> values) {
        PrepareBuilder();
        result.worldItems_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the world list; the region and leaguelv lists keep their items.
      /// </summary>
      public Builder ClearWorldItems() {
        PrepareBuilder();
        result.worldItems_.Clear();
        return this;
      }
      #endregion
      
      #region regionItems
      /// <summary>
      /// Like WorldItemsList, this getter forces the copy-on-write step before returning the
      /// mutable region list.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCWeekScoreItem> RegionItemsList {
        get { return PrepareBuilder().regionItems_; }
      }
      public int RegionItemsCount {
        get { return result.RegionItemsCount; }
      }
      public global::com.zenradex.proto.CCWeekScoreItem GetRegionItems(int index) {
        return result.GetRegionItems(index);
      }
      public Builder SetRegionItems(int index, global::com.zenradex.proto.CCWeekScoreItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.regionItems_[index] = value;
        return this;
      }
      public Builder SetRegionItems(int index, global::com.zenradex.proto.CCWeekScoreItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.regionItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRegionItems(global::com.zenradex.proto.CCWeekScoreItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.regionItems_.Add(value);
        return this;
      }
      public Builder AddRegionItems(global::com.zenradex.proto.CCWeekScoreItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.regionItems_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRegionItems(scg::IEnumerable<global::com.zenradex.proto.CCWeekScoreItem> values) {
        PrepareBuilder();
        result.regionItems_.Add(values);
        return this;
      }
      public Builder ClearRegionItems() {
        PrepareBuilder();
        result.regionItems_.Clear();
        return this;
      }
      #endregion
      
      #region leaguelvItems
      /// <summary>
      /// Like the other list getters, this forces the copy-on-write step before returning the
      /// mutable leaguelv list.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCWeekScoreItem> LeaguelvItemsList {
        get { return PrepareBuilder().leaguelvItems_; }
      }
      public int LeaguelvItemsCount {
        get { return result.LeaguelvItemsCount; }
      }
      public global::com.zenradex.proto.CCWeekScoreItem GetLeaguelvItems(int index) {
        return result.GetLeaguelvItems(index);
      }
      public Builder SetLeaguelvItems(int index, global::com.zenradex.proto.CCWeekScoreItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.leaguelvItems_[index] = value;
        return this;
      }
      public Builder SetLeaguelvItems(int index, global::com.zenradex.proto.CCWeekScoreItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.leaguelvItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddLeaguelvItems(global::com.zenradex.proto.CCWeekScoreItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.leaguelvItems_.Add(value);
        return this;
      }
      public Builder AddLeaguelvItems(global::com.zenradex.proto.CCWeekScoreItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.leaguelvItems_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeLeaguelvItems(scg::IEnumerable<global::com.zenradex.proto.CCWeekScoreItem> values) {
        PrepareBuilder();
        result.leaguelvItems_.Add(values);
        return this;
      }
      public Builder ClearLeaguelvItems() {
        PrepareBuilder();
        result.leaguelvItems_.Clear();
        return this;
      }
      #endregion
      
    }
    /// <summary>
    /// Reads PoolProto.Descriptor and discards the result, only so that PoolProto's static setup
    /// runs before this type is first used.
    /// </summary>
    static CCWeekScoreRank() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
