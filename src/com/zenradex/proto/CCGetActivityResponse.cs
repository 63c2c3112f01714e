/*
 * Holds one response message with an integer result code, a repeated list of activity items and an
 * integer response type, and reads and writes it in the protocol buffers lite wire format. Parsing
 * goes through a Builder: the Builder fills a private instance from a stream or another message,
 * and then freezes it into a read-only message. The message tracks presence of each scalar field
 * with a flag, so an unset field is distinct from one set to zero. Equality, hashing, size and
 * output all check those flags, so unset fields are skipped everywhere.
 */
namespace com.zenradex.proto {
  
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGetActivityResponse : pb::GeneratedMessageLite<CCGetActivityResponse, CCGetActivityResponse.Builder> {
    /// <summary>
    /// Shared empty message, made read-only so that every Builder can start from it without copying
    /// until it is first changed.
    /// </summary>
    private static readonly CCGetActivityResponse defaultInstance = new CCGetActivityResponse().MakeReadOnly();
    /// <summary>
    /// Sorted by ordinal string order so that the binary search in the stream reader can find a
    /// name; the entry at each index pairs with the tag at the same index of the next array.
    /// </summary>
    private static readonly string[] _cCGetActivityResponseFieldNames = new string[] { "activity_items", "response_type", "result" };
    /// <summary>
    /// Wire tags are the field number shifted left by three plus the wire type: result is
    /// 1&lt;&lt;3|0 = 8 (varint), activity_items is 2&lt;&lt;3|2 = 18 (length-delimited) and
    /// response_type is 3&lt;&lt;3|0 = 24 (varint).
    /// </summary>
    private static readonly uint[] _cCGetActivityResponseFieldTags = new uint[] { 18, 24, 8 };
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    
    public const int ActivityItemsFieldNumber = 2;
    private pbc::PopsicleList<global::com.zenradex.proto.CCActivityItem> activityItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCActivityItem>();
    
    public const int ResponseTypeFieldNumber = 3;
    private bool hasResponseType;
    private int responseType_;
    
    /// <summary>
    /// Minus one means the size has not been computed yet; any other value is a cached byte count
    /// reused by SerializedSize.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private CCGetActivityResponse() {}
    
    public static CCGetActivityResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGetActivityResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCGetActivityResponse ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Reading PoolProto.Descriptor makes that class's static initialization run before this type
    /// is used; the comparison result itself is discarded.
    /// </summary>
    static CCGetActivityResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public scg::IList<global::com.zenradex.proto.CCActivityItem> ActivityItemsList {
      get { return activityItems_; }
    }
    public int ActivityItemsCount {
      get { return activityItems_.Count; }
    }
    public global::com.zenradex.proto.CCActivityItem GetActivityItems(int index) {
      return activityItems_[index];
    }
    
    public bool HasResponseType {
      get { return hasResponseType; }
    }
    public int ResponseType {
      get { return responseType_; }
    }
    
    /// <summary>
    /// No field is required, so any instance counts as initialized, even an empty one.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order; each name is looked up by its index in the sorted
    /// name array, so result is index 2 and activity_items is index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCGetActivityResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[2], Result);
      }
      // An empty list writes nothing, so a list is absent on the wire whenever it has no items.
      if (activityItems_.Count > 0) {
        output.WriteMessageArray<global::com.zenradex.proto.CCActivityItem>(2, field_names[0], activityItems_);
      }
      if (hasResponseType) {
        output.WriteInt32(3, field_names[1], ResponseType);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the tag-plus-value size of each present field; each list item costs its own tag, its
    /// length prefix and its body, added one by one.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      foreach (com.zenradex.proto.CCActivityItem element in ActivityItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasResponseType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ResponseType);
      }
      
      // The cached value stays valid only while the instance does not change, which holds once
      // MakeReadOnly has frozen it.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR over the items makes the hash ignore list order; that is still consistent with Equals,
    /// because equal messages always give equal hashes.
    /// </summary>
    public override int GetHashCode() {
      unchecked {
        int hashCode = GetType().GetHashCode();
        if (hasResult) hashCode ^= result_.GetHashCode();
        foreach(CCActivityItem i in activityItems_)
          hashCode ^= i.GetHashCode();
        if (hasResponseType) hashCode ^= responseType_.GetHashCode();
        return hashCode;
      }
    }
    
