/*
 * Defines an immutable protocol-buffer message with three int32 fields, four nested-message fields
 * and one repeated list of messages, plus its mutable Builder. Parsing runs ParseFrom, then a
 * fresh Builder's MergeFrom over the input, then BuildParsed; construction runs CreateBuilder, the
 * setters, then BuildPartial. The Builder shares a read-only message until its first change and
 * then copies it through PrepareBuilder, so a message already handed out is not altered by later
 * builder calls. Serialization writes only fields whose has-flag is set, in field-number order,
 * and caches the computed byte size on the instance.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.zenradex.proto {
  /// <summary>
  /// DebuggerNonUserCode makes the debugger step over these members.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGetHamperResponse : pb::GeneratedMessageLite<CCGetHamperResponse, CCGetHamperResponse.Builder> {
    /// <summary>
    /// Private, so instances come only from the static default instance or from the nested Builder,
    /// which can reach this constructor.
    /// </summary>
    private CCGetHamperResponse() {
    }
    /// <summary>
    /// Field numbers as used on the wire; each tag is the number shifted left three bits plus a
    /// wire type, e.g. Result 1&lt;&lt;3|0 = 8 and Hamper 3&lt;&lt;3|2 = 26.
    /// </summary>
    public const int ResultFieldNumber = 1;
    public const int TypeFieldNumber = 2;
    public const int HamperFieldNumber = 3;
    public const int OpenCostFieldNumber = 4;
    public const int RefreshCostFieldNumber = 5;
    public const int ActivityIdFieldNumber = 6;
    public const int ActivityGoodsFieldNumber = 7;
    public const int ActivityCostItemsFieldNumber = 8;

    /// <summary>
    /// Shared empty message, frozen when the type loads; Builder starts from it, Clear returns to
    /// it, and MergeFrom skips it by reference.
    /// </summary>
    private static readonly CCGetHamperResponse defaultInstance = new CCGetHamperResponse().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so the parser can BinarySearch them, and the tag
    /// array is parallel: activity_cost_items at index 0 pairs with 66 and result at index 6 pairs
    /// with 8. Adding a field means inserting into both at the same sorted position and updating
    /// the name indexes used in WriteTo.
    /// </summary>
    private static readonly string[] _cCGetHamperResponseFieldNames = new string[] { "activity_cost_items", "activity_goods", "activity_id", "hamper", "open_cost", "refresh_cost", "result", "type" };
    /// <summary>
    /// Wire type 0 (varint) for the int32 fields gives 8, 16 and 48; wire type 2 (length-delimited)
    /// for the message fields gives 26, 34, 42, 58 and 66.
    /// </summary>
    private static readonly uint[] _cCGetHamperResponseFieldTags = new uint[] { 66, 58, 48, 26, 34, 42, 8, 16 };

    public static CCGetHamperResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCGetHamperResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCGetHamperResponse ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Each optional field pairs a has-flag with a backing value; the flag, not the value, decides
    /// whether the field is written, sized, hashed, compared or printed, so a Result explicitly set
    /// to 0 differs from an unset one.
    /// </summary>
    public bool HasResult {
      get { return hasResult; }
    }
    private bool hasResult;
    public int Result {
      get { return result_; }
    }
    private int result_;

    public bool HasType {
      get { return hasType; }
    }
    private bool hasType;
    public int Type {
      get { return type_; }
    }
    private int type_;

    public bool HasHamper {
      get { return hasHamper; }
    }
    private bool hasHamper;
    public global::com.zenradex.proto.CCHamper Hamper {
      // Falls back to the shared empty CCHamper when unset or cleared, so callers never get null;
      // HasHamper is the way to tell unset from empty. The other message getters behave the same
      // way.
      get { return hamper_ ?? global::com.zenradex.proto.CCHamper.DefaultInstance; }
    }
    private global::com.zenradex.proto.CCHamper hamper_ = null;

    public bool HasOpenCost {
      get { return hasOpenCost; }
    }
    private bool hasOpenCost;
    public global::com.zenradex.proto.CCItem OpenCost {
      get { return openCost_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
    }
    private global::com.zenradex.proto.CCItem openCost_ = null;

    public bool HasRefreshCost {
      get { return hasRefreshCost; }
    }
    private bool hasRefreshCost;
    public global::com.zenradex.proto.CCItem RefreshCost {
      get { return refreshCost_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
    }
    private global::com.zenradex.proto.CCItem refreshCost_ = null;

    public bool HasActivityId {
      get { return hasActivityId; }
    }
    private bool hasActivityId;
    public int ActivityId {
      get { return activityId_; }
    }
    private int activityId_;

    public bool HasActivityGoods {
      get { return hasActivityGoods; }
    }
    private bool hasActivityGoods;
    public global::com.zenradex.proto.CCActivityGoods ActivityGoods {
      get { return activityGoods_ ?? global::com.zenradex.proto.CCActivityGoods.DefaultInstance; }
    }
    private global::com.zenradex.proto.CCActivityGoods activityGoods_ = null;

    /// <summary>
    /// Exposes the backing list itself; once MakeReadOnly has frozen it, changes have to go through
    /// a Builder.
    /// </summary>
    public scg::IList<global::com.zenradex.proto.CCActivityComCostItem> ActivityCostItemsList {
      get { return activityCostItems_; }
    }
    /// <summary>
    /// Starts empty rather than null, so Count, the size loop and the hash loop work on messages
    /// with no elements.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCActivityComCostItem> activityCostItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCActivityComCostItem>();
    public int ActivityCostItemsCount {
      get { return activityCostItems_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list; an index outside 0..Count-1 fails in the list indexer.
    /// </summary>
    public global::com.zenradex.proto.CCActivityComCostItem GetActivityCostItems(int index) {
      return activityCostItems_[index];
    }

    /// <summary>
    /// No field is checked for presence, so every combination of set fields counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before writing, so later SerializedSize reads on this
      // instance return the cached total.
      CalcSerializedSize();
      // field_names is indexed by sorted position, not by field number: result is field 1 but name
      // index 6.
      string[] field_names = _cCGetHamperResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[6], Result);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[7], Type);
      }
      if (hasHamper) {
        output.WriteMessage(3, field_names[3], Hamper);
      }
      if (hasOpenCost) {
        output.WriteMessage(4, field_names[4], OpenCost);
      }
      if (hasRefreshCost) {
        output.WriteMessage(5, field_names[5], RefreshCost);
      }
      if (hasActivityId) {
        output.WriteInt32(6, field_names[2], ActivityId);
      }
      if (hasActivityGoods) {
        output.WriteMessage(7, field_names[1], ActivityGoods);
      }
      // The repeated field has no has-flag; an empty list writes nothing, and each element is
      // written with its own tag.
      if (activityCostItems_.Count > 0) {
        output.WriteMessageArray(8, field_names[0], activityCostItems_);
      }
    }

    /// <summary>
    /// -1 means not yet computed; any other value is the cached byte length.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // Returns the cached value without recomputing; only the first call walks the fields.
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag plus payload for each present field; a nested message adds its tag, its length
    /// prefix and its own serialized size. With only Result = 1 set this gives 1 tag byte + 1
    /// varint byte = 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (hasHamper) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Hamper);
      }
      if (hasOpenCost) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, OpenCost);
      }
      if (hasRefreshCost) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, RefreshCost);
      }
      if (hasActivityId) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, ActivityId);
      }
      if (hasActivityGoods) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, ActivityGoods);
      }
      // Each element gets its own tag and length prefix, so n elements add n separate
      // ComputeMessageSize terms.
      foreach (global::com.zenradex.proto.CCActivityComCostItem element in ActivityCostItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      
      // Stores the total so SerializedSize and later WriteTo calls skip the walk.
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the runtime type's hash and XORs in each present field. Because XOR ignores
    /// order, list order does not change the result, and two equal elements cancel: items [A, A]
    /// hash the same as an empty list.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasHamper) hash ^= hamper_.GetHashCode();
      if (hasOpenCost) hash ^= openCost_.GetHashCode();
      if (hasRefreshCost) hash ^= refreshCost_.GetHashCode();
      if (hasActivityId) hash ^= activityId_.GetHashCode();
      if (hasActivityGoods) hash ^= activityGoods_.GetHashCode();
      foreach(var i in activityCostItems_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only to another CCGetHamperResponse with the same has-flags and, for each present
    /// field, equal values; the list must match element by element in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      // The as-cast yields null for null or for any other type, which returns false.
      CCGetHamperResponse other = obj as CCGetHamperResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasHamper != other.hasHamper || (hasHamper && !hamper_.Equals(other.hamper_))) return false;
      if (hasOpenCost != other.hasOpenCost || (hasOpenCost && !openCost_.Equals(other.openCost_))) return false;
      if (hasRefreshCost != other.hasRefreshCost || (hasRefreshCost && !refreshCost_.Equals(other.refreshCost_))) return false;
      if (hasActivityId != other.hasActivityId || (hasActivityId && !activityId_.Equals(other.activityId_))) return false;
      if (hasActivityGoods != other.hasActivityGoods || (hasActivityGoods && !activityGoods_.Equals(other.activityGoods_))) return false;
      // Comparing counts first keeps the indexed loop inside both lists.
      if(activityCostItems_.Count != other.activityCostItems_.Count) return false;
      for(int ix=0; ix < activityCostItems_.Count; ix++)
        if(!activityCostItems_[ix].Equals(other.activityCostItems_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each has-flag along with its value, so presence decides what is printed; the list
    /// uses the overload that takes the collection.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("hamper", hasHamper, hamper_, writer);
      PrintField("open_cost", hasOpenCost, openCost_, writer);
      PrintField("refresh_cost", hasRefreshCost, refreshCost_, writer);
      PrintField("activity_id", hasActivityId, activityId_, writer);
      PrintField("activity_goods", hasActivityGoods, activityGoods_, writer);
      PrintField("activity_cost_items", activityCostItems_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload runs a fresh Builder's MergeFrom over the input and then
    /// BuildParsed; the registry variants pass the registry down for extension lookup.
    /// </summary>
    public static CCGetHamperResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetHamperResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetHamperResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetHamperResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetHamperResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetHamperResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a length prefix first, so several messages can follow each other in
    /// one stream.
    /// </summary>
    public static CCGetHamperResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCGetHamperResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGetHamperResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetHamperResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes only the repeated list; the message exposes no setters for its other fields, so this
    /// is all that is needed to make the instance read-only.
    /// </summary>
    private CCGetHamperResponse MakeReadOnly() {
      activityCostItems_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this instance until its first change, so calling ToBuilder alone copies
    /// nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Same sharing as ToBuilder, but for any given prototype.
    /// </summary>
    public static Builder CreateBuilder(CCGetHamperResponse prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGetHamperResponse, Builder> {
      /// <summary>
      /// True while result may be shared with others (the default instance, a prototype or a
      /// message already built); any mutating call first copies it through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private CCGetHamperResponse result;
      public Builder() {
        // Starting from the shared default instance costs no allocation until the first change.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCGetHamperResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: the first change after construction, Clear or BuildPartial replaces
      /// the shared result with a fresh instance and copies the old values in, so the shared
      /// message is never edited.
      /// </summary>
      private CCGetHamperResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetHamperResponse original = result;
          result = new CCGetHamperResponse();
          resultIsReadOnly = false;
          // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again;
          // with the flag still true it would recurse without end. If original is the default
          // instance, MergeFrom returns at once and the fresh instance stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Routes base-class edits through PrepareBuilder so they land on the private copy.
      /// </summary>
      protected override CCGetHamperResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default without allocating; the next change copies again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone as well; a private one is copied so the two
      /// builders cannot affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGetHamperResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCGetHamperResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and returns it. The builder keeps the reference, but with the flag set its
      /// next change copies first, so the returned message stays as it was. Two calls with no
      /// change in between return the same instance.
      /// </summary>
      public override CCGetHamperResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of the same type take the typed merge; anything else goes to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGetHamperResponse) {
          return MergeFrom((CCGetHamperResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set scalars in other overwrite, set sub-messages merge into existing ones, and list
      /// elements are appended: [A] merged with [B, C] gives [A, B, C].
      /// </summary>
      public override Builder MergeFrom(CCGetHamperResponse other) {
        // The reference check skips the shared empty message without forcing a copy.
        if (other == global::com.zenradex.proto.CCGetHamperResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasHamper) {
          // Routed through MergeHamper so an existing hamper is merged field by field, not
          // replaced.
          MergeHamper(other.Hamper);
        }
        if (other.HasOpenCost) {
          MergeOpenCost(other.OpenCost);
        }
        if (other.HasRefreshCost) {
          MergeRefreshCost(other.RefreshCost);
        }
        if (other.HasActivityId) {
          ActivityId = other.ActivityId;
        }
        if (other.HasActivityGoods) {
          MergeActivityGoods(other.ActivityGoods);
        }
        if (other.activityCostItems_.Count != 0) {
          // Appends all of other's elements after the current ones.
          result.activityCostItems_.Add(other.activityCostItems_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // With no registry given, no extensions are recognized.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, and dispatches on the full
      /// tag. A known field number with an unexpected wire type therefore lands in default: field 1
      /// sent as wire type 2 gives tag 10 and is handled as unknown.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // Tag 0 arriving with a name comes from name-keyed input; the name is mapped to its tag
        // through the sorted names array.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_cCGetHamperResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _cCGetHamperResponseFieldTags[field_ordinal];
          else {
            // Unknown names go to ParseUnknownField, and the loop moves on to the next tag.
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          case 0: {
            // Tag 0 without a name is invalid in the binary format.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag closes the group this message is being read from, so parsing stops
            // and the caller continues.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 8: {
            // The has-flag takes the boolean that ReadInt32 returns.
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 16: {
            result.hasType = input.ReadInt32(ref result.type_);
            break;
          }
          // A repeated occurrence of a message field merges into what was already read: the
          // sub-builder is seeded with the current value before the new bytes are read.
          case 26: {
            global::com.zenradex.proto.CCHamper.Builder subBuilder = global::com.zenradex.proto.CCHamper.CreateBuilder();
            if (result.hasHamper) {
              subBuilder.MergeFrom(Hamper);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // Assigning through the builder's Hamper setter also sets hasHamper.
            Hamper = subBuilder.BuildPartial();
            break;
          }
          case 34: {
            global::com.zenradex.proto.CCItem.Builder subBuilder = global::com.zenradex.proto.CCItem.CreateBuilder();
            if (result.hasOpenCost) {
              subBuilder.MergeFrom(OpenCost);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            OpenCost = subBuilder.BuildPartial();
            break;
          }
          case 42: {
            global::com.zenradex.proto.CCItem.Builder subBuilder = global::com.zenradex.proto.CCItem.CreateBuilder();
            if (result.hasRefreshCost) {
              subBuilder.MergeFrom(RefreshCost);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            RefreshCost = subBuilder.BuildPartial();
            break;
          }
          case 48: {
            result.hasActivityId = input.ReadInt32(ref result.activityId_);
            break;
          }
          case 58: {
            global::com.zenradex.proto.CCActivityGoods.Builder subBuilder = global::com.zenradex.proto.CCActivityGoods.CreateBuilder();
            if (result.hasActivityGoods) {
              subBuilder.MergeFrom(ActivityGoods);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ActivityGoods = subBuilder.BuildPartial();
            break;
          }
          case 66: {
            // ReadMessageArray appends the parsed elements to the list, using the default instance
            // as the prototype for each.
            input.ReadMessageArray(tag, field_name, result.activityCostItems_, global::com.zenradex.proto.CCActivityComCostItem.DefaultInstance, extensionRegistry);
            break;
          }
        }
        }
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      /// <summary>
      /// Builder getters read through result without PrepareBuilder, so reading never triggers a
      /// copy.
      /// </summary>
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
      /// Resets the value to 0 along with the flag, so later reads see the default.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasHamper {
        get { return result.hasHamper; }
      }
      public global::com.zenradex.proto.CCHamper Hamper {
        get { return result.Hamper; }
        set { SetHamper(value); }
      }
      /// <summary>
      /// Replaces any earlier value outright; null is rejected before the builder is touched.
      /// </summary>
      public Builder SetHamper(global::com.zenradex.proto.CCHamper value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHamper = true;
        result.hamper_ = value;
        return this;
      }
      /// <summary>
      /// Stores what builderForValue.Build() returns at the time of this call.
      /// </summary>
      public Builder SetHamper(global::com.zenradex.proto.CCHamper.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasHamper = true;
        result.hamper_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into the existing hamper only when one is set and is not the shared empty
      /// instance; otherwise value is stored as it is, which skips a builder round-trip.
      /// </summary>
      public Builder MergeHamper(global::com.zenradex.proto.CCHamper value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasHamper &&
            result.hamper_ != global::com.zenradex.proto.CCHamper.DefaultInstance) {
            result.hamper_ = global::com.zenradex.proto.CCHamper.CreateBuilder(result.hamper_).MergeFrom(value).BuildPartial();
        } else {
          result.hamper_ = value;
        }
        result.hasHamper = true;
        return this;
      }
      /// <summary>
      /// Sets the reference to null; the message getter then answers with CCHamper.DefaultInstance.
      /// </summary>
      public Builder ClearHamper() {
        PrepareBuilder();
        result.hasHamper = false;
        result.hamper_ = null;
        return this;
      }
      
      public bool HasOpenCost {
        get { return result.hasOpenCost; }
      }
      public global::com.zenradex.proto.CCItem OpenCost {
        get { return result.OpenCost; }
        set { SetOpenCost(value); }
      }
      public Builder SetOpenCost(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOpenCost = true;
        result.openCost_ = value;
        return this;
      }
      public Builder SetOpenCost(global::com.zenradex.proto.CCItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOpenCost = true;
        result.openCost_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge-or-replace rule as MergeHamper, applied to OpenCost.
      /// </summary>
      public Builder MergeOpenCost(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasOpenCost &&
            result.openCost_ != global::com.zenradex.proto.CCItem.DefaultInstance) {
            result.openCost_ = global::com.zenradex.proto.CCItem.CreateBuilder(result.openCost_).MergeFrom(value).BuildPartial();
        } else {
          result.openCost_ = value;
        }
        result.hasOpenCost = true;
        return this;
      }
      public Builder ClearOpenCost() {
        PrepareBuilder();
        result.hasOpenCost = false;
        result.openCost_ = null;
        return this;
      }
      
      public bool HasRefreshCost {
        get { return result.hasRefreshCost; }
      }
      public global::com.zenradex.proto.CCItem RefreshCost {
        get { return result.RefreshCost; }
        set { SetRefreshCost(value); }
      }
      public Builder SetRefreshCost(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRefreshCost = true;
        result.refreshCost_ = value;
        return this;
      }
      public Builder SetRefreshCost(global::com.zenradex.proto.CCItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRefreshCost = true;
        result.refreshCost_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge-or-replace rule as MergeHamper, applied to RefreshCost.
      /// </summary>
      public Builder MergeRefreshCost(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRefreshCost &&
            result.refreshCost_ != global::com.zenradex.proto.CCItem.DefaultInstance) {
            result.refreshCost_ = global::com.zenradex.proto.CCItem.CreateBuilder(result.refreshCost_).MergeFrom(value).BuildPartial();
        } else {
          result.refreshCost_ = value;
        }
        result.hasRefreshCost = true;
        return this;
      }
      public Builder ClearRefreshCost() {
        PrepareBuilder();
        result.hasRefreshCost = false;
        result.refreshCost_ = null;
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
      
      public bool HasActivityGoods {
        get { return result.hasActivityGoods; }
      }
      public global::com.zenradex.proto.CCActivityGoods ActivityGoods {
        get { return result.ActivityGoods; }
        set { SetActivityGoods(value); }
      }
      public Builder SetActivityGoods(global::com.zenradex.proto.CCActivityGoods value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasActivityGoods = true;
        result.activityGoods_ = value;
        return this;
      }
      public Builder SetActivityGoods(global::com.zenradex.proto.CCActivityGoods.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasActivityGoods = true;
        result.activityGoods_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge-or-replace rule as MergeHamper, applied to ActivityGoods.
      /// </summary>
      public Builder MergeActivityGoods(global::com.zenradex.proto.CCActivityGoods value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasActivityGoods &&
            result.activityGoods_ != global::com.zenradex.proto.CCActivityGoods.DefaultInstance) {
            result.activityGoods_ = global::com.zenradex.proto.CCActivityGoods.CreateBuilder(result.activityGoods_).MergeFrom(value).BuildPartial();
        } else {
          result.activityGoods_ = value;
        }
        result.hasActivityGoods = true;
        return this;
      }
      public Builder ClearActivityGoods() {
        PrepareBuilder();
        result.hasActivityGoods = false;
        result.activityGoods_ = null;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so the returned list belongs to this builder's private copy and can
      /// be edited in place; the count and index readers below do not copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCActivityComCostItem> ActivityCostItemsList {
        get { return PrepareBuilder().activityCostItems_; }
      }
      public int ActivityCostItemsCount {
        get { return result.ActivityCostItemsCount; }
      }
      public global::com.zenradex.proto.CCActivityComCostItem GetActivityCostItems(int index) {
        return result.GetActivityCostItems(index);
      }
      /// <summary>
      /// Replaces the element at index, which must lie within 0..Count-1.
      /// </summary>
      public Builder SetActivityCostItems(int index, global::com.zenradex.proto.CCActivityComCostItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.activityCostItems_[index] = value;
        return this;
      }
      public Builder SetActivityCostItems(int index, global::com.zenradex.proto.CCActivityComCostItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.activityCostItems_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends to the end; null is rejected before the builder is touched.
      /// </summary>
      public Builder AddActivityCostItems(global::com.zenradex.proto.CCActivityComCostItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.activityCostItems_.Add(value);
        return this;
      }
      public Builder AddActivityCostItems(global::com.zenradex.proto.CCActivityComCostItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.activityCostItems_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in the order given.
      /// </summary>
      public Builder AddRangeActivityCostItems(scg::IEnumerable<global::com.zenradex.proto.CCActivityComCostItem> values) {
        PrepareBuilder();
        result.activityCostItems_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the private copy's list; messages already built keep their elements.
      /// </summary>
      public Builder ClearActivityCostItems() {
        PrepareBuilder();
        result.activityCostItems_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reads PoolProto.Descriptor and discards it, which forces PoolProto's type initializer to run
    /// before this type is first used.
    /// </summary>
    static CCGetHamperResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
}
