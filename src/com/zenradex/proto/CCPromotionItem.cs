/*
 * Defines an immutable protocol buffer message with an optional int id, an optional int type and a
 * repeated list of CCPromotionSubItem messages, together with a Builder that creates, edits and
 * parses it. A static ParseFrom overload reads input by feeding it into a fresh Builder's
 * MergeFrom loop and then building the result. WriteTo writes the message, first taking the
 * memoized SerializedSize. The Builder works copy-on-write: it shares a frozen instance until the
 * first change, then edits a private copy, and BuildPartial freezes that copy again before handing
 * it out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPromotionItem : pb::GeneratedMessageLite<CCPromotionItem, CCPromotionItem.Builder> {
    private CCPromotionItem() { }
    /// <summary>
    /// Shared empty message. MakeReadOnly freezes its list so no builder can add to it, which is
    /// why builders may point at it until their first change.
    /// </summary>
    private static readonly CCPromotionItem defaultInstance = new CCPromotionItem().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sorted order because the parse loop finds them with
    /// Array.BinarySearch, so keep that order when adding a field.
    /// </summary>
    private static readonly string[] _cCPromotionItemFieldNames = new string[] { "id", "sub_items", "type" };
    /// <summary>
    /// Each entry is the wire tag, (field number &lt;&lt; 3) | wire type, for the name at the same
    /// index: id is 1&lt;&lt;3|0 = 8, sub_items is 3&lt;&lt;3|2 = 26 and type is 2&lt;&lt;3|0 = 16.
    /// </summary>
    private static readonly uint[] _cCPromotionItemFieldTags = new uint[] { 8, 26, 16 };
    public static CCPromotionItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPromotionItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPromotionItem ThisMessage {
      get { return this; }
    }
    
    public const int IdFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value. An id explicitly set to 0 is still written,
    /// compared and printed, while an absent id reads as 0 but is skipped.
    /// </summary>
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int TypeFieldNumber = 2;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int SubItemsFieldNumber = 3;
    private pbc::PopsicleList<global::com.zenradex.proto.CCPromotionSubItem> subItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCPromotionSubItem>();
    public scg::IList<global::com.zenradex.proto.CCPromotionSubItem> SubItemsList {
      get { return subItems_; }
    }
    public int SubItemsCount {
      get { return subItems_.Count; }
    }
    public global::com.zenradex.proto.CCPromotionSubItem GetSubItems(int index) {
      return subItems_[index];
    }
    
    /// <summary>
    /// No field here is required, so the message is initialized exactly when every sub-item is. An
    /// empty list gives true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenradex.proto.CCPromotionSubItem element in SubItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field number order. Name indexes follow the sorted names array, so
    /// Type uses index 2 and the sub-item list uses index 1. An empty list writes nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCPromotionItemFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[2], Type);
      }
      if (subItems_.Count > 0) {
        output.WriteMessageArray(3, field_names[1], subItems_);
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
    /// Sums the encoded size of each present field and caches it. For example, id 5 costs 1 tag
    /// byte plus 1 varint byte = 2. A negative int32 is encoded as a 10-byte varint, so id -1 costs
    /// 11. Each sub-item adds its tag, a length prefix and its own size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      foreach (global::com.zenradex.proto.CCPromotionSubItem element in SubItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// XOR of the type hash and the present values. Equal messages always give equal hashes, though
    /// the XOR ignores the order of sub-items.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      foreach(global::com.zenradex.proto.CCPromotionSubItem i in subItems_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCPromotionItem other = obj as CCPromotionItem;
      if (other == null) return false;
      // Presence must match as well as value, so a message with id set to 0 differs from one with
      // no id.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      // Sub-items are compared pairwise in order, so the same items in a different order are not
      // equal.
      if(subItems_.Count != other.subItems_.Count) return false;
      for(int ix=0; ix < subItems_.Count; ix++)
        if(!subItems_[ix].Equals(other.subItems_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("sub_items", subItems_, writer);
    }
    #endregion
    
    /// <summary>
    /// Each ParseFrom overload runs MergeFrom on a fresh Builder and then BuildParsed to obtain the
    /// finished message.
    /// </summary>
    public static CCPromotionItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPromotionItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPromotionItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPromotionItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPromotionItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPromotionItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited form: the input starts with a varint length, and only that many bytes are read as
    /// the message, so several messages can follow one another in one stream.
    /// </summary>
    public static CCPromotionItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCPromotionItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCPromotionItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPromotionItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the sub-item list. It is called once for the default instance and by BuildPartial on
    /// the builder's working copy.
    /// </summary>
    private CCPromotionItem MakeReadOnly() {
      subItems_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCPromotionItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCPromotionItem, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starts on the shared default instance, marked read-only so the first change makes a
        // private copy.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCPromotionItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCPromotionItem result;
      
      /// <summary>
      /// Copy-on-write step called before every change. A shared or built result is replaced by a
      /// new instance, and the old values are merged into it. resultIsReadOnly must be cleared
      /// before MergeFrom, because MergeFrom calls this method again and would otherwise recurse
      /// without end.
      /// </summary>
      private CCPromotionItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPromotionItem original = result;
          result = new CCPromotionItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCPromotionItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the working copy and points back at the shared default without allocating.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is merged into a fresh
      /// builder so later edits to either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCPromotionItem DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCPromotionItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the working copy and marks it read-only, so any further change through
      /// this builder makes a new copy instead of altering the returned message.
      /// </summary>
      public override CCPromotionItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPromotionItem) {
          return MergeFrom((CCPromotionItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present scalar fields in other overwrite this builder's, and lists are appended. For
      /// example, id 5 with sub-items [a], merged with other having id 7 and [b, c], gives id 7 and
      /// [a, b, c]. If other had no id, 5 would stay.
      /// </summary>
      public override Builder MergeFrom(CCPromotionItem other) {
        if (other == global::com.zenradex.proto.CCPromotionItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.subItems_.Count != 0) {
          result.subItems_.Add(other.subItems_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends, storing known fields in the working copy and passing
      /// anything else to ParseUnknownField. A repeated scalar keeps the last value read, and each
      /// sub-item read is appended.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the input identifies fields by name. The name is mapped
          // through the sorted arrays to its wire tag, and an unknown name is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCPromotionItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPromotionItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of 0 is invalid in the wire format, so the parse fails.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read inside an enclosing group,
              // leaving the rest of the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 26: {
              // Reads sub-items using the default sub-item as prototype and appends them to the
              // list.
              input.ReadMessageArray(tag, field_name, result.subItems_, global::com.zenradex.proto.CCPromotionSubItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Setters call PrepareBuilder first so that a built or shared message is never changed.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the field reads as 0 and is left out of output.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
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
      
      /// <summary>
      /// Calls PrepareBuilder so the returned list is the working copy's own; changes made through
      /// it go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCPromotionSubItem> SubItemsList {
        get { return PrepareBuilder().subItems_; }
      }
      public int SubItemsCount {
        get { return result.SubItemsCount; }
      }
      public global::com.zenradex.proto.CCPromotionSubItem GetSubItems(int index) {
        return result.GetSubItems(index);
      }
      /// <summary>
      /// Rejects null. The index must already exist in the list.
      /// </summary>
      public Builder SetSubItems(int index, global::com.zenradex.proto.CCPromotionSubItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.subItems_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the given sub-item builder at this call and stores the resulting message.
      /// </summary>
      public Builder SetSubItems(int index, global::com.zenradex.proto.CCPromotionSubItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.subItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSubItems(global::com.zenradex.proto.CCPromotionSubItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.subItems_.Add(value);
        return this;
      }
      public Builder AddSubItems(global::com.zenradex.proto.CCPromotionSubItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.subItems_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeSubItems(scg::IEnumerable<global::com.zenradex.proto.CCPromotionSubItem> values) {
        PrepareBuilder();
        result.subItems_.Add(values);
        return this;
      }
      public Builder ClearSubItems() {
        PrepareBuilder();
        result.subItems_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reads PoolProto.Descriptor so that class's static initialization runs before this message is
    /// first used; the comparison result is discarded.
    /// </summary>
    static CCPromotionItem() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
