/*
 * Defines an immutable message with a required user id string and an optional int type, plus a
 * mutable Builder that fills one. A builder shares a read-only instance until its first change,
 * then copies it into a fresh private instance. BuildPartial hands that instance out and flips the
 * builder back to read-only, so the next change copies again. The static ParseFrom overloads
 * create a builder, merge input through the MergeFrom tag loop and call BuildParsed. A separate
 * flag records whether each field is present, and serialization, sizing, equality and hashing all
 * follow those flags.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCLeaveRoomRequest : pb::GeneratedMessageLite<CCLeaveRoomRequest, CCLeaveRoomRequest.Builder> {
    /// <summary>
    /// Shared empty instance with no fields set. New builders start from it, and MergeFrom compares
    /// against it by reference to treat it as nothing to merge.
    /// </summary>
    private static readonly CCLeaveRoomRequest defaultInstance = new CCLeaveRoomRequest().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order so MergeFrom can binary-search them. The tag array runs
    /// parallel: "type" maps to 16 (field 2, varint: 2&lt;&lt;3|0) and "user_id" maps to 10 (field
    /// 1, length-delimited: 1&lt;&lt;3|2).
    /// </summary>
    private static readonly string[] _cCLeaveRoomRequestFieldNames = new string[] { "type", "user_id" };
    private static readonly uint[] _cCLeaveRoomRequestFieldTags = new uint[] { 16, 10 };
    
    private CCLeaveRoomRequest() {}
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("type", hasType, type_, writer);
    }
    
    public static CCLeaveRoomRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCLeaveRoomRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCLeaveRoomRequest ThisMessage {
      get { return this; }
    }
    
    public const int UserIdFieldNumber = 1;
    private bool hasUserId;
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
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
    
    /// <summary>
    /// Only user_id is required, so a message with just type set is not initialized. An explicitly
    /// set empty user id still counts, because presence comes from the flag and not from the
    /// string's content.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUserId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so the size memo is filled before writing. Names are looked up
    /// by their sorted index, which is why user_id uses index 1 and type uses index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCLeaveRoomRequestFieldNames;
      if (hasUserId) {
        output.WriteString(1, field_names[1], UserId);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[0], Type);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. Once filled, the value is reused, which relies
    /// on the message not changing after it is first measured.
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
    /// Adds the tagged size of each present field; absent fields add nothing, so an empty message
    /// has size 0. For example, user id "ab" with type 3 gives 1 tag + 1 length + 2 bytes, plus 1
    /// tag + 1 varint byte, for a total of 6.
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
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with the hash of each present field, so messages that are equal under
    /// Equals get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when each field has the same presence and, if present, the same
    /// value. The stored value of an unset field is never compared.
    /// </summary>
    public override bool Equals(object obj) {
      CCLeaveRoomRequest other = obj as CCLeaveRoomRequest;
      if (other == null) return false;
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      return true;
    }
    
    public static CCLeaveRoomRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLeaveRoomRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLeaveRoomRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLeaveRoomRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLeaveRoomRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLeaveRoomRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLeaveRoomRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCLeaveRoomRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLeaveRoomRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLeaveRoomRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same instance. Immutability comes from builders never writing to a result once
    /// BuildPartial has marked it read-only.
    /// </summary>
    private CCLeaveRoomRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCLeaveRoomRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCLeaveRoomRequest, Builder> {
      /// <summary>
      /// True while result may be shared with others, such as the default instance, a prototype or
      /// an already built message, so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCLeaveRoomRequest result;
      
      public Builder() {
        result = CCLeaveRoomRequest.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCLeaveRoomRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that runs before every mutation. The flag is cleared before MergeFrom
      /// so that the PrepareBuilder call inside MergeFrom does nothing instead of recursing.
      /// </summary>
      private CCLeaveRoomRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCLeaveRoomRequest original = result;
          result = new CCLeaveRoomRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCLeaveRoomRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the working copy and points back at the shared default, so the next write allocates
      /// a fresh instance.
      /// </summary>
      public override Builder Clear() {
        result = CCLeaveRoomRequest.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Two builders can share a read-only result. A writable one is copied, so edits made through
      /// either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCLeaveRoomRequest DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCLeaveRoomRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the result even when user_id is missing. Flipping the flag means later setters
      /// copy first instead of altering the message already returned.
      /// </summary>
      public override CCLeaveRoomRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCLeaveRoomRequest) {
          return MergeFrom((CCLeaveRoomRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCLeaveRoomRequest other) {
        // Reference check against the shared default: merging an empty message does nothing and
        // avoids a copy.
        if (other == global::com.zenradex.proto.CCLeaveRoomRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag arrives. A zero tag with a field name
      /// comes from name-keyed input and is translated through the sorted name table, and unknown
      /// names are skipped. A zero tag without a name is invalid and throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCLeaveRoomRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCLeaveRoomRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Writes directly into the working copy, with the read result becoming the presence
              // flag. This path does not go through the null check in SetUserId.
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 16: {
              result.hasType = input.ReadInt32(ref result.type_);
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
      public Builder SetUserId(string value) {
        // Null is rejected because presence is tracked by the flag. ClearUserId unsets the field
        // and restores the empty string.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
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
    }
    /// <summary>
    /// Reading PoolProto.Descriptor forces PoolProto's static initialization to run before this
    /// type is used. The comparison result is discarded.
    /// </summary>
    static CCLeaveRoomRequest() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
}
