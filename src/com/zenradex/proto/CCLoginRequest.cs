/*
 * Holds a login request made of thirteen fields and converts it to and from the protocol buffer
 * wire format. Each field is kept as a private value plus a has-flag, and only fields whose flag
 * is set are written, counted in the size, hashed, compared and printed. Messages are built
 * through the nested Builder. It starts by sharing a read-only message (the default instance or a
 * prototype) and copies it into a new instance only on the first change. Parsing goes through the
 * same path: a ParseFrom overload creates a Builder, merges the input tag by tag, and then calls
 * BuildParsed.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class CCLoginRequest : pb::GeneratedMessageLite<CCLoginRequest, CCLoginRequest.Builder> {
        /// <summary>
        /// Field numbers on the wire. Each wire tag in the parser is the field number shifted left
        /// by three bits, OR'd with the wire type. For example, UserId is field 1 and a
        /// length-delimited string (type 2), so its tag is 1&lt;&lt;3|2 = 10. Type is field 2 and a
        /// varint (type 0), so its tag is 2&lt;&lt;3|0 = 16.
        /// </summary>
        public const int UserIdFieldNumber = 1;
        public const int TypeFieldNumber = 2;
        public const int ClientVersionFieldNumber = 3;
        public const int ClientDateFieldNumber = 4;
        public const int TokenFieldNumber = 5;
        public const int OtherFieldNumber = 6;
        public const int FacebookIdFieldNumber = 7;
        public const int GoogleplayIdFieldNumber = 8;
        public const int UserInfoFieldNumber = 9;
        public const int ThirdTokenFieldNumber = 10;
        public const int GmtFieldNumber = 11;
        public const int ComThirdIdFieldNumber = 12;
        public const int SubCvFieldNumber = 13;
        /// <summary>
        /// Shared empty message. Builders start from it, and MergeFrom treats the same reference as
        /// nothing to merge.
        /// </summary>
        private static readonly CCLoginRequest defaultInstance = new CCLoginRequest().MakeReadOnly();
        /// <summary>
        /// Field names in ordinal sort order, which the binary search in MergeFrom needs. WriteTo
        /// picks entries from here by index, so reordering this array changes which names are
        /// passed to the output stream.
        /// </summary>
        private static readonly string[] _cCLoginRequestFieldNames = new string[] { "client_date", "client_version", "com_third_id", "facebook_id", "gmt", "googleplay_id", "other", "sub_cv", "third_token", "token", "type", "user_id", "user_info" };
        /// <summary>
        /// Wire tags in the same order as the name array above, so a name found at index i maps to
        /// the tag at index i. For example, "other" is at index 6 and maps to tag 50, which is
        /// field 6 with wire type 2.
        /// </summary>
        private static readonly uint[] _cCLoginRequestFieldTags = new uint[] { 32, 26, 98, 58, 90, 66, 50, 106, 82, 42, 16, 10, 74 };
        
        /// <summary>
        /// Private constructor, so new messages come only from the default instance, a Builder or
        /// the parse methods.
        /// </summary>
        private CCLoginRequest() { }

        public static CCLoginRequest DefaultInstance {
            get { return defaultInstance; }
        }
        
        public override CCLoginRequest DefaultInstanceForType {
            get { return DefaultInstance; }
        }
        
        protected override CCLoginRequest ThisMessage {
            get { return this; }
        }

        /// <summary>
        /// Reads PoolProto.Descriptor only so that type is statically initialized before this class
        /// is used. The comparison result is discarded.
        /// </summary>
        static CCLoginRequest() {
            object.ReferenceEquals(PoolProto.Descriptor, null);
        }
        
        private bool hasUserId;
        private string userId_ = "";
        public bool HasUserId {
          get { return hasUserId; }
        }

        public string UserId {
          get { return userId_; }
        }
        
        private bool hasType;
        private int type_;
        public bool HasType {
          get { return hasType; }
        }

        public int Type {
          get { return type_; }
        }
        
        private bool hasClientVersion;
        private string clientVersion_ = "";
        public bool HasClientVersion {
          get { return hasClientVersion; }
        }

        public string ClientVersion {
          get { return clientVersion_; }
        }
        
        private bool hasClientDate;
        private int clientDate_;
        public bool HasClientDate {
          get { return hasClientDate; }
        }

        public int ClientDate {
          get { return clientDate_; }
        }
        
        private bool hasToken;
        private string token_ = "";
        public bool HasToken {
          get { return hasToken; }
        }

        public string Token {
          get { return token_; }
        }
        
        private bool hasOther;
        private global::com.zenradex.proto.CCLoginRequestOther other_;
        public bool HasOther {
          get { return hasOther; }
        }

        /// <summary>
        /// Never returns null. When no nested message is stored, such as after ClearOther, callers
        /// get the empty CCLoginRequestOther instance instead.
        /// </summary>
        public global::com.zenradex.proto.CCLoginRequestOther Other {
          get { return other_ ?? global::com.zenradex.proto.CCLoginRequestOther.DefaultInstance; }
        }
        
        private bool hasFacebookId;
        private string facebookId_ = "";
        public bool HasFacebookId {
          get { return hasFacebookId; }
        }

        public string FacebookId {
          get { return facebookId_; }
        }
        
        private bool hasGoogleplayId;
        private string googleplayId_ = "";
        public bool HasGoogleplayId {
          get { return hasGoogleplayId; }
        }

        public string GoogleplayId {
          get { return googleplayId_; }
        }
        
        private bool hasUserInfo;
        private string userInfo_ = "";
        public bool HasUserInfo {
          get { return hasUserInfo; }
        }

        public string UserInfo {
          get { return userInfo_; }
        }
        
        private bool hasThirdToken;
        private string thirdToken_ = "";
        public bool HasThirdToken {
          get { return hasThirdToken; }
        }

        public string ThirdToken {
          get { return thirdToken_; }
        }
        
        private bool hasGmt;
        private string gmt_ = "";
        public bool HasGmt {
          get { return hasGmt; }
        }

        public string Gmt {
          get { return gmt_; }
        }
        
        private bool hasComThirdId;
        private string comThirdId_ = "";
        public bool HasComThirdId {
          get { return hasComThirdId; }
        }

        public string ComThirdId {
          get { return comThirdId_; }
        }
        
        private bool hasSubCv;
        private string subCv_ = "";
        public bool HasSubCv {
          get { return hasSubCv; }
        }

        public string SubCv {
          get { return subCv_; }
        }
        
        /// <summary>
        /// UserId and Type are the required fields. A message missing either one is reported as not
        /// initialized. The nested Other message is checked recursively, but only when it is
        /// present.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasUserId) return false;
            if (!hasType) return false;
            if (HasOther) {
              if (!Other.IsInitialized) return false;
            }
            return true;
          }
        }
        
        /// <summary>
        /// Computes and caches the total size before writing anything. Fields are then written in
        /// field-number order, 1 through 13, and each unset field is skipped entirely rather than
        /// written as an empty value.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _cCLoginRequestFieldNames;
          if (hasUserId) {
            output.WriteString(1, field_names[11], UserId);
          }
          if (hasType) {
            output.WriteInt32(2, field_names[10], Type);
          }
          if (hasClientVersion) {
            output.WriteString(3, field_names[1], ClientVersion);
          }
          if (hasClientDate) {
            output.WriteInt32(4, field_names[0], ClientDate);
          }
          if (hasToken) {
            output.WriteString(5, field_names[9], Token);
          }
          if (hasOther) {
            output.WriteMessage(6, field_names[6], Other);
          }
          if (hasFacebookId) {
            output.WriteString(7, field_names[3], FacebookId);
          }
          if (hasGoogleplayId) {
            output.WriteString(8, field_names[5], GoogleplayId);
          }
          if (hasUserInfo) {
            output.WriteString(9, field_names[12], UserInfo);
          }
          if (hasThirdToken) {
            output.WriteString(10, field_names[8], ThirdToken);
          }
          if (hasGmt) {
            output.WriteString(11, field_names[4], Gmt);
          }
          if (hasComThirdId) {
            output.WriteString(12, field_names[2], ComThirdId);
          }
          if (hasSubCv) {
            output.WriteString(13, field_names[7], SubCv);
          }
        }
        
        /// <summary>
        /// Minus one means the size has not been computed yet. Once it is set, the value is reused
        /// for the life of this instance.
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
        /// Adds up the encoded size of each present field, tag bytes included. For example, a
        /// message with only UserId "ab" and Type 1 set costs 4 bytes for the string (1 tag byte, 1
        /// length byte, 2 data bytes) plus 2 bytes for the int (1 tag byte, 1 varint byte), so the
        /// result is 6.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          size = 0;
          if (hasUserId) {
            size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
          }
          if (hasType) {
            size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
          }
          if (hasClientVersion) {
            size += pb::CodedOutputStream.ComputeStringSize(3, ClientVersion);
          }
          if (hasClientDate) {
            size += pb::CodedOutputStream.ComputeInt32Size(4, ClientDate);
          }
          if (hasToken) {
            size += pb::CodedOutputStream.ComputeStringSize(5, Token);
          }
          if (hasOther) {
            size += pb::CodedOutputStream.ComputeMessageSize(6, Other);
          }
          if (hasFacebookId) {
            size += pb::CodedOutputStream.ComputeStringSize(7, FacebookId);
          }
          if (hasGoogleplayId) {
            size += pb::CodedOutputStream.ComputeStringSize(8, GoogleplayId);
          }
          if (hasUserInfo) {
            size += pb::CodedOutputStream.ComputeStringSize(9, UserInfo);
          }
          if (hasThirdToken) {
            size += pb::CodedOutputStream.ComputeStringSize(10, ThirdToken);
          }
          if (hasGmt) {
            size += pb::CodedOutputStream.ComputeStringSize(11, Gmt);
          }
          if (hasComThirdId) {
            size += pb::CodedOutputStream.ComputeStringSize(12, ComThirdId);
          }
          if (hasSubCv) {
            size += pb::CodedOutputStream.ComputeStringSize(13, SubCv);
          }
          // The result is cached here. Fields changed directly on this instance afterwards are not
          // reflected in it, which is why the Builder writes to a copy rather than to a message
          // that has already been sized.
          memoizedSerializedSize = size;
          return size;
        }
        
        /// <summary>
        /// Starts from the hash of the runtime type and XORs in the hash of each present field.
        /// Because Equals compares exactly the same set of present fields, equal messages get equal
        /// hashes.
        /// </summary>
        public override int GetHashCode() {
          int hash = GetType().GetHashCode();
            if (hasUserId) hash ^= userId_.GetHashCode();
            if (hasType) hash ^= type_.GetHashCode();
            if (hasClientVersion) hash ^= clientVersion_.GetHashCode();
            if (hasClientDate) hash ^= clientDate_.GetHashCode();
            if (hasToken) hash ^= token_.GetHashCode();
            if (hasOther) hash ^= other_.GetHashCode();
            if (hasFacebookId) hash ^= facebookId_.GetHashCode();
            if (hasGoogleplayId) hash ^= googleplayId_.GetHashCode();
            if (hasUserInfo) hash ^= userInfo_.GetHashCode();
            if (hasThirdToken) hash ^= thirdToken_.GetHashCode();
            if (hasGmt) hash ^= gmt_.GetHashCode();
            if (hasComThirdId) hash ^= comThirdId_.GetHashCode();
            if (hasSubCv) hash ^= subCv_.GetHashCode();
            return hash;
        }
        
        /// <summary>
        /// Presence must match field by field before values are compared. A field explicitly set to
        /// "" or 0 is therefore not equal to the same field left unset.
        /// </summary>
        public override bool Equals(object obj) {
              CCLoginRequest other = obj as CCLoginRequest;
              if (other == null) return false;
              if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
              if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
              if (hasClientVersion != other.hasClientVersion || (hasClientVersion && !clientVersion_.Equals(other.clientVersion_))) return false;
              if (hasClientDate != other.hasClientDate || (hasClientDate && !clientDate_.Equals(other.clientDate_))) return false;
              if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
              if (hasOther != other.hasOther || (hasOther && !other_.Equals(other.other_))) return false;
              if (hasFacebookId != other.hasFacebookId || (hasFacebookId && !facebookId_.Equals(other.facebookId_))) return false;
              if (hasGoogleplayId != other.hasGoogleplayId || (hasGoogleplayId && !googleplayId_.Equals(other.googleplayId_))) return false;
              if (hasUserInfo != other.hasUserInfo || (hasUserInfo && !userInfo_.Equals(other.userInfo_))) return false;
              if (hasThirdToken != other.hasThirdToken || (hasThirdToken && !thirdToken_.Equals(other.thirdToken_))) return false;
              if (hasGmt != other.hasGmt || (hasGmt && !gmt_.Equals(other.gmt_))) return false;
              if (hasComThirdId != other.hasComThirdId || (hasComThirdId && !comThirdId_.Equals(other.comThirdId_))) return false;
              if (hasSubCv != other.hasSubCv || (hasSubCv && !subCv_.Equals(other.subCv_))) return false;
              return true;
            }
        
        /// <summary>
        /// Passes every field with its has-flag to PrintField, using the wire names in field-number
        /// order.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("user_id", hasUserId, userId_, writer);
          PrintField("type", hasType, type_, writer);
          PrintField("client_version", hasClientVersion, clientVersion_, writer);
          PrintField("client_date", hasClientDate, clientDate_, writer);
          PrintField("token", hasToken, token_, writer);
          PrintField("other", hasOther, other_, writer);
          PrintField("facebook_id", hasFacebookId, facebookId_, writer);
          PrintField("googleplay_id", hasGoogleplayId, googleplayId_, writer);
          PrintField("user_info", hasUserInfo, userInfo_, writer);
          PrintField("third_token", hasThirdToken, thirdToken_, writer);
          PrintField("gmt", hasGmt, gmt_, writer);
          PrintField("com_third_id", hasComThirdId, comThirdId_, writer);
          PrintField("sub_cv", hasSubCv, subCv_, writer);
        }
        
        
        /// <summary>
        /// Each ParseFrom overload creates a fresh Builder, merges the whole input into it, and
        /// finishes with BuildParsed. The overloads differ only in the input source and whether an
        /// extension registry is passed.
        /// </summary>
        public static CCLoginRequest ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static CCLoginRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static CCLoginRequest ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();  
        }
        public static CCLoginRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();  
        }
        public static CCLoginRequest ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static CCLoginRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads one length-prefixed message from the stream, rather than consuming the stream to
        /// its end as ParseFrom does.
        /// </summary>
        public static CCLoginRequest ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static CCLoginRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static CCLoginRequest ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static CCLoginRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Returns the same instance unchanged. Read-only status is tracked by the Builder's
        /// resultIsReadOnly flag, not by the message itself.
        /// </summary>
        private CCLoginRequest MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// Starts a builder that shares this message until the first change, when the builder
        /// copies it.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(CCLoginRequest prototype) {
          return new Builder(prototype);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<CCLoginRequest, Builder> {
          /// <summary>
          /// True while result may be seen by others (the default instance, a prototype, or a
          /// message returned from BuildPartial). While it is true, any change must first go
          /// through PrepareBuilder.
          /// </summary>
          private bool resultIsReadOnly;
          private CCLoginRequest result;
          
          /// <summary>
          /// Starts by sharing the default instance. No copy is made until a setter, Clear method
          /// or merge needs one.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(CCLoginRequest cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }

          protected override Builder ThisBuilder {
            get { return this; }
          }
          
          /// <summary>
          /// On the first write after sharing, creates a new empty message and copies the shared
          /// one into it with MergeFrom. The flag is cleared before the merge, because the merge
          /// calls setters that call this method again, and with the flag still set it would copy
          /// again.
          /// </summary>
          private CCLoginRequest PrepareBuilder() {
            if (resultIsReadOnly) {
              CCLoginRequest original = result;
              result = new CCLoginRequest();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          /// <summary>
          /// Every access to this property makes result private and writable.
          /// </summary>
          protected override CCLoginRequest MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Goes back to sharing the default instance instead of resetting each field of the
          /// current copy.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can be shared by both builders. A writable one is copied by merging
          /// it into a new builder, so later changes to either builder do not reach the other.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override CCLoginRequest DefaultInstanceForType {
            get { return global::com.zenradex.proto.CCLoginRequest.DefaultInstance; }
          }
          
          /// <summary>
          /// Marks result read-only and returns it. A later change on this builder therefore copies
          /// it first and leaves the returned message as it is. Required fields are not checked
          /// here.
          /// </summary>
          public override CCLoginRequest BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// Messages of this type use the field-by-field merge below. Any other message type is
          /// left to the base class.
          /// </summary>
          public override Builder MergeFrom(pb::IMessageLite other) {
            if (other is CCLoginRequest) {
              return MergeFrom((CCLoginRequest) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Copies each field that is present in the other message, overwriting the same field
          /// here. Absent fields leave this builder's values alone. Other is merged field by field
          /// rather than replaced. Merging the default instance returns at once, without even
          /// forcing a copy of result.
          /// </summary>
          public override Builder MergeFrom(CCLoginRequest other) {
            if (other == global::com.zenradex.proto.CCLoginRequest.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasUserId) {
              UserId = other.UserId;
            }
            if (other.HasType) {
              Type = other.Type;
            }
            if (other.HasClientVersion) {
              ClientVersion = other.ClientVersion;
            }
            if (other.HasClientDate) {
              ClientDate = other.ClientDate;
            }
            if (other.HasToken) {
              Token = other.Token;
            }
            if (other.HasOther) {
              MergeOther(other.Other);
            }
            if (other.HasFacebookId) {
              FacebookId = other.FacebookId;
            }
            if (other.HasGoogleplayId) {
              GoogleplayId = other.GoogleplayId;
            }
            if (other.HasUserInfo) {
              UserInfo = other.UserInfo;
            }
            if (other.HasThirdToken) {
              ThirdToken = other.ThirdToken;
            }
            if (other.HasGmt) {
              Gmt = other.Gmt;
            }
            if (other.HasComThirdId) {
              ComThirdId = other.ComThirdId;
            }
            if (other.HasSubCv) {
              SubCv = other.SubCv;
            }
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reads tags until the input ends or an end-group tag is found. Each known tag writes
          /// straight into the private result, and the has-flag records whether a value was read.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
            // When the stream reports tag 0 together with a field name, the name is looked up in
            // the sorted name array and turned into its wire tag. For example, "type" is at index
            // 10 and becomes tag 16. An unknown name goes to ParseUnknownField, and reading
            // continues.
            if(tag == 0 && field_name != null) {
              int field_ordinal = global::System.Array.BinarySearch(_cCLoginRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
              if(field_ordinal >= 0)
                tag = _cCLoginRequestFieldTags[field_ordinal];
              else {
                ParseUnknownField(input, extensionRegistry, tag, field_name);
                continue;
              }
            }
            switch (tag) {
              // A real tag of zero is not a valid field, so parsing stops with an error.
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag ends this message when it is read as a group. Any other
                // unrecognized tag goes to ParseUnknownField.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  return this;
                }
                ParseUnknownField(input, extensionRegistry, tag, field_name);
                break;
              }
              case 10: {
                result.hasUserId = input.ReadString(ref result.userId_);
                break;
              }
              case 16: {
                result.hasType = input.ReadInt32(ref result.type_);
                break;
              }
              case 26: {
                result.hasClientVersion = input.ReadString(ref result.clientVersion_);
                break;
              }
              case 32: {
                result.hasClientDate = input.ReadInt32(ref result.clientDate_);
                break;
              }
              case 42: {
                result.hasToken = input.ReadString(ref result.token_);
                break;
              }
              case 50: {
                // If Other is already present, the new bytes are merged into a builder seeded from
                // it, so a repeated field 6 in the input is combined with the earlier one rather
                // than replacing it.
                global::com.zenradex.proto.CCLoginRequestOther.Builder subBuilder = global::com.zenradex.proto.CCLoginRequestOther.CreateBuilder();
                if (result.hasOther) {
                  subBuilder.MergeFrom(Other);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                // Goes through the SetOther setter, which also sets hasOther.
                Other = subBuilder.BuildPartial();
                break;
              }
              case 58: {
                result.hasFacebookId = input.ReadString(ref result.facebookId_);
                break;
              }
              case 66: {
                result.hasGoogleplayId = input.ReadString(ref result.googleplayId_);
                break;
              }
              case 74: {
                result.hasUserInfo = input.ReadString(ref result.userInfo_);
                break;
              }
              case 82: {
                result.hasThirdToken = input.ReadString(ref result.thirdToken_);
                break;
              }
              case 90: {
                result.hasGmt = input.ReadString(ref result.gmt_);
                break;
              }
              case 98: {
                result.hasComThirdId = input.ReadString(ref result.comThirdId_);
                break;
              }
              case 106: {
                result.hasSubCv = input.ReadString(ref result.subCv_);
                break;
              }
            }
          }
          
          return this;
        }
        
        
        public bool HasUserId {
          get { return result.hasUserId; }
        }
        public string UserId {
          get { return result.UserId; }
          set { SetUserId(value); }
        }
        /// <summary>
        /// String setters reject null before touching result. Use ClearUserId to remove the field;
        /// setting "" still marks it as present.
        /// </summary>
        public Builder SetUserId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasUserId = true;
          result.userId_ = value;
          return this;
        }
        /// <summary>
        /// Resets both the flag and the value. After this, the field is no longer written, hashed
        /// or compared, and the getter reads "".
        /// </summary>
        public Builder ClearUserId() {
          PrepareBuilder();
          result.hasUserId = false;
          result.userId_ = "";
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
        /// Int setters have no null check. Any int value, including 0, marks the field as present.
        /// </summary>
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
        
        public bool HasClientVersion {
          get { return result.hasClientVersion; }
        }
        public string ClientVersion {
          get { return result.ClientVersion; }
          set { SetClientVersion(value); }
        }
        public Builder SetClientVersion(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasClientVersion = true;
          result.clientVersion_ = value;
          return this;
        }
        public Builder ClearClientVersion() {
          PrepareBuilder();
          result.hasClientVersion = false;
          result.clientVersion_ = "";
          return this;
        }
        
        public bool HasClientDate {
          get { return result.hasClientDate; }
        }
        public int ClientDate {
          get { return result.ClientDate; }
          set { SetClientDate(value); }
        }
        public Builder SetClientDate(int value) {
          PrepareBuilder();
          result.hasClientDate = true;
          result.clientDate_ = value;
          return this;
        }
        public Builder ClearClientDate() {
          PrepareBuilder();
          result.hasClientDate = false;
          result.clientDate_ = 0;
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
        
        public bool HasOther {
          get { return result.hasOther; }
        }
        public global::com.zenradex.proto.CCLoginRequestOther Other {
          get { return result.Other; }
          set { SetOther(value); }
        }
        /// <summary>
        /// Stores the given message as the whole Other value, replacing anything stored before,
        /// unlike MergeOther.
        /// </summary>
        public Builder SetOther(global::com.zenradex.proto.CCLoginRequestOther value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasOther = true;
          result.other_ = value;
          return this;
        }
        /// <summary>
        /// Calls Build on the given builder and stores the message it returns.
        /// </summary>
        public Builder SetOther(global::com.zenradex.proto.CCLoginRequestOther.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasOther = true;
          result.other_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Merges field by field only when a non-default Other is already stored. Otherwise the
        /// given message is stored as it is. Either way, the field is marked present afterwards.
        /// </summary>
        public Builder MergeOther(global::com.zenradex.proto.CCLoginRequestOther value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasOther &&
              result.other_ != global::com.zenradex.proto.CCLoginRequestOther.DefaultInstance) {
            result.other_ = global::com.zenradex.proto.CCLoginRequestOther.CreateBuilder(result.other_).MergeFrom(value).BuildPartial();
          } else {
            result.other_ = value;
          }
          result.hasOther = true;
          return this;
        }
        /// <summary>
        /// Stores null rather than an empty message. The message's Other getter then returns the
        /// default instance.
        /// </summary>
        public Builder ClearOther() {
          PrepareBuilder();
          result.hasOther = false;
          result.other_ = null;
          return this;
        }
        
        public bool HasFacebookId {
          get { return result.hasFacebookId; }
        }
        public string FacebookId {
          get { return result.FacebookId; }
          set { SetFacebookId(value); }
        }
        public Builder SetFacebookId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasFacebookId = true;
          result.facebookId_ = value;
          return this;
        }
        public Builder ClearFacebookId() {
          PrepareBuilder();
          result.hasFacebookId = false;
          result.facebookId_ = "";
          return this;
        }
        
        public bool HasGoogleplayId {
          get { return result.hasGoogleplayId; }
        }
        public string GoogleplayId {
          get { return result.GoogleplayId; }
          set { SetGoogleplayId(value); }
        }
        public Builder SetGoogleplayId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasGoogleplayId = true;
          result.googleplayId_ = value;
          return this;
        }
        public Builder ClearGoogleplayId() {
          PrepareBuilder();
          result.hasGoogleplayId = false;
          result.googleplayId_ = "";
          return this;
        }
        
        public bool HasUserInfo {
          get { return result.hasUserInfo; }
        }
        public string UserInfo {
          get { return result.UserInfo; }
          set { SetUserInfo(value); }
        }
        public Builder SetUserInfo(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasUserInfo = true;
          result.userInfo_ = value;
          return this;
        }
        public Builder ClearUserInfo() {
          PrepareBuilder();
          result.hasUserInfo = false;
          result.userInfo_ = "";
          return this;
        }
        
        public bool HasThirdToken {
          get { return result.hasThirdToken; }
        }
        public string ThirdToken {
          get { return result.ThirdToken; }
          set { SetThirdToken(value); }
        }
        public Builder SetThirdToken(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasThirdToken = true;
          result.thirdToken_ = value;
          return this;
        }
        public Builder ClearThirdToken() {
          PrepareBuilder();
          result.hasThirdToken = false;
          result.thirdToken_ = "";
          return this;
        }
        
        public bool HasGmt {
          get { return result.hasGmt; }
        }
        public string Gmt {
          get { return result.Gmt; }
          set { SetGmt(value); }
        }
        public Builder SetGmt(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasGmt = true;
          result.gmt_ = value;
          return this;
        }
        public Builder ClearGmt() {
          PrepareBuilder();
          result.hasGmt = false;
          result.gmt_ = "";
          return this;
        }
        
        public bool HasComThirdId {
          get { return result.hasComThirdId; }
        }
        public string ComThirdId {
          get { return result.ComThirdId; }
          set { SetComThirdId(value); }
        }
        public Builder SetComThirdId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasComThirdId = true;
          result.comThirdId_ = value;
          return this;
        }
        public Builder ClearComThirdId() {
          PrepareBuilder();
          result.hasComThirdId = false;
          result.comThirdId_ = "";
          return this;
        }
        
        public bool HasSubCv {
          get { return result.hasSubCv; }
        }
        public string SubCv {
          get { return result.SubCv; }
          set { SetSubCv(value); }
        }
        public Builder SetSubCv(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasSubCv = true;
          result.subCv_ = value;
          return this;
        }
        public Builder ClearSubCv() {
          PrepareBuilder();
          result.hasSubCv = false;
          result.subCv_ = "";
          return this;
        }
      }
    }
    
}
