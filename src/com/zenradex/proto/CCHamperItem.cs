/*
 * Holds a message with optional int fields loc_id, item_level and bet plus an optional nested
 * CCItemEx under "item", and converts it to and from the protocol buffer wire format. As in
 * CCHamper, the nested Builder shares a read-only instance until its first edit, then copies it in
 * PrepareBuilder and edits the copy. The nested item is merged rather than replaced, both when two
 * messages are merged and when the field appears more than once in parsed input. Presence flags
 * separate an explicit zero or an unset item from a set one in output, equality and hashing.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCHamperItem : pb::GeneratedMessageLite<CCHamperItem, CCHamperItem.Builder> {
    private CCHamperItem() { }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCHamperItem, Builder> {
      /// <summary>
      /// True while result may be shared with other holders; PrepareBuilder copies it before the
      /// first change.
      /// </summary>
      private bool resultIsReadOnly;
      private CCHamperItem result;

      #region Constructors
      public Builder() {
        // Shares the empty default instance until a setter needs a private copy.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCHamperItem cloneFrom) {
        // Shares cloneFrom; the copy waits for the first edit.
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      #endregion

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Replaces a shared result with a new instance and merges the old fields in. The flag is
      /// cleared first because MergeFrom calls back into this method and would otherwise keep
      /// re-entering the copy step.
      /// </summary>
      private CCHamperItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHamperItem original = result;
          result = new CCHamperItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override CCHamperItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Resets all fields to their default values.
      /// </summary>
      public override Builder Clear() {
        // Returns to the shared default; the next edit starts a fresh copy.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// Make a deep copy of this builder.
      /// </summary>
      public override Builder Clone() {
        // Sharing happens only while result is read-only; a builder holding a private copy gives
        // the clone a merged copy instead, so the two never edit one instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      /// <summary>
      /// This type's default instance.
      /// </summary>
      public override com.zenradex.proto.CCHamperItem DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCHamperItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message built, without checking for whether required fields are set.
      /// </summary>
      public override com.zenradex.proto.CCHamperItem BuildPartial() {
        // With no edits since the last build, the same instance is returned.
        if (resultIsReadOnly) {
          return result;
        }
        // After this the caller holds result, and the next edit here copies it first.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        // Only messages of this type take the field-wise merge; others go to the base class.
        if (other is CCHamperItem) {
          return MergeFrom((CCHamperItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CCHamperItem other) {
        // Merging the empty default, checked by reference, changes nothing and avoids a copy.
        if (other == global::com.zenradex.proto.CCHamperItem.DefaultInstance) return this;
        PrepareBuilder();
        // Each scalar present in other overwrites the value here; absent ones leave it as is.
        if (other.HasLocId) {
          LocId = other.LocId;
        }
        // The nested item goes through MergeItem, combining its fields with any item already set
        // rather than replacing it.
        if (other.HasItem) {
          MergeItem(other.Item);
        }
        if (other.HasItemLevel) {
          ItemLevel = other.ItemLevel;
        }
        if (other.HasBet) {
          Bet = other.Bet;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs until the input ends or an end-group tag appears. A scalar seen
      /// twice keeps the last value; the item field merges each occurrence into the one before.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input: the name is found in the sorted
          // name table and mapped to its wire tag, and an unknown name is skipped.
          if(tag == 0 && field_name != null) {
            // BinarySearch requires _cCHamperItemFieldNames in ordinal order.
            int field_ordinal = global::System.Array.BinarySearch(_cCHamperItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCHamperItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name cannot identify any field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returning at an end-group tag leaves the enclosing parser to consume the rest;
              // other unknown tags are skipped.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 is field 1, varint (1 << 3 | 0); ReadInt32's return value also sets the
            // presence flag.
            case 8: {
              result.hasLocId = input.ReadInt32(ref result.locId_);
              break;
            }
            // Tag 18 is field 2, length-delimited (2 << 3 | 2). A new CCItemEx builder is seeded
            // with the current item, the record is read into it and the partial result is stored
            // through the Item setter, which also sets hasItem.
            case 18: {
              global::com.zenradex.proto.CCItemEx.Builder subBuilder = global::com.zenradex.proto.CCItemEx.CreateBuilder();
              if (result.hasItem) {
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Item = subBuilder.BuildPartial();
              break;
            }
            // Tag 24 is field 3, varint (3 << 3 | 0).
            case 24: {
              result.hasItemLevel = input.ReadInt32(ref result.itemLevel_);
              break;
            }
            // Tag 32 is field 4, varint (4 << 3 | 0).
            case 32: {
              result.hasBet = input.ReadInt32(ref result.bet_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Getters read result directly; only writes go through PrepareBuilder.
      /// </summary>
      public bool HasLocId {
        get { return result.hasLocId; }
      }
      public int LocId {
        get { return result.LocId; }
        set { SetLocId(value); }
      }
      public Builder SetLocId(int value) {
        PrepareBuilder();
        result.hasLocId = true;
        result.locId_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag too, so loc_id is omitted on output and compares as unset.
      /// </summary>
      public Builder ClearLocId() {
        PrepareBuilder();
        result.hasLocId = false;
        result.locId_ = 0;
        return this;
      }
      
      public bool HasItem {
        get { return result.hasItem; }
      }
      public global::com.zenradex.proto.CCItemEx Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      /// <summary>
      /// Replaces any current item outright; null is rejected before the copy step runs.
      /// </summary>
      public Builder SetItem(global::com.zenradex.proto.CCItemEx value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue at the time of this call.
      /// </summary>
      public Builder SetItem(global::com.zenradex.proto.CCItemEx.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When an item other than the default is already set, a new CCItemEx is built from it merged
      /// with value; otherwise value is stored as is. Either way hasItem ends up true.
      /// </summary>
      public Builder MergeItem(global::com.zenradex.proto.CCItemEx value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasItem &&
            result.item_ != global::com.zenradex.proto.CCItemEx.DefaultInstance) {
          result.item_ = global::com.zenradex.proto.CCItemEx.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
        } else {
          result.item_ = value;
        }
        result.hasItem = true;
        return this;
      }
      /// <summary>
      /// Resets item_ to null; the message's Item getter then reports the CCItemEx default
      /// instance.
      /// </summary>
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        result.item_ = null;
        return this;
      }
      
      public bool HasItemLevel {
        get { return result.hasItemLevel; }
      }
      public int ItemLevel {
        get { return result.ItemLevel; }
        set { SetItemLevel(value); }
      }
      public Builder SetItemLevel(int value) {
        PrepareBuilder();
        result.hasItemLevel = true;
        result.itemLevel_ = value;
        return this;
      }
      public Builder ClearItemLevel() {
        PrepareBuilder();
        result.hasItemLevel = false;
        result.itemLevel_ = 0;
        return this;
      }
      
      public bool HasBet {
        get { return result.hasBet; }
      }
      public int Bet {
        get { return result.Bet; }
        set { SetBet(value); }
      }
      public Builder SetBet(int value) {
        PrepareBuilder();
        result.hasBet = true;
        result.bet_ = value;
        return this;
      }
      public Builder ClearBet() {
        PrepareBuilder();
        result.hasBet = false;
        result.bet_ = 0;
        return this;
      }
    }
    #endregion
    
    #region Constants
    /// <summary>Field number for the "loc_id" field.</summary>
    public const int LocIdFieldNumber = 1;
    /// <summary>Field number for the "item" field.</summary>
    public const int ItemFieldNumber = 2;
    /// <summary>Field number for the "item_level" field.</summary>
    public const int ItemLevelFieldNumber = 3;
    /// <summary>Field number for the "bet" field.</summary>
    public const int BetFieldNumber = 4;
    #endregion
    
    /// <summary>
    /// Shared empty instance returned by DefaultInstance and used as the starting point of every
    /// new builder.
    /// </summary>
    private static readonly CCHamperItem defaultInstance = new CCHamperItem().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search in MergeFrom; _cCHamperItemFieldTags is parallel, so
    /// "bet" pairs with 32, "item" with 18, "item_level" with 24 and "loc_id" with 8, and both
    /// arrays must change together.
    /// </summary>
    private static readonly string[] _cCHamperItemFieldNames = new string[] { "bet", "item", "item_level", "loc_id" };
    private static readonly uint[] _cCHamperItemFieldTags = new uint[] { 32, 18, 24, 8 };
    
    #region Properties
    public static CCHamperItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCHamperItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCHamperItem ThisMessage {
      get { return this; }
    }

    public bool HasLocId {
      get { return hasLocId; }
    }
    private bool hasLocId;
    private int locId_;
    public int LocId {
      get { return locId_; }
    }
    
    public bool HasItem {
      get { return hasItem; }
    }
    /// <summary>
    /// Presence flag for item; item_ stays null while the field is unset.
    /// </summary>
    private bool hasItem;
    private global::com.zenradex.proto.CCItemEx item_;
    public global::com.zenradex.proto.CCItemEx Item {
      // Never returns null: an unset item reads as the CCItemEx default instance.
      get { return item_ ?? global::com.zenradex.proto.CCItemEx.DefaultInstance; }
    }
    
    public bool HasItemLevel {
      get { return hasItemLevel; }
    }
    private bool hasItemLevel;
    private int itemLevel_;
    public int ItemLevel {
      get { return itemLevel_; }
    }
    
    public bool HasBet {
      get { return hasBet; }
    }
    private bool hasBet;
    private int bet_;
    public int Bet {
      get { return bet_; }
    }
    #endregion
    
    /// <summary>
    /// With no required fields, every instance is initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any field is written.
      CalcSerializedSize();
      // Indices into the sorted name table: 3 is "loc_id", 1 is "item", 2 is "item_level", 0 is
      // "bet".
      string[] field_names = _cCHamperItemFieldNames;
      if (hasLocId) {
        output.WriteInt32(1, field_names[3], LocId);
      }
      if (hasItem) {
        // The nested message is written length-prefixed as field 2.
        output.WriteMessage(2, field_names[1], Item);
      }
      if (hasItemLevel) {
        output.WriteInt32(3, field_names[2], ItemLevel);
      }
      if (hasBet) {
        output.WriteInt32(4, field_names[0], Bet);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; real sizes are never negative.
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
    /// Sums tag and payload bytes of each present field and caches the total; later calls return
    /// the cache without recounting. For example loc_id = 300 alone costs 1 tag byte plus 2 varint
    /// bytes, giving 3.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasLocId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, LocId);
      }
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Item);
      }
      if (hasItemLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ItemLevel);
      }
      if (hasBet) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Bet);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only present fields, so unset fields leave it
      // unchanged.
      int hash = GetType().GetHashCode();
      if (hasLocId) hash ^= locId_.GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      if (hasItemLevel) hash ^= itemLevel_.GetHashCode();
      if (hasBet) hash ^= bet_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCHamperItem other = obj as CCHamperItem;
      if (other == null) return false;
      if (hasLocId != other.hasLocId || (hasLocId && !locId_.Equals(other.locId_))) return false;
      // Item presence must match; when set, the nested messages are compared with their own
      // Equals.
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      if (hasItemLevel != other.hasItemLevel || (hasItemLevel && !itemLevel_.Equals(other.itemLevel_))) return false;
      if (hasBet != other.hasBet || (hasBet && !bet_.Equals(other.bet_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Fields are printed under their wire names in field-number order.
      PrintField("loc_id", hasLocId, locId_, writer);
      PrintField("item", hasItem, item_, writer);
      PrintField("item_level", hasItemLevel, itemLevel_, writer);
      PrintField("bet", hasBet, bet_, writer);
    }
    #region MessageDescriptor
    #endregion
    
    #region Static Methods
    /// <summary>
    /// Each parse uses a fresh builder, merges the whole input and returns the built message.
    /// </summary>
    public static CCHamperItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCHamperItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCHamperItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCHamperItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCHamperItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCHamperItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, so several messages can follow one another in one
    /// stream.
    /// </summary>
    public static CCHamperItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCHamperItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCHamperItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCHamperItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// With no repeated fields there is nothing to freeze; the builder's read-only flag alone keeps
    /// the instance from being edited in place.
    /// </summary>
    private CCHamperItem MakeReadOnly() {
      return this;
    }
    #endregion
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until it is edited.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCHamperItem prototype) {
      return new Builder(prototype);
    }

    static CCHamperItem() {
      // Reading PoolProto.Descriptor makes that class run its static initialization before this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  #endregion
  
}

#endregion Designer generated code
