/*
 * Holds a record of six fields (an int, a long, three strings and a list of CCPromotionObject
 * messages) as a protocol buffers lite message whose instances are frozen once built, and converts
 * it to and from the wire format. Reading goes through the nested Builder: each ParseFrom overload
 * makes a Builder, its stream MergeFrom loop decodes tags into a private result instance, and
 * BuildParsed freezes that instance. Writing goes through WriteTo, which first runs
 * CalcSerializedSize to memoize the byte count and then emits each set field in field-number
 * order. A Builder shares a frozen instance until its first edit, when PrepareBuilder copies it,
 * so edits after a build land on a fresh copy.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPromotionSubItem : pb::GeneratedMessageLite<CCPromotionSubItem, CCPromotionSubItem.Builder> {
    private CCPromotionSubItem() { }
    /// <summary>
    /// Shared empty instance; MakeReadOnly freezes its empty objects list, and every new Builder
    /// starts from it.
    /// </summary>
    private static readonly CCPromotionSubItem defaultInstance = new CCPromotionSubItem().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order because the stream MergeFrom looks names up with
    /// Array.BinarySearch; WriteTo reaches entries by these sorted positions, so sub_id is index 5
    /// and left_time index 0.
    /// </summary>
    private static readonly string[] _cCPromotionSubItemFieldNames = new string[] { "left_time", "md5", "objects", "resource_name", "resource_url", "sub_id" };
    /// <summary>
    /// Parallel to the names array: each tag is field number shifted left by three, plus the wire
    /// type, e.g. sub_id 1&lt;&lt;3|0 = 8, resource_url 3&lt;&lt;3|2 = 26, objects 6&lt;&lt;3|2 =
    /// 50.
    /// </summary>
    private static readonly uint[] _cCPromotionSubItemFieldTags = new uint[] { 16, 42, 50, 34, 26, 8 };
    
    public static CCPromotionSubItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPromotionSubItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPromotionSubItem ThisMessage {
      get { return this; }
    }
    
    public const int SubIdFieldNumber = 1;
    /// <summary>
    /// Each scalar keeps a has-flag beside its value so that a field explicitly set to 0 or "" can
    /// be told apart from an unset one; only fields whose flag is true are written, hashed or
    /// compared.
    /// </summary>
    private bool hasSubId;
    private int subId_;
    public bool HasSubId {
      get { return hasSubId; }
    }
    public int SubId {
      get { return subId_; }
    }
    
    public const int LeftTimeFieldNumber = 2;
    private bool hasLeftTime;
    private long leftTime_;
    public bool HasLeftTime {
      get { return hasLeftTime; }
    }
    public long LeftTime {
      get { return leftTime_; }
    }
    
    public const int ResourceUrlFieldNumber = 3;
    private bool hasResourceUrl;
    private string resourceUrl_ = "";
    public bool HasResourceUrl {
      get { return hasResourceUrl; }
    }
    public string ResourceUrl {
      get { return resourceUrl_; }
    }
    
    public const int ResourceNameFieldNumber = 4;
    private bool hasResourceName;
    private string resourceName_ = "";
    public bool HasResourceName {
      get { return hasResourceName; }
    }
    public string ResourceName {
      get { return resourceName_; }
    }
    
    public const int Md5FieldNumber = 5;
    private bool hasMd5;
    private string md5_ = "";
    public bool HasMd5 {
      get { return hasMd5; }
    }
    public string Md5 {
      get { return md5_; }
    }
    
    public const int ObjectsFieldNumber = 6;
    /// <summary>
    /// PopsicleList can be frozen in place; MakeReadOnly freezes it for built instances while a
    /// Builder's private result keeps it writable.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCPromotionObject> objects_ = new pbc::PopsicleList<global::com.zenradex.proto.CCPromotionObject>();
    public scg::IList<global::com.zenradex.proto.CCPromotionObject> ObjectsList {
      get { return objects_; }
    }
    public int ObjectsCount {
      get { return objects_.Count; }
    }
    public global::com.zenradex.proto.CCPromotionObject GetObjects(int index) {
      return objects_[index];
    }
    
    /// <summary>
    /// Always reports true, so no combination of set and unset fields is ever treated as
    /// incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written, so the size is already cached
      // when the writes below run.
      CalcSerializedSize();
      string[] field_names = _cCPromotionSubItemFieldNames;
      if (hasSubId) {
        output.WriteInt32(1, field_names[5], SubId);
      }
      if (hasLeftTime) {
        output.WriteInt64(2, field_names[0], LeftTime);
      }
      if (hasResourceUrl) {
        output.WriteString(3, field_names[4], ResourceUrl);
      }
      if (hasResourceName) {
        output.WriteString(4, field_names[3], ResourceName);
      }
      if (hasMd5) {
        output.WriteString(5, field_names[1], Md5);
      }
      // An empty objects list writes nothing; otherwise each element is written as its own tag-50
      // length-delimited entry.
      if (objects_.Count > 0) {
        output.WriteMessageArray(6, field_names[2], objects_);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; the shown code never resets it, so the first computed size is
    /// kept for the life of the instance.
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
    /// Sums the encoded size of each set field, tag bytes included, plus one length-delimited entry
    /// per element of the objects list, then caches the total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSubId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, SubId);
      }
      if (hasLeftTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, LeftTime);
      }
      if (hasResourceUrl) {
        size += pb::CodedOutputStream.ComputeStringSize(3, ResourceUrl);
      }
      if (hasResourceName) {
        size += pb::CodedOutputStream.ComputeStringSize(4, ResourceName);
      }
      if (hasMd5) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Md5);
      }
      foreach (global::com.zenradex.proto.CCPromotionObject element in ObjectsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Combines field hashes with XOR, so the order of objects does not change the hash and two
      // equal objects cancel each other: objects [a, a] hash the same as an empty list.
      int hash = GetType().GetHashCode();
      if (hasSubId) hash ^= subId_.GetHashCode();
      if (hasLeftTime) hash ^= leftTime_.GetHashCode();
      if (hasResourceUrl) hash ^= resourceUrl_.GetHashCode();
      if (hasResourceName) hash ^= resourceName_.GetHashCode();
      if (hasMd5) hash ^= md5_.GetHashCode();
      foreach(CCPromotionObject i in objects_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCPromotionSubItem other = obj as CCPromotionSubItem;
      if (other == null) return false;
      // Two messages differ if one has a field set and the other does not, even when the stored
      // values are equal; values are compared only when both flags are set.
      if (hasSubId != other.hasSubId || (hasSubId && !subId_.Equals(other.subId_))) return false;
      if (hasLeftTime != other.hasLeftTime || (hasLeftTime && !leftTime_.Equals(other.leftTime_))) return false;
      if (hasResourceUrl != other.hasResourceUrl || (hasResourceUrl && !resourceUrl_.Equals(other.resourceUrl_))) return false;
      if (hasResourceName != other.hasResourceName || (hasResourceName && !resourceName_.Equals(other.resourceName_))) return false;
      if (hasMd5 != other.hasMd5 || (hasMd5 && !md5_.Equals(other.md5_))) return false;
      // Unlike the hash, list comparison is order-sensitive: [a, b] and [b, a] are unequal but
      // hash alike, which is allowed.
      if (objects_.Count != other.objects_.Count) return false;
      for (int ix=0; ix < objects_.Count; ix++) {
        if (!objects_[ix].Equals(other.objects_[ix])) return false;
      }
      return true;
    }
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Passes each has-flag so unset fields are left out of the printed text.
      PrintField("sub_id", hasSubId, subId_, writer);
      PrintField("left_time", hasLeftTime, leftTime_, writer);
      PrintField("resource_url", hasResourceUrl, resourceUrl_, writer);
      PrintField("resource_name", hasResourceName, resourceName_, writer);
      PrintField("md5", hasMd5, md5_, writer);
      PrintField("objects", objects_, writer);
    }
    
    /// <summary>
    /// Each overload starts a fresh Builder from the empty default, merges the whole input into it
    /// and freezes the result with BuildParsed; the extension-registry forms pass the registry to
    /// unknown-field parsing.
    /// </summary>
    public static CCPromotionSubItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPromotionSubItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPromotionSubItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPromotionSubItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPromotionSubItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPromotionSubItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and consumes only that many bytes, so several messages
    /// can be read one after another from one stream.
    /// </summary>
    public static CCPromotionSubItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCPromotionSubItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCPromotionSubItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPromotionSubItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes only the list; scalar fields need no freezing because nothing outside the Builder
    /// writes them.
    /// </summary>
    private CCPromotionSubItem MakeReadOnly() {
      objects_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first edit, so ToBuilder itself copies
    /// nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCPromotionSubItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCPromotionSubItem, Builder> {
      /// <summary>
      /// True while result is shared with someone else (the default instance, a prototype, or an
      /// instance already handed out by BuildPartial) and so must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private CCPromotionSubItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCPromotionSubItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step run by every mutator: a shared result is swapped for a new instance and
      /// the old content merged into it. The flag is cleared before MergeFrom, because MergeFrom
      /// calls PrepareBuilder again and would otherwise recurse without end.
      /// </summary>
      private CCPromotionSubItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPromotionSubItem original = result;
          result = new CCPromotionSubItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCPromotionSubItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current content by pointing back at the shared default rather than clearing
      /// fields one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can be shared once more; a private one is copied by merging, so the two
        // builders never write to the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCPromotionSubItem DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCPromotionSubItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and hands out result; calling it twice with no edit in between returns the same
      /// instance, and any later edit makes PrepareBuilder copy it first.
      /// </summary>
      public override CCPromotionSubItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPromotionSubItem) {
          return MergeFrom((CCPromotionSubItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCPromotionSubItem other) {
        // Merging the empty default would change nothing, so it returns before PrepareBuilder can
        // force a copy.
        if (other == global::com.zenradex.proto.CCPromotionSubItem.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars set in other overwrite this builder's values; scalars unset in other leave them
        // as they are.
        if (other.HasSubId) {
          SubId = other.SubId;
        }
        if (other.HasLeftTime) {
          LeftTime = other.LeftTime;
        }
        if (other.HasResourceUrl) {
          ResourceUrl = other.ResourceUrl;
        }
        if (other.HasResourceName) {
          ResourceName = other.ResourceName;
        }
        if (other.HasMd5) {
          Md5 = other.Md5;
        }
        // Lists are appended, not replaced: merging 3 objects into a builder holding 2 leaves 5.
        if (other.objects_.Count != 0) {
          result.objects_.Add(other.objects_);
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
        // Loops until ReadTag reports no more input; a field seen twice keeps its last scalar
        // value, while each objects entry is appended.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a reader that gives field names instead of numbers;
          // the name is mapped to its tag through the sorted names array, e.g. "md5" gives 42.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCPromotionSubItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPromotionSubItemFieldTags[field_ordinal];
            else {
              // An unrecognized name is handed to unknown-field handling and skipped without going
              // through the switch.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag left here means no field number could be found, which the input format
              // does not allow, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group, so control
              // returns to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into the field through ref, and its return value becomes
              // the has-flag.
              result.hasSubId = input.ReadInt32(ref result.subId_);
              break;
            }
            case 16: {
              result.hasLeftTime = input.ReadInt64(ref result.leftTime_);
              break;
            }
            case 26: {
              result.hasResourceUrl = input.ReadString(ref result.resourceUrl_);
              break;
            }
            case 34: {
              result.hasResourceName = input.ReadString(ref result.resourceName_);
              break;
            }
            case 42: {
              result.hasMd5 = input.ReadString(ref result.md5_);
              break;
            }
            case 50: {
              // Reads one length-delimited CCPromotionObject per tag-50 entry, using the default
              // instance as the template, and appends it to the list.
              input.ReadMessageArray(tag, field_name, result.objects_, global::com.zenradex.proto.CCPromotionObject.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasSubId {
        get { return result.hasSubId; }
      }
      /// <summary>
      /// Assigning through the property goes through SetSubId, so it sets the has-flag as well as
      /// the value.
      /// </summary>
      public int SubId {
        get { return result.SubId; }
        set { SetSubId(value); }
      }
      public Builder SetSubId(int value) {
        PrepareBuilder();
        result.hasSubId = true;
        result.subId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to its default, so a cleared field is indistinguishable
      /// from one never set.
      /// </summary>
      public Builder ClearSubId() {
        PrepareBuilder();
        result.hasSubId = false;
        result.subId_ = 0;
        return this;
      }
      
      public bool HasLeftTime {
        get { return result.hasLeftTime; }
      }
      public long LeftTime {
        get { return result.LeftTime; }
        set { SetLeftTime(value); }
      }
      public Builder SetLeftTime(long value) {
        PrepareBuilder();
        result.hasLeftTime = true;
        result.leftTime_ = value;
        return this;
      }
      public Builder ClearLeftTime() {
        PrepareBuilder();
        result.hasLeftTime = false;
        result.leftTime_ = 0L;
        return this;
      }
      
      public bool HasResourceUrl {
        get { return result.hasResourceUrl; }
      }
      public string ResourceUrl {
        get { return result.ResourceUrl; }
        set { SetResourceUrl(value); }
      }
      public Builder SetResourceUrl(string value) {
        // A null string is refused before PrepareBuilder, so a failing call leaves the builder
        // unchanged; clearing the field is done with ClearResourceUrl instead.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResourceUrl = true;
        result.resourceUrl_ = value;
        return this;
      }
      public Builder ClearResourceUrl() {
        PrepareBuilder();
        result.hasResourceUrl = false;
        result.resourceUrl_ = "";
        return this;
      }
      
      public bool HasResourceName {
        get { return result.hasResourceName; }
      }
      public string ResourceName {
        get { return result.ResourceName; }
        set { SetResourceName(value); }
      }
      public Builder SetResourceName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResourceName = true;
        result.resourceName_ = value;
        return this;
      }
      public Builder ClearResourceName() {
        PrepareBuilder();
        result.hasResourceName = false;
        result.resourceName_ = "";
        return this;
      }
      
      public bool HasMd5 {
        get { return result.hasMd5; }
      }
      public string Md5 {
        get { return result.Md5; }
        set { SetMd5(value); }
      }
      public Builder SetMd5(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMd5 = true;
        result.md5_ = value;
        return this;
      }
      public Builder ClearMd5() {
        PrepareBuilder();
        result.hasMd5 = false;
        result.md5_ = "";
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so the caller receives the builder's own writable list rather than a
      /// frozen shared one; changes made through it go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCPromotionObject> ObjectsList {
        get { return PrepareBuilder().objects_; }
      }
      public int ObjectsCount {
        // Reads without PrepareBuilder, so counting and indexing never force a copy.
        get { return result.ObjectsCount; }
      }
      public global::com.zenradex.proto.CCPromotionObject GetObjects(int index) {
        return result.GetObjects(index);
      }
      public Builder SetObjects(int index, global::com.zenradex.proto.CCPromotionObject value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces an existing entry; an index outside the list is not checked here and is left to
        // the list indexer.
        result.objects_[index] = value;
        return this;
      }
      public Builder SetObjects(int index, global::com.zenradex.proto.CCPromotionObject.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Builds the nested builder at once, so later edits to builderForValue do not reach this
        // list.
        result.objects_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddObjects(global::com.zenradex.proto.CCPromotionObject value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.objects_.Add(value);
        return this;
      }
      public Builder AddObjects(global::com.zenradex.proto.CCPromotionObject.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.objects_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeObjects(scg::IEnumerable<global::com.zenradex.proto.CCPromotionObject> values) {
        PrepareBuilder();
        // Appends every item of values in order; the list itself decides what happens on null
        // items.
        result.objects_.Add(values);
        return this;
      }
      public Builder ClearObjects() {
        PrepareBuilder();
        result.objects_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reads PoolProto.Descriptor so that class's static setup runs when this type is first used;
    /// the comparison result is discarded.
    /// </summary>
    static CCPromotionSubItem() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