    public override bool Equals(object obj) {
      CCGetActivityResponse other = obj as CCGetActivityResponse;
      if (other == null) return false;
      // Values are compared only when both sides have the field set, so two messages with the
      // field unset are equal whatever their stored values.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (activityItems_.Count != other.activityItems_.Count) return false;
      for (int ix = 0; ix < activityItems_.Count; ix++)
        if (!activityItems_[ix].Equals(other.activityItems_[ix])) return false;
      if (hasResponseType != other.hasResponseType || (hasResponseType && !responseType_.Equals(other.responseType_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("activity_items", activityItems_, writer);
      PrintField("response_type", hasResponseType, responseType_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload merges its input into a fresh Builder and then freezes the result
    /// with BuildParsed.
    /// </summary>
    public static CCGetActivityResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetActivityResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetActivityResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetActivityResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetActivityResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetActivityResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can follow
    /// one another on one stream.
    /// </summary>
    public static CCGetActivityResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCGetActivityResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGetActivityResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetActivityResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Freezes the item list; the scalar fields have no public setters on the message, so after
    /// this call the instance cannot change.
    /// </summary>
    private CCGetActivityResponse MakeReadOnly() {
      activityItems_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGetActivityResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGetActivityResponse, Builder> {
      private bool resultIsReadOnly;
      private CCGetActivityResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCGetActivityResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first change, replaces the shared read-only message with a new instance and merges
      /// the old values into it, so built messages and the default instance are never modified.
      /// </summary>
      private CCGetActivityResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetActivityResponse original = result;
          result = new CCGetActivityResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCGetActivityResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy by pointing back at the shared default, without clearing that
      /// default in place.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a private one must be copied, or
      /// changes through one builder would show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGetActivityResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCGetActivityResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the builder's own instance once it is frozen; a later change then goes through
      /// PrepareBuilder and gets a new copy, leaving the returned message unchanged.
      /// </summary>
      public override CCGetActivityResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGetActivityResponse) {
          return MergeFrom((CCGetActivityResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCGetActivityResponse other) {
        // Merging the default instance would add nothing, so it returns early and does not force a
        // copy.
        if (other == global::com.zenradex.proto.CCGetActivityResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars from other overwrite this builder's values only when other has them set, while
        // list items are appended after the existing ones.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.activityItems_.Count != 0) {
          result.activityItems_.Add(other.activityItems_);
        }
        if (other.HasResponseType) {
          ResponseType = other.ResponseType;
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
        // ReadTag returns false at the end of input. A zero tag with a field name comes from
        // name-keyed input, so the name is mapped to the matching tag through the two parallel
        // arrays.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGetActivityResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGetActivityResponseFieldTags[field_ordinal];
            else {
              // An unrecognised field name is handed to the unknown-field handler, and the loop
              // skips the tag switch for it.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Reaching the end tag of an enclosing group stops this message, so the caller can
              // continue reading after the group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes the value through the reference, and its return value becomes the
              // presence flag.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 18: {
              // Reads one or more items with this tag and appends them to the list, using the item
              // type's default instance to create each item.
              input.ReadMessageArray<global::com.zenradex.proto.CCActivityItem>(tag, field_name, result.activityItems_, global::com.zenradex.proto.CCActivityItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              result.hasResponseType = input.ReadInt32(ref result.responseType_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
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
        result.hasResult = false;
        // The value is reset to zero along with the flag, so a cleared field holds the same value
        // as one that was never set.
        result.result_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder first, so edits made through the returned list go into the builder's
      /// private copy and not into a frozen message.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCActivityItem> ActivityItemsList {
        get { return PrepareBuilder().activityItems_; }
      }
      /// <summary>
      /// Reads need no private copy, so this reads the current result directly without calling
      /// PrepareBuilder.
      /// </summary>
      public int ActivityItemsCount {
        get { return result.ActivityItemsCount; }
      }
      public global::com.zenradex.proto.CCActivityItem GetActivityItems(int index) {
        return result.GetActivityItems(index);
      }
      public Builder SetActivityItems(int index, global::com.zenradex.proto.CCActivityItem value) {
    	// The null check runs before PrepareBuilder, so a rejected call leaves the builder
    	// unchanged.
    	pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.activityItems_[index] = value;
        return this;
      }
      public Builder SetActivityItems(int index, global::com.zenradex.proto.CCActivityItem.Builder builderForValue) {
    	pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The item builder is built at this point, so later changes to that builder do not reach
        // the stored item.
        result.activityItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddActivityItems(global::com.zenradex.proto.CCActivityItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.activityItems_.Add(value);
        return this;
      }
      public Builder AddActivityItems(global::com.zenradex.proto.CCActivityItem.Builder builderForValue) {
    	pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
    	PrepareBuilder();
        result.activityItems_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Unlike the single-item adders, this does no null check of its own before calling
      /// PrepareBuilder.
      /// </summary>
      public Builder AddRangeActivityItems(scg::IEnumerable<global::com.zenradex.proto.CCActivityItem> values) {
        PrepareBuilder();
        result.activityItems_.Add(values);
        return this;
      }
      public Builder ClearActivityItems() {
        PrepareBuilder();
        result.activityItems_.Clear();
        return this;
      }
      
      public bool HasResponseType {
        get { return result.hasResponseType; }
      }
      public int ResponseType {
        get { return result.ResponseType; }
        set { SetResponseType(value); }
      }
      public Builder SetResponseType(int value) {
        PrepareBuilder();
        result.hasResponseType = true;
        result.responseType_ = value;
        return this;
      }
      public Builder ClearResponseType() {
        PrepareBuilder();
        result.hasResponseType = false;
        // The value is reset to zero along with the flag, so that after clearing, the stored value
        // matches a fresh message.
        result.responseType_ = 0;
        return this;
      }
    }
  }
  
}
