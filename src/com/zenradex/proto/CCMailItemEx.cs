/*
 * Defines an immutable protocol-buffer message that carries one nested CCMailItem plus four
 * optional sender fields (a string and three ints), each paired with a presence flag. Instances
 * are created through the nested Builder, or through ParseFrom, which merges input into a Builder
 * and calls BuildParsed. The Builder shares its starting message until the first change, then
 * works on a private copy, and hands that copy out as read-only from BuildPartial. Serialization
 * writes only fields whose flags are set, in field-number order, and caches the computed size on
 * the message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCMailItemEx : pb::GeneratedMessageLite<CCMailItemEx, CCMailItemEx.Builder> {
    private CCMailItemEx() { }
    
    /// <summary>
    /// Has every presence flag false, so it serializes to zero bytes; Builder construction, Clear
    /// and MergeFrom all compare against or reuse this shared instance.
    /// </summary>
    private static readonly CCMailItemEx defaultInstance = new CCMailItemEx().MakeReadOnly();
    
    public static CCMailItemEx DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCMailItemEx DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCMailItemEx ThisMessage {
      get { return this; }
    }
    
    public const int ItemFieldNumber = 1;
    private bool hasItem;
    private global::com.zenradex.proto.CCMailItem item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenradex.proto.CCMailItem Item {
      // An unset or cleared item returns the shared empty CCMailItem instead of null, so callers
      // can read nested fields without a null check; use HasItem to tell the cases apart.
      get { return item_ ?? global::com.zenradex.proto.CCMailItem.DefaultInstance; }
    }
    
    public const int SenderThirdIdFieldNumber = 2;
    private bool hasSenderThirdId;
    private string senderThirdId_ = "";
    public bool HasSenderThirdId {
      get { return hasSenderThirdId; }
    }
    public string SenderThirdId {
      get { return senderThirdId_; }
    }
    
    public const int SenderLvFieldNumber = 3;
    private bool hasSenderLv;
    private int senderLv_;
    public bool HasSenderLv {
      get { return hasSenderLv; }
    }
    public int SenderLv {
      get { return senderLv_; }
    }
    
    public const int SenderIconFieldNumber = 4;
    private bool hasSenderIcon;
    private int senderIcon_;
    public bool HasSenderIcon {
      get { return hasSenderIcon; }
    }
    public int SenderIcon {
      get { return senderIcon_; }
    }
    
    public const int SenderUserTypeFieldNumber = 5;
    private bool hasSenderUserType;
    private int senderUserType_;
    public bool HasSenderUserType {
      get { return hasSenderUserType; }
    }
    public int SenderUserType {
      get { return senderUserType_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // The name array is sorted alphabetically rather than by field number, so the indices below
      // differ from the field numbers: field 2 uses index 3 ("sender_third_id") and field 4 uses
      // index 1 ("sender_icon").
      string[] field_names = _cCMailItemExFieldNames;
      if (hasItem) {
        output.WriteMessage(1, field_names[0], Item);
      }
      if (hasSenderThirdId) {
        output.WriteString(2, field_names[3], SenderThirdId);
      }
      if (hasSenderLv) {
        output.WriteInt32(3, field_names[2], SenderLv);
      }
      if (hasSenderIcon) {
        output.WriteInt32(4, field_names[1], SenderIcon);
      }
      if (hasSenderUserType) {
        output.WriteInt32(5, field_names[4], SenderUserType);
      }
    }
    
    /// <summary>
    /// A value of -1 means not yet computed; any other value is the cached byte count, which stays
    /// valid because a built message is not changed afterwards.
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
    /// Sums, for each set field, the bytes for its tag plus its encoded value. For example, with
    /// only SenderLv = 5 set, the tag 24 takes one byte and the varint 5 takes one byte, giving 2;
    /// an unset field adds nothing, so an empty message has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Item);
      }
      if (hasSenderThirdId) {
        size += pb::CodedOutputStream.ComputeStringSize(2, SenderThirdId);
      }
      if (hasSenderLv) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, SenderLv);
      }
      if (hasSenderIcon) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, SenderIcon);
      }
      if (hasSenderUserType) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, SenderUserType);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the fields that are set, so an unset field
      // and a field holding its default value do not affect the hash.
      int hash = GetType().GetHashCode();
      if (hasItem) hash ^= Item.GetHashCode();
      if (hasSenderThirdId) hash ^= SenderThirdId.GetHashCode();
      if (hasSenderLv) hash ^= SenderLv.GetHashCode();
      if (hasSenderIcon) hash ^= SenderIcon.GetHashCode();
      if (hasSenderUserType) hash ^= SenderUserType.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCMailItemEx other = obj as CCMailItemEx;
      if (other == null) return false;
      // Presence must match before values are compared, so a message with SenderLv explicitly set
      // to 0 is not equal to one where SenderLv is unset. item_ is compared only when hasItem is
      // true; every path that sets that flag also stores a non-null item.
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      if (hasSenderThirdId != other.hasSenderThirdId || (hasSenderThirdId && !senderThirdId_.Equals(other.senderThirdId_))) return false;
      if (hasSenderLv != other.hasSenderLv || (hasSenderLv && !senderLv_.Equals(other.senderLv_))) return false;
      if (hasSenderIcon != other.hasSenderIcon || (hasSenderIcon && !senderIcon_.Equals(other.senderIcon_))) return false;
      if (hasSenderUserType != other.hasSenderUserType || (hasSenderUserType && !senderUserType_.Equals(other.senderUserType_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Each call passes the field's presence flag together with its stored value, so the printer
      // can tell unset fields from set ones.
      PrintField("item", hasItem, item_, writer);
      PrintField("sender_third_id", hasSenderThirdId, senderThirdId_, writer);
      PrintField("sender_lv", hasSenderLv, senderLv_, writer);
      PrintField("sender_icon", hasSenderIcon, senderIcon_, writer);
      PrintField("sender_user_type", hasSenderUserType, senderUserType_, writer);
    }
    #region MessageLite methods
    public static CCMailItemEx ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCMailItemEx ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCMailItemEx ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCMailItemEx ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCMailItemEx ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCMailItemEx ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCMailItemEx ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCMailItemEx ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCMailItemEx ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCMailItemEx ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only status is tracked by the Builder's resultIsReadOnly
    /// flag rather than by the message itself.
    /// </summary>
    private CCMailItemEx MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCMailItemEx prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCMailItemEx, Builder> {
      /// <summary>
      /// True while result is a shared message (the default instance, a prototype, or one already
      /// returned by BuildPartial) that must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private CCMailItemEx result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCMailItemEx cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls before writing to result: the first time, it
      /// replaces the shared message with a fresh instance and merges the old values into it.
      /// MergeFrom returns at once for the default instance, so a new Builder starts from an empty
      /// copy.
      /// </summary>
      private CCMailItemEx PrepareBuilder() {
        if (resultIsReadOnly) {
          CCMailItemEx original = result;
          result = new CCMailItemEx();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCMailItemEx MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by the clone; a result still being edited is copied by
      /// merging it into a new Builder, so later edits to either builder do not affect the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCMailItemEx DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCMailItemEx.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before returning it, so the next change on this builder
      /// triggers PrepareBuilder to copy it, and the returned message is not altered afterward.
      /// </summary>
      public override CCMailItemEx BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type are handed to the base class's merge; only CCMailItemEx instances
      /// take the field-by-field path below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCMailItemEx) {
          return MergeFrom((CCMailItemEx) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set on other, so unset fields in other never overwrite values
      /// already in this builder. The nested item is merged rather than replaced, and merging the
      /// default instance changes nothing.
      /// </summary>
      public override Builder MergeFrom(CCMailItemEx other) {
        if (other == global::com.zenradex.proto.CCMailItemEx.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasItem) {
          MergeItem(other.Item);
        }
        if (other.HasSenderThirdId) {
          SenderThirdId = other.SenderThirdId;
        }
        if (other.HasSenderLv) {
          SenderLv = other.SenderLv;
        }
        if (other.HasSenderIcon) {
          SenderIcon = other.SenderIcon;
        }
        if (other.HasSenderUserType) {
          SenderUserType = other.SenderUserType;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tags until the stream ends, then returns this builder. Tags are (field number × 8) +
      /// wire type: 10 and 18 are fields 1 and 2 as length-delimited data, and 24, 32 and 40 are
      /// fields 3, 4 and 5 as varints.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // When the stream names a field instead of giving a tag, the name is found by binary
        // search in the sorted name array and replaced by the tag at the same index; this relies
        // on the two static arrays staying in matching alphabetical order.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_cCMailItemExFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _cCMailItemExFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          case 0: {
            // Tag 0 is not a valid field tag, so the read is aborted with an exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is nested inside a group; any other
            // unrecognized tag is passed to ParseUnknownField.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 10: {
            // If an item is already set, the incoming bytes are merged on top of it, so field 1
            // appearing more than once in the stream combines the occurrences instead of keeping
            // only the last.
            global::com.zenradex.proto.CCMailItem.Builder subBuilder = global::com.zenradex.proto.CCMailItem.CreateBuilder();
            if (result.hasItem) {
              subBuilder.MergeFrom(Item);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Item = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            // The read call fills the field by reference, and its boolean result becomes the
            // presence flag.
            result.hasSenderThirdId = input.ReadString(ref result.senderThirdId_);
            break;
          }
          case 24: {
            result.hasSenderLv = input.ReadInt32(ref result.senderLv_);
            break;
          }
          case 32: {
            result.hasSenderIcon = input.ReadInt32(ref result.senderIcon_);
            break;
          }
          case 40: {
            result.hasSenderUserType = input.ReadInt32(ref result.senderUserType_);
            break;
          }
        }
        }
        
        return this;
      }
      
      
      public bool HasItem {
        get { return result.hasItem; }
      }
      public global::com.zenradex.proto.CCMailItem Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      public Builder SetItem(global::com.zenradex.proto.CCMailItem value) {
        // Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
        // unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      public Builder SetItem(global::com.zenradex.proto.CCMailItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        // Builds the nested builder at this point; later changes to builderForValue do not reach
        // this message.
        result.item_ = builderForValue.Build();
        return this;
      }
      public Builder MergeItem(global::com.zenradex.proto.CCMailItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A set, non-default item is combined with value through a CCMailItem builder; otherwise
        // value is stored as it is, since there is nothing to merge into.
        if (result.hasItem &&
            result.item_ != global::com.zenradex.proto.CCMailItem.DefaultInstance) {
          result.item_ = global::com.zenradex.proto.CCMailItem.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
        } else {
          result.item_ = value;
        }
        result.hasItem = true;
        return this;
      }
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        // Setting item_ to null makes the Item getter fall back to CCMailItem.DefaultInstance.
        result.item_ = null;
        return this;
      }
      
      public bool HasSenderThirdId {
        get { return result.hasSenderThirdId; }
      }
      public string SenderThirdId {
        get { return result.SenderThirdId; }
        set { SetSenderThirdId(value); }
      }
      public Builder SetSenderThirdId(string value) {
        // Null strings are rejected; to unset the field, call ClearSenderThirdId, which restores
        // "" and clears the flag.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSenderThirdId = true;
        result.senderThirdId_ = value;
        return this;
      }
      public Builder ClearSenderThirdId() {
        PrepareBuilder();
        result.hasSenderThirdId = false;
        result.senderThirdId_ = "";
        return this;
      }
      
      public bool HasSenderLv {
        get { return result.hasSenderLv; }
      }
      public int SenderLv {
        get { return result.SenderLv; }
        set { SetSenderLv(value); }
      }
      /// <summary>
      /// Any int is accepted; negative values still encode as varints, and ComputeInt32Size takes
      /// ten bytes for them rather than one or two.
      /// </summary>
      public Builder SetSenderLv(int value) {
        PrepareBuilder();
        result.hasSenderLv = true;
        result.senderLv_ = value;
        return this;
      }
      public Builder ClearSenderLv() {
        PrepareBuilder();
        result.hasSenderLv = false;
        // Resetting the value to 0 as well as clearing the flag keeps the stored value equal to a
        // fresh message's.
        result.senderLv_ = 0;
        return this;
      }
      
      public bool HasSenderIcon {
        get { return result.hasSenderIcon; }
      }
      public int SenderIcon {
        get { return result.SenderIcon; }
        set { SetSenderIcon(value); }
      }
      public Builder SetSenderIcon(int value) {
        PrepareBuilder();
        result.hasSenderIcon = true;
        result.senderIcon_ = value;
        return this;
      }
      public Builder ClearSenderIcon() {
        PrepareBuilder();
        result.hasSenderIcon = false;
        result.senderIcon_ = 0;
        return this;
      }
      
      public bool HasSenderUserType {
        get { return result.hasSenderUserType; }
      }
      public int SenderUserType {
        get { return result.SenderUserType; }
        set { SetSenderUserType(value); }
      }
      public Builder SetSenderUserType(int value) {
        PrepareBuilder();
        result.hasSenderUserType = true;
        result.senderUserType_ = value;
        return this;
      }
      public Builder ClearSenderUserType() {
        PrepareBuilder();
        result.hasSenderUserType = false;
        result.senderUserType_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads PoolProto.Descriptor so that class's static initialization runs before this type is
    /// used; the result of the comparison is discarded.
    /// </summary>
    static CCMailItemEx() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    /// <summary>
    /// Kept in ordinal alphabetical order so that Array.BinarySearch in MergeFrom works; WriteTo
    /// uses the same indices to look up names.
    /// </summary>
    static readonly string[] _cCMailItemExFieldNames = new string[] { "item", "sender_icon", "sender_lv", "sender_third_id", "sender_user_type" };
    /// <summary>
    /// Each entry is the wire tag for the name at the same index in the array above, e.g.
    /// "sender_icon" at index 1 maps to 32, field 4 as a varint.
    /// </summary>
    static readonly uint[] _cCMailItemExFieldTags = new uint[] { 10, 32, 24, 18, 40 };
    #endregion
  }
  
}

#endregion


#pragma warning restore 1591, 0612, 3021
