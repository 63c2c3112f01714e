/*
 * Defines an immutable protocol-buffer message with two optional int32 fields, operate_type (field
 * 1) and result (field 2), and a Builder that assembles it. Input flows from a ParseFrom overload
 * into a new Builder, whose MergeFrom decodes varint fields into a private copy of the message
 * before BuildParsed returns it. The Builder shares the default instance or a prototype until it
 * must write, then copies it in PrepareBuilder, so messages already returned never change.
 * Presence flags decide which fields are written, counted in the cached size, compared and hashed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCCueChargeResponse : pb::GeneratedMessageLite<CCCueChargeResponse, CCCueChargeResponse.Builder> {
    private CCCueChargeResponse() { }
    /// <summary>
    /// Empty shared instance: every field absent. New Builders start by pointing at it and must
    /// copy before writing.
    /// </summary>
    private static readonly CCCueChargeResponse defaultInstance = new CCCueChargeResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order for the binary search in MergeFrom. Here alphabetical order
    /// matches field order, so operate_type pairs with tag 8 (field 1, varint) and result with tag
    /// 16 (field 2, varint).
    /// </summary>
    private static readonly string[] _cCCueChargeResponseFieldNames = new string[] { "operate_type", "result" };
    private static readonly uint[] _cCCueChargeResponseFieldTags = new uint[] { 8, 16 };
    public static CCCueChargeResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCCueChargeResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCCueChargeResponse ThisMessage {
      get { return this; }
    }
    
    public const int OperateTypeFieldNumber = 1;
    /// <summary>
    /// False means operate_type was never set; OperateType then reads 0, and WriteTo, the size and
    /// Equals all leave the field out.
    /// </summary>
    private bool hasOperateType;
    private int operateType_;
    public bool HasOperateType {
      get { return hasOperateType; }
    }
    public int OperateType {
      get { return operateType_; }
    }
    
    public const int ResultFieldNumber = 2;
    /// <summary>
    /// Presence flag for result, which is field 2 in this message, so its wire tag is 16.
    /// </summary>
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public override bool IsInitialized {
      get {
        // With no required fields, any parsed input yields a complete message.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // This read fills memoizedSerializedSize before the fields are written.
      int size = SerializedSize;
      string[] field_names = _cCCueChargeResponseFieldNames;
      if (hasOperateType) {
        // Field 1 goes first and field 2 second; each is written only if present, so an empty
        // message produces no bytes.
        output.WriteInt32(1, field_names[0], OperateType);
      }
      if (hasResult) {
        output.WriteInt32(2, field_names[1], Result);
      }
    }
    
    /// <summary>
    /// -1 stands for "not yet computed"; a computed size can never be -1.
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
    /// Adds the size of each present field, tag plus varint value. Example: OperateType = 1 and
    /// Result = -1 give (1 + 1) + (1 + 10, since a negative int32 is sign-extended to ten varint
    /// bytes) = 13. The total is cached, so later calls return at the first check.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasOperateType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, OperateType);
      }
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Absent fields leave the hash unchanged; present ones are XORed into the type's hash.
      if (hasOperateType) hash ^= operateType_.GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCCueChargeResponse other = obj as CCCueChargeResponse;
      if (other == null) return false;
      // Each field must agree on presence and, when present, on value; otherwise the messages are
      // unequal.
      if (hasOperateType != other.hasOperateType || (hasOperateType && !operateType_.Equals(other.operateType_))) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Passing the has-flags lets PrintField omit absent fields from the text output.
      PrintField("operate_type", hasOperateType, operateType_, writer);
      PrintField("result", hasResult, result_, writer);
    }
    #endregion
    
    /// <summary>
    /// Each overload makes a fresh Builder, merges the full input and returns the result of
    /// BuildParsed; the cast restores the Builder type.
    /// </summary>
    public static CCCueChargeResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCCueChargeResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCCueChargeResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCCueChargeResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCCueChargeResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCCueChargeResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix and then only that many bytes, so several messages can be read
    /// in a row from one stream.
    /// </summary>
    public static CCCueChargeResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCCueChargeResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCCueChargeResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCCueChargeResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged; protection against later writes comes from the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCCueChargeResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder wraps this instance read-only and copies it only when a field is changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCCueChargeResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCCueChargeResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Used by ToBuilder and Clone: the Builder adopts an existing instance without copying it
      /// and marks it read-only.
      /// </summary>
      internal Builder(CCCueChargeResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// While true, result may be seen by other code, so every write path goes through
      /// PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private CCCueChargeResponse result;
      
      /// <summary>
      /// Copies a shared result into a new private instance before any change. Clearing the flag
      /// before calling MergeFrom is what stops MergeFrom's own PrepareBuilder call from copying
      /// again.
      /// </summary>
      private CCCueChargeResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCCueChargeResponse original = result;
          result = new CCCueChargeResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCCueChargeResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current instance rather than zeroing it, which leaves any message already built
      /// untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared instance can be shared by the clone too; a private one is merged into a new
      /// Builder, so the two builders never write to the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCCueChargeResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCCueChargeResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared before returning it, so the caller's message is copied, not altered,
      /// if this Builder is used again.
      /// </summary>
      public override CCCueChargeResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCCueChargeResponse) {
          return MergeFrom((CCCueChargeResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCCueChargeResponse other) {
        // The default instance holds nothing to merge, so the method returns before PrepareBuilder
        // and allocates no copy. Present fields in other overwrite this Builder's values; absent
        // ones leave them as they are.
        if (other == global::com.zenradex.proto.CCCueChargeResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOperateType) {
          OperateType = other.OperateType;
        }
        if (other.HasResult) {
          Result = other.Result;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends and writes decoded values straight into the private
      /// result; when a field repeats, the last value is kept.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // When the input names fields instead of numbering them, the tag comes back as 0 and the
          // name is looked up to recover its wire tag; unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCCueChargeResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCCueChargeResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is invalid in the wire format, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends a message that was read as a group, and control returns to
              // the enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Tag 8 is field 1 as a varint; ReadInt32 fills operateType_ through the ref and
              // returns the presence flag.
              result.hasOperateType = input.ReadInt32(ref result.operateType_);
              break;
            }
            case 16: {
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasOperateType {
        get { return result.hasOperateType; }
      }
      public int OperateType {
        get { return result.OperateType; }
        set { SetOperateType(value); }
      }
      public Builder SetOperateType(int value) {
        PrepareBuilder();
        // Setting any value, 0 included, marks the field present, so it will be serialized.
        result.hasOperateType = true;
        result.operateType_ = value;
        return this;
      }
      public Builder ClearOperateType() {
        PrepareBuilder();
        // Resets flag and value together, matching a message without operate_type.
        result.hasOperateType = false;
        result.operateType_ = 0;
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
        // Puts result back to absent with value 0, as in the default instance.
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
    }
    static CCCueChargeResponse() {
      // Reading PoolProto.Descriptor makes that type's static initialization run before this
      // message type is used; the comparison's result is not used.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
