/*
 * Holds a request message with two required string fields, FacebookId and FacebookToken, and
 * converts it to and from the protocol buffer wire format. Values are written only through the
 * nested Builder. The Builder keeps a copy-on-write pointer to a message and clones it before its
 * first change. Parsing runs a fresh Builder whose MergeFrom loop maps each tag to a field.
 * Serialization writes only the fields whose has-flag is set and caches the byte size on first
 * use. IsInitialized reports true only when both fields are present.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCFacebookLinkRequest : pb::GeneratedMessageLite<CCFacebookLinkRequest, CCFacebookLinkRequest.Builder> {
    /// <summary>
    /// The shared default instance has neither field set and both strings empty. Builders start
    /// from it, and MergeFrom compares against it by reference.
    /// </summary>
    private CCFacebookLinkRequest() { }    private static readonly CCFacebookLinkRequest defaultInstance = new CCFacebookLinkRequest().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom binary-searches them. Each index
    /// lines up with the tag at the same index in the tag array.
    /// </summary>
    private static readonly string[] _cCFacebookLinkRequestFieldNames = new string[] { "facebook_id", "facebook_token" };
    /// <summary>
    /// Each tag is the field number shifted left by three plus wire type 2 for length-delimited
    /// strings: field 1 gives 10 and field 2 gives 18.
    /// </summary>
    private static readonly uint[] _cCFacebookLinkRequestFieldTags = new uint[] { 10, 18 };    public static CCFacebookLinkRequest DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCFacebookLinkRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCFacebookLinkRequest ThisMessage {
      get { return this; }
    }

    #region Reflection
    /// <summary>
    /// Reading PoolProto.Descriptor forces that class's static initialization to run before this
    /// type is first used. The comparison result itself is discarded.
    /// </summary>
    static CCFacebookLinkRequest() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    #endregion
    
    public const int FacebookIdFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so an explicitly set empty string can be told
    /// apart from an absent field.
    /// </summary>
    private bool hasFacebookId;
    private string facebookId_ = "";
    public bool HasFacebookId {
      get { return hasFacebookId; }
    }
    public string FacebookId {
      get { return facebookId_; }
    }
    
    public const int FacebookTokenFieldNumber = 2;
    private bool hasFacebookToken;
    private string facebookToken_ = "";
    public bool HasFacebookToken {
      get { return hasFacebookToken; }
    }
    public string FacebookToken {
      get { return facebookToken_; }
    }
    
    /// <summary>
    /// Both fields are required, so the absence of either one makes this false even when the other
    /// is set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasFacebookId) return false;
        if (!hasFacebookToken) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Only fields whose has-flag is set are written, in field-number order; absent fields produce
    /// no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCFacebookLinkRequestFieldNames;
      if (hasFacebookId) {
        output.WriteString(1, field_names[0], FacebookId);
      }
      if (hasFacebookToken) {
        output.WriteString(2, field_names[1], FacebookToken);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, because 0 is a real size for a message with no fields
    /// set.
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
    /// Sums each present field's tag byte, length prefix and UTF-8 bytes. For example, a FacebookId
    /// of "abc" alone costs 1 tag byte, 1 length byte and 3 data bytes, 5 in total. The cache is
    /// never cleared afterwards, so the sum is taken once per instance.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasFacebookId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, FacebookId);
      }
      if (hasFacebookToken) {
        size += pb::CodedOutputStream.ComputeStringSize(2, FacebookToken);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present field. Absent fields contribute
    /// nothing, so messages that are equal under Equals hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasFacebookId) hash ^= FacebookId.GetHashCode();
      if (hasFacebookToken) hash ^= FacebookToken.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when their has-flags match and each present field is equal by
    /// ordinal string comparison. Values of absent fields are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      CCFacebookLinkRequest other = obj as CCFacebookLinkRequest;
      if (other == null) return false;
      if (hasFacebookId != other.hasFacebookId || (hasFacebookId && !FacebookId.Equals(other.FacebookId))) return false;
      if (hasFacebookToken != other.hasFacebookToken || (hasFacebookToken && !FacebookToken.Equals(other.FacebookToken))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("facebook_id", hasFacebookId, FacebookId, writer);
      PrintField("facebook_token", hasFacebookToken, FacebookToken, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload creates a fresh Builder, merges the input
    /// into it and finishes with BuildParsed. The delimited forms read a length prefix first.
    /// </summary>
    public static CCFacebookLinkRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFacebookLinkRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFacebookLinkRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFacebookLinkRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFacebookLinkRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFacebookLinkRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCFacebookLinkRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCFacebookLinkRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCFacebookLinkRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFacebookLinkRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without making a frozen copy, because all writes go through a
    /// Builder that copies before changing a message it has handed out.
    /// </summary>
    private CCFacebookLinkRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Wraps this message in a builder without copying it; the copy is taken on the builder's first
    /// change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCFacebookLinkRequest prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Accumulates field values for one message. It starts out pointing at a shared read-only
    /// message and allocates its own instance only when a change is first made.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCFacebookLinkRequest, Builder> {
      private bool resultIsReadOnly;
      private CCFacebookLinkRequest result;

      public Builder() {
        result = CCFacebookLinkRequest.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(CCFacebookLinkRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step called by every mutator: when the current message is shared, it
      /// allocates a new one and copies the old fields into it. The flag is cleared before
      /// MergeFrom runs, because MergeFrom and its setters call PrepareBuilder again and would
      /// otherwise recurse without end. Starting from the default instance copies nothing, since
      /// MergeFrom returns early for it.
      /// </summary>
      private CCFacebookLinkRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFacebookLinkRequest original = result;
          result = new CCFacebookLinkRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCFacebookLinkRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields in place, so a message
      /// returned earlier by BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = CCFacebookLinkRequest.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Both builders can share a read-only result, because either one copies before writing. A
      /// private result is copied so the two builders never change the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCFacebookLinkRequest DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCFacebookLinkRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current message and marks it read-only, so any later setter on this builder
      /// copies first. Required fields are not checked here.
      /// </summary>
      public override CCFacebookLinkRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are passed to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCFacebookLinkRequest) {
          return MergeFrom((CCFacebookLinkRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Fields present in other overwrite this builder's values, and fields absent in other are
      /// left as they are. The reference check against the default instance skips the copy when
      /// there is nothing to take.
      /// </summary>
      public override Builder MergeFrom(CCFacebookLinkRequest other) {
        if (other == global::com.zenradex.proto.CCFacebookLinkRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFacebookId) {
          FacebookId = other.FacebookId;
        }
        if (other.HasFacebookToken) {
          FacebookToken = other.FacebookToken;
        }
        return this;
      }
      
      /// <summary>
      /// While parsing if any required fields are missing the required exception 
      /// with a partially built message will be thrown. To avoid this use MergeFrom
      /// and check IsInitialized.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// While parsing if any required fields are missing the required exception 
      /// with a partially built message will be thrown. To avoid this use MergeFrom
      /// and check IsInitialized.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Makes the message private before the loop writes to result's fields directly, bypassing
        // the setters.
        PrepareBuilder();
        uint tag;
        string field_name;
        // Each pass reads one tag. When the stream reports a field by name with tag 0, the name is
        // looked up in the sorted name array and swapped for its numeric tag; unmatched names go
        // to ParseUnknownField and are skipped.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCFacebookLinkRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCFacebookLinkRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that was not resolved from a name is invalid in the wire format.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read inside an enclosing group. Any
              // other unrecognized tag is skipped as an unknown field.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // When the field appears more than once, each read overwrites the previous value, so
              // the last occurrence wins.
              result.hasFacebookId = input.ReadString(ref result.facebookId_);
              break;
            }
            case 18: {
              result.hasFacebookToken = input.ReadString(ref result.facebookToken_);
              break;
            }
          }
        }
        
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
        // Null is rejected before any copy is made; ClearFacebookId is the way to remove the
        // value.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFacebookId = true;
        result.facebookId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to the empty default, so the field is omitted from
      /// output and IsInitialized becomes false.
      /// </summary>
      public Builder ClearFacebookId() {
        PrepareBuilder();
        result.hasFacebookId = false;
        result.facebookId_ = "";
        return this;
      }
      
      public bool HasFacebookToken {
        get { return result.hasFacebookToken; }
      }
      public string FacebookToken {
        get { return result.FacebookToken; }
        set { SetFacebookToken(value); }
      }
      public Builder SetFacebookToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFacebookToken = true;
        result.facebookToken_ = value;
        return this;
      }
      public Builder ClearFacebookToken() {
        PrepareBuilder();
        result.hasFacebookToken = false;
        result.facebookToken_ = "";
        return this;
      }
    }
  }
  
}
