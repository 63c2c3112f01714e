/*
 * Defines CCStatus, an immutable message with an optional int status (field 1) and an optional
 * string error reason (field 2), along with its Builder. Instances come only from a Builder. The
 * Builder either sets the fields directly or reads them from bytes, streams or coded input through
 * the static ParseFrom methods, which all merge into a fresh builder and finish with BuildParsed.
 * The builder shares the default or a prototype instance until its first change and then copies
 * it. BuildPartial marks what it hands out read-only, so a built CCStatus is never changed
 * afterwards. Each field keeps a has-flag beside its value, and writing, sizing, hashing and
 * equality only look at fields whose flag is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCStatus : pb::GeneratedMessageLite<CCStatus, CCStatus.Builder> {
    private CCStatus() { }
    private static readonly CCStatus defaultInstance = new CCStatus().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom finds names with Array.BinarySearch.
    /// _cCStatusFieldTags must stay parallel to it, so index 0 "error_reason" pairs with 18 and
    /// index 1 "status" pairs with 8.
    /// </summary>
    private static readonly string[] _cCStatusFieldNames = new string[] { "error_reason", "status" };
    /// <summary>
    /// Each wire tag is the field number shifted left three bits plus the wire type: status is
    /// 1&lt;&lt;3|0 = 8 (varint) and error_reason is 2&lt;&lt;3|2 = 18 (length-delimited).
    /// </summary>
    private static readonly uint[] _cCStatusFieldTags = new uint[] { 18, 8 };
    public static CCStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCStatus ThisMessage {
      get { return this; }
    }
    
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// The has-flag tells an unset status apart from one set to 0; Status still reads 0 when unset.
    /// </summary>
    private bool hasStatus;
    private int status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public int Status {
      get { return status_; }
    }
    
    public const int ErrorReasonFieldNumber = 2;
    private bool hasErrorReason;
    /// <summary>
    /// Starts as the empty string so ErrorReason never returns null, even when HasErrorReason is
    /// false.
    /// </summary>
    private string errorReason_ = "";
    public bool HasErrorReason {
      get { return hasErrorReason; }
    }
    public string ErrorReason {
      get { return errorReason_; }
    }
    
    /// <summary>
    /// Always true, since neither field is required and any mix of set and unset fields is
    /// complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCStatusFieldNames;
      if (hasStatus) {
        // Index 1 because the sorted names array puts "status" second; fields are written in
        // field-number order.
        output.WriteInt32(1, field_names[1], Status);
      }
      if (hasErrorReason) {
        output.WriteString(2, field_names[0], ErrorReason);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The first computation is stored and reused, which relies on a
    /// built message never being changed afterwards.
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
        size += pb::CodedOutputStream.ComputeInt32Size(1, Status);
      }
      if (hasErrorReason) {
        size += pb::CodedOutputStream.ComputeStringSize(2, ErrorReason);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only present fields, matching Equals, which
      // ignores the values of absent fields.
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasErrorReason) hash ^= errorReason_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCStatus other = obj as CCStatus;
      if (other == null) return false;
      // Presence must match before values are compared, so a message with status explicitly set to
      // 0 does not equal one with status unset.
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasErrorReason != other.hasErrorReason || (hasErrorReason && !errorReason_.Equals(other.errorReason_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("error_reason", hasErrorReason, errorReason_, writer);
    }
    #endregion
    
    public static CCStatus ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload starts from an empty builder, merges the whole input and returns
      // the read-only result through BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCStatus ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCStatus ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited form first reads a varint length prefix and parses only that many bytes, so
      // several messages can follow one another on one stream.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCStatus ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCStatus MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, so ToBuilder makes no copy up
    /// front.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCStatus prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCStatus, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starts read-only on the shared default instance; PrepareBuilder makes the private copy
        // on the first write.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCStatus result;
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. When result is shared, it swaps in a
      /// new empty message and copies the old values into it through MergeFrom. resultIsReadOnly is
      /// cleared before that merge because MergeFrom calls PrepareBuilder again, which would
      /// otherwise recurse without end.
      /// </summary>
      private CCStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          CCStatus original = result;
          result = new CCStatus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCStatus MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default without allocating; the next change copies it again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, but a writable one is copied so that
      /// later changes to either builder don't reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCStatus DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCStatus.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before handing it out, so any later change through this builder
      /// copies first and the returned message stays as it is.
      /// </summary>
      public override CCStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCStatus) {
          return MergeFrom((CCStatus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCStatus other) {
        // Reference check: merging the default adds nothing, so the method returns without forcing
        // a copy.
        if (other == global::com.zenradex.proto.CCStatus.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set on other overwrite this builder's values; fields unset there leave
        // existing values in place.
        if (other.HasStatus) {
          Status = other.Status;
        }
        if (other.HasErrorReason) {
          ErrorReason = other.ErrorReason;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Loops until ReadTag reports end of input; a field that appears twice simply overwrites
        // the earlier value.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from input that names fields instead of numbering
          // them. The name is mapped to its tag, so "status" is found at index 1 and becomes tag
          // 8, while unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCStatusFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not valid protocol buffer input, so parsing stops
              // with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group inside another
              // message, leaving the rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read's return value becomes the has-flag, and the value goes straight into
              // result's field, which belongs to the copy PrepareBuilder made above.
              result.hasStatus = input.ReadInt32(ref result.status_);
              break;
            }
            case 18: {
              result.hasErrorReason = input.ReadString(ref result.errorReason_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasStatus {
        get { return result.hasStatus; }
      }
      public int Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      public Builder SetStatus(int value) {
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      public Builder ClearStatus() {
        PrepareBuilder();
        // Resets the value to its default as well, so a cleared field reads the same as one that
        // was never set.
        result.hasStatus = false;
        result.status_ = 0;
        return this;
      }
      
      public bool HasErrorReason {
        get { return result.hasErrorReason; }
      }
      public string ErrorReason {
        get { return result.ErrorReason; }
        set { SetErrorReason(value); }
      }
      public Builder SetErrorReason(string value) {
        // Rejects null so that ErrorReason is never null; use ClearErrorReason to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasErrorReason = true;
        result.errorReason_ = value;
        return this;
      }
      public Builder ClearErrorReason() {
        PrepareBuilder();
        result.hasErrorReason = false;
        result.errorReason_ = "";
        return this;
      }
    }
    /// <summary>
    /// Reads PoolProto.Descriptor the first time CCStatus is used, so PoolProto's static setup runs
    /// before any CCStatus code.
    /// </summary>
    static CCStatus() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
