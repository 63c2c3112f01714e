/*
 * Holds an immutable protocol buffers lite message with ten fields: three int32 scalars, two
 * repeated CCFileItem lists, and five single nested messages of types CCBonus, CCCurPlayGameState
 * and CCFileItem, with each scalar and nested field paired with a has flag. Incoming bytes go
 * through a static ParseFrom overload into a new Builder, whose MergeFrom loop reads tag after tag
 * into the builder's private message before BuildParsed hands that message out. Outgoing bytes
 * come from WriteTo, which emits set fields and non-empty lists in field-number order, while
 * SerializedSize caches its first computation. The Builder shares its message with a read-only
 * instance until the first change, when PrepareBuilder copies it, so later builder calls leave an
 * already built message untouched.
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
  public sealed class CCLoginResponseOther : pb::GeneratedMessageLite<CCLoginResponseOther, CCLoginResponseOther.Builder> {
    private CCLoginResponseOther() { }
    /// <summary>
    /// Shared empty message returned by DefaultInstance. MakeReadOnly freezes its two lists when
    /// the type loads, and builders that start from it copy it before their first change, so it
    /// stays empty.
    /// </summary>
    private static readonly CCLoginResponseOther defaultInstance = new CCLoginResponseOther().MakeReadOnly();
    /// <summary>
    /// Wire field names kept in ordinal sort order, which Array.BinarySearch in MergeFrom needs; a
    /// name out of order would make lookups miss. Position i here pairs with position i of the tag
    /// array below.
    /// </summary>
    private static readonly string[] _cCLoginResponseOtherFieldNames = new string[] { "check_file_result", "check_rs_file_result", "client_upgrade_bonus", "cur_play_game_state", "file_items", "pvp_back_bonus", "rs_file_items", "server_upgrade_bonus", "upgrade_rs_file_item", "upgrade_tip_state" };
    /// <summary>
    /// Tags matched by position to the names above; each is the field number shifted left three
    /// bits plus the wire type, so check_file_result is 1&lt;&lt;3|0 = 8 (varint) and
    /// client_upgrade_bonus is 3&lt;&lt;3|2 = 26 (length-delimited).
    /// </summary>
    private static readonly uint[] _cCLoginResponseOtherFieldTags = new uint[] { 8, 56, 26, 50, 18, 34, 66, 42, 82, 72 };
    
    public const int CheckFileResultFieldNumber = 1;
    /// <summary>
    /// Has flags record whether a field was set separately from its value, so an explicit 0 is
    /// still written and compared, while an unset field is skipped everywhere.
    /// </summary>
    private bool hasCheckFileResult;
    private int checkFileResult_;

    public const int FileItemsFieldNumber = 2;
    /// <summary>
    /// Repeated fields live in PopsicleLists, which stay writable while a builder owns the message
    /// and are frozen by MakeReadOnly; an empty list stands for an absent field and has no has
    /// flag.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCFileItem> fileItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCFileItem>();

    public const int ClientUpgradeBonusFieldNumber = 3;
    private bool hasClientUpgradeBonus;
    private global::com.zenradex.proto.CCBonus clientUpgradeBonus_;

    public const int PvpBackBonusFieldNumber = 4;
    private bool hasPvpBackBonus;
    private global::com.zenradex.proto.CCBonus pvpBackBonus_;

    public const int ServerUpgradeBonusFieldNumber = 5;
    private bool hasServerUpgradeBonus;
    private global::com.zenradex.proto.CCBonus serverUpgradeBonus_;

    public const int CurPlayGameStateFieldNumber = 6;
    private bool hasCurPlayGameState;
    private global::com.zenradex.proto.CCCurPlayGameState curPlayGameState_;

    public const int CheckRsFileResultFieldNumber = 7;
    private bool hasCheckRsFileResult;
    private int checkRsFileResult_;

    public const int RsFileItemsFieldNumber = 8;
    private pbc::PopsicleList<global::com.zenradex.proto.CCFileItem> rsFileItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCFileItem>();

    public const int UpgradeTipStateFieldNumber = 9;
    private bool hasUpgradeTipState;
    private int upgradeTipState_;

    public const int UpgradeRsFileItemFieldNumber = 10;
    private bool hasUpgradeRsFileItem;
    private global::com.zenradex.proto.CCFileItem upgradeRsFileItem_;

    /// <summary>
    /// Cached byte size, where -1 means not yet computed. Nothing resets it, so it relies on the
    /// fields staying fixed once a size has been asked for.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static CCLoginResponseOther() {
      // Reads PoolProto.Descriptor only so that type's static initialization runs before this
      // message is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    /// <summary>
    /// Returns the same frozen empty instance on every call.
    /// </summary>
    public static CCLoginResponseOther DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCLoginResponseOther DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCLoginResponseOther ThisMessage {
      get { return this; }
    }

    public bool HasCheckFileResult {
      get { return hasCheckFileResult; }
    }
    public int CheckFileResult {
      get { return checkFileResult_; }
    }

    public scg::IList<global::com.zenradex.proto.CCFileItem> FileItemsList {
      get { return fileItems_; }
    }
    public int FileItemsCount {
      get { return fileItems_.Count; }
    }
    public global::com.zenradex.proto.CCFileItem GetFileItems(int index) {
      return fileItems_[index];
    }

    public bool HasClientUpgradeBonus {
      get { return hasClientUpgradeBonus; }
    }
    /// <summary>
    /// Message-typed getters never return null: an unset or cleared field yields
    /// CCBonus.DefaultInstance, so HasClientUpgradeBonus is the way to tell unset from empty.
    /// </summary>
    public global::com.zenradex.proto.CCBonus ClientUpgradeBonus {
      get { return clientUpgradeBonus_ ?? global::com.zenradex.proto.CCBonus.DefaultInstance; }
    }

    public bool HasPvpBackBonus {
      get { return hasPvpBackBonus; }
    }
    public global::com.zenradex.proto.CCBonus PvpBackBonus {
      get { return pvpBackBonus_ ?? global::com.zenradex.proto.CCBonus.DefaultInstance; }
    }

    public bool HasServerUpgradeBonus {
      get { return hasServerUpgradeBonus; }
    }
    public global::com.zenradex.proto.CCBonus ServerUpgradeBonus {
      get { return serverUpgradeBonus_ ?? global::com.zenradex.proto.CCBonus.DefaultInstance; }
    }

    public bool HasCurPlayGameState {
      get { return hasCurPlayGameState; }
    }
    public global::com.zenradex.proto.CCCurPlayGameState CurPlayGameState {
      get { return curPlayGameState_ ?? global::com.zenradex.proto.CCCurPlayGameState.DefaultInstance; }
    }

    public bool HasCheckRsFileResult {
      get { return hasCheckRsFileResult; }
    }
    public int CheckRsFileResult {
      get { return checkRsFileResult_; }
    }

    public scg::IList<global::com.zenradex.proto.CCFileItem> RsFileItemsList {
      get { return rsFileItems_; }
    }
    public int RsFileItemsCount {
      get { return rsFileItems_.Count; }
    }
    public global::com.zenradex.proto.CCFileItem GetRsFileItems(int index) {
      return rsFileItems_[index];
    }

    public bool HasUpgradeTipState {
      get { return hasUpgradeTipState; }
    }
    public int UpgradeTipState {
      get { return upgradeTipState_; }
    }

    public bool HasUpgradeRsFileItem {
      get { return hasUpgradeRsFileItem; }
    }
    public global::com.zenradex.proto.CCFileItem UpgradeRsFileItem {
      get { return upgradeRsFileItem_ ?? global::com.zenradex.proto.CCFileItem.DefaultInstance; }
    }
    
    /// <summary>
    /// Only check_file_result is required at this level; list elements and the nested state and
    /// file item are checked for their own required fields, and any failure makes the whole message
    /// uninitialized. The three CCBonus fields are not examined.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasCheckFileResult) return false;
        foreach (global::com.zenradex.proto.CCFileItem element in FileItemsList) {
          if (!element.IsInitialized) return false;
        }
        // The has flag is tested first because CurPlayGameState would otherwise hand back the
        // default instance.
        if (HasCurPlayGameState) {
          if (!CurPlayGameState.IsInitialized) return false;
        }
        foreach (global::com.zenradex.proto.CCFileItem element in RsFileItemsList) {
          if (!element.IsInitialized) return false;
        }
        if (HasUpgradeRsFileItem) {
          if (!UpgradeRsFileItem.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // field_names is indexed by sorted position, not by field number: field 2 uses index 4,
      // "file_items", because the array is alphabetical.
      string[] field_names = _cCLoginResponseOtherFieldNames;
      if (hasCheckFileResult) {
        output.WriteInt32(1, field_names[0], CheckFileResult);
      }
      // Lists are written only when non-empty, each element as its own tag-18 entry, which matches
      // the per-element terms summed in CalcSerializedSize.
      if (fileItems_.Count > 0) {
        output.WriteMessageArray(2, field_names[4], fileItems_);
      }
      if (hasClientUpgradeBonus) {
        output.WriteMessage(3, field_names[2], ClientUpgradeBonus);
      }
      if (hasPvpBackBonus) {
        output.WriteMessage(4, field_names[5], PvpBackBonus);
      }
      if (hasServerUpgradeBonus) {
        output.WriteMessage(5, field_names[7], ServerUpgradeBonus);
      }
      if (hasCurPlayGameState) {
        output.WriteMessage(6, field_names[3], CurPlayGameState);
      }
      if (hasCheckRsFileResult) {
        output.WriteInt32(7, field_names[1], CheckRsFileResult);
      }
      if (rsFileItems_.Count > 0) {
        output.WriteMessageArray(8, field_names[6], rsFileItems_);
      }
      if (hasUpgradeTipState) {
        output.WriteInt32(9, field_names[9], UpgradeTipState);
      }
      if (hasUpgradeRsFileItem) {
        output.WriteMessage(10, field_names[8], UpgradeRsFileItem);
      }
    }
    
    /// <summary>
    /// Returns the cached size when present, otherwise computes and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of every set field and every list element, each term including its tag
    /// bytes. For check_file_result = 5 the term is 1 tag byte plus 1 value byte = 2; a negative
    /// int32 costs 10 value bytes because it is sign-extended to 64 bits.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasCheckFileResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, CheckFileResult);
      }
      // Each list element adds its own tag and length prefix, so a list of two items counts two
      // tags.
      foreach (global::com.zenradex.proto.CCFileItem element in FileItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasClientUpgradeBonus) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, ClientUpgradeBonus);
      }
      if (hasPvpBackBonus) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, PvpBackBonus);
      }
      if (hasServerUpgradeBonus) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, ServerUpgradeBonus);
      }
      if (hasCurPlayGameState) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, CurPlayGameState);
      }
      if (hasCheckRsFileResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, CheckRsFileResult);
      }
      foreach (global::com.zenradex.proto.CCFileItem element in RsFileItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      if (hasUpgradeTipState) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, UpgradeTipState);
      }
      if (hasUpgradeRsFileItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, UpgradeRsFileItem);
      }
      // Stores the total so SerializedSize and later writes reuse it.
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each set field and every list element. XOR ignores
    /// list order and two equal elements cancel out, yet equal messages still produce equal hashes,
    /// which is what Equals needs.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasCheckFileResult) hash ^= checkFileResult_.GetHashCode();
      foreach(CCFileItem i in fileItems_)
        hash ^= i.GetHashCode();
      if (hasClientUpgradeBonus) hash ^= clientUpgradeBonus_.GetHashCode();
      if (hasPvpBackBonus) hash ^= pvpBackBonus_.GetHashCode();
      if (hasServerUpgradeBonus) hash ^= serverUpgradeBonus_.GetHashCode();
      if (hasCurPlayGameState) hash ^= curPlayGameState_.GetHashCode();
      if (hasCheckRsFileResult) hash ^= checkRsFileResult_.GetHashCode();
      foreach(CCFileItem i in rsFileItems_)
        hash ^= i.GetHashCode();
      if (hasUpgradeTipState) hash ^= upgradeTipState_.GetHashCode();
      if (hasUpgradeRsFileItem) hash ^= upgradeRsFileItem_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equality needs matching has flags and, for set fields, equal values; unset fields are not
    /// compared.
    /// </summary>
    public override bool Equals(object obj) {
      CCLoginResponseOther other = obj as CCLoginResponseOther;
      if (other == null) return false;
      if (hasCheckFileResult != other.hasCheckFileResult || (hasCheckFileResult && !checkFileResult_.Equals(other.checkFileResult_))) return false;
      // Lists have no has flag, so their lengths are compared first, then elements pairwise by
      // index, making order significant.
      if(fileItems_.Count != other.fileItems_.Count) return false;
      for (int ix=0; ix < fileItems_.Count; ix++)
        if(!fileItems_[ix].Equals(other.fileItems_[ix])) return false;
      if (hasClientUpgradeBonus != other.hasClientUpgradeBonus || (hasClientUpgradeBonus && !clientUpgradeBonus_.Equals(other.clientUpgradeBonus_))) return false;
      if (hasPvpBackBonus != other.hasPvpBackBonus || (hasPvpBackBonus && !pvpBackBonus_.Equals(other.pvpBackBonus_))) return false;
      if (hasServerUpgradeBonus != other.hasServerUpgradeBonus || (hasServerUpgradeBonus && !serverUpgradeBonus_.Equals(other.serverUpgradeBonus_))) return false;
      if (hasCurPlayGameState != other.hasCurPlayGameState || (hasCurPlayGameState && !curPlayGameState_.Equals(other.curPlayGameState_))) return false;
      if (hasCheckRsFileResult != other.hasCheckRsFileResult || (hasCheckRsFileResult && !checkRsFileResult_.Equals(other.checkRsFileResult_))) return false;
      if(rsFileItems_.Count != other.rsFileItems_.Count) return false;
      for (int ix=0; ix < rsFileItems_.Count; ix++)
        if(!rsFileItems_[ix].Equals(other.rsFileItems_[ix])) return false;
      if (hasUpgradeTipState != other.hasUpgradeTipState || (hasUpgradeTipState && !upgradeTipState_.Equals(other.upgradeTipState_))) return false;
      if (hasUpgradeRsFileItem != other.hasUpgradeRsFileItem || (hasUpgradeRsFileItem && !upgradeRsFileItem_.Equals(other.upgradeRsFileItem_))) return false;
      return true;
    }
    
    /// <summary>
    /// Writes each field by its wire name in field-number order; PrintField receives the has flag
    /// alongside each scalar or nested value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("check_file_result", hasCheckFileResult, checkFileResult_, writer);
      PrintField("file_items", fileItems_, writer);
      PrintField("client_upgrade_bonus", hasClientUpgradeBonus, clientUpgradeBonus_, writer);
      PrintField("pvp_back_bonus", hasPvpBackBonus, pvpBackBonus_, writer);
      PrintField("server_upgrade_bonus", hasServerUpgradeBonus, serverUpgradeBonus_, writer);
      PrintField("cur_play_game_state", hasCurPlayGameState, curPlayGameState_, writer);
      PrintField("check_rs_file_result", hasCheckRsFileResult, checkRsFileResult_, writer);
      PrintField("rs_file_items", rsFileItems_, writer);
      PrintField("upgrade_tip_state", hasUpgradeTipState, upgradeTipState_, writer);
      PrintField("upgrade_rs_file_item", hasUpgradeRsFileItem, upgradeRsFileItem_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload follows the same three steps: a fresh Builder, MergeFrom on the
    /// given source, then BuildParsed.
    /// </summary>
    public static CCLoginResponseOther ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLoginResponseOther ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLoginResponseOther ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLoginResponseOther ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLoginResponseOther ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLoginResponseOther ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first and stop after that many bytes, so several
    /// messages can follow one another in a single stream.
    /// </summary>
    public static CCLoginResponseOther ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCLoginResponseOther ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The extension registry is handed down to nested reads; the stream overload without one ends
    /// up using ExtensionRegistry.Empty.
    /// </summary>
    public static CCLoginResponseOther ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLoginResponseOther ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }

    /// <summary>
    /// Freezes both repeated lists in place and returns the same instance; used once for the
    /// default instance and by BuildPartial when a builder hands out its message.
    /// </summary>
    private CCLoginResponseOther MakeReadOnly() {
      fileItems_.MakeReadOnly();
      rsFileItems_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder starts from the empty default, while CreateBuilder(prototype) and ToBuilder
    /// start from an existing message without copying it until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCLoginResponseOther prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable counterpart of the message. It owns one CCLoginResponseOther in result and writes
    /// that object's private fields directly; each field setter, adder and per-field clear calls
    /// PrepareBuilder first, while getters and counts read result without copying.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCLoginResponseOther, Builder> {
      /// <summary>
      /// True while result is also held elsewhere (the default instance, a prototype or a message
      /// already built), meaning it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCLoginResponseOther result;
      
      /// <summary>
      /// Starts out sharing the default instance, so nothing is allocated until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom as is; reached through CreateBuilder(prototype), ToBuilder and Clone.
      /// </summary>
      internal Builder(CCLoginResponseOther cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: when result is shared, it swaps in a new writable message, merges the
      /// old one into it and returns the writable result. Example: after ToBuilder on message m,
      /// the first SetCheckFileResult(3) copies m's fields into a new instance and sets 3 there,
      /// leaving m unchanged.
      /// </summary>
      private CCLoginResponseOther PrepareBuilder() {
        if (resultIsReadOnly) {
          CCLoginResponseOther original = result;
          result = new CCLoginResponseOther();
          // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder itself;
          // with the flag still true that call would copy again. When original is the default
          // instance, MergeFrom returns at once and the new message stays empty.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reports on the message being built without copying it, using the same rules as the
      /// message's own IsInitialized.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCLoginResponseOther MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default without touching the previous result, so a message
      /// already built from this builder keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared by the clone too; a writable one is copied by merging
      /// into a fresh builder, so the two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCLoginResponseOther DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCLoginResponseOther.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current message; later edits on this builder copy it first, so
      /// they do not reach the returned message. Two calls in a row return the same instance. No
      /// required-field check happens here.
      /// </summary>
      public override CCLoginResponseOther BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Routes a message of this exact type to the typed merge and passes any other message type
      /// to the base builder.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCLoginResponseOther) {
          return MergeFrom((CCLoginResponseOther) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCLoginResponseOther other) {
        // Merging the default instance changes nothing and returns before PrepareBuilder, so it
        // does not trigger a copy.
        if (other == global::com.zenradex.proto.CCLoginResponseOther.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars present in other overwrite this builder's values, and absent ones leave them
        // alone.
        if (other.HasCheckFileResult) {
          CheckFileResult = other.CheckFileResult;
        }
        // Lists append: with fileItems [a] here and [b, c] in other, the result is [a, b, c].
        if (other.fileItems_.Count != 0) {
          result.fileItems_.Add(other.fileItems_);
        }
        if (other.HasClientUpgradeBonus) {
          // Nested messages are combined field by field through the Merge methods rather than
          // replaced whole.
          MergeClientUpgradeBonus(other.ClientUpgradeBonus);
        }
        if (other.HasPvpBackBonus) {
          MergePvpBackBonus(other.PvpBackBonus);
        }
        if (other.HasServerUpgradeBonus) {
          MergeServerUpgradeBonus(other.ServerUpgradeBonus);
        }
        if (other.HasCurPlayGameState) {
          MergeCurPlayGameState(other.CurPlayGameState);
        }
        if (other.HasCheckRsFileResult) {
          CheckRsFileResult = other.CheckRsFileResult;
        }
        if (other.rsFileItems_.Count != 0) {
          result.rsFileItems_.Add(other.rsFileItems_);
        }
        if (other.HasUpgradeTipState) {
          UpgradeTipState = other.UpgradeTipState;
        }
        if (other.HasUpgradeRsFileItem) {
          MergeUpgradeRsFileItem(other.UpgradeRsFileItem);
        }
        return this;
      }
      
      /// <summary>
      /// Parses with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads fields until the input ends or an end-group tag appears, storing known fields into
      /// result and handing the rest to ParseUnknownField. A field seen more than once behaves as
      /// in the typed MergeFrom: scalars keep the last value, lists grow and nested messages merge.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 paired with a field name is resolved by name instead of by number.
          if(tag == 0 && field_name != null) {
            // Finds the name's position in the sorted name array and takes the tag at that same
            // position; for example "file_items" is at index 4, which gives tag 18. A name not in
            // the array goes to ParseUnknownField and the loop moves on.
            int field_ordinal = global::System.Array.BinarySearch(_cCLoginResponseOtherFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCLoginResponseOtherFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never a valid field tag, so parsing stops with
              // InvalidProtocolBufferException.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside an
              // enclosing message, returning without consuming further fields.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other tag this class does not define is passed to ParseUnknownField so the
              // remaining fields still get read.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into result's field, and its return value becomes the
              // has flag.
              result.hasCheckFileResult = input.ReadInt32(ref result.checkFileResult_);
              break;
            }
            case 18: {
              // Appends decoded CCFileItem messages to the list, using CCFileItem.DefaultInstance
              // as the prototype for each element.
              input.ReadMessageArray(tag, field_name, result.fileItems_, global::com.zenradex.proto.CCFileItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              // Nested messages are read into a sub-builder seeded with any value already present,
              // so a second occurrence merges into the first instead of replacing it;
              // BuildPartial's output is then stored through the property setter, which also sets
              // the has flag.
              global::com.zenradex.proto.CCBonus.Builder subBuilder = global::com.zenradex.proto.CCBonus.CreateBuilder();
              if (result.hasClientUpgradeBonus) {
                subBuilder.MergeFrom(ClientUpgradeBonus);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ClientUpgradeBonus = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              global::com.zenradex.proto.CCBonus.Builder subBuilder = global::com.zenradex.proto.CCBonus.CreateBuilder();
              if (result.hasPvpBackBonus) {
                subBuilder.MergeFrom(PvpBackBonus);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PvpBackBonus = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              global::com.zenradex.proto.CCBonus.Builder subBuilder = global::com.zenradex.proto.CCBonus.CreateBuilder();
              if (result.hasServerUpgradeBonus) {
                subBuilder.MergeFrom(ServerUpgradeBonus);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ServerUpgradeBonus = subBuilder.BuildPartial();
              break;
            }
            case 50: {
              global::com.zenradex.proto.CCCurPlayGameState.Builder subBuilder = global::com.zenradex.proto.CCCurPlayGameState.CreateBuilder();
              if (result.hasCurPlayGameState) {
                subBuilder.MergeFrom(CurPlayGameState);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CurPlayGameState = subBuilder.BuildPartial();
              break;
            }
            case 56: {
              // Field 7 is read like field 1; tag 56 is 7<<3 with wire type 0.
              result.hasCheckRsFileResult = input.ReadInt32(ref result.checkRsFileResult_);
              break;
            }
            case 66: {
              // Second CCFileItem list, appended the same way as field 2 under tag 66 (8<<3|2).
              input.ReadMessageArray(tag, field_name, result.rsFileItems_, global::com.zenradex.proto.CCFileItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 72: {
              // Tag 72 is 9<<3 with wire type 0.
              result.hasUpgradeTipState = input.ReadInt32(ref result.upgradeTipState_);
              break;
            }
            case 82: {
              // upgrade_rs_file_item is a single CCFileItem, unlike the two CCFileItem lists, so
              // it follows the seed-and-merge pattern instead of ReadMessageArray.
              global::com.zenradex.proto.CCFileItem.Builder subBuilder = global::com.zenradex.proto.CCFileItem.CreateBuilder();
              if (result.hasUpgradeRsFileItem) {
                subBuilder.MergeFrom(UpgradeRsFileItem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              UpgradeRsFileItem = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        // Running out of input ends the loop normally; no required-field check happens here.
        return this;
      }
      
      
      /// <summary>
      /// Builder reads go to result without PrepareBuilder, so querying a fresh or shared builder
      /// costs no copy.
      /// </summary>
      public bool HasCheckFileResult {
        get { return result.hasCheckFileResult; }
      }
      /// <summary>
      /// Assigning this property goes through SetCheckFileResult and so marks the field as present.
      /// </summary>
      public int CheckFileResult {
        get { return result.CheckFileResult; }
        set { SetCheckFileResult(value); }
      }
      public Builder SetCheckFileResult(int value) {
        PrepareBuilder();
        result.hasCheckFileResult = true;
        result.checkFileResult_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and the flag to false, so the field is omitted when written and
      /// ignored by Equals and IsInitialized treats the message as missing its required field.
      /// </summary>
      public Builder ClearCheckFileResult() {
        PrepareBuilder();
        result.hasCheckFileResult = false;
        result.checkFileResult_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's own list after PrepareBuilder, so edits to it change the message
      /// being built. After BuildPartial freezes the message, a list fetched earlier is frozen too,
      /// and the next call here returns the list of a fresh copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCFileItem> FileItemsList {
        get { return PrepareBuilder().fileItems_; }
      }
      public int FileItemsCount {
        get { return result.FileItemsCount; }
      }
      public global::com.zenradex.proto.CCFileItem GetFileItems(int index) {
        return result.GetFileItems(index);
      }
      /// <summary>
      /// index must refer to an existing element; a null value is rejected before any copy is made.
      /// </summary>
      public Builder SetFileItems(int index, global::com.zenradex.proto.CCFileItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.fileItems_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message returned by builderForValue.Build(), not the builder itself.
      /// </summary>
      public Builder SetFileItems(int index, global::com.zenradex.proto.CCFileItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.fileItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddFileItems(global::com.zenradex.proto.CCFileItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.fileItems_.Add(value);
        return this;
      }
      public Builder AddFileItems(global::com.zenradex.proto.CCFileItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.fileItems_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends values in enumeration order after the copy step.
      /// </summary>
      public Builder AddRangeFileItems(scg::IEnumerable<global::com.zenradex.proto.CCFileItem> values) {
        PrepareBuilder();
        result.fileItems_.Add(values);
        return this;
      }
      public Builder ClearFileItems() {
        PrepareBuilder();
        result.fileItems_.Clear();
        return this;
      }
      
      public bool HasClientUpgradeBonus {
        get { return result.hasClientUpgradeBonus; }
      }
      public global::com.zenradex.proto.CCBonus ClientUpgradeBonus {
        get { return result.ClientUpgradeBonus; }
        set { SetClientUpgradeBonus(value); }
      }
      /// <summary>
      /// Replaces any existing bonus outright; MergeClientUpgradeBonus combines fields instead.
      /// </summary>
      public Builder SetClientUpgradeBonus(global::com.zenradex.proto.CCBonus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasClientUpgradeBonus = true;
        result.clientUpgradeBonus_ = value;
        return this;
      }
      public Builder SetClientUpgradeBonus(global::com.zenradex.proto.CCBonus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasClientUpgradeBonus = true;
        result.clientUpgradeBonus_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value into the current bonus when one is set and is not the shared default
      /// instance, through a CCBonus builder created from the stored bonus; otherwise value is
      /// stored as is. Either way the has flag ends up true.
      /// </summary>
      public Builder MergeClientUpgradeBonus(global::com.zenradex.proto.CCBonus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The reference test against DefaultInstance avoids merging into an empty message and just
        // takes value.
        if (result.hasClientUpgradeBonus &&
            result.clientUpgradeBonus_ != global::com.zenradex.proto.CCBonus.DefaultInstance) {
            result.clientUpgradeBonus_ = global::com.zenradex.proto.CCBonus.CreateBuilder(result.clientUpgradeBonus_).MergeFrom(value).BuildPartial();
        } else {
          result.clientUpgradeBonus_ = value;
        }
        result.hasClientUpgradeBonus = true;
        return this;
      }
      /// <summary>
      /// Sets the field to null; the getter then yields CCBonus.DefaultInstance and the has flag
      /// reads false.
      /// </summary>
      public Builder ClearClientUpgradeBonus() {
        PrepareBuilder();
        result.hasClientUpgradeBonus = false;
        result.clientUpgradeBonus_ = null;
        return this;
      }
      
      public bool HasPvpBackBonus {
        get { return result.hasPvpBackBonus; }
      }
      public global::com.zenradex.proto.CCBonus PvpBackBonus {
        get { return result.PvpBackBonus; }
        set { SetPvpBackBonus(value); }
      }
      public Builder SetPvpBackBonus(global::com.zenradex.proto.CCBonus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPvpBackBonus = true;
        result.pvpBackBonus_ = value;
        return this;
      }
      public Builder SetPvpBackBonus(global::com.zenradex.proto.CCBonus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPvpBackBonus = true;
        result.pvpBackBonus_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeClientUpgradeBonus; the typed MergeFrom uses it for
      /// pvp_back_bonus.
      /// </summary>
      public Builder MergePvpBackBonus(global::com.zenradex.proto.CCBonus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPvpBackBonus &&
            result.pvpBackBonus_ != global::com.zenradex.proto.CCBonus.DefaultInstance) {
            result.pvpBackBonus_ = global::com.zenradex.proto.CCBonus.CreateBuilder(result.pvpBackBonus_).MergeFrom(value).BuildPartial();
        } else {
          result.pvpBackBonus_ = value;
        }
        result.hasPvpBackBonus = true;
        return this;
      }
      public Builder ClearPvpBackBonus() {
        PrepareBuilder();
        result.hasPvpBackBonus = false;
        result.pvpBackBonus_ = null;
        return this;
      }
      
      public bool HasServerUpgradeBonus {
        get { return result.hasServerUpgradeBonus; }
      }
      public global::com.zenradex.proto.CCBonus ServerUpgradeBonus {
        get { return result.ServerUpgradeBonus; }
        set { SetServerUpgradeBonus(value); }
      }
      public Builder SetServerUpgradeBonus(global::com.zenradex.proto.CCBonus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasServerUpgradeBonus = true;
        result.serverUpgradeBonus_ = value;
        return this;
      }
      public Builder SetServerUpgradeBonus(global::com.zenradex.proto.CCBonus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasServerUpgradeBonus = true;
        result.serverUpgradeBonus_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The typed MergeFrom routes server_upgrade_bonus here.
      /// </summary>
      public Builder MergeServerUpgradeBonus(global::com.zenradex.proto.CCBonus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasServerUpgradeBonus &&
            result.serverUpgradeBonus_ != global::com.zenradex.proto.CCBonus.DefaultInstance) {
            result.serverUpgradeBonus_ = global::com.zenradex.proto.CCBonus.CreateBuilder(result.serverUpgradeBonus_).MergeFrom(value).BuildPartial();
        } else {
          result.serverUpgradeBonus_ = value;
        }
        result.hasServerUpgradeBonus = true;
        return this;
      }
      public Builder ClearServerUpgradeBonus() {
        PrepareBuilder();
        result.hasServerUpgradeBonus = false;
        result.serverUpgradeBonus_ = null;
        return this;
      }
      
      public bool HasCurPlayGameState {
        get { return result.hasCurPlayGameState; }
      }
      public global::com.zenradex.proto.CCCurPlayGameState CurPlayGameState {
        get { return result.CurPlayGameState; }
        set { SetCurPlayGameState(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call leaves a shared result uncopied.
      /// </summary>
      public Builder SetCurPlayGameState(global::com.zenradex.proto.CCCurPlayGameState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurPlayGameState = true;
        result.curPlayGameState_ = value;
        return this;
      }
      public Builder SetCurPlayGameState(global::com.zenradex.proto.CCCurPlayGameState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurPlayGameState = true;
        result.curPlayGameState_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When the stored state is unset or the default instance, value replaces it; otherwise
      /// CCCurPlayGameState's builder merges value over the stored state.
      /// </summary>
      public Builder MergeCurPlayGameState(global::com.zenradex.proto.CCCurPlayGameState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCurPlayGameState &&
            result.curPlayGameState_ != global::com.zenradex.proto.CCCurPlayGameState.DefaultInstance) {
            result.curPlayGameState_ = global::com.zenradex.proto.CCCurPlayGameState.CreateBuilder(result.curPlayGameState_).MergeFrom(value).BuildPartial();
        } else {
          result.curPlayGameState_ = value;
        }
        result.hasCurPlayGameState = true;
        return this;
      }
      /// <summary>
      /// After this, IsInitialized no longer checks the game state, since it only looks at it while
      /// the has flag is true.
      /// </summary>
      public Builder ClearCurPlayGameState() {
        PrepareBuilder();
        result.hasCurPlayGameState = false;
        result.curPlayGameState_ = null;
        return this;
      }
      
      public bool HasCheckRsFileResult {
        get { return result.hasCheckRsFileResult; }
      }
      public int CheckRsFileResult {
        get { return result.CheckRsFileResult; }
        set { SetCheckRsFileResult(value); }
      }
      /// <summary>
      /// Any int32, including 0 and negatives, counts as present once set here.
      /// </summary>
      public Builder SetCheckRsFileResult(int value) {
        PrepareBuilder();
        result.hasCheckRsFileResult = true;
        result.checkRsFileResult_ = value;
        return this;
      }
      public Builder ClearCheckRsFileResult() {
        PrepareBuilder();
        result.hasCheckRsFileResult = false;
        result.checkRsFileResult_ = 0;
        return this;
      }
      
      /// <summary>
      /// Same copy-then-return behavior as FileItemsList, for field 8.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCFileItem> RsFileItemsList {
        get { return PrepareBuilder().rsFileItems_; }
      }
      public int RsFileItemsCount {
        get { return result.RsFileItemsCount; }
      }
      public global::com.zenradex.proto.CCFileItem GetRsFileItems(int index) {
        return result.GetRsFileItems(index);
      }
      /// <summary>
      /// Index rules and null rejection match SetFileItems, applied to the field 8 list.
      /// </summary>
      public Builder SetRsFileItems(int index, global::com.zenradex.proto.CCFileItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rsFileItems_[index] = value;
        return this;
      }
      public Builder SetRsFileItems(int index, global::com.zenradex.proto.CCFileItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rsFileItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRsFileItems(global::com.zenradex.proto.CCFileItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rsFileItems_.Add(value);
        return this;
      }
      public Builder AddRsFileItems(global::com.zenradex.proto.CCFileItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rsFileItems_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends values to the field 8 list in enumeration order after the copy step.
      /// </summary>
      public Builder AddRangeRsFileItems(scg::IEnumerable<global::com.zenradex.proto.CCFileItem> values) {
        PrepareBuilder();
        result.rsFileItems_.Add(values);
        return this;
      }
      public Builder ClearRsFileItems() {
        PrepareBuilder();
        result.rsFileItems_.Clear();
        return this;
      }
      
      public bool HasUpgradeTipState {
        get { return result.hasUpgradeTipState; }
      }
      public int UpgradeTipState {
        get { return result.UpgradeTipState; }
        set { SetUpgradeTipState(value); }
      }
      /// <summary>
      /// Field 9 is written with tag 72 only while its has flag is true.
      /// </summary>
      public Builder SetUpgradeTipState(int value) {
        PrepareBuilder();
        result.hasUpgradeTipState = true;
        result.upgradeTipState_ = value;
        return this;
      }
      public Builder ClearUpgradeTipState() {
        PrepareBuilder();
        result.hasUpgradeTipState = false;
        result.upgradeTipState_ = 0;
        return this;
      }
      
      public bool HasUpgradeRsFileItem {
        get { return result.hasUpgradeRsFileItem; }
      }
      public global::com.zenradex.proto.CCFileItem UpgradeRsFileItem {
        get { return result.UpgradeRsFileItem; }
        set { SetUpgradeRsFileItem(value); }
      }
      /// <summary>
      /// Replaces the single upgrade file item, which has its own has flag and is separate from
      /// both CCFileItem lists.
      /// </summary>
      public Builder SetUpgradeRsFileItem(global::com.zenradex.proto.CCFileItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUpgradeRsFileItem = true;
        result.upgradeRsFileItem_ = value;
        return this;
      }
      public Builder SetUpgradeRsFileItem(global::com.zenradex.proto.CCFileItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUpgradeRsFileItem = true;
        result.upgradeRsFileItem_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as the other nested fields, using CCFileItem's builder; the typed
      /// MergeFrom calls it for field 10.
      /// </summary>
      public Builder MergeUpgradeRsFileItem(global::com.zenradex.proto.CCFileItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUpgradeRsFileItem &&
            result.upgradeRsFileItem_ != global::com.zenradex.proto.CCFileItem.DefaultInstance) {
            result.upgradeRsFileItem_ = global::com.zenradex.proto.CCFileItem.CreateBuilder(result.upgradeRsFileItem_).MergeFrom(value).BuildPartial();
        } else {
          result.upgradeRsFileItem_ = value;
        }
        result.hasUpgradeRsFileItem = true;
        return this;
      }
      /// <summary>
      /// After this, UpgradeRsFileItem reads as CCFileItem.DefaultInstance and IsInitialized stops
      /// checking it.
      /// </summary>
      public Builder ClearUpgradeRsFileItem() {
        PrepareBuilder();
        result.hasUpgradeRsFileItem = false;
        result.upgradeRsFileItem_ = null;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
