/*
 * Holds a daily win reward as a protocol buffer message with five fields: result and activity id
 * integers, a repeated list of CCItemEx items, an optional CCActivityGoods message and a win
 * count. Apart from the shared frozen default instance, messages come from the nested Builder,
 * which edits a private message copy-on-write and freezes it when built. Every static ParseFrom
 * overload runs a fresh builder's MergeFrom over the input and then builds. Writing, sizing,
 * equality, hashing and printing look only at fields whose has-flag is set, or at list elements
 * actually present.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace com.zenradex.proto {
  #region com.zenradex.proto.CCDailyWinReward
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCDailyWinReward : pb::GeneratedMessageLite<CCDailyWinReward, CCDailyWinReward.Builder> {
    private CCDailyWinReward() {}
    
    /// <summary>
    /// The shared empty message has all has-flags false and a frozen item list; builders start from
    /// it and Clear returns to it.
    /// </summary>
    private static readonly CCDailyWinReward defaultInstance = new CCDailyWinReward().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom looks them up with
    /// Array.BinarySearch; the tag array below must stay parallel to this order.
    /// </summary>
    private static readonly string[] _cCDailyWinRewardFieldNames = new string[] { "activity_id", "goods", "items", "result", "win_times" };
    /// <summary>
    /// Each tag is the field number times eight plus the protobuf wire type, for example result is
    /// field 1 varint (8) and goods is field 4 length-delimited (4*8+2 = 34).
    /// </summary>
    private static readonly uint[] _cCDailyWinRewardFieldTags = new uint[] { 16, 34, 26, 8, 40 };
    public static CCDailyWinReward DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCDailyWinReward DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCDailyWinReward ThisMessage {
      get { return this; }
    }
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// The flag, not the value, records presence, so a result explicitly set to 0 is still written
    /// and compared, while an unset one is skipped.
    /// </summary>
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int ActivityIdFieldNumber = 2;
    private bool hasActivityId;
    private int activityId_;
    public bool HasActivityId {
      get { return hasActivityId; }
    }
    public int ActivityId {
      get { return activityId_; }
    }
    
    public const int ItemsFieldNumber = 3;
    /// <summary>
    /// Repeated field with no has-flag: an empty list means the field is absent; MakeReadOnly
    /// freezes this list on built messages.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCItemEx> items_ = new pbc::PopsicleList<global::com.zenradex.proto.CCItemEx>();
    public scg::IList<global::com.zenradex.proto.CCItemEx> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenradex.proto.CCItemEx GetItems(int index) {
      return items_[index];
    }
    
    public const int GoodsFieldNumber = 4;
    private bool hasGoods;
    /// <summary>
    /// Holds null while the field is unset or after ClearGoods.
    /// </summary>
    private global::com.zenradex.proto.CCActivityGoods goods_;
    public bool HasGoods {
      get { return hasGoods; }
    }
    public global::com.zenradex.proto.CCActivityGoods Goods {
      // Readers never see null: an unset field reports the CCActivityGoods default instance, so
      // check HasGoods to tell absence from an empty message.
      get { return goods_ ?? global::com.zenradex.proto.CCActivityGoods.DefaultInstance; }
    }
    
    public const int WinTimesFieldNumber = 5;
    private bool hasWinTimes;
    private int winTimes_;
    public bool HasWinTimes {
      get { return hasWinTimes; }
    }
    public int WinTimes {
      get { return winTimes_; }
    }
    
    public override bool IsInitialized {
      get {
        // Reports true whichever fields are set.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing.
      CalcSerializedSize();
      // The names array is alphabetical, so indexes differ from field numbers, e.g. field_names[3]
      // is "result" though it is written first.
      string[] field_names = _cCDailyWinRewardFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[3], Result);
      }
      if (hasActivityId) {
        output.WriteInt32(2, field_names[0], ActivityId);
      }
      // The items are written only when the list has elements, each under field number 3.
      if (items_.Count > 0) {
        output.WriteMessageArray<global::com.zenradex.proto.CCItemEx>(3, field_names[2], items_);
      }
      if (hasGoods) {
        output.WriteMessage(4, field_names[1], Goods);
      }
      if (hasWinTimes) {
        output.WriteInt32(5, field_names[4], WinTimes);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any other value is returned without rechecking the
    /// fields.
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
    /// Adds tag plus encoded value for each present field; e.g. only Result = 5 set gives 1 tag
    /// byte plus 1 varint byte = 2, while a negative int32 takes a 10-byte varint, so 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasActivityId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ActivityId);
      }
      // Each element adds its tag, length prefix and body size, so an empty list adds nothing.
      foreach (global::com.zenradex.proto.CCItemEx element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      if (hasGoods) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Goods);
      }
      if (hasWinTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, WinTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field, so the order of items does not
      // change the result.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasActivityId) hash ^= activityId_.GetHashCode();
      foreach(CCItemEx i in items_)
        hash ^= i.GetHashCode();
      if (hasGoods) hash ^= goods_.GetHashCode();
      if (hasWinTimes) hash ^= winTimes_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCDailyWinReward other = obj as CCDailyWinReward;
      if (other == null) {
        return false;
      }
      // When both sides lack the field the stored values are not compared, so leftover values
      // behind a false flag cannot break equality.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) { return false; }
      if (hasActivityId != other.hasActivityId || (hasActivityId && !activityId_.Equals(other.activityId_))) { return false; }
      // Items must match in count and in order; the same items in a different order make the
      // messages unequal.
      if (items_.Count != other.items_.Count) { return false; }
      for (int ix=0; ix < items_.Count; ix++) {
        if (!items_[ix].Equals(other.items_[ix])) return false;
      }
      if (hasGoods != other.hasGoods || (hasGoods && !goods_.Equals(other.goods_))) { return false; }
      if (hasWinTimes != other.hasWinTimes || (hasWinTimes && !winTimes_.Equals(other.winTimes_))) { return false; }
      return true;
    }
    
    /// <summary>
    /// Prints under the protobuf field names, passing the has-flags so absent fields can be
    /// skipped.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("activity_id", hasActivityId, activityId_, writer);
      PrintField("items", items_, writer);
      PrintField("goods", hasGoods, goods_, writer);
      PrintField("win_times", hasWinTimes, winTimes_, writer);
    }

    /// <summary>
    /// All parse overloads follow one pattern: new builder, merge the input with an optional
    /// extension registry, then BuildParsed to get a frozen message.
    /// </summary>
    public static CCDailyWinReward ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCDailyWinReward ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCDailyWinReward ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCDailyWinReward ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCDailyWinReward ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCDailyWinReward ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can be read one after
    /// another from the same stream.
    /// </summary>
    public static CCDailyWinReward ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCDailyWinReward ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCDailyWinReward ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCDailyWinReward ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the item list so a built message cannot be changed through ItemsList; returns this
    /// so it can end an expression.
    /// </summary>
    private CCDailyWinReward MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message and copies it only at its first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCDailyWinReward prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCDailyWinReward, Builder> {
      /// <summary>
      /// True while result is shared with the default instance or a built message, meaning it must
      /// be copied before any change.
      /// </summary>
      private bool resultIsReadOnly = true;
      private CCDailyWinReward result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCDailyWinReward cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step called by every mutator: the first edit after construction, Clear or a
      /// build swaps in a fresh message filled from the shared one.
      /// </summary>
      private CCDailyWinReward PrepareBuilder() {
        if (resultIsReadOnly) {
          CCDailyWinReward prevResult = result;
          result = new CCDailyWinReward();
          // The flag is cleared before merging because MergeFrom calls PrepareBuilder again; with
          // the flag still true that call would copy again without end.
          resultIsReadOnly = false;
          MergeFrom(prevResult);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCDailyWinReward MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops the current contents by pointing back at the shared default, without allocating.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can be shared by the clone too; a private one is copied by merging so
        // the two builders do not edit the same message.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCDailyWinReward DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCDailyWinReward.DefaultInstance; }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override CCDailyWinReward BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCDailyWinReward) {
          return MergeFrom((CCDailyWinReward) other);
        } else {
          // Messages of other types are handed to the base class.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCDailyWinReward other) {
        // Merging the default instance would change nothing, so it returns early without even
        // preparing a copy.
        if (other == global::com.zenradex.proto.CCDailyWinReward.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars present in other overwrite this builder's values; absent ones leave them alone.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasActivityId) {
          ActivityId = other.ActivityId;
        }
        // Items are appended, not replaced: this [a] merged with other [b, c] gives [a, b, c].
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        if (other.HasGoods) {
          // Goods is merged field by field instead of replaced; see MergeGoods.
          MergeGoods(other.Goods);
        }
        if (other.HasWinTimes) {
          WinTimes = other.WinTimes;
        }
        return this;
      }
      
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Reads tags until the input ends; fields already in the builder are overwritten or
        // appended to, as in a message merge.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from input that identifies fields by name; the name
          // is mapped to its binary tag through the parallel arrays.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCDailyWinRewardFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCDailyWinRewardFieldTags[field_ordinal];
            else {
              // Names not in the table are passed to ParseUnknownField and parsing goes on.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real zero tag is not valid protobuf, so parsing fails with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as part of a group, leaving the
              // outer reader to carry on.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 reports whether a value was read, and that result becomes the has-flag.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 16: {
              result.hasActivityId = input.ReadInt32(ref result.activityId_);
              break;
            }
            case 26: {
              // Each occurrence of field 3 appends its elements to the list.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCItemEx.DefaultInstance, extensionRegistry);
              break;
            }
            case 34: {
              global::com.zenradex.proto.CCActivityGoods.Builder subBuilder = global::com.zenradex.proto.CCActivityGoods.CreateBuilder();
              // When goods was already read, the new bytes are merged into the earlier value, so a
              // field repeated on the wire is combined rather than replaced.
              if (result.hasGoods) {
                subBuilder.MergeFrom(Goods);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the Goods setter also sets hasGoods.
              Goods = subBuilder.BuildPartial();
              break;
            }
            case 40: {
              result.hasWinTimes = input.ReadInt32(ref result.winTimes_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        // Builder reads go straight to result without PrepareBuilder, so reading never triggers a
        // copy.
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
      public Builder ClearResult() {
        PrepareBuilder();
        // Clearing resets both the flag and the value, so a later read returns 0.
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasActivityId {
        get { return result.hasActivityId; }
      }
      public int ActivityId {
        get { return result.ActivityId; }
        set { SetActivityId(value); }
      }
      public Builder SetActivityId(int value) {
        PrepareBuilder();
        result.hasActivityId = true;
        result.activityId_ = value;
        return this;
      }
      public Builder ClearActivityId() {
        PrepareBuilder();
        result.hasActivityId = false;
        result.activityId_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.zenradex.proto.CCItemEx> ItemsList {
        // PrepareBuilder makes the returned list the builder's own mutable copy; changes made
        // through it appear in the next build.
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        // Reads without preparing, so it may report the shared message's count; that is fine since
        // nothing is changed.
        get { return result.ItemsCount; }
      }
      public global::com.zenradex.proto.CCItemEx GetItems(int index) {
        return result.GetItems(index);
      }
      public Builder SetItems(int index, global::com.zenradex.proto.CCItemEx value) {
        // Null elements are refused before the copy-on-write step, so a rejected call leaves the
        // builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      public Builder SetItems(int index, global::com.zenradex.proto.CCItemEx.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The sub-builder is built at this point and the resulting message is stored.
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.zenradex.proto.CCItemEx value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::com.zenradex.proto.CCItemEx.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeItems(scg::IEnumerable<global::com.zenradex.proto.CCItemEx> values) {
        PrepareBuilder();
        // Appends every element of values in enumeration order after the existing items.
        result.items_.Add(values);
        return this;
      }
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }
      
      public bool HasGoods {
        get { return result.hasGoods; }
      }
      public global::com.zenradex.proto.CCActivityGoods Goods {
        get { return result.Goods; }
        set { SetGoods(value); }
      }
      /// <summary>
      /// Replaces any earlier goods outright, unlike MergeGoods.
      /// </summary>
      public Builder SetGoods(global::com.zenradex.proto.CCActivityGoods value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGoods = true;
        result.goods_ = value;
        return this;
      }
      public Builder SetGoods(global::com.zenradex.proto.CCActivityGoods.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGoods = true;
        result.goods_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If goods is already present and not the default instance, the two are merged field by
      /// field into a new message; otherwise value is stored as is. E.g. with no goods yet, value
      /// becomes the goods unchanged.
      /// </summary>
      public Builder MergeGoods(global::com.zenradex.proto.CCActivityGoods value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGoods &&
            result.goods_ != global::com.zenradex.proto.CCActivityGoods.DefaultInstance) {
            result.goods_ = global::com.zenradex.proto.CCActivityGoods.CreateBuilder(result.goods_).MergeFrom(value).BuildPartial();
        } else {
          result.goods_ = value;
        }
        result.hasGoods = true;
        return this;
      }
      public Builder ClearGoods() {
        PrepareBuilder();
        result.hasGoods = false;
        // Setting null lets the message getter fall back to the default instance.
        result.goods_ = null;
        return this;
      }
      
      public bool HasWinTimes {
        get { return result.hasWinTimes; }
      }
      public int WinTimes {
        get { return result.WinTimes; }
        set { SetWinTimes(value); }
      }
      public Builder SetWinTimes(int value) {
        PrepareBuilder();
        result.hasWinTimes = true;
        result.winTimes_ = value;
        return this;
      }
      public Builder ClearWinTimes() {
        PrepareBuilder();
        result.hasWinTimes = false;
        result.winTimes_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Touches PoolProto.Descriptor so that class's static initialization runs before this message
    /// type is first used; the comparison result is discarded.
    /// </summary>
    static CCDailyWinReward() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  #endregion
  
}
#endregion Designer generated code
