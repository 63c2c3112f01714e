/*
 * Holds a request message with a required string user id and a required integer camp number, and
 * turns it to and from the protobuf binary format. The message is only read through getters, and
 * its values are set through the nested Builder. The Builder works on a private copy of the
 * message and hands that copy out when built. Parsing goes through the Builder's stream merge,
 * which fills the fields by tag. Each field has a presence flag, and that flag decides whether the
 * field is written, hashed, compared or printed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using stt = global::System.Threading;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  public sealed class CCCampRequest : pb::GeneratedMessageLite<CCCampRequest, CCCampRequest.Builder> {
    private CCCampRequest() { }
    /// <summary>
    /// One shared empty instance; builders start from it and MergeFrom recognises it by reference
    /// identity.
    /// </summary>
    private static readonly CCCampRequest defaultInstance = new CCCampRequest().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal-sorted order so the parser can binary-search them, and paired index by index
    /// with the tags in the next array.
    /// </summary>
    private static readonly string[] _cCCampRequestFieldNames = new string[] { "camp", "user_id" };
    /// <summary>
    /// Wire tags are field number shifted left three bits plus wire type: camp is (2&lt;&lt;3)|0 =
    /// 16 for a varint, and user_id is (1&lt;&lt;3)|2 = 10 for a length-delimited string.
    /// </summary>
    private static readonly uint[] _cCCampRequestFieldTags = new uint[] { 16, 10 };
    public static CCCampRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCCampRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCCampRequest ThisMessage {
      get { return this; }
    }
    
    public const int UserIdFieldNumber = 1;
    private bool hasUserId;
    /// <summary>
    /// Starts as the empty string, so UserId never returns null even when the field is unset.
    /// </summary>
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    public const int CampFieldNumber = 2;
    private bool hasCamp;
    private int camp_;
    public bool HasCamp {
      get { return hasCamp; }
    }
    public int Camp {
      get { return camp_; }
    }
    
    /// <summary>
    /// Both fields must be present; a message missing either one reports itself as not initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUserId) return false;
        if (!hasCamp) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the memoized size before writing; the local value itself
      // is not used afterwards.
      int size = SerializedSize;
      string[] field_names = _cCCampRequestFieldNames;
      if (hasUserId) {
        // Index 1 is user_id because the name array is sorted alphabetically, not by field number.
        output.WriteString(1, field_names[1], UserId);
      }
      if (hasCamp) {
        output.WriteInt32(2, field_names[0], Camp);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; once computed, the value is kept and returned from
    /// then on.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUserId) {
        // For example, user id "ab" costs 1 tag byte + 1 length byte + 2 bytes = 4, and camp 5
        // costs 1 tag byte + 1 value byte = 2, for a total of 6.
        size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
      }
      if (hasCamp) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Camp);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the fields that are present.
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasCamp) hash ^= camp_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCCampRequest other = obj as CCCampRequest;
      if (other == null) return false;
      // Presence must match first; values are compared only when both sides have the field.
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasCamp != other.hasCamp || (hasCamp && !camp_.Equals(other.camp_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("camp", hasCamp, camp_, writer);
    }
    #region Static Methods
    /// <summary>
    /// Every ParseFrom overload creates a fresh builder, merges the input into it and returns
    /// BuildParsed's result.
    /// </summary>
    public static CCCampRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCCampRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCCampRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCCampRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCCampRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCCampRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCCampRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCCampRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCCampRequest ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCCampRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only state is tracked only by the builder's resultIsReadOnly
    /// flag.
    /// </summary>
    private CCCampRequest MakeReadOnly() {
      return this;
    }
    
    public static CCCampRequest.Builder CreateBuilder() { return new CCCampRequest.Builder(); }
    public override CCCampRequest.Builder ToBuilder() { return CreateBuilder(this); }
    public override CCCampRequest.Builder CreateBuilderForType() { return new CCCampRequest.Builder(); }
    public static CCCampRequest.Builder CreateBuilder(CCCampRequest prototype) {
      return new CCCampRequest.Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public sealed class Builder : pb::GeneratedBuilderLite<CCCampRequest, Builder> {
      /// <summary>
      /// When true, result may be shared, with the default instance or an already built message,
      /// and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private CCCampRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCCampRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override CCCampRequest.Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: it swaps in a new message and clears the flag before merging the old
      /// values. The inner MergeFrom calls PrepareBuilder again, and because the flag is already
      /// false, this does not recurse.
      /// </summary>
      private CCCampRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCCampRequest original = result;
          result = new CCCampRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCCampRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of wiping fields, so the next change makes a
      /// fresh copy.
      /// </summary>
      public override CCCampRequest.Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a mutable one is copied so the two builders
      /// do not affect each other.
      /// </summary>
      public override CCCampRequest.Builder Clone() {
        if (resultIsReadOnly) {
          return new CCCampRequest.Builder(result);
        } else {
          return new CCCampRequest.Builder().MergeFrom(result);
        }
      }
      
      public override CCCampRequest DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCCampRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as read-only so later setter calls copy it, and a message already handed out
      /// is never changed.
      /// </summary>
      public override CCCampRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCCampRequest) {
          return MergeFrom((CCCampRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCCampRequest other) {
        // Merging the default instance is a no-op and skips the copy that PrepareBuilder would
        // make.
        if (other == global::com.zenradex.proto.CCCampRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasCamp) {
          Camp = other.Camp;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tags until the stream ends, and stores each known field into result, which
      /// PrepareBuilder has already made private. A repeated field keeps the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input; the name is mapped to its wire tag
          // through the sorted names array.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCCampRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCCampRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A plain tag 0 is not a valid protobuf tag, so the input is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops this message's parse and hands control back to an enclosing
              // group reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The has-flag takes ReadString's return value, so it records whether a value was
              // read.
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 16: {
              result.hasCamp = input.ReadInt32(ref result.camp_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      #region Properties And MethodsbuilderForValues
      public bool HasUserId {
        get { return result.hasUserId; }
      }
      public string UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      public Builder SetUserId(string value) {
        // A null value is rejected; ClearUserId is the way to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        // Clearing resets the value to the empty string, so the getter still returns non-null.
        result.userId_ = "";
        return this;
      }
      
      public bool HasCamp {
        get { return result.hasCamp; }
      }
      public int Camp {
        get { return result.Camp; }
        set { SetCamp(value); }
      }
      public Builder SetCamp(int value) {
        PrepareBuilder();
        result.hasCamp = true;
        result.camp_ = value;
        return this;
      }
      public Builder ClearCamp() {
        PrepareBuilder();
        result.hasCamp = false;
        result.camp_ = 0;
        return this;
      }
      #endregion
    }
    /// <summary>
    /// Reading PoolProto.Descriptor triggers that type's static initialization before this class's
    /// members are used.
    /// </summary>
    static CCCampRequest() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}
#endregion Designer generated code
