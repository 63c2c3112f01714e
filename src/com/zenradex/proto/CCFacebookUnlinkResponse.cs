/*
 * Carries a single optional int32 field, result, and converts it to and from the protocol buffer
 * wire format. The message exposes only a getter, and the nested Builder copies any shared
 * instance before its first change. The Builder then hands back the finished message through
 * BuildPartial or the parse helpers. Writing, sizing, hashing, equality and printing all check the
 * has-flag first, so an absent result behaves differently from a result of 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCFacebookUnlinkResponse : pb::GeneratedMessageLite<CCFacebookUnlinkResponse, CCFacebookUnlinkResponse.Builder> {
    private CCFacebookUnlinkResponse() { }
    /// <summary>
    /// Shared empty message with hasResult false; builders start from it until their first change.
    /// </summary>
    private static readonly CCFacebookUnlinkResponse defaultInstance = new CCFacebookUnlinkResponse().MakeReadOnly();
    /// <summary>
    /// The single-entry name array and the tag array share an index, so the name "result" maps to
    /// tag 8: field 1 shifted left by three, with wire type 0 (varint).
    /// </summary>
    private static readonly string[] _cCFacebookUnlinkResponseFieldNames = new string[] { "result" };
    private static readonly uint[] _cCFacebookUnlinkResponseFieldTags = new uint[] { 8 };
    public static CCFacebookUnlinkResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCFacebookUnlinkResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCFacebookUnlinkResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Result returns 0 when the field is absent, so use HasResult to tell "not sent" from a sent
    /// 0.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    /// <summary>
    /// With no required field, every instance counts as initialized, including an empty one.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The size is computed and cached before writing. An absent result writes no bytes at all.
      int size = SerializedSize;
      string[] field_names = _cCFacebookUnlinkResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[0], Result);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed.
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
    /// For example, result = 1 takes one tag byte plus one value byte, 2 in all; result = -1 is
    /// sign-extended to ten value bytes, 11 in all. An unset result gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The type's hash is XORed with the value's hash only when result is set, so an empty
      // message hashes to the type's hash alone.
      if (hasResult) hash ^= result_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCFacebookUnlinkResponse other = obj as CCFacebookUnlinkResponse;
      if (other == null) return false;
      // Both has-flags must agree, and the values are compared only when result is set.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
    }
    #endregion
    
    /// <summary>
    /// Every ParseFrom overload builds through a fresh Builder: merge the input, then BuildParsed.
    /// </summary>
    public static CCFacebookUnlinkResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFacebookUnlinkResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFacebookUnlinkResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFacebookUnlinkResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFacebookUnlinkResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFacebookUnlinkResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix and then only that many bytes, which leaves the stream at the
    /// start of the next message.
    /// </summary>
    public static CCFacebookUnlinkResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCFacebookUnlinkResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCFacebookUnlinkResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFacebookUnlinkResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged; the builder's flag, not the message, records that it is shared.
    /// </summary>
    private CCFacebookUnlinkResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCFacebookUnlinkResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCFacebookUnlinkResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts out pointing at the shared default instance, with no copy made yet.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCFacebookUnlinkResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCFacebookUnlinkResponse result;
      
      /// <summary>
      /// Before any write, a shared result is swapped for a new message, and the old message's set
      /// field is merged into it. This keeps the default instance and already built messages
      /// unchanged.
      /// </summary>
      private CCFacebookUnlinkResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFacebookUnlinkResponse original = result;
          result = new CCFacebookUnlinkResponse();
          // The flag is cleared before the merge, because the merge calls back into this method
          // and would otherwise copy again.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCFacebookUnlinkResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing is fine while result is read-only; otherwise the clone gets its own copy through
      /// MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCFacebookUnlinkResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCFacebookUnlinkResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared before returning it, so a later SetResult on this builder copies
      /// rather than altering the returned message.
      /// </summary>
      public override CCFacebookUnlinkResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCFacebookUnlinkResponse) {
          return MergeFrom((CCFacebookUnlinkResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCFacebookUnlinkResponse other) {
        // Merging the default instance by reference is a no-op. Otherwise a set result in other
        // overwrites this builder's value, and an unset one leaves it alone.
        if (other == global::com.zenradex.proto.CCFacebookUnlinkResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input has none left; a result that appears more than once keeps its
      /// last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag carrying a name is looked up in the sorted name array. "result" maps to tag
          // 8, and any other name is handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCFacebookUnlinkResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCFacebookUnlinkResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is rejected as invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns from a nested group; other unknown tags go to
              // ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills result_ through the ref argument and reports success, which
              // becomes the has-flag.
              result.hasResult = input.ReadInt32(ref result.result_);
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
      /// <summary>
      /// Copies a shared result first, then marks the field present. Setting 0 still counts as
      /// present and is written.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and unsets the flag, so the field is left out of output and
      /// comparisons.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
    }
    static CCFacebookUnlinkResponse() {
      // Reading PoolProto.Descriptor runs that type's static setup before this class is used; the
      // comparison result itself is unused.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
