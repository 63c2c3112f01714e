/*
 * Defines an immutable message with one required 64-bit field, request_time, plus a Builder that
 * sets it. Parsing creates a Builder, merges wire data into it and finishes with BuildParsed.
 * Serialization writes the field only when its presence flag is set and caches the byte size. The
 * Builder shares the default or a prototype instance until its first change, and copies it at that
 * point.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCHeartbeatResponse : pb::GeneratedMessageLite<CCHeartbeatResponse, CCHeartbeatResponse.Builder> {
    private CCHeartbeatResponse() { }
    private static readonly CCHeartbeatResponse defaultInstance = new CCHeartbeatResponse().MakeReadOnly();
    /// <summary>
    /// Name table paired index-for-index with the tag table below; MergeFrom binary-searches it to
    /// turn a name-keyed field into its tag, so any added names must keep ordinal order.
    /// </summary>
    private static readonly string[] _cCHeartbeatResponseFieldNames = new string[] { "request_time" };
    /// <summary>
    /// Tag 8 is field number 1 shifted left three bits with wire type 0 (varint).
    /// </summary>
    private static readonly uint[] _cCHeartbeatResponseFieldTags = new uint[] { 8 };

    /// <summary>
    /// -1 means the serialized size has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public const int RequestTimeFieldNumber = 1;
    private bool hasRequestTime;
    /// <summary>
    /// The getter returns 0 when the field was never set; HasRequestTime tells an absent field from
    /// a zero one.
    /// </summary>
    private long requestTime_;
    public bool HasRequestTime {
      get { return hasRequestTime; }}
    public long RequestTime {
      get { return requestTime_; }}

    public static CCHeartbeatResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCHeartbeatResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCHeartbeatResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reading PoolProto.Descriptor forces that class's static initialization to run before this
    /// type is first used; the comparison result is discarded.
    /// </summary>
    static CCHeartbeatResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    /// <summary>
    /// The field is required, so an empty message reports false and BuildParsed rejects parsed
    /// input without it.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRequestTime) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fills the size cache, then writes the field only if it is present; an empty message writes
    /// no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCHeartbeatResponseFieldNames;
      if (hasRequestTime) {
        output.WriteInt64(1, field_names[0], RequestTime);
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
    /// Size is the tag plus the varint. For example, request_time 1000 takes 1 tag byte and 2
    /// varint bytes, 3 in all, while any negative value takes 10 varint bytes, 11 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRequestTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, RequestTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// An absent field adds nothing to the hash, matching Equals, which compares the value only
    /// when both messages have it.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRequestTime) hash ^= requestTime_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCHeartbeatResponse other = obj as CCHeartbeatResponse;
      if (other == null) return false;
      if (hasRequestTime != other.hasRequestTime || (hasRequestTime && !requestTime_.Equals(other.requestTime_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("request_time", hasRequestTime, requestTime_, writer);
    }
    
    #region MergeFrom, ParseFrom and Constructors
    /// <summary>
    /// Each ParseFrom overload merges the input into a new Builder and finishes with BuildParsed;
    /// the ExtensionRegistry variants hand the registry to MergeFrom.
    /// </summary>
    public static CCHeartbeatResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCHeartbeatResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCHeartbeatResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCHeartbeatResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCHeartbeatResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCHeartbeatResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix and parses only that many bytes, so consecutive messages can be
    /// read from one stream.
    /// </summary>
    public static CCHeartbeatResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCHeartbeatResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCHeartbeatResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCHeartbeatResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; whether it may still change is tracked by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCHeartbeatResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCHeartbeatResponse prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCHeartbeatResponse, Builder> {
      /// <summary>
      /// While true, result may be shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial) and must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private CCHeartbeatResponse result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(CCHeartbeatResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first: a shared result is replaced by a fresh
      /// message filled from it. The flag is cleared before MergeFrom because MergeFrom and the
      /// setter it calls run PrepareBuilder again, which would otherwise keep copying without end.
      /// </summary>
      private CCHeartbeatResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHeartbeatResponse original = result;
          result = new CCHeartbeatResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCHeartbeatResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of allocating; the next change copies
      /// it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again, but a private one is copied so the two builders never
      /// write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCHeartbeatResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCHeartbeatResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared before returning it, so later setters copy it instead of changing
      /// the message already handed out.
      /// </summary>
      public override CCHeartbeatResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCHeartbeatResponse) {
          return MergeFrom((CCHeartbeatResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCHeartbeatResponse other) {
        // Reference check: merging the default instance changes nothing, so the copy in
        // PrepareBuilder is skipped.
        if (other == global::com.zenradex.proto.CCHeartbeatResponse.DefaultInstance) return this;
        PrepareBuilder();
        // The value is copied only when other has it, so merging a message without request_time
        // keeps this builder's value.
        if (other.HasRequestTime) {
          RequestTime = other.RequestTime;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends, and a repeated field overwrites its earlier
      /// value. request_time sent with another wire type, such as fixed64 with tag 9, matches no
      /// case and goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input; the name is mapped to its binary
          // tag, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCHeartbeatResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCHeartbeatResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is never a valid tag, so a zero tag without a name aborts the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Stores straight into the private result and sets the presence flag from the
              // reader's return value.
              result.hasRequestTime = input.ReadInt64(ref result.requestTime_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasRequestTime {
        get { return result.hasRequestTime; }
      }
      public long RequestTime {
        get { return result.RequestTime; }
        set { SetRequestTime(value); }
      }
      public Builder SetRequestTime(long value) {
        PrepareBuilder();
        result.hasRequestTime = true;
        result.requestTime_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 as well as the flag, so the getter returns 0 and equality and
      /// hashing ignore the field.
      /// </summary>
      public Builder ClearRequestTime() {
        PrepareBuilder();
        result.hasRequestTime = false;
        result.requestTime_ = 0L;
        return this;
      }
    }
  }
  
  #endregion
  
}
