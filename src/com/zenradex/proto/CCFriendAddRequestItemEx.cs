/*
 * Defines a protocol buffers lite message with three optional fields and its builder: a 64-bit
 * integer time (field 1), a nested CCFriendAddRequestItem (field 2) and a nested
 * CCPlayerSimpleInfoItem (field 3). Each field has a has-flag, and equality, hashing, sizing and
 * writing only look at fields whose flag is set. Parsing runs through a fresh Builder's MergeFrom
 * and then BuildParsed. Writing goes through WriteTo, which first caches the encoded size. A
 * Builder shares its result instance with built messages until the first change, when
 * PrepareBuilder copies it, so built messages are not altered by later builder calls.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;


namespace com.zenradex.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCFriendAddRequestItemEx : pb::GeneratedMessageLite<CCFriendAddRequestItemEx, CCFriendAddRequestItemEx.Builder> {
    private CCFriendAddRequestItemEx() { }
    /// <summary>
    /// MakeReadOnly changes nothing, so the default instance is just an instance with no flags set.
    /// Builder.MergeFrom compares against it by reference and returns early.
    /// </summary>
    private static readonly CCFriendAddRequestItemEx defaultInstance = new CCFriendAddRequestItemEx().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom binary-searches them. The tags
    /// array matches them by index, with tag = field number &lt;&lt; 3 | wire type: time
    /// 1&lt;&lt;3|0 = 8, item 2&lt;&lt;3|2 = 18, player_info_item 3&lt;&lt;3|2 = 26.
    /// </summary>
    private static readonly string[] _cCFriendAddRequestItemExFieldNames = new string[] { "item", "player_info_item", "time" };
    private static readonly uint[] _cCFriendAddRequestItemExFieldTags = new uint[] { 18, 26, 8 };
    
    public const int TimeFieldNumber = 1;
    private bool hasTime;
    /// <summary>
    /// Holds a meaningful value only while hasTime is true; ClearTime resets it to 0.
    /// </summary>
    private long time_;
    
    public const int ItemFieldNumber = 2;
    private bool hasItem;
    private global::com.zenradex.proto.CCFriendAddRequestItem item_;
    
    public const int PlayerInfoItemFieldNumber = 3;
    private bool hasPlayerInfoItem;
    private global::com.zenradex.proto.CCPlayerSimpleInfoItem playerInfoItem_;
    
    /// <summary>
    /// Reading PoolProto.Descriptor forces that type's static initialization before this class is
    /// used; the comparison result is discarded.
    /// </summary>
    static CCFriendAddRequestItemEx() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    public static CCFriendAddRequestItemEx DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCFriendAddRequestItemEx DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCFriendAddRequestItemEx ThisMessage {
      get { return this; }
    }
    
    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
    }
    
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenradex.proto.CCFriendAddRequestItem Item {
      // Never returns null: an unset field reads as the nested type's default instance, so HasItem
      // is the only way to tell unset from set-to-default.
      get { return item_ ?? global::com.zenradex.proto.CCFriendAddRequestItem.DefaultInstance; }
    }
    
    public bool HasPlayerInfoItem {
      get { return hasPlayerInfoItem; }
    }
    public global::com.zenradex.proto.CCPlayerSimpleInfoItem PlayerInfoItem {
      get { return playerInfoItem_ ?? global::com.zenradex.proto.CCPlayerSimpleInfoItem.DefaultInstance; }
    }
    
    /// <summary>
    /// No field is checked, since all three fields are optional.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The return value is discarded; the call only fills memoizedSerializedSize before writing.
      // Fields are written in field-number order, and the field_names indexes 2, 0 and 1 follow
      // the alphabetical order of the names array, not field numbers.
      CalcSerializedSize();
      string[] field_names = _cCFriendAddRequestItemExFieldNames;
      if (hasTime) {
        output.WriteInt64(1, field_names[2], Time);
      }
      if (hasItem) {
        output.WriteMessage(2, field_names[0], Item);
      }
      if (hasPlayerInfoItem) {
        output.WriteMessage(3, field_names[1], PlayerInfoItem);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. A real size is never negative, so a size of 0 for a message with
    /// no fields set is cached too.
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
    /// Sums the encoded size of each set field and stores it. For example, with only time = 5 set,
    /// ComputeInt64Size(1, 5) gives 1 tag byte plus 1 varint byte, so the size is 2. Nested
    /// messages add their tag, a length prefix and their own size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, Time);
      }
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Item);
      }
      if (hasPlayerInfoItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, PlayerInfoItem);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only set fields, so unset fields leave the hash
      // unchanged, just as Equals ignores their values.
      int hash = GetType().GetHashCode();
      if (hasTime) hash ^= time_.GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      if (hasPlayerInfoItem) hash ^= playerInfoItem_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCFriendAddRequestItemEx other = obj as CCFriendAddRequestItemEx;
      if (other == null) return false;
      // Both flags must agree, and values are compared only when the field is set. A set field
      // holding 0 is therefore not equal to an unset one.
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      if (hasPlayerInfoItem != other.hasPlayerInfoItem || (hasPlayerInfoItem && !playerInfoItem_.Equals(other.playerInfoItem_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("time", hasTime, time_, writer);
      PrintField("item", hasItem, item_, writer);
      PrintField("player_info_item", hasPlayerInfoItem, playerInfoItem_, writer);
    }
    #region MessageLite methods
    public static CCFriendAddRequestItemEx ParseFrom(pb::ByteString data) {
      // Each overload builds into a fresh Builder, so no state carries over between calls.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFriendAddRequestItemEx ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFriendAddRequestItemEx ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFriendAddRequestItemEx ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFriendAddRequestItemEx ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFriendAddRequestItemEx ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCFriendAddRequestItemEx ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCFriendAddRequestItemEx ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCFriendAddRequestItemEx ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFriendAddRequestItemEx ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// The message object itself is not frozen. Read-only status is tracked only by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCFriendAddRequestItemEx MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCFriendAddRequestItemEx prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCFriendAddRequestItemEx, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype or an already built
      /// message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCFriendAddRequestItemEx result;
      
      public Builder() {
        result = CCFriendAddRequestItemEx.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCFriendAddRequestItemEx cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls before touching result. On the first change it
      /// swaps in a new instance and copies the old fields into it. The nested MergeFrom call does
      /// not recurse here, because the flag is already false, and it returns at once when the
      /// original is the default instance.
      /// </summary>
      private CCFriendAddRequestItemEx PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFriendAddRequestItemEx original = result;
          result = new CCFriendAddRequestItemEx();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCFriendAddRequestItemEx MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = CCFriendAddRequestItemEx.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be passed on as is, since both builders copy before writing. A private
      /// result is copied field by field so the two builders never mutate one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCFriendAddRequestItemEx DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCFriendAddRequestItemEx.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared and returns it. Any later change on this builder first makes a copy,
      /// so the returned message stays unchanged.
      /// </summary>
      public override CCFriendAddRequestItemEx BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCFriendAddRequestItemEx) {
          return MergeFrom((CCFriendAddRequestItemEx) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCFriendAddRequestItemEx other) {
        // Merging the empty default is a no-op and avoids forcing a copy.
        if (other == global::com.zenradex.proto.CCFriendAddRequestItemEx.DefaultInstance) return this;
        PrepareBuilder();
        // The scalar time is overwritten, while the nested messages are merged field by field
        // through MergeItem and MergePlayerInfoItem.
        if (other.HasTime) {
          Time = other.Time;
        }
        if (other.HasItem) {
          MergeItem(other.Item);
        }
        if (other.HasPlayerInfoItem) {
          MergePlayerInfoItem(other.PlayerInfoItem);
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
        // ReadTag returns false at end of input. Some inputs give a field name with tag 0; the
        // name is turned into its wire tag by binary search, and unknown names are skipped as
        // unknown fields.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCFriendAddRequestItemExFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCFriendAddRequestItemExFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot be a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group, so parsing
              // stops without consuming more input.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt64 writes the value into time_ by reference, and its return value becomes
              // the presence flag.
              result.hasTime = input.ReadInt64(ref result.time_);
              break;
            }
            case 18: {
              // Any existing item is merged with the newly read bytes, so field 2 appearing twice
              // in the stream merges into one message instead of replacing it.
              global::com.zenradex.proto.CCFriendAddRequestItem.Builder subBuilder = global::com.zenradex.proto.CCFriendAddRequestItem.CreateBuilder();
              if (result.hasItem) {
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // The Item setter goes through SetItem, which sets hasItem.
              Item = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::com.zenradex.proto.CCPlayerSimpleInfoItem.Builder subBuilder = global::com.zenradex.proto.CCPlayerSimpleInfoItem.CreateBuilder();
              if (result.hasPlayerInfoItem) {
                subBuilder.MergeFrom(PlayerInfoItem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // The same merge-then-assign pattern as field 2, through SetPlayerInfoItem.
              PlayerInfoItem = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasTime {
        get { return result.hasTime; }
      }
      public long Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      public Builder SetTime(long value) {
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = 0L;
        return this;
      }
      
      public bool HasItem {
        get { return result.hasItem; }
      }
      public global::com.zenradex.proto.CCFriendAddRequestItem Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      public Builder SetItem(global::com.zenradex.proto.CCFriendAddRequestItem value) {
        // Null is rejected, so item_ is non-null whenever hasItem is true, which GetHashCode and
        // Equals rely on.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      public Builder SetItem(global::com.zenradex.proto.CCFriendAddRequestItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = builderForValue.Build();
        return this;
      }
      public Builder MergeItem(global::com.zenradex.proto.CCFriendAddRequestItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Only a set, non-default existing item is merged: value is merged into a copy built from
        // it. Otherwise value replaces it. For example, with the field unset, item_ simply becomes
        // value.
        if (result.hasItem &&
            result.item_ != global::com.zenradex.proto.CCFriendAddRequestItem.DefaultInstance) {
              result.item_ = global::com.zenradex.proto.CCFriendAddRequestItem.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
        } else {
          result.item_ = value;
        }
        result.hasItem = true;
        return this;
      }
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        // The getter then falls back to the default instance.
        result.item_ = null;
        return this;
      }
      
      public bool HasPlayerInfoItem {
        get { return result.hasPlayerInfoItem; }
      }
      public global::com.zenradex.proto.CCPlayerSimpleInfoItem PlayerInfoItem {
        get { return result.PlayerInfoItem; }
        set { SetPlayerInfoItem(value); }
      }
      public Builder SetPlayerInfoItem(global::com.zenradex.proto.CCPlayerSimpleInfoItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayerInfoItem = true;
        result.playerInfoItem_ = value;
        return this;
      }
      public Builder SetPlayerInfoItem(global::com.zenradex.proto.CCPlayerSimpleInfoItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayerInfoItem = true;
        result.playerInfoItem_ = builderForValue.Build();
        return this;
      }
      public Builder MergePlayerInfoItem(global::com.zenradex.proto.CCPlayerSimpleInfoItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Follows the same rule as MergeItem: an existing set, non-default value is merged into a
        // copy, otherwise replaced.
        if (result.hasPlayerInfoItem &&
            result.playerInfoItem_ != global::com.zenradex.proto.CCPlayerSimpleInfoItem.DefaultInstance) {
              result.playerInfoItem_ = global::com.zenradex.proto.CCPlayerSimpleInfoItem.CreateBuilder(result.playerInfoItem_).MergeFrom(value).BuildPartial();
        } else {
          result.playerInfoItem_ = value;
        }
        result.hasPlayerInfoItem = true;
        return this;
      }
      public Builder ClearPlayerInfoItem() {
        PrepareBuilder();
        result.hasPlayerInfoItem = false;
        // Clearing resets the flag and the reference together, so the getter falls back to the
        // default instance.
        result.playerInfoItem_ = null;
        return this;
      }
    }
  }
  
}
