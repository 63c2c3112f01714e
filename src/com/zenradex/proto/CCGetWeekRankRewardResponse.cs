/*
 * An immutable protocol-buffers message holds an int result, an optional CCItem and an optional
 * CCPlayer, and its nested Builder is the only way to set those fields. Parsing starts in a static
 * ParseFrom overload, which creates a fresh Builder, runs its MergeFrom tag loop until the input
 * ends and then returns the built message. The Builder shares its result instance copy-on-write:
 * PrepareBuilder copies a read-only instance before any change, and BuildPartial marks it
 * read-only again, so later builder calls never alter an already-returned message. WriteTo sizes
 * the message first, then writes each present field in field-number order.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGetWeekRankRewardResponse : pb::GeneratedMessageLite<CCGetWeekRankRewardResponse, CCGetWeekRankRewardResponse.Builder> {
    private CCGetWeekRankRewardResponse() {}
    /// <summary>
    /// A shared empty message with every has-flag false; Builder constructors and Clear point at it
    /// instead of allocating.
    /// </summary>
    private static readonly CCGetWeekRankRewardResponse defaultInstance =
        new CCGetWeekRankRewardResponse().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because MergeFrom binary-searches this array; the tags
    /// array is parallel to it by index.
    /// </summary>
    private static readonly string[] _cCGetWeekRankRewardResponseFieldNames = new string[] { "item", "player", "result" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type: 8 = 1&lt;&lt;3|0 (varint result), 18 =
    /// 2&lt;&lt;3|2 and 26 = 3&lt;&lt;3|2 (length-delimited item and player).
    /// </summary>
    private static readonly uint[] _cCGetWeekRankRewardResponseFieldTags = new uint[] { 18, 26, 8 };
    public static CCGetWeekRankRewardResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCGetWeekRankRewardResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCGetWeekRankRewardResponse ThisMessage {
      get { return this; }
    }

    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// The has-flag, not the value, marks presence, so an explicit 0 and an unset result are told
    /// apart on the wire and in Equals.
    /// </summary>
    private int result_ = 0;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }

    public const int ItemFieldNumber = 2;
    private bool hasItem;
    private global::com.zenradex.proto.CCItem item_;
    public bool HasItem {
      get { return hasItem; }
    }
    // field 2
    public global::com.zenradex.proto.CCItem Item {
      // Never returns null: an unset item falls back to the shared CCItem default instance.
      get { return item_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
    }

    public const int PlayerFieldNumber = 3;
    private bool hasPlayer;
    private global::com.zenradex.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    // field 3
    public global::com.zenradex.proto.CCPlayer Player {
      get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }

    /// <summary>
    /// Only the player is checked for required content; an item is accepted whatever its state.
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
      // Fills the memoized size before any bytes are written.
      CalcSerializedSize();
      string[] field_names = _cCGetWeekRankRewardResponseFieldNames;
      // field_names is indexed by sorted position, so result uses index 2, item 0 and player 1.
      if (hasResult) {
        output.WriteInt32(1, field_names[2], Result);
      }
      if (hasItem) {
        output.WriteMessage(2, field_names[0], Item);
      }
      if (hasPlayer) {
        output.WriteMessage(3, field_names[1], Player);
      }
    }

    /// <summary>
    /// -1 means "not yet computed"; within this file the value is only assigned by
    /// CalcSerializedSize.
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
      // Example: only result = 5 set gives ComputeInt32Size(1, 5) = 1 tag byte + 1 varint byte =
      // 2; a negative result costs 1 + 10 bytes, because int32 negatives are sign-extended to a
      // 10-byte varint.
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Item);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Player);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Seeded with the type's hash, then each present field is XORed in; absent fields add
      // nothing, matching Equals, which ignores the values of unset fields.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      CCGetWeekRankRewardResponse other = obj as CCGetWeekRankRewardResponse;
      if (other == null) return false;
      // Presence must match as well as value, so result unset and result explicitly 0 compare
      // unequal.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("item", hasItem, item_, writer);
      PrintField("player", hasPlayer, player_, writer);
    }
    #region MergeFrom
    public static CCGetWeekRankRewardResponse ParseFrom(pb::ByteString data) {
      // The cast restores the concrete Builder type so BuildParsed can be called on the result of
      // MergeFrom.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetWeekRankRewardResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetWeekRankRewardResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetWeekRankRewardResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetWeekRankRewardResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetWeekRankRewardResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGetWeekRankRewardResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a length prefix first and consumes only that many bytes, so several messages can
      // follow one another on a single stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCGetWeekRankRewardResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGetWeekRankRewardResponse ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCGetWeekRankRewardResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Returns the same instance; read-only status is tracked by the Builder's resultIsReadOnly
    /// flag, not by the message.
    /// </summary>
    private CCGetWeekRankRewardResponse MakeReadOnly() {
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGetWeekRankRewardResponse prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGetWeekRankRewardResponse, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a cloned prototype or a message
      /// already handed out by BuildPartial), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCGetWeekRankRewardResponse result;
      public Builder() {
        result = global::com.zenradex.proto.CCGetWeekRankRewardResponse.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype without copying; the first mutation copies it via PrepareBuilder.
      /// </summary>
      internal Builder(CCGetWeekRankRewardResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Make sure we own the underlying object, copying it if necessary.
      /// </summary>
      private CCGetWeekRankRewardResponse PrepareBuilder() {
        // Example: CreateBuilder().SetResult(3) starts on the read-only default, so a new instance
        // is made, MergeFrom(default) returns at once through the reference check, and then the
        // flag and value are set.
        if (resultIsReadOnly) {
          CCGetWeekRankRewardResponse original = result;
          result = new CCGetWeekRankRewardResponse();
          // Cleared before MergeFrom, because MergeFrom calls PrepareBuilder again; with the flag
          // still true it would keep replacing result.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override CCGetWeekRankRewardResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        // Goes back to the shared default rather than resetting fields in place, so a message
        // handed out earlier is untouched.
        result = global::com.zenradex.proto.CCGetWeekRankRewardResponse.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        // A read-only result can be shared safely; an owned one is copied by merging into a new
        // builder, so the two builders never mutate the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCGetWeekRankRewardResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCGetWeekRankRewardResponse.DefaultInstance; }
      }

      public override CCGetWeekRankRewardResponse BuildPartial() {
        // Skips IsInitialized. Marking the result read-only means the next setter copies it
        // instead of changing the returned message.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGetWeekRankRewardResponse) {
          return MergeFrom((CCGetWeekRankRewardResponse) other);
        } else {
          // Messages of other types are handed to the base builder.
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CCGetWeekRankRewardResponse other) {
        // Reference comparison with the empty default lets an empty merge skip the copy that
        // PrepareBuilder would make.
        if (other == global::com.zenradex.proto.CCGetWeekRankRewardResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          // Scalars overwrite; message fields are merged field by field through MergeItem and
          // MergePlayer.
          Result = other.Result;
        }
        if (other.HasItem) {
          MergeItem(other.Item);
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
        // Ownership is secured once here, so the field cases below may write into result directly.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name means the input identifies fields by name; the name is
          // mapped to its numeric tag, and unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGetWeekRankRewardResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGetWeekRankRewardResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is never valid wire data.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group, so the loop
              // returns without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into result_ through ref, and its return value becomes
              // the has-flag.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 18: {
              global::com.zenradex.proto.CCItem.Builder subBuilder = global::com.zenradex.proto.CCItem.CreateBuilder();
              // A repeated occurrence of the field merges into the item already read rather than
              // replacing it.
              if (result.hasItem) {
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through the setter, whose PrepareBuilder call is a no-op here because
              // ownership was taken at the top.
              Item = subBuilder.BuildPartial();
              break;
            }
            case 26: {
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
      public Builder SetResult(int value) {
        // Every setter and clearer takes ownership first, so a message shared by BuildPartial or
        // Clone is never modified.
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Resets to the declared default of 0 as well as dropping the flag.
        result.result_ = 0;
        return this;
      }

      public bool HasItem {
        get { return result.hasItem; }
      }
      public global::com.zenradex.proto.CCItem Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      public Builder SetItem(global::com.zenradex.proto.CCItem value) {
        // Null is rejected before ownership is taken, so a failed call leaves the builder
        // unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      public Builder SetItem(global::com.zenradex.proto.CCItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = builderForValue.Build();
        return this;
      }
      public Builder MergeItem(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only when a real item is present; otherwise the given instance is stored by
        // reference without copying.
        if (result.hasItem &&
            result.item_ != global::com.zenradex.proto.CCItem.DefaultInstance) {
          result.item_ = global::com.zenradex.proto.CCItem.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
        } else {
          result.item_ = value;
        }
        result.hasItem = true;
        return this;
      }
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        // Null storage is fine because the Item getter falls back to the default instance.
        result.item_ = null;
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
        result.player_ = builderForValue.Build();
        return this;
      }
      public Builder MergePlayer(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Same rule as MergeItem: a merge is done only into a present, non-default player.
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
        result.player_ = null;
        return this;
      }
    }
    static CCGetWeekRankRewardResponse() {
      // Reads PoolProto.Descriptor and discards the comparison, so that type's static
      // initialization runs before this class is used.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}
