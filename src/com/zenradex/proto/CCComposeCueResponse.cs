/*
 * Defines an immutable protocol-buffer message carrying two optional int32 fields, result (field
 * 1) and cue_id (field 2), each with its own presence flag, together with a Builder that fills it.
 * Parsing runs through the Builder: ParseFrom creates one, MergeFrom decodes tags into a private
 * copy, and BuildParsed returns it. The Builder shares an existing instance until its first write
 * and then copies it in PrepareBuilder, so a returned message stays unchanged. WriteTo and the
 * cached size both emit only the fields that are present, in field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCComposeCueResponse : pb::GeneratedMessageLite<CCComposeCueResponse, CCComposeCueResponse.Builder> {
    private CCComposeCueResponse() { }
    /// <summary>
    /// Shared empty instance; fresh Builders point at it, and it is copied, never modified, when a
    /// Builder first writes.
    /// </summary>
    private static readonly CCComposeCueResponse defaultInstance = new CCComposeCueResponse().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for Array.BinarySearch, which puts cue_id before result. The tag array
    /// follows that order, so index 0 holds 16 (field 2, varint) and index 1 holds 8 (field 1,
    /// varint); the indexes do not follow field numbers.
    /// </summary>
    private static readonly string[] _cCComposeCueResponseFieldNames = new string[] { "cue_id", "result" };
    private static readonly uint[] _cCComposeCueResponseFieldTags = new uint[] { 16, 8 };
    public static CCComposeCueResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCComposeCueResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCComposeCueResponse ThisMessage {
      get { return this; }
    }
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Each field has its own has-flag, so either field can be present without the other, and a
    /// value of 0 still counts as present when the flag is set.
    /// </summary>
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int CueIdFieldNumber = 2;
    private bool hasCueId;
    private int cueId_;
    public bool HasCueId {
      get { return hasCueId; }
    }
    /// <summary>
    /// Reads 0 both when cue_id is absent and when it was set to 0; HasCueId tells the two apart.
    /// </summary>
    public int CueId {
      get { return cueId_; }
    }
    
    public override bool IsInitialized {
      get {
        // Neither field is required, so parsing never fails for a missing field.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize computes and caches the size before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _cCComposeCueResponseFieldNames;
      if (hasResult) {
        // Writes in field-number order: result goes first, using field_names[1] because the name
        // array is sorted alphabetically, not by number.
        output.WriteInt32(1, field_names[1], Result);
      }
      if (hasCueId) {
        output.WriteInt32(2, field_names[0], CueId);
      }
    }
    
    /// <summary>
    /// The cache starts at -1 because a computed size is always zero or more.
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
    /// Adds the tagged varint size of each present field. Example: Result = 0 and CueId = 300 give
    /// (1 tag + 1 value) + (1 tag + 2 value, since 300 needs two varint bytes) = 5. An empty
    /// message sizes to 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasCueId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, CueId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The hash starts from the type's hash and XORs in only the present fields, so absent fields
      // add nothing.
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasCueId) hash ^= cueId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCComposeCueResponse other = obj as CCComposeCueResponse;
      if (other == null) return false;
      // A field matches only when both messages agree on its presence and, if it is present, on
      // its value; the first mismatch returns false.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasCueId != other.hasCueId || (hasCueId && !cueId_.Equals(other.cueId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The has-flag lets PrintField leave absent fields out of the text form.
      PrintField("result", hasResult, result_, writer);
      PrintField("cue_id", hasCueId, cueId_, writer);
    }
    #endregion
    
    public static CCComposeCueResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCComposeCueResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCComposeCueResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCComposeCueResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCComposeCueResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCComposeCueResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a varint length before the message body and reads only that many bytes, leaving the
    /// rest of the stream for later reads.
    /// </summary>
    public static CCComposeCueResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCComposeCueResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCComposeCueResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCComposeCueResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No freezing happens here; the Builder's resultIsReadOnly flag is what stops further writes
    /// to a returned instance.
    /// </summary>
    private CCComposeCueResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCComposeCueResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCComposeCueResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts from the shared default without allocating; the first setter or merge triggers the
      /// copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCComposeCueResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCComposeCueResponse result;
      
      /// <summary>
      /// Replaces a shared result with a new instance and copies both fields across.
      /// resultIsReadOnly is set to false before MergeFrom, so the nested PrepareBuilder call sees
      /// a private instance and does nothing.
      /// </summary>
      private CCComposeCueResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCComposeCueResponse original = result;
          result = new CCComposeCueResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCComposeCueResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields in place, so a message
      /// already returned by BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared instance can be shared by the clone as well; a private one is copied, so the two
      /// builders never write to the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCComposeCueResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCComposeCueResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// After this, the returned message and the Builder share result until the next write, which
      /// copies it again.
      /// </summary>
      public override CCComposeCueResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCComposeCueResponse) {
          return MergeFrom((CCComposeCueResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each field is taken from other only if other has it, so a field absent there keeps this
      /// Builder's current value. The default instance is skipped with no copy.
      /// </summary>
      public override Builder MergeFrom(CCComposeCueResponse other) {
        if (other == global::com.zenradex.proto.CCComposeCueResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasCueId) {
          CueId = other.CueId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag returns false at the end of input. Fields are written straight into
      /// result, which PrepareBuilder made private at the start; a repeated field keeps its last
      /// value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-keyed input arrives with a zero tag, so the name is looked up to recover its wire
          // tag. Unknown names are handed to ParseUnknownField and the loop continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCComposeCueResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCComposeCueResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that no name turned into a real tag is not a valid protobuf tag and
              // stops parsing with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group inside another message;
              // returning here lets the outer reader continue.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 16: {
              // Tag 16 is field 2 with varint encoding; the bool from ReadInt32 becomes hasCueId.
              result.hasCueId = input.ReadInt32(ref result.cueId_);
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
        // Any value written through the setter, 0 included, marks the field present, so it will be
        // serialized.
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasCueId {
        get { return result.hasCueId; }
      }
      public int CueId {
        get { return result.CueId; }
        set { SetCueId(value); }
      }
      public Builder SetCueId(int value) {
        PrepareBuilder();
        result.hasCueId = true;
        result.cueId_ = value;
        return this;
      }
      public Builder ClearCueId() {
        PrepareBuilder();
        // Clearing resets both flag and value, matching a message that never had cue_id.
        result.hasCueId = false;
        result.cueId_ = 0;
        return this;
      }
    }
    static CCComposeCueResponse() {
      // Accessing PoolProto.Descriptor makes that type's static initializer run before this type
      // is used; the result of ReferenceEquals is thrown away.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
