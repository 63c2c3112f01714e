/*
 * Holds a message with an optional int "step", a repeated list of CCHamperItem messages and an
 * optional int "reset_times", and converts it to and from the protocol buffer wire format. Built
 * instances are not changed through their public members; all edits go through the nested Builder.
 * The Builder shares a read-only instance until its first edit, then works on a private copy.
 * Parsing runs through Builder.MergeFrom on a coded input stream, which maps wire tags to fields,
 * while WriteTo and CalcSerializedSize emit and measure fields in field-number order. Presence is
 * tracked by separate flags, so an explicit zero differs from an unset field in equality, hashing
 * and output.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCHamper : pb::GeneratedMessageLite<CCHamper, CCHamper.Builder> {
    private CCHamper() { }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCHamper, Builder> {
      /// <summary>
      /// When true, result may be shared with other holders (the default instance, a cloned message
      /// or a built message) and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private CCHamper result;

      #region Constructors
      public Builder() {
        // Starts by sharing the empty default instance; nothing is allocated until a setter calls
        // PrepareBuilder.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCHamper cloneFrom) {
        // Shares the given message rather than copying it; the read-only flag defers the copy to
        // the first edit.
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      #endregion

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copy-on-write step that every mutator calls first: it swaps the shared instance for a new
      /// one and merges the old fields into it, so edits never touch a message other code still
      /// holds. The flag is cleared before MergeFrom because MergeFrom calls back into this method
      /// and would otherwise keep re-entering the copy step.
      /// </summary>
      private CCHamper PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHamper original = result;
          result = new CCHamper();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override CCHamper MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Resets all fields to their default values.
      /// </summary>
      public override Builder Clear() {
        // Drops the working copy by pointing back at the shared default, so the next edit starts a
        // fresh copy.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// Make a deep copy of this builder.
      /// </summary>
      public override Builder Clone() {
        // A read-only result can be shared by both builders; a private working copy is instead
        // merged into a new builder so the two never edit the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      /// <summary>
      /// This type's default instance.
      /// </summary>
      public override com.zenradex.proto.CCHamper DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCHamper.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message built, without checking for whether required fields are set.
      /// </summary>
      public override com.zenradex.proto.CCHamper BuildPartial() {
        // With no edits since the last build, the same instance is returned again.
        if (resultIsReadOnly) {
          return result;
        }
        // Hands result to the caller; marking it read-only makes the next edit on this builder
        // copy it first.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        // Messages of this exact type take the field-by-field merge below; any other message goes
        // to the base implementation.
        if (other is CCHamper) {
          return MergeFrom((CCHamper) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CCHamper other) {
        // Reference check: merging the empty default changes nothing, so it also skips the copy in
        // PrepareBuilder.
        if (other == global::com.zenradex.proto.CCHamper.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars present in other overwrite this builder's values; absent ones leave them
        // untouched.
        if (other.HasStep) {
          Step = other.Step;
        }
        // Items are appended, not replaced: merging a message with 2 items into one with 3 yields
        // 5, the existing 3 first.
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        if (other.HasResetTimes) {
          ResetTimes = other.ResetTimes;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs until the stream ends or an end-group tag appears, storing known
      /// fields directly on the working copy. A scalar seen twice keeps the last value, and each
      /// items record adds one more element.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input; the name is looked up in the
          // sorted name table and replaced by its wire tag, and an unknown name is skipped as an
          // unknown field.
          if(tag == 0 && field_name != null) {
            // BinarySearch requires _cCHamperFieldNames to be sorted by ordinal comparison.
            int field_ordinal = global::System.Array.BinarySearch(_cCHamperFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCHamperFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not a valid field header.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returning at an end-group tag leaves the rest of the input to the enclosing
              // parser; other unrecognized tags are skipped.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 is field 1 with varint wire type (1 << 3 | 0); ReadInt32's return value
            // doubles as the presence flag.
            case 8: {
              result.hasStep = input.ReadInt32(ref result.step_);
              break;
            }
            // Tag 18 is field 2, length-delimited (2 << 3 | 2); each record is parsed into one
            // CCHamperItem and added to items_.
            case 18: {
              input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCHamperItem.DefaultInstance, extensionRegistry);
              break;
            }
            // Tag 24 is field 3, varint (3 << 3 | 0).
            case 24: {
              result.hasResetTimes = input.ReadInt32(ref result.resetTimes_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Reads go straight to result without PrepareBuilder, since reading needs no private copy.
      /// </summary>
      public bool HasStep {
        get { return result.hasStep; }
      }
      public int Step {
        get { return result.Step; }
        set { SetStep(value); }
      }
      public Builder SetStep(int value) {
        PrepareBuilder();
        result.hasStep = true;
        result.step_ = value;
        return this;
      }
      /// <summary>
      /// Clears the presence flag as well as the value, so the field is omitted on output and
      /// compares as unset.
      /// </summary>
      public Builder ClearStep() {
        PrepareBuilder();
        result.hasStep = false;
        result.step_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so the returned list belongs to this builder's private copy and can
      /// be edited directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCHamperItem> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::com.zenradex.proto.CCHamperItem GetItems(int index) {
        return result.GetItems(index);
      }
      /// <summary>
      /// Replaces an existing element; index must already lie within the list.
      /// </summary>
      public Builder SetItems(int index, global::com.zenradex.proto.CCHamperItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      public Builder SetItems(int index, global::com.zenradex.proto.CCHamperItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.zenradex.proto.CCHamperItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::com.zenradex.proto.CCHamperItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in order to the existing items.
      /// </summary>
      public Builder AddRangeItems(scg::IEnumerable<global::com.zenradex.proto.CCHamperItem> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      /// <summary>
      /// Clears only the items; step and reset_times keep their values.
      /// </summary>
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }

      public bool HasResetTimes {
        get { return result.hasResetTimes; }
      }
      public int ResetTimes {
        get { return result.ResetTimes; }
        set { SetResetTimes(value); }
      }
      public Builder SetResetTimes(int value) {
        PrepareBuilder();
        result.hasResetTimes = true;
        result.resetTimes_ = value;
        return this;
      }
      public Builder ClearResetTimes() {
        PrepareBuilder();
        result.hasResetTimes = false;
        result.resetTimes_ = 0;
        return this;
      }
    }
    #endregion
    
    #region Constants
    /// <summary>Field number for the "step" field.</summary>
    public const int StepFieldNumber = 1;
    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 2;
    /// <summary>Field number for the "reset_times" field.</summary>
    public const int ResetTimesFieldNumber = 3;
    #endregion
    
    /// <summary>
    /// Shared empty instance; MakeReadOnly freezes its item list so no holder can add to it.
    /// </summary>
    private static readonly CCHamper defaultInstance = new CCHamper().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search in MergeFrom; _cCHamperFieldTags is parallel, so
    /// "items" pairs with 18, "reset_times" with 24 and "step" with 8, and both arrays must change
    /// together.
    /// </summary>
    private static readonly string[] _cCHamperFieldNames = new string[] { "items", "reset_times", "step" };
    private static readonly uint[] _cCHamperFieldTags = new uint[] { 18, 24, 8 };
    
    #region Properties
    public static CCHamper DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCHamper DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCHamper ThisMessage {
      get { return this; }
    }

    public bool HasStep {
      get { return hasStep; }
    }
    /// <summary>
    /// Presence flag for step; step_ alone cannot tell an explicit 0 from unset.
    /// </summary>
    private bool hasStep;
    private int step_;
    public int Step {
      get { return step_; }
    }
    
    /// <summary>
    /// Frozen by MakeReadOnly when the message is built; until then only the owning builder adds to
    /// it.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCHamperItem> items_ = new pbc::PopsicleList<global::com.zenradex.proto.CCHamperItem>();
    public scg::IList<global::com.zenradex.proto.CCHamperItem> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.zenradex.proto.CCHamperItem GetItems(int index) {
      return items_[index];
    }
    
    public bool HasResetTimes {
      get { return hasResetTimes; }
    }
    private bool hasResetTimes;
    private int resetTimes_;
    public int ResetTimes {
      get { return resetTimes_; }
    }
    #endregion
    
    /// <summary>
    /// No field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any field is written.
      CalcSerializedSize();
      // Indices into the sorted name table: 2 is "step", 0 is "items", 1 is "reset_times".
      string[] field_names = _cCHamperFieldNames;
      if (hasStep) {
        output.WriteInt32(1, field_names[2], Step);
      }
      // Each item is written as its own field-2 record; an empty list writes nothing.
      if (items_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], items_);
      }
      if (hasResetTimes) {
        output.WriteInt32(3, field_names[1], ResetTimes);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any real size is 0 or more.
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
    /// Sums tag plus payload bytes of every present field and caches the total; later calls return
    /// the cache without recounting. For example step = 1 alone costs 1 tag byte and 1 value byte,
    /// giving 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasStep) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Step);
      }
      foreach (global::com.zenradex.proto.CCHamperItem element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasResetTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ResetTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field, so unset fields add nothing.
      int hash = GetType().GetHashCode();
      if (hasStep) hash ^= step_.GetHashCode();
      // XOR ignores order, so two lists holding the same items in different orders hash alike,
      // while Equals below still tells them apart.
      foreach (CCHamperItem i in items_)
        hash ^= i.GetHashCode();
      if (hasResetTimes) hash ^= resetTimes_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCHamper other = obj as CCHamper;
      if (other == null) return false;
      // Presence must match first; values are compared only when both sides have the field.
      if (hasStep != other.hasStep || (hasStep && !step_.Equals(other.step_))) return false;
      // Items are compared by count and then pairwise by position.
      if (items_.Count != other.items_.Count) return false;
      for (int ix=0; ix < items_.Count; ix++)
        if (!items_[ix].Equals(other.items_[ix])) return false;
      if (hasResetTimes != other.hasResetTimes || (hasResetTimes && !resetTimes_.Equals(other.resetTimes_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Fields are printed under their wire names in field-number order.
      PrintField("step", hasStep, step_, writer);
      PrintField("items", items_, writer);
      PrintField("reset_times", hasResetTimes, resetTimes_, writer);
    }
    #region MessageDescriptor
    #endregion
    
    #region Static Methods
    public static CCHamper ParseFrom(pb::ByteString data) {
      // Each parse starts from a fresh builder, merges the whole input and returns the built
      // message.
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCHamper ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCHamper ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCHamper ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCHamper ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCHamper ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, so several messages can follow one another in the same
    /// stream.
    /// </summary>
    public static CCHamper ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCHamper ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCHamper ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCHamper ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the item list; the scalar fields have no public setters on the message itself.
    /// </summary>
    private CCHamper MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    #endregion
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCHamper prototype) {
      return new Builder(prototype);
    }

    static CCHamper() {
      // Reading PoolProto.Descriptor makes that class run its static initialization before this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  #endregion
  
}

#endregion Designer generated code
