/*
 * Carries an optional int result, field 1, and an optional nested CCPlayer, field 2, and converts
 * them to and from the protocol buffer wire format. As with the other messages, built instances
 * are changed only through the nested Builder, which copies on the first write. The two fields are
 * combined differently: a later result overwrites an earlier one, while a later player is merged
 * into the earlier one. Field names are kept in alphabetical order, which is not field-number
 * order, so the name and tag tables map in a different order from the fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCUpgradeCueResponse : pb::GeneratedMessageLite<CCUpgradeCueResponse, CCUpgradeCueResponse.Builder> {
    private CCUpgradeCueResponse() { }
    private static readonly CCUpgradeCueResponse defaultInstance = new CCUpgradeCueResponse().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for BinarySearch, so "player" comes first. The tags stay parallel to the
    /// names: 18 is (2 &lt;&lt; 3) | 2, field 2 length-delimited, and 8 is (1 &lt;&lt; 3) | 0,
    /// field 1 varint.
    /// </summary>
    private static readonly string[] _cCUpgradeCueResponseFieldNames = new string[] { "player", "result" };
    private static readonly uint[] _cCUpgradeCueResponseFieldTags = new uint[] { 18, 8 };
    public static CCUpgradeCueResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCUpgradeCueResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCUpgradeCueResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// An unset result reads back as 0, the same as an explicit 0; only HasResult tells them apart.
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
    
    public const int PlayerFieldNumber = 2;
    private bool hasPlayer;
    private global::com.zenradex.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.zenradex.proto.CCPlayer Player {
      get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }
    
    /// <summary>
    /// Only the nested player can make this false, and only when it is present.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCUpgradeCueResponseFieldNames;
      // Writes follow field-number order, but names follow the sorted table, so result uses
      // field_names[1] and player uses field_names[0].
      if (hasResult) {
        output.WriteInt32(1, field_names[1], Result);
      }
      if (hasPlayer) {
        output.WriteMessage(2, field_names[0], Player);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Example: Result 2 and a 10-byte player give (1 + 1) + (1 + 1 + 10) = 14. The value is
    /// cached, so it is worked out only once per instance.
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
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      // XORs in only the present fields; player_ is non-null whenever hasPlayer is set, because
      // the setters reject null.
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCUpgradeCueResponse other = obj as CCUpgradeCueResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      // Presence must match before values are compared, and the nested player is compared with its
      // own Equals.
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("player", hasPlayer, player_, writer);
    }
    #endregion
    
    public static CCUpgradeCueResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCUpgradeCueResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCUpgradeCueResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCUpgradeCueResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCUpgradeCueResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCUpgradeCueResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length first, then exactly that many bytes as one message.
    /// </summary>
    public static CCUpgradeCueResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCUpgradeCueResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCUpgradeCueResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCUpgradeCueResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCUpgradeCueResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCUpgradeCueResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCUpgradeCueResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCUpgradeCueResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCUpgradeCueResponse result;
      
      /// <summary>
      /// A shared instance is swapped for a new one and its values merged back in. The read-only
      /// flag is cleared first so the nested MergeFrom does not re-enter this copy.
      /// </summary>
      private CCUpgradeCueResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCUpgradeCueResponse original = result;
          result = new CCUpgradeCueResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCUpgradeCueResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Returns a builder that shares a read-only result, or one holding a merged copy when this
      /// builder has private changes.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCUpgradeCueResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCUpgradeCueResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the working instance and marks it shared, so the next setter call copies instead
      /// of changing what was returned.
      /// </summary>
      public override CCUpgradeCueResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCUpgradeCueResponse) {
          return MergeFrom((CCUpgradeCueResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Result is overwritten by the incoming value, while Player goes through MergePlayer and so
      /// keeps nested fields the incoming player lacks.
      /// </summary>
      public override Builder MergeFrom(CCUpgradeCueResponse other) {
        if (other == global::com.zenradex.proto.CCUpgradeCueResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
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
          // Maps a field name from a name-based reader to its tag, e.g. "player" is at index 0,
          // giving tag 18, and "result" at index 1 gives tag 8.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCUpgradeCueResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCUpgradeCueResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's fields; other unrecognized tags are skipped
              // so that newer senders can add fields.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Repeated tag 8 entries overwrite one another, so the last one read wins.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            // Seeds the sub-builder with any player already read, so a repeated tag 18 merges
            // rather than replaces; the assignment then goes through SetPlayer.
            case 18: {
              global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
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
      /// Every setter calls PrepareBuilder first, so a message already handed out by BuildPartial
      /// is never changed.
      /// </summary>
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
      /// <summary>
      /// Null throws before any copy is made; clearing the field is done with ClearPlayer.
      /// </summary>
      public Builder SetPlayer(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      /// <summary>
      /// Builds the passed builder immediately, so the stored player is fixed at this point.
      /// </summary>
      public Builder SetPlayer(global::com.zenradex.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When no player is present, or the present one is the shared default instance, the value is
      /// stored as is; otherwise both are combined through a builder seeded with the current
      /// player.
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
      /// Leaves player_ null; the Player getter falls back to CCPlayer.DefaultInstance, and the
      /// field is omitted from later writes.
      /// </summary>
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }
    }
    /// <summary>
    /// Forces PoolProto's static initialization by reading its Descriptor before this type is first
    /// used.
    /// </summary>
    static CCUpgradeCueResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
