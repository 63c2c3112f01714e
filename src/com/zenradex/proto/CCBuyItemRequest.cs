/*
 * Holds a nine-field Protocol Buffers lite message and its nested Builder, and moves it to and
 * from the protobuf wire format. The fields are an int id, type and num, a background flag, and
 * strings for the user id, package name, product id, token and payload. Outside code cannot write
 * a message's fields; only Builder does. Builder shares a message until its first change, then
 * works on a private copy that BuildPartial hands out. Parsing runs from ParseFrom through
 * Builder.MergeFrom(ICodedInputStream) to BuildParsed. Writing goes through SerializedSize and
 * WriteTo, which emit present fields in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CCBuyItemRequest : pb::GeneratedMessageLite<CCBuyItemRequest, CCBuyItemRequest.Builder> {
    /// <summary>
    /// Shared empty message with every presence flag false. Builders start from it, and MergeFrom
    /// treats a reference match with it as "nothing to copy".
    /// </summary>
    private static readonly CCBuyItemRequest defaultInstance = new CCBuyItemRequest().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, which the Array.BinarySearch in MergeFrom relies on; keep
    /// the sort when adding a field. WriteTo indexes this array, so user_id sits at index 8, not 0.
    /// </summary>
    private static readonly string[] _cCBuyItemRequestFieldNames = new string[] { "id", "is_background", "num", "package_name", "payload", "product_id", "token", "type", "user_id" };
    /// <summary>
    /// Wire tags parallel to the names above: the field number shifted left by three, with the wire
    /// type in the low bits. Example: user_id is 1&lt;&lt;3|2 = 10 (length-delimited string) and id
    /// is 2&lt;&lt;3|0 = 16 (varint). Entry i must match name i.
    /// </summary>
    private static readonly uint[] _cCBuyItemRequestFieldTags = new uint[] { 16, 72, 32, 42, 66, 50, 58, 24, 10 };
    
    /// <summary>
    /// Private, so instances come only from this class and its Builder, which writes the fields
    /// directly.
    /// </summary>
    private CCBuyItemRequest() { }
    
    public static CCBuyItemRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCBuyItemRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCBuyItemRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each field below follows one pattern: a has-flag saying whether it was set or parsed, and a
    /// backing value. The value keeps its default (empty string, 0 or false) when absent. The
    /// getter returns that default rather than failing when the flag is false.
    /// </summary>
    public const int UserIdFieldNumber = 1;
    private bool hasUserId;
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    public const int IdFieldNumber = 2;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int TypeFieldNumber = 3;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int NumFieldNumber = 4;
    private bool hasNum;
    private int num_;
    public bool HasNum {
      get { return hasNum; }
    }
    public int Num {
      get { return num_; }
    }
    
    public const int PackageNameFieldNumber = 5;
    private bool hasPackageName;
    private string packageName_ = "";
    public bool HasPackageName {
      get { return hasPackageName; }
    }
    public string PackageName {
      get { return packageName_; }
    }
    
    public const int ProductIdFieldNumber = 6;
    private bool hasProductId;
    private string productId_ = "";
    public bool HasProductId {
      get { return hasProductId; }
    }
    public string ProductId {
      get { return productId_; }
    }
    
    public const int TokenFieldNumber = 7;
    private bool hasToken;
    private string token_ = "";
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }
    
    public const int PayloadFieldNumber = 8;
    private bool hasPayload;
    private string payload_ = "";
    public bool HasPayload {
      get { return hasPayload; }
    }
    public string Payload {
      get { return payload_; }
    }
    
    public const int IsBackgroundFieldNumber = 9;
    private bool hasIsBackground;
    private bool isBackground_;
    public bool HasIsBackground {
      get { return hasIsBackground; }
    }
    public bool IsBackground {
      get { return isBackground_; }
    }
    
    /// <summary>
    /// Required-field check: every field except is_background must be present. A field set to an
    /// empty string or 0 still counts, since only the has-flags are tested.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUserId) return false;
        if (!hasId) return false;
        if (!hasType) return false;
        if (!hasNum) return false;
        if (!hasPackageName) return false;
        if (!hasProductId) return false;
        if (!hasToken) return false;
        if (!hasPayload) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Emits present fields in ascending field-number order, passing each field's number and its
    /// name from the sorted table. Example: Id uses field_names[0], which is "id".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCBuyItemRequestFieldNames;
      if (hasUserId) {
        output.WriteString(1, field_names[8], UserId);
      }
      if (hasId) {
        output.WriteInt32(2, field_names[0], Id);
      }
      if (hasType) {
        output.WriteInt32(3, field_names[7], Type);
      }
      if (hasNum) {
        output.WriteInt32(4, field_names[2], Num);
      }
      if (hasPackageName) {
        output.WriteString(5, field_names[3], PackageName);
      }
      if (hasProductId) {
        output.WriteString(6, field_names[5], ProductId);
      }
      if (hasToken) {
        output.WriteString(7, field_names[6], Token);
      }
      if (hasPayload) {
        output.WriteString(8, field_names[4], Payload);
      }
      if (hasIsBackground) {
        output.WriteBool(9, field_names[1], IsBackground);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any real size is 0 or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int _memoizedSerializedSize = memoizedSerializedSize;
        if (_memoizedSerializedSize != -1) {
          return _memoizedSerializedSize;
        }
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the tag-plus-value size of each present field and caches the total. Example: with only
    /// user_id = "ab" present, one tag byte, one length byte and two bytes of text give 4. Once
    /// stored, the cached value is returned unchanged on later calls.
    /// </summary>
    private int CalcSerializedSize() {
      int _memoizedSerializedSize = memoizedSerializedSize;
      if (_memoizedSerializedSize != -1) {
        return _memoizedSerializedSize;
      }
      
      _memoizedSerializedSize = 0;
      if (hasUserId) {
        _memoizedSerializedSize += pb::CodedOutputStream.ComputeStringSize(1, UserId);
      }
      if (hasId) {
        _memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(2, Id);
      }
      if (hasType) {
        _memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(3, Type);
      }
      if (hasNum) {
        _memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(4, Num);
      }
      if (hasPackageName) {
        _memoizedSerializedSize += pb::CodedOutputStream.ComputeStringSize(5, PackageName);
      }
      if (hasProductId) {
        _memoizedSerializedSize += pb::CodedOutputStream.ComputeStringSize(6, ProductId);
      }
      if (hasToken) {
        _memoizedSerializedSize += pb::CodedOutputStream.ComputeStringSize(7, Token);
      }
      if (hasPayload) {
        _memoizedSerializedSize += pb::CodedOutputStream.ComputeStringSize(8, Payload);
      }
      if (hasIsBackground) {
        _memoizedSerializedSize += pb::CodedOutputStream.ComputeBoolSize(9, IsBackground);
      }
      memoizedSerializedSize = _memoizedSerializedSize;
      return _memoizedSerializedSize;
    }
    
    /// <summary>
    /// Starts from the runtime type's hash and XORs in each present field. Absent fields contribute
    /// nothing, so the result agrees with Equals, which also ignores absent values.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasNum) hash ^= num_.GetHashCode();
      if (hasPackageName) hash ^= packageName_.GetHashCode();
      if (hasProductId) hash ^= productId_.GetHashCode();
      if (hasToken) hash ^= token_.GetHashCode();
      if (hasPayload) hash ^= payload_.GetHashCode();
      if (hasIsBackground) hash ^= isBackground_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every field has the same presence and, where present, the
    /// same value. Absent fields are not compared, so their backing values never matter.
    /// </summary>
    public override bool Equals(object obj) {
      CCBuyItemRequest other = obj as CCBuyItemRequest;
      if (other == null) return false;
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasNum != other.hasNum || (hasNum && !num_.Equals(other.num_))) return false;
      if (hasPackageName != other.hasPackageName || (hasPackageName && !packageName_.Equals(other.packageName_))) return false;
      if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      if (hasPayload != other.hasPayload || (hasPayload && !payload_.Equals(other.payload_))) return false;
      if (hasIsBackground != other.hasIsBackground || (hasIsBackground && !isBackground_.Equals(other.isBackground_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's text-format name, its presence flag and its value to the base-class
    /// PrintField, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("id", hasId, id_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("num", hasNum, num_, writer);
      PrintField("package_name", hasPackageName, packageName_, writer);
      PrintField("product_id", hasProductId, productId_, writer);
      PrintField("token", hasToken, token_, writer);
      PrintField("payload", hasPayload, payload_, writer);
      PrintField("is_background", hasIsBackground, isBackground_, writer);
    }
    #pragma warning disable CS1591
    /// <summary>
    /// Every ParseFrom overload follows one path: a fresh Builder merges the input, then
    /// BuildParsed finishes the message. The overloads taking an ExtensionRegistry pass it on to
    /// MergeFrom.
    /// </summary>
    public static CCBuyItemRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBuyItemRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBuyItemRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBuyItemRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBuyItemRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBuyItemRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can follow one
    /// another on one stream.
    /// </summary>
    public static CCBuyItemRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCBuyItemRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCBuyItemRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBuyItemRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #pragma warning restore CS1591
    
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private CCBuyItemRequest MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) start a builder that shares the given message until
    /// its first change, so no copy is made up front.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCBuyItemRequest prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. While resultIsReadOnly is true, result may be shared with
    /// DefaultInstance, a prototype or an already built message, and must not be written.
    /// PrepareBuilder swaps in a private copy before the first write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class Builder : pb::GeneratedBuilderLite<CCBuyItemRequest, Builder> {
      private bool resultIsReadOnly;
      private CCBuyItemRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(CCBuyItemRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Makes result writable. The flag is cleared before MergeFrom(original) because MergeFrom,
      /// and the setters it calls, each call PrepareBuilder again. With the flag still true, every
      /// nested call would allocate another copy and recurse without end. Copying only present
      /// fields keeps the original's presence pattern.
      /// </summary>
      private CCBuyItemRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCBuyItemRequest original = result;
          result = new CCBuyItemRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class code reaching the message through this property always gets a writable copy.
      /// </summary>
      protected override CCBuyItemRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and points back at the shared empty message, so clearing allocates
      /// nothing.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied field by field
      /// into a new builder, so later changes to either builder do not show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCBuyItemRequest DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCBuyItemRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and returns it without checking required fields. Afterwards the builder
      /// treats result as shared, so a later setter makes a new copy and the returned message keeps
      /// its values.
      /// </summary>
      public override CCBuyItemRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types go to the base-class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCBuyItemRequest) {
          return MergeFrom((CCBuyItemRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCBuyItemRequest other) {
        // Reference check only: the shared empty message has nothing present, so copying is
        // skipped. A distinct empty message takes the full path and also copies nothing.
        if (other == global::com.zenradex.proto.CCBuyItemRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite; fields absent there keep this builder's values.
        // Going through the setters gives strings their null check.
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasNum) {
          Num = other.Num;
        }
        if (other.HasPackageName) {
          PackageName = other.PackageName;
        }
        if (other.HasProductId) {
          ProductId = other.ProductId;
        }
        if (other.HasToken) {
          Token = other.Token;
        }
        if (other.HasPayload) {
          Payload = other.Payload;
        }
        if (other.HasIsBackground) {
          IsBackground = other.IsBackground;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Parses with an empty extension registry.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Reads until ReadTag reports the end of input. A field number that appears twice
        // overwrites the earlier value, so the last occurrence wins.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some readers report tag 0 plus a field name. The name is mapped to its numeric tag
          // through the sorted table, so the switch below handles both forms. Example: "num" is
          // found at index 2, giving tag 32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCBuyItemRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCBuyItemRequestFieldTags[field_ordinal];
            else {
              // Names not in the table are handed to ParseUnknownField and skipped.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no name is not a valid field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's fields, and parsing returns here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unknown field numbers go to ParseUnknownField. So does a known number with an
              // unexpected wire type, since its tag differs: field 1 sent as a varint is tag 8.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each case reads into the backing field by reference and stores the reader's
              // success result as the presence flag. Case values are field<<3|wire type: 10, 42,
              // 50, 58 and 66 are strings for fields 1 and 5 to 8. 16, 24 and 32 are int32
              // varints, and 72 is the bool of field 9.
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 16: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 24: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 32: {
              result.hasNum = input.ReadInt32(ref result.num_);
              break;
            }
            case 42: {
              result.hasPackageName = input.ReadString(ref result.packageName_);
              break;
            }
            case 50: {
              result.hasProductId = input.ReadString(ref result.productId_);
              break;
            }
            case 58: {
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
            case 66: {
              result.hasPayload = input.ReadString(ref result.payload_);
              break;
            }
            case 72: {
              result.hasIsBackground = input.ReadBool(ref result.isBackground_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly without calling PrepareBuilder, so reading never
      /// copies.
      /// </summary>
      public bool HasUserId {
        get { return result.hasUserId; }
      }
      public string UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      /// <summary>
      /// Rejects null via ThrowHelper. An empty string is accepted and still marks the field
      /// present; the other string setters follow the same rule.
      /// </summary>
      public Builder SetUserId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      /// <summary>
      /// Restores the default and clears presence, so the message fails IsInitialized again until
      /// the field is set.
      /// </summary>
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        result.userId_ = "";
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
      /// The integer and bool setters accept any value, including 0 and negatives, and mark the
      /// field present.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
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
      
      public bool HasNum {
        get { return result.hasNum; }
      }
      public int Num {
        get { return result.Num; }
        set { SetNum(value); }
      }
      public Builder SetNum(int value) {
        PrepareBuilder();
        result.hasNum = true;
        result.num_ = value;
        return this;
      }
      public Builder ClearNum() {
        PrepareBuilder();
        result.hasNum = false;
        result.num_ = 0;
        return this;
      }
      
      public bool HasPackageName {
        get { return result.hasPackageName; }
      }
      public string PackageName {
        get { return result.PackageName; }
        set { SetPackageName(value); }
      }
      public Builder SetPackageName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPackageName = true;
        result.packageName_ = value;
        return this;
      }
      public Builder ClearPackageName() {
        PrepareBuilder();
        result.hasPackageName = false;
        result.packageName_ = "";
        return this;
      }
      
      public bool HasProductId {
        get { return result.hasProductId; }
      }
      public string ProductId {
        get { return result.ProductId; }
        set { SetProductId(value); }
      }
      public Builder SetProductId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasProductId = true;
        result.productId_ = value;
        return this;
      }
      public Builder ClearProductId() {
        PrepareBuilder();
        result.hasProductId = false;
        result.productId_ = "";
        return this;
      }
      
      public bool HasToken {
        get { return result.hasToken; }
      }
      public string Token {
        get { return result.Token; }
        set { SetToken(value); }
      }
      public Builder SetToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasToken = true;
        result.token_ = value;
        return this;
      }
      public Builder ClearToken() {
        PrepareBuilder();
        result.hasToken = false;
        result.token_ = "";
        return this;
      }
      
      public bool HasPayload {
        get { return result.hasPayload; }
      }
      public string Payload {
        get { return result.Payload; }
        set { SetPayload(value); }
      }
      public Builder SetPayload(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPayload = true;
        result.payload_ = value;
        return this;
      }
      public Builder ClearPayload() {
        PrepareBuilder();
        result.hasPayload = false;
        result.payload_ = "";
        return this;
      }
      
      public bool HasIsBackground {
        get { return result.hasIsBackground; }
      }
      public bool IsBackground {
        get { return result.IsBackground; }
        set { SetIsBackground(value); }
      }
      /// <summary>
      /// is_background is not required by IsInitialized, so leaving it unset still gives an
      /// initialized message.
      /// </summary>
      public Builder SetIsBackground(bool value) {
        PrepareBuilder();
        result.hasIsBackground = true;
        result.isBackground_ = value;
        return this;
      }
      public Builder ClearIsBackground() {
        PrepareBuilder();
        result.hasIsBackground = false;
        result.isBackground_ = false;
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor makes PoolProto's static initializer run before this type is
    /// first used; the comparison result itself is discarded.
    /// </summary>
    static CCBuyItemRequest() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}
