/*
 * Defines a protocol buffers lite message with three optional fields, an int32 object_id (field 1)
 * and the strings price (field 2) and bill_price (field 3), each paired with a presence flag that
 * decides whether it is written, counted, hashed, compared and printed. Callers change values only
 * through the nested Builder, which starts from a read-only message and copies it into a fresh
 * instance before its first change, so a shared or already built message is left alone. The static
 * ParseFrom overloads create a Builder, merge the input into it and finish with BuildParsed.
 * Serialization emits only present fields in field-number order and caches the computed size.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPromotionObject :
      pb::GeneratedMessageLite<CCPromotionObject, CCPromotionObject.Builder> {
    private CCPromotionObject() { }
    /// <summary>
    /// The shared empty message: all presence flags false, strings empty, ObjectId 0; builders
    /// start from it and MergeFrom skips it by reference.
    /// </summary>
    private static readonly CCPromotionObject defaultInstance = new CCPromotionObject().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally so the parser can binary-search them; the tag array below must
    /// stay in the same order.
    /// </summary>
    private static readonly string[] _cCPromotionObjectFieldNames = new string[] { "bill_price", "object_id", "price" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type: object_id is 1&lt;&lt;3|0 = 8 (varint),
    /// price is 2&lt;&lt;3|2 = 18 and bill_price is 3&lt;&lt;3|2 = 26 (length-delimited), lined up
    /// with the sorted names.
    /// </summary>
    private static readonly uint[] _cCPromotionObjectFieldTags = new uint[] { 26, 8, 18 };
    
    public static CCPromotionObject DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCPromotionObject DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCPromotionObject ThisMessage {
      get { return this; }
    }

    public const int ObjectIdFieldNumber = 1;
    private bool hasObjectId;
    private int objectId_;
    public bool HasObjectId {
      get { return hasObjectId; }
    }
    public int ObjectId {
      get { return objectId_; }
    }

    public const int PriceFieldNumber = 2;
    private bool hasPrice;
    /// <summary>
    /// Strings default to empty, not null, so the getters return "" when the field is unset.
    /// </summary>
    private string price_ = "";
    public bool HasPrice {
      get { return hasPrice; }
    }
    public string Price {
      get { return price_; }
    }

    public const int BillPriceFieldNumber = 3;
    private bool hasBillPrice;
    private string billPrice_ = "";
    public bool HasBillPrice {
      get { return hasBillPrice; }
    }
    public string BillPrice {
      get { return billPrice_; }
    }

    /// <summary>
    /// No field is required, so every instance counts as initialized and BuildParsed has nothing to
    /// reject.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Indexes into the sorted name array: 1 is object_id, 2 is price, 0 is bill_price.
      string[] field_names = _cCPromotionObjectFieldNames;
      if (hasObjectId) {
        output.WriteInt32(1, field_names[1], ObjectId);
      }
      if (hasPrice) {
        output.WriteString(2, field_names[2], Price);
      }
      if (hasBillPrice) {
        output.WriteString(3, field_names[0], BillPrice);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) {
          return size;
        }

        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag plus payload for present fields only; for example ObjectId 150 costs 1 tag byte
    /// plus 2 varint bytes = 3, and Price "abc" costs 1 tag + 1 length + 3 bytes = 5, giving 8. A
    /// negative int32 is encoded as a 10-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      size = 0;
      if (hasObjectId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ObjectId);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Price);
      }
      if (hasBillPrice) {
        size += pb::CodedOutputStream.ComputeStringSize(3, BillPrice);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only present fields, so messages that Equals treats
    /// as equal get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasObjectId) hash ^= objectId_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasBillPrice) hash ^= billPrice_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match before values are compared, so an unset field and a field explicitly set
    /// to its default value are not equal.
    /// </summary>
    public override bool Equals(object obj) {
      CCPromotionObject other = obj as CCPromotionObject;
      if (other == null) return false;
      if (hasObjectId != other.hasObjectId || (hasObjectId && !objectId_.Equals(other.objectId_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasBillPrice != other.hasBillPrice || (hasBillPrice && !billPrice_.Equals(other.billPrice_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField is handed each presence flag along with the value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("object_id", hasObjectId, objectId_, writer);
      PrintField("price", hasPrice, price_, writer);
      PrintField("bill_price", hasBillPrice, billPrice_, writer);
    }

    /// <summary>
    /// Each overload merges into a fresh Builder and calls BuildParsed; the casts narrow the base
    /// MergeFrom return type back to Builder.
    /// </summary>
    public static CCPromotionObject ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPromotionObject ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }

    public static CCPromotionObject ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPromotionObject ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }

    public static CCPromotionObject ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPromotionObject ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCPromotionObject ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCPromotionObject ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCPromotionObject ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPromotionObject ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same instance unchanged; read-only status is tracked only by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCPromotionObject MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCPromotionObject prototype) {
      return new Builder(prototype);
    }
    /// <summary>
    /// Copy-on-write builder: result may be a message shared with others while resultIsReadOnly is
    /// true, and every mutator calls PrepareBuilder first to swap in a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCPromotionObject, Builder> {
      private bool resultIsReadOnly;
      private CCPromotionObject result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCPromotionObject cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Make sure we aren't working on a read only message.  Create
      /// a new one if needed.
      /// </summary>
      private CCPromotionObject PrepareBuilder() {
        // Copies by merging, which takes only present fields; if original is DefaultInstance the
        // merge returns at once and all fields stay unset.
        if (resultIsReadOnly) {
          CCPromotionObject original = result;
          result = new CCPromotionObject();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override CCPromotionObject MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Goes back to the shared default rather than allocating, relying on PrepareBuilder to copy
      /// before the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied field by
      /// field, so later edits on either builder don't reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCPromotionObject DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCPromotionObject.DefaultInstance; }
      }
      /// <summary>
      /// Marks the result read-only before handing it out, so a later setter on this builder makes
      /// a new copy instead of altering the message already returned.
      /// </summary>
      public override CCPromotionObject BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPromotionObject) {
          return MergeFrom((CCPromotionObject) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CCPromotionObject other) {
        // Reference check only: merging the shared empty message is a no-op and doesn't force a
        // copy.
        if (other == global::com.zenradex.proto.CCPromotionObject.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasObjectId) {
          ObjectId = other.ObjectId;
        }
        if (other.HasPrice) {
          Price = other.Price;
        }
        if (other.HasBillPrice) {
          BillPrice = other.BillPrice;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears; a repeated field overwrites
      /// the earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from name-keyed input; the name is mapped to its
          // binary tag, e.g. "price" is found at index 2 and becomes tag 18.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCPromotionObjectFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPromotionObjectFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Case order doesn't matter in a C# switch; default runs only for tags other than 0, 8,
          // 18 and 26.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends this message when reading inside an enclosing group, leaving the end tag for
              // the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Reads straight into the private copy that PrepareBuilder made above; the presence
              // flag takes the reader's return value.
              result.hasObjectId = input.ReadInt32(ref result.objectId_);
              break;
            }
            case 18: {
              result.hasPrice = input.ReadString(ref result.price_);
              break;
            }
            case 26: {
              result.hasBillPrice = input.ReadString(ref result.billPrice_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasObjectId {
        get { return result.hasObjectId; }
      }
      public int ObjectId {
        get { return result.ObjectId; }
        set { SetObjectId(value); }
      }
      /// <summary>
      /// Any int is accepted, including 0, which still sets the presence flag, so it is written and
      /// compared as present.
      /// </summary>
      public Builder SetObjectId(int value) {
        PrepareBuilder();
        result.hasObjectId = true;
        result.objectId_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to the same defaults as a fresh message, so a cleared field matches one
      /// never set.
      /// </summary>
      public Builder ClearObjectId() {
        PrepareBuilder();
        result.hasObjectId = false;
        result.objectId_ = 0;
        return this;
      }
      
      public bool HasPrice {
        get { return result.hasPrice; }
      }
      public string Price {
        get { return result.Price; }
        set { SetPrice(value); }
      }
      public Builder SetPrice(string value) {
        // Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
        // unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPrice = true;
        result.price_ = value;
        return this;
      }
      /// <summary>
      /// Resets to "" rather than null so the Price getter keeps returning a non-null string.
      /// </summary>
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        result.price_ = "";
        return this;
      }
      
      public bool HasBillPrice {
        get { return result.hasBillPrice; }
      }
      public string BillPrice {
        get { return result.BillPrice; }
        set { SetBillPrice(value); }
      }
      public Builder SetBillPrice(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBillPrice = true;
        result.billPrice_ = value;
        return this;
      }
      public Builder ClearBillPrice() {
        PrepareBuilder();
        result.hasBillPrice = false;
        result.billPrice_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Reading PoolProto.Descriptor runs that class's static initialization when this type is
    /// initialized; the comparison result is discarded.
    /// </summary>
    static CCPromotionObject() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }

}
