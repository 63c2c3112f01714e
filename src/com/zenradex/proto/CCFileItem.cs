/*
 * Defines an immutable protocol-buffer-lite message with ten optional fields: four strings and six
 * 32-bit integers, each paired with a presence flag. A nested Builder builds and parses it. The
 * static ParseFrom and ParseDelimitedFrom overloads create a fresh Builder, merge the input into
 * it and return the parsed message. The Builder works copy-on-write: it first points at a shared
 * instance and copies it into a private one before its first write. Size, serialization, hashing,
 * equality and printing all skip fields whose presence flag is false. Only name and md5 are
 * required for IsInitialized to report true.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCFileItem : pb::GeneratedMessageLite<CCFileItem, CCFileItem.Builder> {
    /// <summary>
    /// The constructor is private, so instances come only from defaultInstance and from the
    /// Builder's PrepareBuilder.
    /// </summary>
    private CCFileItem() {
    }
    
    /// <summary>
    /// This empty instance has every presence flag false and is shared by all new and cleared
    /// builders. Builder.MergeFrom(CCFileItem) compares against it by reference and returns early.
    /// </summary>
    private static readonly CCFileItem defaultInstance = new CCFileItem().MakeReadOnly();
    public static CCFileItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCFileItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCFileItem ThisMessage {
      get { return this; }
    }
    
    #region Reflection
    /// <summary>
    /// The names are in ordinal sorted order so MergeFrom can binary-search them. Each tag at the
    /// same index in the next array is the field number shifted left three bits, ORed with the wire
    /// type. For example, altas_name is field 10 with length-delimited type 2, giving 10&lt;&lt;3|2
    /// = 82. down_type is field 5 with varint type 0, giving 40.
    /// </summary>
    private static readonly string[] _cCFileItemFieldNames = new string[] { "altas_name", "down_type", "item_id", "item_type", "md5", "name", "rs_size", "rs_type_type", "type", "url" };
    /// <summary>
    /// This array must stay index-aligned with _cCFileItemFieldNames. Reordering one without the
    /// other maps a name to the wrong field's tag.
    /// </summary>
    private static readonly uint[] _cCFileItemFieldTags = new uint[] { 82, 40, 72, 64, 18, 10, 56, 48, 32, 26 };
    #endregion
    
    /// <summary>
    /// Every field follows the same pattern: a number constant, a presence flag and a backing value
    /// that defaults to "" or 0. An unset field reads as that default, so only HasName tells an
    /// unset name from an explicitly empty one.
    /// </summary>
    public const int NameFieldNumber = 1;
    private bool hasName;
    private string name_ = "";

    public bool HasName {
      get { return hasName; }
    }

    public string Name {
      get { return name_; }
    }

    /// <summary>
    /// Md5 is the second field that IsInitialized requires.
    /// </summary>
    public const int Md5FieldNumber = 2;
    private bool hasMd5;
    private string md5_ = "";

    public bool HasMd5 {
      get { return hasMd5; }
    }

    public string Md5 {
      get { return md5_; }
    }

    public const int UrlFieldNumber = 3;
    private bool hasUrl;
    private string url_ = "";

    public bool HasUrl {
      get { return hasUrl; }
    }

    public string Url {
      get { return url_; }
    }

    /// <summary>
    /// The integer fields default to 0 while unset and are carried as varints.
    /// </summary>
    public const int TypeFieldNumber = 4;
    private bool hasType;
    private int type_;

    public bool HasType {
      get { return hasType; }
    }

    public int Type {
      get { return type_; }
    }

    public const int DownTypeFieldNumber = 5;
    private bool hasDownType;
    private int downType_;

    public bool HasDownType {
      get { return hasDownType; }
    }

    public int DownType {
      get { return downType_; }
    }

    public const int RsTypeTypeFieldNumber = 6;
    private bool hasRsTypeType;
    private int rsTypeType_;

    public bool HasRsTypeType {
      get { return hasRsTypeType; }
    }

    public int RsTypeType {
      get { return rsTypeType_; }
    }

    public const int RsSizeFieldNumber = 7;
    private bool hasRsSize;
    private int rsSize_;

    public bool HasRsSize {
      get { return hasRsSize; }
    }

    public int RsSize {
      get { return rsSize_; }
    }

    public const int ItemTypeFieldNumber = 8;
    private bool hasItemType;
    private int itemType_;

    public bool HasItemType {
      get { return hasItemType; }
    }

    public int ItemType {
      get { return itemType_; }
    }

    public const int ItemIdFieldNumber = 9;
    private bool hasItemId;
    private int itemId_;

    public bool HasItemId {
      get { return hasItemId; }
    }

    public int ItemId {
      get { return itemId_; }
    }

    public const int AltasNameFieldNumber = 10;
    private bool hasAltasName;
    private string altasName_ = "";

    public bool HasAltasName {
      get { return hasAltasName; }
    }

    public string AltasName {
      get { return altasName_; }
    }

    /// <summary>
    /// Only the presence flags of name and md5 are checked, so an explicitly set empty string
    /// passes. The other eight fields may be absent.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasName) return false;
        if (!hasMd5) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first fills memoizedSerializedSize. The fields are then written in
    /// ascending field-number order, and only those whose flag is set.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCFileItemFieldNames;
      if (hasName) {
        // The index selects from the sorted name array, not by field number: index 5 is "name",
        // while field 1 is this field's number.
        output.WriteString(1, field_names[5], Name);
      }
      if (hasMd5) {
        output.WriteString(2, field_names[4], Md5);
      }
      if (hasUrl) {
        output.WriteString(3, field_names[9], Url);
      }
      if (hasType) {
        output.WriteInt32(4, field_names[8], Type);
      }
      if (hasDownType) {
        output.WriteInt32(5, field_names[1], DownType);
      }
      if (hasRsTypeType) {
        output.WriteInt32(6, field_names[7], RsTypeType);
      }
      if (hasRsSize) {
        output.WriteInt32(7, field_names[6], RsSize);
      }
      if (hasItemType) {
        output.WriteInt32(8, field_names[3], ItemType);
      }
      if (hasItemId) {
        output.WriteInt32(9, field_names[2], ItemId);
      }
      if (hasAltasName) {
        output.WriteString(10, field_names[0], AltasName);
      }
    }
    
    /// <summary>
    /// A value of -1 marks "not yet computed"; real sizes are never negative, so the marker cannot
    /// clash with one. Nothing in this class resets it once it is set.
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
    /// Sums the library's per-field sizes, each of which covers the tag bytes and the payload. For
    /// example, Type = 5 costs 1 tag byte plus 1 varint byte, which is 2. Name = "abc" costs 1 tag
    /// byte, 1 length byte and 3 bytes of text, which is 5. A negative int32 is encoded as a
    /// 10-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Name);
      }
      if (hasMd5) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Md5);
      }
      if (hasUrl) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Url);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Type);
      }
      if (hasDownType) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, DownType);
      }
      if (hasRsTypeType) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, RsTypeType);
      }
      if (hasRsSize) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, RsSize);
      }
      if (hasItemType) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, ItemType);
      }
      if (hasItemId) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, ItemId);
      }
      if (hasAltasName) {
        size += pb::CodedOutputStream.ComputeStringSize(10, AltasName);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each set field. Equal integer values
    /// cancel: with Type = 7 and ItemId = 7 both set, the hash matches a message with neither set.
    /// A set 0 also adds nothing, because 0.GetHashCode() is 0. Equals still tells such messages
    /// apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasName) {
        hash ^= name_.GetHashCode();
      }
      if (hasMd5) {
        hash ^= md5_.GetHashCode();
      }
      if (hasUrl) {
        hash ^= url_.GetHashCode();
      }
      if (hasType) {
        hash ^= type_.GetHashCode();
      }
      if (hasDownType) {
        hash ^= downType_.GetHashCode();
      }
      if (hasRsTypeType) {
        hash ^= rsTypeType_.GetHashCode();
      }
      if (hasRsSize) {
        hash ^= rsSize_.GetHashCode();
      }
      if (hasItemType) {
        hash ^= itemType_.GetHashCode();
      }
      if (hasItemId) {
        hash ^= itemId_.GetHashCode();
      }
      if (hasAltasName) {
        hash ^= altasName_.GetHashCode();
      }
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every presence flag matches and every present value matches.
    /// A field set to 0 is therefore not equal to the same field unset. A null or non-CCFileItem
    /// argument gives false.
    /// </summary>
    public override bool Equals(object obj) {
      CCFileItem other = obj as CCFileItem;
      if (other == null) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasMd5 != other.hasMd5 || (hasMd5 && !md5_.Equals(other.md5_))) return false;
      if (hasUrl != other.hasUrl || (hasUrl && !url_.Equals(other.url_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasDownType != other.hasDownType || (hasDownType && !downType_.Equals(other.downType_))) return false;
      if (hasRsTypeType != other.hasRsTypeType || (hasRsTypeType && !rsTypeType_.Equals(other.rsTypeType_))) return false;
      if (hasRsSize != other.hasRsSize || (hasRsSize && !rsSize_.Equals(other.rsSize_))) return false;
      if (hasItemType != other.hasItemType || (hasItemType && !itemType_.Equals(other.itemType_))) return false;
      if (hasItemId != other.hasItemId || (hasItemId && !itemId_.Equals(other.itemId_))) return false;
      if (hasAltasName != other.hasAltasName || (hasAltasName && !altasName_.Equals(other.altasName_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's presence flag to the library's PrintField, in field-number order, using
    /// the wire names.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("name", hasName, name_, writer);
      PrintField("md5", hasMd5, md5_, writer);
      PrintField("url", hasUrl, url_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("down_type", hasDownType, downType_, writer);
      PrintField("rs_type_type", hasRsTypeType, rsTypeType_, writer);
      PrintField("rs_size", hasRsSize, rsSize_, writer);
      PrintField("item_type", hasItemType, itemType_, writer);
      PrintField("item_id", hasItemId, itemId_, writer);
      PrintField("altas_name", hasAltasName, altasName_, writer);
    }
    #region MessageLite methods
    
    /// <summary>
    /// Each overload starts a fresh Builder, merges the input into it, then calls BuildParsed on
    /// the result.
    /// </summary>
    public static CCFileItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFileItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFileItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFileItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFileItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFileItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can sit back to back
    /// in one stream.
    /// </summary>
    public static CCFileItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCFileItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCFileItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFileItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged. Protection from later writes comes from the Builder's
    /// resultIsReadOnly flag, which makes it copy before writing.
    /// </summary>
    private CCFileItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance without copying it. The copy happens only when the
    /// builder first writes.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCFileItem prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCFileItem, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype or an already built
      /// message) and must not be written. PrepareBuilder clears the flag after making a private
      /// copy.
      /// </summary>
      private bool resultIsReadOnly;
      private CCFileItem result;
      
      public Builder() {
        result = CCFileItem.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCFileItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// For example, CreateBuilder(msg).SetType(3) first holds msg with the flag true. SetType
      /// calls this method, which creates a new instance and sets the flag to false before merging.
      /// That order makes the PrepareBuilder call inside MergeFrom return at once instead of
      /// recursing. Then msg's set fields are copied and Type is written to the copy, leaving msg
      /// unchanged.
      /// </summary>
      private CCFileItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFileItem original = result;
          result = new CCFileItem();
          resultIsReadOnly = false;
          // If the original is the default instance, MergeFrom returns immediately and the new
          // instance stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Going through PrepareBuilder hands the base class a writable private instance, never the
      /// shared one.
      /// </summary>
      protected override CCFileItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clearing points back at the shared default instance instead of resetting fields one by
      /// one, so the next write copies again.
      /// </summary>
      public override Builder Clear() {
        result = CCFileItem.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone as well. A private result is copied into the
      /// new builder instead, so the two builders never write the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCFileItem DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCFileItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It marks result read-only, so any later setter on this
      /// builder writes to a fresh copy rather than into the returned message. Calling it twice
      /// without writes in between returns the same instance.
      /// </summary>
      public override CCFileItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types are handed to the base class's merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCFileItem) {
          return MergeFrom((CCFileItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other are copied, overwriting this builder's values, and absent
      /// ones are left alone. For example, a builder holding Name "a" and Url "u", merged with a
      /// message having only Name "b", ends with Name "b" and Url "u".
      /// </summary>
      public override Builder MergeFrom(CCFileItem other) {
        if (other == global::com.zenradex.proto.CCFileItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasMd5) {
          Md5 = other.Md5;
        }
        if (other.HasUrl) {
          Url = other.Url;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasDownType) {
          DownType = other.DownType;
        }
        if (other.HasRsTypeType) {
          RsTypeType = other.RsTypeType;
        }
        if (other.HasRsSize) {
          RsSize = other.RsSize;
        }
        if (other.HasItemType) {
          ItemType = other.ItemType;
        }
        if (other.HasItemId) {
          ItemId = other.ItemId;
        }
        if (other.HasAltasName) {
          AltasName = other.AltasName;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at end of input, or until an end-group tag. When a
      /// tag appears more than once, the last value read wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a field name means the input identifies fields by name. The ordinal
          // binary search over the sorted names turns the name into its numeric tag. Names not
          // found there go to ParseUnknownField, and the loop skips the switch.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCFileItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCFileItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag still 0 at this point has no field name that resolved to a tag, so the input
              // is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, returning before
              // anything further is read.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags for field numbers outside 1 to 10, or with an unexpected wire type, are
              // passed to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The read's return value becomes the presence flag, so a field counts as present
              // only if a value was actually read.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 18: {
              result.hasMd5 = input.ReadString(ref result.md5_);
              break;
            }
            case 26: {
              result.hasUrl = input.ReadString(ref result.url_);
              break;
            }
            case 32: {
              // Tag 32 is field 4 with the varint wire type; tags 40 to 72 follow the same rule
              // for fields 5 to 9.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 40: {
              result.hasDownType = input.ReadInt32(ref result.downType_);
              break;
            }
            case 48: {
              result.hasRsTypeType = input.ReadInt32(ref result.rsTypeType_);
              break;
            }
            case 56: {
              result.hasRsSize = input.ReadInt32(ref result.rsSize_);
              break;
            }
            case 64: {
              result.hasItemType = input.ReadInt32(ref result.itemType_);
              break;
            }
            case 72: {
              result.hasItemId = input.ReadInt32(ref result.itemId_);
              break;
            }
            case 82: {
              // Tag 82 is field 10, length-delimited, as in the tag table.
              result.hasAltasName = input.ReadString(ref result.altasName_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// The builder's getters read result directly without calling PrepareBuilder, so reading
      /// never triggers a copy.
      /// </summary>
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      /// <summary>
      /// A null value throws before PrepareBuilder runs, so a failed call leaves the builder
      /// untouched.
      /// </summary>
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      /// <summary>
      /// Even when the field is already clear, this triggers the copy-on-write step, then drops the
      /// flag and restores "".
      /// </summary>
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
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
      
      public bool HasUrl {
        get { return result.hasUrl; }
      }
      public string Url {
        get { return result.Url; }
        set { SetUrl(value); }
      }
      public Builder SetUrl(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUrl = true;
        result.url_ = value;
        return this;
      }
      public Builder ClearUrl() {
        PrepareBuilder();
        result.hasUrl = false;
        result.url_ = "";
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// The integer setters take any int, including 0 and negatives, and mark the field present. A
      /// negative value costs ten payload bytes on the wire.
      /// </summary>
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Restores 0 and drops the flag, so the field is omitted from output, from hashing and from
      /// equality.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasDownType {
        get { return result.hasDownType; }
      }
      public int DownType {
        get { return result.DownType; }
        set { SetDownType(value); }
      }
      public Builder SetDownType(int value) {
        PrepareBuilder();
        result.hasDownType = true;
        result.downType_ = value;
        return this;
      }
      public Builder ClearDownType() {
        PrepareBuilder();
        result.hasDownType = false;
        result.downType_ = 0;
        return this;
      }
      
      public bool HasRsTypeType {
        get { return result.hasRsTypeType; }
      }
      public int RsTypeType {
        get { return result.RsTypeType; }
        set { SetRsTypeType(value); }
      }
      public Builder SetRsTypeType(int value) {
        PrepareBuilder();
        result.hasRsTypeType = true;
        result.rsTypeType_ = value;
        return this;
      }
      public Builder ClearRsTypeType() {
        PrepareBuilder();
        result.hasRsTypeType = false;
        result.rsTypeType_ = 0;
        return this;
      }
      
      public bool HasRsSize {
        get { return result.hasRsSize; }
      }
      public int RsSize {
        get { return result.RsSize; }
        set { SetRsSize(value); }
      }
      public Builder SetRsSize(int value) {
        PrepareBuilder();
        result.hasRsSize = true;
        result.rsSize_ = value;
        return this;
      }
      public Builder ClearRsSize() {
        PrepareBuilder();
        result.hasRsSize = false;
        result.rsSize_ = 0;
        return this;
      }
      
      public bool HasItemType {
        get { return result.hasItemType; }
      }
      public int ItemType {
        get { return result.ItemType; }
        set { SetItemType(value); }
      }
      public Builder SetItemType(int value) {
        PrepareBuilder();
        result.hasItemType = true;
        result.itemType_ = value;
        return this;
      }
      public Builder ClearItemType() {
        PrepareBuilder();
        result.hasItemType = false;
        result.itemType_ = 0;
        return this;
      }
      
      public bool HasItemId {
        get { return result.hasItemId; }
      }
      public int ItemId {
        get { return result.ItemId; }
        set { SetItemId(value); }
      }
      public Builder SetItemId(int value) {
        PrepareBuilder();
        result.hasItemId = true;
        result.itemId_ = value;
        return this;
      }
      public Builder ClearItemId() {
        PrepareBuilder();
        result.hasItemId = false;
        result.itemId_ = 0;
        return this;
      }
      
      public bool HasAltasName {
        get { return result.hasAltasName; }
      }
      public string AltasName {
        get { return result.AltasName; }
        set { SetAltasName(value); }
      }
      /// <summary>
      /// The null rule is the same as for the other string setters: a null throws before anything
      /// changes.
      /// </summary>
      public Builder SetAltasName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAltasName = true;
        result.altasName_ = value;
        return this;
      }
      public Builder ClearAltasName() {
        PrepareBuilder();
        result.hasAltasName = false;
        result.altasName_ = "";
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor causes the PoolProto type to run its static initialization
    /// before CCFileItem is first used. The comparison's result is discarded.
    /// </summary>
    static CCFileItem() {
      object.ReferenceEquals(PoolProto.Descriptor, null);
    }
  }
  
}
