/*
 * Holds a two-string request message, an id and a token, and converts it to and from the protocol
 * buffer wire format through the Google.ProtocolBuffers lite runtime. Each string is paired with a
 * has-flag. The message only exposes the values, while the nested Builder sets them on a private
 * copy and hands the result out with BuildPartial. ParseFrom overloads run a fresh Builder over
 * the input and finish with BuildParsed, and WriteTo and the size cache write the present fields
 * in field-number order. Both fields are required, so IsInitialized stays false until each has
 * been set.
 */
using System; // For CLSCompliant, Serializable
using System.Collections.Generic; // For various collections.
using System.Collections; // For various enumerables
using System.ComponentModel; // For various attributes
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using pbf = global::Google.ProtocolBuffers.FieldAccess;
namespace com.zenradex.proto {
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class CCFacebookUnlinkRequest : pb::GeneratedMessageLite<CCFacebookUnlinkRequest, CCFacebookUnlinkRequest.Builder> {
  private CCFacebookUnlinkRequest() { }
  private static readonly CCFacebookUnlinkRequest defaultInstance = new CCFacebookUnlinkRequest().MakeReadOnly();
  /// <summary>
  /// Ordinally sorted ("facebook_id" comes before "facebook_token") so the parser can BinarySearch
  /// a field name; each index matches the tag at the same position in the next array.
  /// </summary>
  private static readonly string[] _cCFacebookUnlinkRequestFieldNames = new string[] { "facebook_id", "facebook_token" };
  /// <summary>
  /// Both tags use wire type 2 (length-delimited): 10 is field 1 and 18 is field 2, since a tag is
  /// the field number times eight plus the wire type.
  /// </summary>
  private static readonly uint[] _cCFacebookUnlinkRequestFieldTags = new uint[] { 10, 18 };
  
  static CCFacebookUnlinkRequest() {
    // Reads PoolProto.Descriptor and discards the comparison, so the only effect is that
    // PoolProto's static initialization runs first.
    object.ReferenceEquals(PoolProto.Descriptor, null);
  }
  
  public static CCFacebookUnlinkRequest DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override CCFacebookUnlinkRequest DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override CCFacebookUnlinkRequest ThisMessage {
    get { return this; }
  }
    
  public const int FacebookIdFieldNumber = 1;
  private bool hasFacebookId;
  /// <summary>
  /// Starts as an empty string so FacebookId never returns null; HasFacebookId, not the value,
  /// tells whether the field was set.
  /// </summary>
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
  /// Both fields must be present; an empty string still counts once its has-flag is set.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasFacebookId) return false;
      if (!hasFacebookToken) return false;
      return true;
    }
  }
  
  public override void WriteTo(pb::ICodedOutputStream output) {
    // Fills the size cache ahead of writing; the value is not used here.
    CalcSerializedSize();
    string[] field_names = _cCFacebookUnlinkRequestFieldNames;
    if (hasFacebookId) {
      output.WriteString(1, field_names[0], FacebookId);
    }
    if (hasFacebookToken) {
      output.WriteString(2, field_names[1], FacebookToken);
    }
  }
  
  /// <summary>
  /// -1 marks the size as not yet computed; once stored, it is not reset.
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
  /// Each present string adds its tag, length prefix and UTF-8 bytes; with neither field set, the
  /// size is 0.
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
  
  public override int GetHashCode() {
    // Starts from the type's hash and XORs in each present string, so unset fields do not change
    // it.
    int hash = GetType().GetHashCode();
    if (hasFacebookId) hash ^= facebookId_.GetHashCode();
    if (hasFacebookToken) hash ^= facebookToken_.GetHashCode();
    return hash;
  }
  
  public override bool Equals(object obj) {
    CCFacebookUnlinkRequest other = obj as CCFacebookUnlinkRequest;
    if (other == null) return false;
    // Messages are equal only when the same fields are present in both and those present strings
    // match under string.Equals, which compares ordinally.
    if (hasFacebookId != other.hasFacebookId || (hasFacebookId && !facebookId_.Equals(other.facebookId_))) return false;
    if (hasFacebookToken != other.hasFacebookToken || (hasFacebookToken && !facebookToken_.Equals(other.facebookToken_))) return false;
    return true;
  }
  
  public override void PrintTo(global::System.IO.TextWriter writer) {
    PrintField("facebook_id", hasFacebookId, facebookId_, writer);
    PrintField("facebook_token", hasFacebookToken, facebookToken_, writer);
  }
  
  public static CCFacebookUnlinkRequest ParseFrom(pb::ByteString data) {
    // BuildParsed rejects input that leaves either required field unset.
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static CCFacebookUnlinkRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static CCFacebookUnlinkRequest ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static CCFacebookUnlinkRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static CCFacebookUnlinkRequest ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static CCFacebookUnlinkRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static CCFacebookUnlinkRequest ParseDelimitedFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
  }
  public static CCFacebookUnlinkRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
  }
  public static CCFacebookUnlinkRequest ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static CCFacebookUnlinkRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Returns the same instance; read-only state is tracked by the builder's flag.
  /// </summary>
  private CCFacebookUnlinkRequest MakeReadOnly() {
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(CCFacebookUnlinkRequest prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<CCFacebookUnlinkRequest, Builder> {
    /// <summary>
    /// True while result is shared: DefaultInstance, a message passed in, or one returned by
    /// BuildPartial. Such a result must be copied before any edit.
    /// </summary>
    private bool resultIsReadOnly;
    private CCFacebookUnlinkRequest result;
    
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(CCFacebookUnlinkRequest cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    protected override Builder ThisBuilder { get { return this; } }
    
    /// <summary>
    /// Copy-on-write step called by every mutator. The flag is cleared before MergeFrom(original)
    /// because MergeFrom calls back into this method. Merging the default instance returns
    /// immediately, which leaves the new copy empty.
    /// </summary>
    private CCFacebookUnlinkRequest PrepareBuilder() {
      if (resultIsReadOnly) {
        CCFacebookUnlinkRequest original = result;
        result = new CCFacebookUnlinkRequest();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override CCFacebookUnlinkRequest MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    public override Builder Clear() {
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    /// <summary>
    /// A shared result is shared again; a private one is copied into a new builder, so two builders
    /// never edit one instance.
    /// </summary>
    public override Builder Clone() {
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override CCFacebookUnlinkRequest DefaultInstanceForType {
      get { return global::com.zenradex.proto.CCFacebookUnlinkRequest.DefaultInstance; }
    }
    
    /// <summary>
    /// Sets the flag so the next setter copies result first; the returned message is not checked
    /// for required fields.
    /// </summary>
    public override CCFacebookUnlinkRequest BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessageLite other) {
      if (other is CCFacebookUnlinkRequest) {
        return MergeFrom((CCFacebookUnlinkRequest) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    public override Builder MergeFrom(CCFacebookUnlinkRequest other) {
      // The empty default adds nothing, so merging it is skipped; otherwise each string present in
      // other replaces this builder's value.
      if (other == global::com.zenradex.proto.CCFacebookUnlinkRequest.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasFacebookId) {
        FacebookId = other.FacebookId;
      }
      if (other.HasFacebookToken) {
        FacebookToken = other.FacebookToken;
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
      while (input.ReadTag(out tag, out field_name)) {
        // With tag 0 and a field name, the name is looked up in the sorted array to get its tag;
        // for example, "facebook_token" at index 1 gives 18. Names not found are skipped as
        // unknown fields.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_cCFacebookUnlinkRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _cCFacebookUnlinkRequestFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          case 0: {
            // Tag 0 without a name is not a valid field, so parsing ends with an exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // On an end-group tag, the method returns without reading further input.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 10: {
            // ReadString's return value becomes the has-flag, so the field counts as present only
            // after a string was read.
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
      // Null is rejected; ClearFacebookId is the way to unset the field.
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasFacebookId = true;
      result.facebookId_ = value;
      return this;
    }
    public Builder ClearFacebookId() {
      PrepareBuilder();
      result.hasFacebookId = false;
      // Restores the empty-string default, matching the field's initial value.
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
      // Applies the same null check as the id setter; ClearFacebookToken unsets the field.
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
