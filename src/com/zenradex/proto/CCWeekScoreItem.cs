/*
 * Defines an immutable message with eight optional fields (user_id, name, lv, region,
 * weekly_winnings, icon_id, icon_frame_id, third_id) and its mutable Builder. Reading goes through
 * the static ParseFrom overloads, which create a Builder, merge the input into it and call
 * BuildParsed. Writing goes through WriteTo, which emits each present field in field-number order.
 * Each field keeps a has-flag next to its value, and equality, hashing, sizing, printing and
 * merging all check that flag, so an unset field differs from one set to its default. The Builder
 * shares a read-only message until its first edit, then copies it, so a message returned by
 * BuildPartial is not changed by later builder edits.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCWeekScoreItem : pb::GeneratedMessageLite<CCWeekScoreItem, CCWeekScoreItem.Builder> {
    private CCWeekScoreItem() { }
    /// <summary>
    /// Shared empty instance with every field unset. Builders start from it, and MergeFrom skips it
    /// by reference. MakeReadOnly returns the same object, so this is a plain new message.
    /// </summary>
    private static readonly CCWeekScoreItem defaultInstance = new CCWeekScoreItem().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal (alphabetical) order, as Array.BinarySearch in the stream MergeFrom
    /// requires. WriteTo indexes into this array by position; for example, index 6 is user_id.
    /// </summary>
    private static readonly string[] _cCWeekScoreItemFieldNames = new string[] { "icon_frame_id", "icon_id", "lv", "name", "region", "third_id", "user_id", "weekly_winnings" };
    /// <summary>
    /// Wire tags parallel to the names above, each equal to the field number shifted left by 3 plus
    /// the wire type. For example, 10 is field 1 with type 2 (length-delimited string) and 24 is
    /// field 3 with type 0 (varint). Reordering one array without the other breaks the name lookup.
    /// </summary>
    private static readonly uint[] _cCWeekScoreItemFieldTags = new uint[] { 56, 48, 24, 18, 32, 66, 10, 40 };
    public static CCWeekScoreItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCWeekScoreItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCWeekScoreItem ThisMessage {
      get { return this; }
    }
    
    static CCWeekScoreItem() {
      // Touches PoolProto.Descriptor so that type's static initialization runs before this message
      // is used. The comparison result is discarded.
      object.ReferenceEquals(com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    /// <summary>
    /// Each field below follows the same pattern: a field-number constant, a has-flag set only by
    /// the Builder or the parser, and a value that stays at its default ("" or 0) while the flag is
    /// false.
    /// </summary>
    public const int UserIdFieldNumber = 1;
    private bool hasUserId;
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    public const int NameFieldNumber = 2;
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public const int LvFieldNumber = 3;
    private bool hasLv;
    private int lv_;
    public bool HasLv {
      get { return hasLv; }
    }
    public int Lv {
      get { return lv_; }
    }
    
    public const int RegionFieldNumber = 4;
    private bool hasRegion;
    private int region_;
    public bool HasRegion {
      get { return hasRegion; }
    }
    public int Region {
      get { return region_; }
    }
    
    public const int WeeklyWinningsFieldNumber = 5;
    private bool hasWeeklyWinnings;
    private long weeklyWinnings_;
    public bool HasWeeklyWinnings {
      get { return hasWeeklyWinnings; }
    }
    public long WeeklyWinnings {
      get { return weeklyWinnings_; }
    }
    
    public const int IconIdFieldNumber = 6;
    private bool hasIconId;
    private int iconId_;
    public bool HasIconId {
      get { return hasIconId; }
    }
    public int IconId {
      get { return iconId_; }
    }
    
    public const int IconFrameIdFieldNumber = 7;
    private bool hasIconFrameId;
    private int iconFrameId_;
    public bool HasIconFrameId {
      get { return hasIconFrameId; }
    }
    public int IconFrameId {
      get { return iconFrameId_; }
    }
    
    public const int ThirdIdFieldNumber = 8;
    private bool hasThirdId;
    private string thirdId_ = "";
    public bool HasThirdId {
      get { return hasThirdId; }
    }
    public string ThirdId {
      get { return thirdId_; }
    }
    
    /// <summary>
    /// Only user_id is required; the other seven fields may be absent and the message still passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUserId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the present fields in ascending field number, passing the number and the matching
    /// name from the sorted names array. Absent fields produce no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCWeekScoreItemFieldNames;
      if (hasUserId) {
        output.WriteString(1, field_names[6], UserId);
      }
      if (hasName) {
        output.WriteString(2, field_names[3], Name);
      }
      if (hasLv) {
        output.WriteInt32(3, field_names[2], Lv);
      }
      if (hasRegion) {
        output.WriteInt32(4, field_names[4], Region);
      }
      if (hasWeeklyWinnings) {
        output.WriteInt64(5, field_names[7], WeeklyWinnings);
      }
      if (hasIconId) {
        output.WriteInt32(6, field_names[1], IconId);
      }
      if (hasIconFrameId) {
        output.WriteInt32(7, field_names[0], IconFrameId);
      }
      if (hasThirdId) {
        output.WriteString(8, field_names[5], ThirdId);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any real size is zero or more, so the two cannot clash.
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
    /// Sums the tag-plus-value byte count of each present field and caches the total. A message
    /// with no fields set sizes to 0. The cache is never cleared, so the result holds only while
    /// the message stays unchanged after the first size request.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUserId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Name);
      }
      if (hasLv) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Lv);
      }
      if (hasRegion) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Region);
      }
      if (hasWeeklyWinnings) {
        size += pb::CodedOutputStream.ComputeInt64Size(5, WeeklyWinnings);
      }
      if (hasIconId) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, IconId);
      }
      if (hasIconFrameId) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, IconFrameId);
      }
      if (hasThirdId) {
        size += pb::CodedOutputStream.ComputeStringSize(8, ThirdId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in only the present fields. This matches Equals, which
    /// also ignores values whose has-flag is false.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasLv) hash ^= lv_.GetHashCode();
      if (hasRegion) hash ^= region_.GetHashCode();
      if (hasWeeklyWinnings) hash ^= weeklyWinnings_.GetHashCode();
      if (hasIconId) hash ^= iconId_.GetHashCode();
      if (hasIconFrameId) hash ^= iconFrameId_.GetHashCode();
      if (hasThirdId) hash ^= thirdId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if each field has the same presence and, when present, the same
    /// value. A field set to 0 does not equal an unset field, even though both read as 0.
    /// </summary>
    public override bool Equals(object obj) {
      CCWeekScoreItem other = obj as CCWeekScoreItem;
      if (other == null) return false;
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasLv != other.hasLv || (hasLv && !lv_.Equals(other.lv_))) return false;
      if (hasRegion != other.hasRegion || (hasRegion && !region_.Equals(other.region_))) return false;
      if (hasWeeklyWinnings != other.hasWeeklyWinnings || (hasWeeklyWinnings && !weeklyWinnings_.Equals(other.weeklyWinnings_))) return false;
      if (hasIconId != other.hasIconId || (hasIconId && !iconId_.Equals(other.iconId_))) return false;
      if (hasIconFrameId != other.hasIconFrameId || (hasIconFrameId && !iconFrameId_.Equals(other.iconFrameId_))) return false;
      if (hasThirdId != other.hasThirdId || (hasThirdId && !thirdId_.Equals(other.thirdId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes every field with its has-flag to PrintField, using the schema names (user_id,
    /// icon_frame_id) rather than the C# property names.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("lv", hasLv, lv_, writer);
      PrintField("region", hasRegion, region_, writer);
      PrintField("weekly_winnings", hasWeeklyWinnings, weeklyWinnings_, writer);
      PrintField("icon_id", hasIconId, iconId_, writer);
      PrintField("icon_frame_id", hasIconFrameId, iconFrameId_, writer);
      PrintField("third_id", hasThirdId, thirdId_, writer);
    }
    #region Parsing Methods
    /// <summary>
    /// Every ParseFrom overload builds through a fresh Builder and BuildParsed. The overloads
    /// differ only in input type and in whether an extension registry is passed.
    /// </summary>
    public static CCWeekScoreItem ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCWeekScoreItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCWeekScoreItem ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCWeekScoreItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCWeekScoreItem ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCWeekScoreItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first through MergeDelimitedFrom, so several
    /// messages can be read one after another from one stream.
    /// </summary>
    public static CCWeekScoreItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCWeekScoreItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCWeekScoreItem ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCWeekScoreItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Returns the same instance; read-only status is tracked by the Builder's resultIsReadOnly
    /// flag, not by the message itself.
    /// </summary>
    private CCWeekScoreItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Starts a builder that shares this message; the first edit copies it, so this message stays
    /// unchanged.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCWeekScoreItem prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builder edits a private CCWeekScoreItem in place. resultIsReadOnly says whether result is
    /// shared (the default instance, a prototype, or a message already returned by BuildPartial);
    /// while it is true, every change first goes through PrepareBuilder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCWeekScoreItem, Builder> {
      private bool resultIsReadOnly;
      private CCWeekScoreItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCWeekScoreItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step: replaces a shared result with a fresh message and copies the old
      /// message's present fields into it. The flag is cleared before MergeFrom so the nested
      /// PrepareBuilder call there does nothing. If the original is the default instance, MergeFrom
      /// returns at once and the fresh empty message is kept.
      /// </summary>
      private CCWeekScoreItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCWeekScoreItem original = result;
          result = new CCWeekScoreItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Reads the current result without copying, so checking a fresh builder does not allocate.
        // It stays false until a user_id is set.
        get { return result.IsInitialized; }
      }
      
      protected override CCWeekScoreItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all values by pointing back at the shared default; nothing is copied until the next
      /// edit.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can safely be shared again. A private one is copied into a new builder, so
      /// the two builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCWeekScoreItem DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCWeekScoreItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared, so later setters on this builder copy it instead of
      /// changing the returned message. It does not check IsInitialized, so it can return a message
      /// without user_id.
      /// </summary>
      public override CCWeekScoreItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Message types other than CCWeekScoreItem are left to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCWeekScoreItem) {
          return MergeFrom((CCWeekScoreItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting this builder's values for those
      /// fields and leaving the rest untouched. Merging the default instance is skipped because
      /// nothing in it is set. Values go through the setters, so the string null checks apply.
      /// </summary>
      public override Builder MergeFrom(CCWeekScoreItem other) {
        if (other == global::com.zenradex.proto.CCWeekScoreItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasLv) {
          Lv = other.Lv;
        }
        if (other.HasRegion) {
          Region = other.Region;
        }
        if (other.HasWeeklyWinnings) {
          WeeklyWinnings = other.WeeklyWinnings;
        }
        if (other.HasIconId) {
          IconId = other.IconId;
        }
        if (other.HasIconFrameId) {
          IconFrameId = other.IconFrameId;
        }
        if (other.HasThirdId) {
          ThirdId = other.ThirdId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, storing each known field into
      /// result. A field seen twice keeps the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name. The name is
          // looked up in the sorted names array to recover its tag; for example, "lv" sits at
          // index 2 and gives tag 24. Unknown names are passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCWeekScoreItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCWeekScoreItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real zero tag is not allowed in the wire format.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Any other unknown
              // tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each Read call fills the field through ref, and its bool result is stored as the
              // field's has-flag.
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 18: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 24: {
              result.hasLv = input.ReadInt32(ref result.lv_);
              break;
            }
            case 32: {
              result.hasRegion = input.ReadInt32(ref result.region_);
              break;
            }
            case 40: {
              result.hasWeeklyWinnings = input.ReadInt64(ref result.weeklyWinnings_);
              break;
            }
            case 48: {
              result.hasIconId = input.ReadInt32(ref result.iconId_);
              break;
            }
            case 56: {
              result.hasIconFrameId = input.ReadInt32(ref result.iconFrameId_);
              break;
            }
            // Tag 66 is field 8 (66 >> 3) with wire type 2 (66 & 7), a length-delimited string.
            case 66: {
              result.hasThirdId = input.ReadString(ref result.thirdId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasUserId {
        get { return result.hasUserId; }
      }
      public string UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      /// <summary>
      /// Null strings are rejected before PrepareBuilder runs, so a failed call leaves the builder
      /// untouched. Use ClearUserId to unset the field instead.
      /// </summary>
      public Builder SetUserId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      /// <summary>
      /// Unsets the field and restores the "" default, so the field drops out of WriteTo, the size
      /// and Equals.
      /// </summary>
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        result.userId_ = "";
        return this;
      }
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasLv {
        get { return result.hasLv; }
      }
      public int Lv {
        get { return result.Lv; }
        set { SetLv(value); }
      }
      /// <summary>
      /// Integer setters accept any value, negatives included. Setting 0 still marks the field as
      /// present.
      /// </summary>
      public Builder SetLv(int value) {
        PrepareBuilder();
        result.hasLv = true;
        result.lv_ = value;
        return this;
      }
      public Builder ClearLv() {
        PrepareBuilder();
        result.hasLv = false;
        result.lv_ = 0;
        return this;
      }
      
      public bool HasRegion {
        get { return result.hasRegion; }
      }
      public int Region {
        get { return result.Region; }
        set { SetRegion(value); }
      }
      public Builder SetRegion(int value) {
        PrepareBuilder();
        result.hasRegion = true;
        result.region_ = value;
        return this;
      }
      public Builder ClearRegion() {
        PrepareBuilder();
        result.hasRegion = false;
        result.region_ = 0;
        return this;
      }
      
      public bool HasWeeklyWinnings {
        get { return result.hasWeeklyWinnings; }
      }
      public long WeeklyWinnings {
        get { return result.WeeklyWinnings; }
        set { SetWeeklyWinnings(value); }
      }
      public Builder SetWeeklyWinnings(long value) {
        PrepareBuilder();
        result.hasWeeklyWinnings = true;
        result.weeklyWinnings_ = value;
        return this;
      }
      public Builder ClearWeeklyWinnings() {
        PrepareBuilder();
        result.hasWeeklyWinnings = false;
        result.weeklyWinnings_ = 0L;
        return this;
      }
      
      public bool HasIconId {
        get { return result.hasIconId; }
      }
      public int IconId {
        get { return result.IconId; }
        set { SetIconId(value); }
      }
      public Builder SetIconId(int value) {
        PrepareBuilder();
        result.hasIconId = true;
        result.iconId_ = value;
        return this;
      }
      public Builder ClearIconId() {
        PrepareBuilder();
        result.hasIconId = false;
        result.iconId_ = 0;
        return this;
      }
      
      public bool HasIconFrameId {
        get { return result.hasIconFrameId; }
      }
      public int IconFrameId {
        get { return result.IconFrameId; }
        set { SetIconFrameId(value); }
      }
      public Builder SetIconFrameId(int value) {
        PrepareBuilder();
        result.hasIconFrameId = true;
        result.iconFrameId_ = value;
        return this;
      }
      public Builder ClearIconFrameId() {
        PrepareBuilder();
        result.hasIconFrameId = false;
        result.iconFrameId_ = 0;
        return this;
      }
      
      public bool HasThirdId {
        get { return result.hasThirdId; }
      }
      public string ThirdId {
        get { return result.ThirdId; }
        set { SetThirdId(value); }
      }
      public Builder SetThirdId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasThirdId = true;
        result.thirdId_ = value;
        return this;
      }
      /// <summary>
      /// Like the other Clear methods, this copies a shared result first, so clearing a builder
      /// made from an existing message does not alter that message.
      /// </summary>
      public Builder ClearThirdId() {
        PrepareBuilder();
        result.hasThirdId = false;
        result.thirdId_ = "";
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
