/*
 * Holds one friend record of eight optional fields (three strings, four 32-bit integers, one
 * 64-bit integer) and reads and writes it in protocol buffer form. Each field keeps a presence
 * flag next to its value, and the flags alone decide which fields are written, sized, hashed,
 * compared and merged. Parsing and building go through the nested Builder, which fills a message
 * through copy-on-write. A built message is handed out and marked read-only, so the builder copies
 * it before any later change. The serialized size is computed once and cached in the message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCFriendItem : pb::GeneratedMessageLite<CCFriendItem, CCFriendItem.Builder> {
    private CCFriendItem() {}
    
    /// <summary>
    /// Shared empty message with every presence flag false; Builder() and Clear() start from it,
    /// and Builder.MergeFrom skips it by reference comparison.
    /// </summary>
    private static readonly CCFriendItem defaultInstance = new CCFriendItem().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom finds a name here with Array.BinarySearch;
    /// index i must line up with index i of the tag array below.
    /// </summary>
    private static readonly string[] _cCFriendItemFieldNames = new string[] { "alias", "impression", "send_gift_time", "third_id", "type", "uid", "vs_score_oppo", "vs_score_self" };
    /// <summary>
    /// Each tag is field number times 8 plus wire type: alias is field 3, length-delimited type 2,
    /// so 3*8+2 = 26; impression is field 7, varint type 0, so 56.
    /// </summary>
    private static readonly uint[] _cCFriendItemFieldTags = new uint[] { 26, 56, 64, 18, 32, 10, 48, 40 };

    static CCFriendItem() {
      // Reading PoolProto.Descriptor forces PoolProto's static initialization to run before this
      // type is first used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    public static CCFriendItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCFriendItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCFriendItem ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    private bool hasUid;
    /// <summary>
    /// Starts as "" so the getter never returns null when unset; hasUid, not the value, tells an
    /// unset field from one set to "".
    /// </summary>
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int ThirdIdFieldNumber = 2;
    private bool hasThirdId;
    private string thirdId_ = "";
    public bool HasThirdId {
      get { return hasThirdId; }
    }
    public string ThirdId {
      get { return thirdId_; }
    }
    
    public const int AliasFieldNumber = 3;
    private bool hasAlias;
    private string alias_ = "";
    public bool HasAlias {
      get { return hasAlias; }
    }
    public string Alias {
      get { return alias_; }
    }
    
    public const int TypeFieldNumber = 4;
    private bool hasType;
    /// <summary>
    /// Numeric fields default to 0 when unset, so a reader must check HasType to tell 0 from
    /// absent.
    /// </summary>
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int VsScoreSelfFieldNumber = 5;
    private bool hasVsScoreSelf;
    private int vsScoreSelf_;
    public bool HasVsScoreSelf {
      get { return hasVsScoreSelf; }
    }
    public int VsScoreSelf {
      get { return vsScoreSelf_; }
    }
    
    public const int VsScoreOppoFieldNumber = 6;
    private bool hasVsScoreOppo;
    private int vsScoreOppo_;
    public bool HasVsScoreOppo {
      get { return hasVsScoreOppo; }
    }
    public int VsScoreOppo {
      get { return vsScoreOppo_; }
    }
    
    public const int ImpressionFieldNumber = 7;
    private bool hasImpression;
    private int impression_;
    public bool HasImpression {
      get { return hasImpression; }
    }
    public int Impression {
      get { return impression_; }
    }
    
    public const int SendGiftTimeFieldNumber = 8;
    private bool hasSendGiftTime;
    private long sendGiftTime_;
    public bool HasSendGiftTime {
      get { return hasSendGiftTime; }
    }
    public long SendGiftTime {
      get { return sendGiftTime_; }
    }
    
    /// <summary>
    /// No field is required, so any instance, including the empty default, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the return value is not used here.
      CalcSerializedSize();
      string[] field_names = _cCFriendItemFieldNames;
      if (hasUid) {
        // The names array is sorted, so the index differs from the field number: uid is field 1
        // but sits at index 5. Fields are written in field-number order 1 through 8.
        output.WriteString(1, field_names[5], Uid);
      }
      if (hasThirdId) {
        output.WriteString(2, field_names[3], ThirdId);
      }
      if (hasAlias) {
        output.WriteString(3, field_names[0], Alias);
      }
      if (hasType) {
        output.WriteInt32(4, field_names[4], Type);
      }
      if (hasVsScoreSelf) {
        output.WriteInt32(5, field_names[7], VsScoreSelf);
      }
      if (hasVsScoreOppo) {
        output.WriteInt32(6, field_names[6], VsScoreOppo);
      }
      if (hasImpression) {
        output.WriteInt32(7, field_names[1], Impression);
      }
      if (hasSendGiftTime) {
        output.WriteInt64(8, field_names[2], SendGiftTime);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any other value is returned as-is by SerializedSize and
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
      if (hasUid) {
        // The size includes the one-byte tag and the length prefix: uid "abc" costs 1 + 1 + 3 = 5
        // bytes.
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasThirdId) {
        size += pb::CodedOutputStream.ComputeStringSize(2, ThirdId);
      }
      if (hasAlias) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Alias);
      }
      if (hasType) {
        // Int32 values are varints, so small positives take one byte, while a negative value is
        // sign-extended and takes 10 bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(4, Type);
      }
      if (hasVsScoreSelf) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, VsScoreSelf);
      }
      if (hasVsScoreOppo) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, VsScoreOppo);
      }
      if (hasImpression) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Impression);
      }
      if (hasSendGiftTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(8, SendGiftTime);
      }
      // Cached only after every set field has been added, so a later call returns at the -1 check
      // without recounting.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each set field; unset fields add nothing, so
      // messages that Equals accepts hash alike. Two int fields holding the same value cancel:
      // Type = 3 and Impression = 3 hash like a message with neither set.
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasThirdId) hash ^= thirdId_.GetHashCode();
      if (hasAlias) hash ^= alias_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasVsScoreSelf) hash ^= vsScoreSelf_.GetHashCode();
      if (hasVsScoreOppo) hash ^= vsScoreOppo_.GetHashCode();
      if (hasImpression) hash ^= impression_.GetHashCode();
      if (hasSendGiftTime) hash ^= sendGiftTime_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCFriendItem other = obj as CCFriendItem;
      if (other == null) return false;
      // Presence must match before values are compared, so Uid set to "" is not equal to Uid
      // unset.
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasThirdId != other.hasThirdId || (hasThirdId && !thirdId_.Equals(other.thirdId_))) return false;
      if (hasAlias != other.hasAlias || (hasAlias && !alias_.Equals(other.alias_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasVsScoreSelf != other.hasVsScoreSelf || (hasVsScoreSelf && !vsScoreSelf_.Equals(other.vsScoreSelf_))) return false;
      if (hasVsScoreOppo != other.hasVsScoreOppo || (hasVsScoreOppo && !vsScoreOppo_.Equals(other.vsScoreOppo_))) return false;
      if (hasImpression != other.hasImpression || (hasImpression && !impression_.Equals(other.impression_))) return false;
      if (hasSendGiftTime != other.hasSendGiftTime || (hasSendGiftTime && !sendGiftTime_.Equals(other.sendGiftTime_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's proto name, presence flag and value in field-number order; the base
    /// PrintField handles the flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("third_id", hasThirdId, thirdId_, writer);
      PrintField("alias", hasAlias, alias_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("vs_score_self", hasVsScoreSelf, vsScoreSelf_, writer);
      PrintField("vs_score_oppo", hasVsScoreOppo, vsScoreOppo_, writer);
      PrintField("impression", hasImpression, impression_, writer);
      PrintField("send_gift_time", hasSendGiftTime, sendGiftTime_, writer);
    }

    public static CCFriendItem ParseFrom(pb::ByteString data) {
      // Every overload builds into a fresh Builder, merges the input, and returns the message
      // through BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFriendItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFriendItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFriendItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFriendItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFriendItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCFriendItem ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited forms read a varint length prefix first and then only that many bytes, so
      // several messages can follow each other on one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCFriendItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCFriendItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFriendItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Changes nothing and returns the same instance; read-only state is tracked only by the
    /// Builder's resultIsReadOnly flag.
    /// </summary>
    private CCFriendItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it only on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCFriendItem prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCFriendItem, Builder> {
      
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// built), so result must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private CCFriendItem result;
      
      public Builder() {
        result = CCFriendItem.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCFriendItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder { get { return this; } }
      
      /// <summary>
      /// Copy-on-write: the first change swaps in a new message and copies the set fields of the
      /// shared one into it. The flag is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder again, and with the flag still true it would recurse without end. If
      /// original is the default instance, the merge returns at once.
      /// </summary>
      private CCFriendItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFriendItem original = result;
          result = new CCFriendItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized { get { return result.IsInitialized; } }
      
      protected override CCFriendItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default instead of resetting fields, so nothing is copied until
      /// the next change.
      /// </summary>
      public override Builder Clear() {
        result = CCFriendItem.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again, but a private one is copied through a new builder's
      /// MergeFrom so the two builders never change one message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCFriendItem DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCFriendItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the same object each time until a change; after this, the next setter copies
      /// first, so a message already returned stays unchanged. Example: Build, then SetType(5),
      /// leaves the first message's Type as it was.
      /// </summary>
      public override CCFriendItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only another CCFriendItem is merged field by field; other message types go to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCFriendItem) {
          return MergeFrom((CCFriendItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other, overwriting this builder's values for those fields
      /// and leaving the rest as they are.
      /// </summary>
      public override Builder MergeFrom(CCFriendItem other) {
        if (other == global::com.zenradex.proto.CCFriendItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasThirdId) {
          ThirdId = other.ThirdId;
        }
        if (other.HasAlias) {
          Alias = other.Alias;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasVsScoreSelf) {
          VsScoreSelf = other.VsScoreSelf;
        }
        if (other.HasVsScoreOppo) {
          VsScoreOppo = other.VsScoreOppo;
        }
        if (other.HasImpression) {
          Impression = other.Impression;
        }
        if (other.HasSendGiftTime) {
          SendGiftTime = other.SendGiftTime;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Called before reading so writes through result below go to a private copy, never to a
        // shared message.
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name comes from input that identifies fields by name; the name is
          // mapped to its binary tag, and an unknown name is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCFriendItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCFriendItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real tag of 0 cannot occur in valid binary input, so it is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it sits inside an enclosing group, handing
              // the stream back to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The read's result is stored as the presence flag, so the field counts as set only
              // if the read succeeded; a repeated field overwrites the earlier value.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 18: {
              result.hasThirdId = input.ReadString(ref result.thirdId_);
              break;
            }
            case 26: {
              result.hasAlias = input.ReadString(ref result.alias_);
              break;
            }
            case 32: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 40: {
              result.hasVsScoreSelf = input.ReadInt32(ref result.vsScoreSelf_);
              break;
            }
            case 48: {
              result.hasVsScoreOppo = input.ReadInt32(ref result.vsScoreOppo_);
              break;
            }
            case 56: {
              result.hasImpression = input.ReadInt32(ref result.impression_);
              break;
            }
            case 64: {
              result.hasSendGiftTime = input.ReadInt64(ref result.sendGiftTime_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasUid {
        get { return result.hasUid; }
      }
      public string Uid {
        get { return result.Uid; }
        set { SetUid(value); }
      }
      public Builder SetUid(string value) {
        // Checks for null before PrepareBuilder, so a rejected call leaves the builder's state and
        // sharing untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      /// <summary>
      /// Restores both the flag and the value to their defaults, so the field compares equal to one
      /// never set.
      /// </summary>
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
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
      public Builder ClearThirdId() {
        PrepareBuilder();
        result.hasThirdId = false;
        result.thirdId_ = "";
        return this;
      }
      
      public bool HasAlias {
        get { return result.hasAlias; }
      }
      public string Alias {
        get { return result.Alias; }
        set { SetAlias(value); }
      }
      public Builder SetAlias(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAlias = true;
        result.alias_ = value;
        return this;
      }
      public Builder ClearAlias() {
        PrepareBuilder();
        result.hasAlias = false;
        result.alias_ = "";
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// No null check is needed for a value type; the setter always marks the field present, even
      /// for 0.
      /// </summary>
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
      
      public bool HasVsScoreSelf {
        get { return result.hasVsScoreSelf; }
      }
      public int VsScoreSelf {
        get { return result.VsScoreSelf; }
        set { SetVsScoreSelf(value); }
      }
      public Builder SetVsScoreSelf(int value) {
        PrepareBuilder();
        result.hasVsScoreSelf = true;
        result.vsScoreSelf_ = value;
        return this;
      }
      public Builder ClearVsScoreSelf() {
        PrepareBuilder();
        result.hasVsScoreSelf = false;
        result.vsScoreSelf_ = 0;
        return this;
      }
      
      public bool HasVsScoreOppo {
        get { return result.hasVsScoreOppo; }
      }
      public int VsScoreOppo {
        get { return result.VsScoreOppo; }
        set { SetVsScoreOppo(value); }
      }
      public Builder SetVsScoreOppo(int value) {
        PrepareBuilder();
        result.hasVsScoreOppo = true;
        result.vsScoreOppo_ = value;
        return this;
      }
      public Builder ClearVsScoreOppo() {
        PrepareBuilder();
        result.hasVsScoreOppo = false;
        result.vsScoreOppo_ = 0;
        return this;
      }
      
      public bool HasImpression {
        get { return result.hasImpression; }
      }
      public int Impression {
        get { return result.Impression; }
        set { SetImpression(value); }
      }
      public Builder SetImpression(int value) {
        PrepareBuilder();
        result.hasImpression = true;
        result.impression_ = value;
        return this;
      }
      public Builder ClearImpression() {
        PrepareBuilder();
        result.hasImpression = false;
        result.impression_ = 0;
        return this;
      }
      
      public bool HasSendGiftTime {
        get { return result.hasSendGiftTime; }
      }
      public long SendGiftTime {
        get { return result.SendGiftTime; }
        set { SetSendGiftTime(value); }
      }
      public Builder SetSendGiftTime(long value) {
        PrepareBuilder();
        result.hasSendGiftTime = true;
        result.sendGiftTime_ = value;
        return this;
      }
      public Builder ClearSendGiftTime() {
        PrepareBuilder();
        result.hasSendGiftTime = false;
        result.sendGiftTime_ = 0L;
        // Uses 0L to match the long field; the field then matches an unset one in Equals and
        // serialization.
        return this;
      }
    }
  }
  
}

#endregion Designer generated code
