/*
 * Holds a four-field message and converts it to and from the protocol buffer wire format through
 * the Google.ProtocolBuffers lite runtime. The fields are an integer result, an optional nested
 * CCPlayer, a reward flag and an integer type. Each value is stored beside a has-flag; the message
 * exposes values read-only, and all writes go through the nested Builder, which edits a private
 * instance and hands it out from BuildPartial. The static ParseFrom overloads feed a fresh Builder
 * and finish with BuildParsed, while WriteTo and the cached size walk the same has-flags in
 * field-number order.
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
public sealed class CCComThirdLinkResponse : pb::GeneratedMessageLite<CCComThirdLinkResponse, CCComThirdLinkResponse.Builder> {
  private CCComThirdLinkResponse() { }
  /// <summary>
  /// Shared empty message returned by DefaultInstance; builders start from it, and MergeFrom treats
  /// it as having nothing to copy.
  /// </summary>
  private static readonly CCComThirdLinkResponse defaultInstance = new CCComThirdLinkResponse().MakeReadOnly();
  /// <summary>
  /// Names are kept in ordinal sort order so the parser can BinarySearch them; each entry lines up
  /// with the tag at the same index in the next array.
  /// </summary>
  private static readonly string[] _cCComThirdLinkResponseFieldNames = new string[] { "is_reward", "player", "result", "type" };
  /// <summary>
  /// A wire tag is the field number times eight plus the wire type: 8 is field 1 as a varint, 18 is
  /// field 2 as a length-delimited message, and 24 and 32 are fields 3 and 4 as varints. With the
  /// names above, "player" at index 1 maps to 18.
  /// </summary>
  private static readonly uint[] _cCComThirdLinkResponseFieldTags = new uint[] { 24, 18, 8, 32 };
  
  static CCComThirdLinkResponse() {
    // Reads PoolProto.Descriptor and discards the comparison, so the only effect is that
    // PoolProto's static initialization runs before this type is used.
    object.ReferenceEquals(PoolProto.Descriptor, null);
  }
  
  public static CCComThirdLinkResponse DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override CCComThirdLinkResponse DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override CCComThirdLinkResponse ThisMessage {
    get { return this; }
  }
    
  public const int ResultFieldNumber = 1;
  private bool hasResult;
  private int result_;
  public bool HasResult {
    get { return hasResult; }
  }
  public int Result {
    get { return result_; }
  }
  
  public const int PlayerFieldNumber = 2;
  private bool hasPlayer;
  private global::com.zenradex.proto.CCPlayer player_;
  public bool HasPlayer {
    get { return hasPlayer; }
  }
  public global::com.zenradex.proto.CCPlayer Player {
    // When no player was set (player_ is null), the shared empty CCPlayer is returned, so callers
    // never see null; HasPlayer is the way to tell the two apart.
    get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
  }
  
  public const int IsRewardFieldNumber = 3;
  private bool hasIsReward;
  private bool isReward_;
  public bool HasIsReward {
    get { return hasIsReward; }
  }
  public bool IsReward {
    get { return isReward_; }
  }
  
  public const int TypeFieldNumber = 4;
  private bool hasType;
  private int type_;
  public bool HasType {
    get { return hasType; }
  }
  public int Type {
    get { return type_; }
  }
  
  /// <summary>
  /// Only result is required: a message without it is not initialized, and a present player must
  /// itself be initialized. IsReward and Type are not checked.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasResult) return false;
      if (HasPlayer) {
        if (!Player.IsInitialized) return false;
      }
      return true;
    }
  }
  
  public override void WriteTo(pb::ICodedOutputStream output) {
    // Fills the size cache before writing; the returned value is not used here.
    CalcSerializedSize();
    // Indexes into the sorted name array, so result uses index 2 and is_reward index 0 rather than
    // their field order.
    string[] field_names = _cCComThirdLinkResponseFieldNames;
    if (hasResult) {
      output.WriteInt32(1, field_names[2], Result);
    }
    if (hasPlayer) {
      output.WriteMessage(2, field_names[1], Player);
    }
    if (hasIsReward) {
      output.WriteBool(3, field_names[0], IsReward);
    }
    if (hasType) {
      output.WriteInt32(4, field_names[3], Type);
    }
  }
  
  /// <summary>
  /// -1 means not yet computed. Once set, the value is never reset, so it reflects the fields as
  /// they were at the first size request.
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
  /// Sums the encoded size (tag plus value) of each present field; absent fields add nothing, so an
  /// empty message measures 0.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (hasResult) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
    }
    if (hasPlayer) {
      size += pb::CodedOutputStream.ComputeMessageSize(2, Player);
    }
    if (hasIsReward) {
      size += pb::CodedOutputStream.ComputeBoolSize(3, IsReward);
    }
    if (hasType) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, Type);
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  public override int GetHashCode() {
    // Starts from the type's hash and XORs in each present field, so unset fields do not affect
    // the result and messages equal under Equals give the same hash.
    int hash = GetType().GetHashCode();
    if (hasResult) hash ^= result_.GetHashCode();
    if (hasPlayer) hash ^= player_.GetHashCode();
    if (hasIsReward) hash ^= isReward_.GetHashCode();
    if (hasType) hash ^= type_.GetHashCode();
    return hash;
  }
  
  public override bool Equals(object obj) {
    CCComThirdLinkResponse other = obj as CCComThirdLinkResponse;
    if (other == null) return false;
    // Two messages differ if a field is present in only one of them, or present in both with
    // unequal values; values of absent fields are ignored.
    if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
    if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
    if (hasIsReward != other.hasIsReward || (hasIsReward && !isReward_.Equals(other.isReward_))) return false;
    if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
    return true;
  }
  
  public override void PrintTo(global::System.IO.TextWriter writer) {
    PrintField("result", hasResult, result_, writer);
    PrintField("player", hasPlayer, player_, writer);
    PrintField("is_reward", hasIsReward, isReward_, writer);
    PrintField("type", hasType, type_, writer);
  }
  
  public static CCComThirdLinkResponse ParseFrom(pb::ByteString data) {
    // BuildParsed reports a parse that left the required result unset instead of returning an
    // uninitialized message.
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static CCComThirdLinkResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static CCComThirdLinkResponse ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static CCComThirdLinkResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static CCComThirdLinkResponse ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static CCComThirdLinkResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static CCComThirdLinkResponse ParseDelimitedFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
  }
  public static CCComThirdLinkResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
  }
  public static CCComThirdLinkResponse ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static CCComThirdLinkResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Returns the same instance; read-only status lives in the builder's flag, not in the message.
  /// </summary>
  private CCComThirdLinkResponse MakeReadOnly() {
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(CCComThirdLinkResponse prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<CCComThirdLinkResponse, Builder> {
    /// <summary>
    /// True while result is shared: the default instance, a message passed in, or one already
    /// handed out by BuildPartial. Such a result must be copied before any edit.
    /// </summary>
    private bool resultIsReadOnly;
    private CCComThirdLinkResponse result;
    
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(CCComThirdLinkResponse cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    protected override Builder ThisBuilder { get { return this; } }
    
    /// <summary>
    /// Copy-on-write step run by every mutator. The flag is cleared before MergeFrom(original)
    /// because MergeFrom calls PrepareBuilder itself, and clearing it afterwards would recurse
    /// forever. Merging from the default instance returns at once, which leaves the new instance
    /// empty.
    /// </summary>
    private CCComThirdLinkResponse PrepareBuilder() {
      if (resultIsReadOnly) {
        CCComThirdLinkResponse original = result;
        result = new CCComThirdLinkResponse();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override CCComThirdLinkResponse MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    public override Builder Clear() {
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    /// <summary>
    /// A shared result can be shared again; a private one is copied by merging it into a fresh
    /// builder, so two builders never edit the same instance.
    /// </summary>
    public override Builder Clone() {
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override CCComThirdLinkResponse DefaultInstanceForType {
      get { return global::com.zenradex.proto.CCComThirdLinkResponse.DefaultInstance; }
    }
    
    /// <summary>
    /// Marks result as shared again, so a later setter copies it first and the returned message is
    /// not changed under its holder. Unlike Build, it does not check IsInitialized.
    /// </summary>
    public override CCComThirdLinkResponse BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessageLite other) {
      if (other is CCComThirdLinkResponse) {
        return MergeFrom((CCComThirdLinkResponse) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    public override Builder MergeFrom(CCComThirdLinkResponse other) {
      // Merging the empty default changes nothing, so the copy step is skipped. Scalar fields
      // present in other overwrite this builder's values, and the player is merged field by field
      // through MergePlayer.
      if (other == global::com.zenradex.proto.CCComThirdLinkResponse.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasResult) {
        Result = other.Result;
      }
      if (other.HasPlayer) {
        MergePlayer(other.Player);
      }
      if (other.HasIsReward) {
        IsReward = other.IsReward;
      }
      if (other.HasType) {
        Type = other.Type;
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
        // When the input supplies a field name with tag 0 instead of a numeric tag, the name is
        // mapped to its tag through the sorted arrays; unknown names are passed to
        // ParseUnknownField and skipped.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_cCComThirdLinkResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _cCComThirdLinkResponseFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          case 0: {
            // A zero tag with no name cannot belong to any field, so the parse is aborted.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is being read as a group inside an
            // enclosing message.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 8: {
            // The read call reports whether a value was read, and that result becomes the
            // has-flag.
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 18: {
            // A second occurrence of field 2 is merged into the player already parsed rather than
            // replacing it.
            global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
            if (result.hasPlayer) {
              subBuilder.MergeFrom(Player);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Player = subBuilder.BuildPartial();
            break;
          }
          case 24: {
            result.hasIsReward = input.ReadBool(ref result.isReward_);
            break;
          }
          case 32: {
            result.hasType = input.ReadInt32(ref result.type_);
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
    
    public bool HasPlayer {
      get { return result.hasPlayer; }
    }
    public global::com.zenradex.proto.CCPlayer Player {
      get { return result.Player; }
      set { SetPlayer(value); }
    }
    public Builder SetPlayer(global::com.zenradex.proto.CCPlayer value) {
      // Null is rejected; ClearPlayer is the way to unset the field.
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasPlayer = true;
      result.player_ = value;
      return this;
    }
    public Builder SetPlayer(global::com.zenradex.proto.CCPlayer.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasPlayer = true;
      // Calls Build rather than BuildPartial on the given builder, and stores the resulting
      // message.
      result.player_ = builderForValue.Build();
      return this;
    }
    public Builder MergePlayer(global::com.zenradex.proto.CCPlayer value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      // An existing non-default player gets the new fields merged over it and keeps any of its
      // fields that value leaves unset; otherwise value is stored as is.
      if (result.hasPlayer &&
          result.player_ != global::com.zenradex.proto.CCPlayer.DefaultInstance) {
            result.player_ = global::com.zenradex.proto.CCPlayer.CreateBuilder(result.player_).MergeFrom(value).BuildPartial();
      } else {
        result.player_ = value;
      }
      result.hasPlayer = true;
      return this;
    }
    public Builder ClearPlayer() {
      PrepareBuilder();
      result.hasPlayer = false;
      // Stores null rather than the default instance; the Player getter maps null back to the
      // default.
      result.player_ = null;
      return this;
    }
    
    public bool HasIsReward {
      get { return result.hasIsReward; }
    }
    public bool IsReward {
      get { return result.IsReward; }
      set { SetIsReward(value); }
    }
    public Builder SetIsReward(bool value) {
      PrepareBuilder();
      result.hasIsReward = true;
      result.isReward_ = value;
      return this;
    }
    public Builder ClearIsReward() {
      PrepareBuilder();
      result.hasIsReward = false;
      result.isReward_ = false;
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
}
}
