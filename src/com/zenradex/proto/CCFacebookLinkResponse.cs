/*
 * Holds a response message with a required int32 result code, an optional nested CCPlayer and an
 * optional bool reward flag, and converts it to and from the protocol buffer wire format. The
 * nested Builder keeps a copy-on-write pointer and clones the message before its first change, so
 * later setter calls never alter a message it has handed out. Parsing loops over tags in MergeFrom
 * and merges repeated player entries instead of replacing them. Serialization writes present
 * fields in field-number order and caches the byte size. IsInitialized needs the result code and,
 * when a player is present, an initialized player.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCFacebookLinkResponse : pb::GeneratedMessageLite<CCFacebookLinkResponse, CCFacebookLinkResponse.Builder> {
    /// <summary>
    /// The default instance has no fields set, and its Player returns CCPlayer.DefaultInstance
    /// because player_ is null.
    /// </summary>
    private CCFacebookLinkResponse() { }    private static readonly CCFacebookLinkResponse defaultInstance = new CCFacebookLinkResponse().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally for the binary search in MergeFrom, which is why their order
    /// differs from the field numbers: isReward is at index 0 though it is field 3.
    /// </summary>
    private static readonly string[] _cCFacebookLinkResponseFieldNames = new string[] { "isReward", "player", "result" };
    /// <summary>
    /// Each tag lines up with the name at the same index. Field 3 as a varint gives 3&lt;&lt;3|0 =
    /// 24, field 2 as length-delimited gives 2&lt;&lt;3|2 = 18, and field 1 as a varint gives 8.
    /// </summary>
    private static readonly uint[] _cCFacebookLinkResponseFieldTags = new uint[] { 24, 18, 8 };    public static CCFacebookLinkResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCFacebookLinkResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCFacebookLinkResponse ThisMessage {
      get { return this; }
    }

    #region Reflection
    /// <summary>
    /// Forces PoolProto's static initialization to run before this type is used; the comparison
    /// result is discarded.
    /// </summary>
    static CCFacebookLinkResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    #endregion
    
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
    /// <summary>
    /// Null means the player is unset or cleared. The Player getter substitutes
    /// CCPlayer.DefaultInstance, so callers never receive null.
    /// </summary>
    private global::com.zenradex.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.zenradex.proto.CCPlayer Player {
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
    
    /// <summary>
    /// Only result is required. Player is optional, but once present it must itself be initialized,
    /// and the reward flag is never checked.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        if (HasPlayer) { if (!Player.IsInitialized) return false; }
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order, so each name is picked by its sorted index: field 1
    /// uses name index 2 and field 3 uses index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCFacebookLinkResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[2], Result);
      }
      if (hasPlayer) {
        output.WriteMessage(2, field_names[1], Player);
      }
      if (hasIsReward) {
        output.WriteBool(3, field_names[0], IsReward);
      }
    }
    
    /// <summary>
    /// -1 means the size is not yet computed, because 0 is a valid size for an empty message.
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
    /// Sums each present field. For example, a Result of 1 takes 1 tag byte plus 1 varint byte, and
    /// IsReward adds 2 more, for 4 bytes in total. A negative Result costs 11 bytes, because it is
    /// sign-extended to a 10-byte varint. The player's size includes its own length prefix. The sum
    /// is cached and never cleared.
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
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORs the type hash with the hash of each present field; Player's hash comes from CCPlayer's
    /// own GetHashCode.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= Result.GetHashCode();
      if (hasPlayer) hash ^= Player.GetHashCode();
      if (hasIsReward) hash ^= IsReward.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when their presence flags match and their present values compare
    /// equal. Player comparison uses CCPlayer.Equals.
    /// </summary>
    public override bool Equals(object obj) {
      CCFacebookLinkResponse other = obj as CCFacebookLinkResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !Result.Equals(other.Result))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !Player.Equals(other.Player))) return false;
      if (hasIsReward != other.hasIsReward || (hasIsReward && !IsReward.Equals(other.IsReward))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, Result, writer);
      PrintField("player", hasPlayer, Player, writer);
      PrintField("isReward", hasIsReward, IsReward, writer);
    }
    
    /// <summary>
    /// Each parse entry point creates a fresh Builder, merges the input into it and finishes with
    /// BuildParsed. The overloads differ only in input source and in whether an extension registry
    /// is passed.
    /// </summary>
    public static CCFacebookLinkResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFacebookLinkResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFacebookLinkResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFacebookLinkResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFacebookLinkResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFacebookLinkResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCFacebookLinkResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCFacebookLinkResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCFacebookLinkResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFacebookLinkResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; the builder stops writing to a message once it has handed that
    /// message out.
    /// </summary>
    private CCFacebookLinkResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Shares this message with the new builder, which takes a copy only when it is first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCFacebookLinkResponse prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Builds responses. Its result starts as a shared read-only message and is swapped for a
    /// private copy on the first change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCFacebookLinkResponse, Builder> {
      private bool resultIsReadOnly;
      private CCFacebookLinkResponse result;

      public Builder() {
        result = CCFacebookLinkResponse.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(CCFacebookLinkResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copies the shared message into a new private one before any write. The flag is cleared
      /// before MergeFrom runs, because MergeFrom and the setters call PrepareBuilder again and
      /// would otherwise loop without end. A copied player is stored by reference, since
      /// MergePlayer takes its replace branch on the fresh instance.
      /// </summary>
      private CCFacebookLinkResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFacebookLinkResponse original = result;
          result = new CCFacebookLinkResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCFacebookLinkResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default instead of wiping fields, leaving any previously built
      /// message intact.
      /// </summary>
      public override Builder Clear() {
        result = CCFacebookLinkResponse.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared, since both builders copy before writing; otherwise the
      /// fields are copied into a new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCFacebookLinkResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCFacebookLinkResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current message and marks it read-only so later changes go to a copy. Required
      /// fields are not checked here.
      /// </summary>
      public override CCFacebookLinkResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCFacebookLinkResponse) {
          return MergeFrom((CCFacebookLinkResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present fields of other overwrite this builder's values, except player, which MergePlayer
      /// merges into any existing player. Fields absent in other are left alone.
      /// </summary>
      public override Builder MergeFrom(CCFacebookLinkResponse other) {
        if (other == global::com.zenradex.proto.CCFacebookLinkResponse.DefaultInstance) return this;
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
        // Ensures a private message, since the loop below writes to result's fields directly.
        PrepareBuilder();
        uint tag;
        string field_name;
        // Fields keyed by name arrive with tag 0 and are mapped through the sorted name array to a
        // numeric tag. Unknown names are skipped.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCFacebookLinkResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCFacebookLinkResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that was not resolved from a name is invalid.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is read inside a group; other unknown
              // tags are skipped.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // A repeated result field is overwritten each time, so the last value read wins.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 18: {
              // A repeated player field is merged: the existing player is loaded into the
              // sub-builder first and the new bytes are read on top. Later entries therefore
              // override only the fields they contain. The result is stored through the Player
              // setter, which sets hasPlayer.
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
      /// <summary>
      /// Clearing result makes IsInitialized false, because result is the only required field.
      /// </summary>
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
        // Null is rejected; ClearPlayer is the way to remove the player.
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
        // Stores the message returned by builderForValue.Build(), not the builder itself.
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default player is already present, the two are combined through a CCPlayer
      /// builder seeded with the existing player: fields set in value override, and the other
      /// fields remain. Otherwise value replaces the player outright; for example, with no player
      /// set, MergePlayer(p) stores p itself.
      /// </summary>
      public Builder MergePlayer(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlayer &&
            result.player_ != global::com.zenradex.proto.CCPlayer.DefaultInstance) {
            result.player_ = global::com.zenradex.proto.CCPlayer.CreateBuilder(result.player_).MergeFrom(value).BuildPartial();
        } else {
          result.player_ = value;
        }
        result.hasPlayer = true;
        return this;
      }
      /// <summary>
      /// Setting player_ to null makes the getter fall back to CCPlayer.DefaultInstance and leaves
      /// the field out of serialization.
      /// </summary>
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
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
      /// <summary>
      /// Resets the reward flag to false and marks it absent, so it is left out of the output.
      /// </summary>
      public Builder ClearIsReward() {
        PrepareBuilder();
        result.hasIsReward = false;
        result.isReward_ = false;
        return this;
      }
    }
  }
  
}
