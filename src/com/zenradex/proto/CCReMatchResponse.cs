/*
 * Holds a response message made of a required nested CCStatus message and an optional opponent id
 * string, and turns it to and from the protobuf binary format. The nested Builder keeps a private
 * copy of the message, copying it before its first change and marking it read-only once built.
 * When several status values arrive, by repeated tags in one stream or by successive merges, they
 * are combined field by field instead of the last one replacing the earlier ones. The opponent id
 * is simply overwritten. Presence flags decide which fields are written, hashed, compared and
 * printed.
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
  public sealed class CCReMatchResponse : pb::GeneratedMessageLite<CCReMatchResponse, CCReMatchResponse.Builder> {
    private CCReMatchResponse() { }
    private static readonly CCReMatchResponse defaultInstance = new CCReMatchResponse().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally so the parser's binary search works; "oppo_id" comes before "status", so
    /// index 0 is the opponent id.
    /// </summary>
    private static readonly string[] _cCReMatchResponseFieldNames = new string[] { "oppo_id", "status" };
    /// <summary>
    /// The tags follow (field &lt;&lt; 3) | wire type: oppo_id is (2&lt;&lt;3)|2 = 18, and status
    /// is (1&lt;&lt;3)|2 = 10, since both are length-delimited.
    /// </summary>
    private static readonly uint[] _cCReMatchResponseFieldTags = new uint[] { 18, 10 };
    public static CCReMatchResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCReMatchResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCReMatchResponse ThisMessage {
      get { return this; }
    }
    
    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    private global::com.zenradex.proto.CCStatus status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.zenradex.proto.CCStatus Status {
      // Falls back to CCStatus.DefaultInstance while status_ is null, so callers never get null,
      // even after ClearStatus.
      get { return status_ ?? global::com.zenradex.proto.CCStatus.DefaultInstance; }
    }
    
    public const int OppoIdFieldNumber = 2;
    private bool hasOppoId;
    private string oppoId_ = "";
    public bool HasOppoId {
      get { return hasOppoId; }
    }
    public string OppoId {
      get { return oppoId_; }
    }
    
    /// <summary>
    /// The status must be present and itself initialized; the opponent id is not checked, so it is
    /// optional.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasStatus) return false;
        if (!Status.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize fills the memoized size before writing; the local value itself is
      // not used afterwards.
      int size = SerializedSize;
      string[] field_names = _cCReMatchResponseFieldNames;
      if (hasStatus) {
        // field_names[1] is "status" because the name array is sorted alphabetically rather than
        // by field number.
        output.WriteMessage(1, field_names[1], Status);
      }
      if (hasOppoId) {
        output.WriteString(2, field_names[0], OppoId);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed; the first computed value is kept from then on.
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
      if (hasStatus) {
        // A nested message costs its tag byte, a varint length, and the sub-message's own
        // serialized size; a 3-byte status costs 1 + 1 + 3 = 5.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Status);
      }
      if (hasOppoId) {
        size += pb::CodedOutputStream.ComputeStringSize(2, OppoId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // status_ is non-null whenever hasStatus is true, because every setter and merge path
      // rejects null.
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasOppoId) hash ^= oppoId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCReMatchResponse other = obj as CCReMatchResponse;
      if (other == null) return false;
      // Presence flags must match; the status values are then compared with CCStatus's own Equals.
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasOppoId != other.hasOppoId || (hasOppoId && !oppoId_.Equals(other.oppoId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("oppo_id", hasOppoId, oppoId_, writer);
    }
    #region Static Methods
    /// <summary>
    /// Each ParseFrom overload makes a fresh builder, merges the input and returns BuildParsed's
    /// result.
    /// </summary>
    public static CCReMatchResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCReMatchResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCReMatchResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCReMatchResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCReMatchResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCReMatchResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCReMatchResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCReMatchResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCReMatchResponse ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCReMatchResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; whether it may be modified is tracked by the builder flag.
    /// </summary>
    private CCReMatchResponse MakeReadOnly() {
      return this;
    }
    
    public static CCReMatchResponse.Builder CreateBuilder() { return new CCReMatchResponse.Builder(); }
    public override CCReMatchResponse.Builder ToBuilder() { return CreateBuilder(this); }
    public override CCReMatchResponse.Builder CreateBuilderForType() { return new CCReMatchResponse.Builder(); }
    public static CCReMatchResponse.Builder CreateBuilder(CCReMatchResponse prototype) {
      return new CCReMatchResponse.Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    public sealed class Builder : pb::GeneratedBuilderLite<CCReMatchResponse, Builder> {
      /// <summary>
      /// True while result is shared, either the default instance or a message already built, so
      /// any change has to copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCReMatchResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCReMatchResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override CCReMatchResponse.Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Replaces a shared result with a new message and copies the old fields into it; the flag is
      /// cleared first so the nested MergeFrom does not copy again.
      /// </summary>
      private CCReMatchResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCReMatchResponse original = result;
          result = new CCReMatchResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCReMatchResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by sharing the default instance again rather than clearing the fields in place.
      /// </summary>
      public override CCReMatchResponse.Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be handed to the clone as is; a mutable one is copied so the builders
      /// stay independent.
      /// </summary>
      public override CCReMatchResponse.Builder Clone() {
        if (resultIsReadOnly) {
          return new CCReMatchResponse.Builder(result);
        } else {
          return new CCReMatchResponse.Builder().MergeFrom(result);
        }
      }
      
      public override CCReMatchResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCReMatchResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// After this, the next setter copies result again, so the message just returned does not
      /// change.
      /// </summary>
      public override CCReMatchResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCReMatchResponse) {
          return MergeFrom((CCReMatchResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// An identity match with the default instance returns early. The status is merged into any
      /// existing status, and the opponent id simply replaces the current one.
      /// </summary>
      public override Builder MergeFrom(CCReMatchResponse other) {
        if (other == global::com.zenradex.proto.CCReMatchResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          MergeStatus(other.Status);
        }
        if (other.HasOppoId) {
          OppoId = other.OppoId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tag after tag until the input ends; fields it does not know are passed to
      /// ParseUnknownField instead of failing.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-keyed input gives tag 0 plus a field name; the name is looked up in the sorted
          // array and swapped for its real tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCReMatchResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCReMatchResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare zero tag is not legal protobuf, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as part of a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Seeds the sub-builder with the current status so that a repeated status tag in one
              // stream merges into the earlier value. For example, a first occurrence setting
              // field A and a second setting field B yield both A and B.
              global::com.zenradex.proto.CCStatus.Builder subBuilder = global::com.zenradex.proto.CCStatus.CreateBuilder();
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the required-field check on the nested status.
              Status = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              // ReadString's return value becomes the presence flag for the opponent id.
              result.hasOppoId = input.ReadString(ref result.oppoId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      #region Properties And MethodsbuilderForValues
      public bool HasStatus {
        get { return result.hasStatus; }
      }
      public global::com.zenradex.proto.CCStatus Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      public Builder SetStatus(global::com.zenradex.proto.CCStatus value) {
        // Null is rejected; ClearStatus is the way to remove the status.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      public Builder SetStatus(global::com.zenradex.proto.CCStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStatus = true;
        // Builds the given builder right away and stores the resulting message.
        result.status_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines the new status with a present, non-default status field by field, and otherwise
      /// just stores the given value.
      /// </summary>
      public Builder MergeStatus(global::com.zenradex.proto.CCStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStatus &&
            result.status_ != global::com.zenradex.proto.CCStatus.DefaultInstance) {
            result.status_ = global::com.zenradex.proto.CCStatus.CreateBuilder(result.status_).MergeFrom(value).BuildPartial();
        } else {
          result.status_ = value;
        }
        result.hasStatus = true;
        return this;
      }
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        // Storing null is allowed here because the Status getter substitutes the default instance.
        result.status_ = null;
        return this;
      }
      
      public bool HasOppoId {
        get { return result.hasOppoId; }
      }
      public string OppoId {
        get { return result.OppoId; }
        set { SetOppoId(value); }
      }
      public Builder SetOppoId(string value) {
        // A null id is refused; ClearOppoId resets the field instead.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOppoId = true;
        result.oppoId_ = value;
        return this;
      }
      public Builder ClearOppoId() {
        PrepareBuilder();
        result.hasOppoId = false;
        // Resets to the empty string, so OppoId stays non-null after clearing.
        result.oppoId_ = "";
        return this;
      }
      #endregion
    }
    /// <summary>
    /// Reading PoolProto.Descriptor runs that type's static initialization before this class is
    /// first used.
    /// </summary>
    static CCReMatchResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}
#endregion Designer generated code
