/*
 * Defines a protocol-buffer message with six fields: three int32 values, a string, a repeated list
 * of CCRsItem and one optional CCRsItem, each scalar paired with a presence flag. The message
 * exposes only getters, and instances come from the nested Builder. The Builder keeps a
 * copy-on-write reference to a message and copies it only on the first change after creation,
 * Clear or BuildPartial. Parsing runs through the Builder's stream MergeFrom, which maps wire
 * tags, or field names via a sorted name table, onto fields. WriteTo and CalcSerializedSize walk
 * the same fields in field-number order, and the computed size is cached on the instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCCheckVersionAndResourceResponse : pb::GeneratedMessageLite<CCCheckVersionAndResourceResponse, CCCheckVersionAndResourceResponse.Builder> {
    /// <summary>
    /// Private, so new instances come only from the Builder or the static default below.
    /// </summary>
    private CCCheckVersionAndResourceResponse() { }
    /// <summary>
    /// Shared empty instance with its list frozen. Builders start from it, UpgradeRsItem falls back
    /// to it, and Builder.MergeFrom skips it by reference.
    /// </summary>
    private static readonly CCCheckVersionAndResourceResponse defaultInstance = new CCCheckVersionAndResourceResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because the name-keyed parse path finds entries with
    /// Array.BinarySearch. Adding a field means inserting its name in sorted position and its tag
    /// at the same index in the next array.
    /// </summary>
    private static readonly string[] _cCCheckVersionAndResourceResponseFieldNames = new string[] { "check_config_rs_result", "config_rs_items", "server_version", "upgrade_rs_item", "upgrade_tip_state", "version_state" };
    /// <summary>
    /// Parallel to the names above. Each tag is field number times 8 plus wire type: 8 = 1*8+0
    /// (varint version_state), and 34 = 4*8+2 (length-delimited config_rs_items).
    /// </summary>
    private static readonly uint[] _cCCheckVersionAndResourceResponseFieldTags = new uint[] { 24, 34, 18, 50, 40, 8 };
    public const int VersionStateFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so an explicit 0 is written, compared and hashed,
    /// while an unset field with value 0 is not.
    /// </summary>
    private bool hasVersionState;
    private int versionState_;
    
    public const int ServerVersionFieldNumber = 2;
    private bool hasServerVersion;
    /// <summary>
    /// Starts as "" so ServerVersion never returns null when the field is unset or cleared.
    /// </summary>
    private string serverVersion_ = "";
    
    public const int CheckConfigRsResultFieldNumber = 3;
    private bool hasCheckConfigRsResult;
    private int checkConfigRsResult_;
    
    public const int ConfigRsItemsFieldNumber = 4;
    /// <summary>
    /// A repeated field has no presence flag; an empty list means absent, and nothing is written or
    /// counted for it.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCRsItem> configRsItems_ = new pbc::PopsicleList<global::com.zenradex.proto.CCRsItem>();
    
    public const int UpgradeTipStateFieldNumber = 5;
    private bool hasUpgradeTipState;
    private int upgradeTipState_;
    
    public const int UpgradeRsItemFieldNumber = 6;
    private bool hasUpgradeRsItem;
    /// <summary>
    /// Null when never set or after ClearUpgradeRsItem; readers go through UpgradeRsItem, which
    /// substitutes the default instance.
    /// </summary>
    private global::com.zenradex.proto.CCRsItem upgradeRsItem_;
    
    public static CCCheckVersionAndResourceResponse DefaultInstance {
      get {
        return defaultInstance;
      }
    }
    
    public override CCCheckVersionAndResourceResponse DefaultInstanceForType {
      get {
        return DefaultInstance;
      }
    }
    
    protected override CCCheckVersionAndResourceResponse ThisMessage {
      get {
        return this;
      }
    }
    
    public bool HasVersionState {
      get { return hasVersionState; }
    }
    public int VersionState {
      get { return versionState_; }
    }
    
    public bool HasServerVersion {
      get { return hasServerVersion; }
    }
    public string ServerVersion {
      get { return serverVersion_; }
    }
    
    public bool HasCheckConfigRsResult {
      get { return hasCheckConfigRsResult; }
    }
    public int CheckConfigRsResult {
      get { return checkConfigRsResult_; }
    }
    
    public scg::IList<global::com.zenradex.proto.CCRsItem> ConfigRsItemsList {
      get { return configRsItems_; }
    }
    public int ConfigRsItemsCount {
      get { return configRsItems_.Count; }
    }
    public global::com.zenradex.proto.CCRsItem GetConfigRsItems(int index) {
      return configRsItems_[index];
    }
    
    public bool HasUpgradeTipState {
      get { return hasUpgradeTipState; }
    }
    public int UpgradeTipState {
      get { return upgradeTipState_; }
    }
    
    public bool HasUpgradeRsItem {
      get { return hasUpgradeRsItem; }
    }
    public global::com.zenradex.proto.CCRsItem UpgradeRsItem {
      // With the fallback, callers can read nested fields without a null check, but only
      // HasUpgradeRsItem tells an unset item from one equal to the default.
      get { return upgradeRsItem_ ?? global::com.zenradex.proto.CCRsItem.DefaultInstance; }
    }
    
    /// <summary>
    /// Only nested messages are checked: every list element, and the upgrade item when present. The
    /// scalar fields of this type add no condition here.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenradex.proto.CCRsItem element in ConfigRsItemsList) {
          if (!element.IsInitialized) return false;
        }
        if (HasUpgradeRsItem) {
          if (!UpgradeRsItem.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Names are indexed by their sorted position, not by field number: version_state is [5],
      // server_version [2], check_config_rs_result [0], config_rs_items [1], upgrade_tip_state
      // [4], upgrade_rs_item [3].
      string[] field_names = _cCCheckVersionAndResourceResponseFieldNames;
      if (hasVersionState) {
        output.WriteInt32(1, field_names[5], VersionState);
      }
      if (hasServerVersion) {
        output.WriteString(2, field_names[2], ServerVersion);
      }
      if (hasCheckConfigRsResult) {
        output.WriteInt32(3, field_names[0], CheckConfigRsResult);
      }
      // An empty list writes nothing, matching CalcSerializedSize, which adds nothing when the
      // list is empty.
      if (configRsItems_.Count > 0) {
        output.WriteMessageArray(4, field_names[1], configRsItems_);
      }
      if (hasUpgradeTipState) {
        output.WriteInt32(5, field_names[4], UpgradeTipState);
      }
      if (hasUpgradeRsItem) {
        output.WriteMessage(6, field_names[3], UpgradeRsItem);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // -1 means not yet computed. Caching is sound because a message handed out by BuildPartial
        // is not changed afterwards.
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Must add the same fields under the same presence conditions as WriteTo, or the cached size
    /// will disagree with the bytes actually written.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasVersionState) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, VersionState);
      }
      if (hasServerVersion) {
        size += pb::CodedOutputStream.ComputeStringSize(2, ServerVersion);
      }
      if (hasCheckConfigRsResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, CheckConfigRsResult);
      }
      foreach (global::com.zenradex.proto.CCRsItem element in ConfigRsItemsList) {
        // ComputeMessageSize counts the tag and length prefix for each element, so three items add
        // three tag-plus-length overheads.
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasUpgradeTipState) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, UpgradeTipState);
      }
      if (hasUpgradeRsItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, UpgradeRsItem);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only fields that are set. XOR makes the list
      // contribution order-insensitive, which still keeps equal messages hashing equal.
      int hash = GetType().GetHashCode();
      if (hasVersionState) hash ^= versionState_.GetHashCode();
      if (hasServerVersion) hash ^= serverVersion_.GetHashCode();
      if (hasCheckConfigRsResult) hash ^= checkConfigRsResult_.GetHashCode();
      foreach(global::com.zenradex.proto.CCRsItem i in configRsItems_)
        hash ^= i.GetHashCode();
      if (hasUpgradeTipState) hash ^= upgradeTipState_.GetHashCode();
      if (hasUpgradeRsItem) hash ^= upgradeRsItem_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCCheckVersionAndResourceResponse other = obj as CCCheckVersionAndResourceResponse;
      if (other == null) return false;
      // Presence must match first; the values are compared only when both sides have the field
      // set.
      if (hasVersionState != other.hasVersionState || (hasVersionState && !versionState_.Equals(other.versionState_))) return false;
      if (hasServerVersion != other.hasServerVersion || (hasServerVersion && !serverVersion_.Equals(other.serverVersion_))) return false;
      if (hasCheckConfigRsResult != other.hasCheckConfigRsResult || (hasCheckConfigRsResult && !checkConfigRsResult_.Equals(other.checkConfigRsResult_))) return false;
      // Lists are equal only with the same length and pairwise-equal elements in the same order.
      if(configRsItems_.Count != other.configRsItems_.Count) return false;
      for(int ix=0; ix < configRsItems_.Count; ix++) {
        if(!configRsItems_[ix].Equals(other.configRsItems_[ix])) return false;
      }
      if (hasUpgradeTipState != other.hasUpgradeTipState || (hasUpgradeTipState && !upgradeTipState_.Equals(other.upgradeTipState_))) return false;
      // upgradeRsItem_ is non-null whenever its flag is true, because every setter path rejects
      // null or assigns a built message.
      if (hasUpgradeRsItem != other.hasUpgradeRsItem || (hasUpgradeRsItem && !upgradeRsItem_.Equals(other.upgradeRsItem_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("version_state", hasVersionState, versionState_, writer);
      PrintField("server_version", hasServerVersion, serverVersion_, writer);
      PrintField("check_config_rs_result", hasCheckConfigRsResult, checkConfigRsResult_, writer);
      PrintField("config_rs_items", configRsItems_, writer);
      PrintField("upgrade_tip_state", hasUpgradeTipState, upgradeTipState_, writer);
      PrintField("upgrade_rs_item", hasUpgradeRsItem, upgradeRsItem_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload starts from an empty builder, merges the
    /// whole input, then builds. The ExtensionRegistry overloads pass the registry on to nested
    /// reads.
    /// </summary>
    public static CCCheckVersionAndResourceResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCCheckVersionAndResourceResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCCheckVersionAndResourceResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCCheckVersionAndResourceResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCCheckVersionAndResourceResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCCheckVersionAndResourceResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCCheckVersionAndResourceResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCCheckVersionAndResourceResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCCheckVersionAndResourceResponse ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCCheckVersionAndResourceResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Freezes the repeated list so the returned message can no longer be changed through it. Used
    /// by the static default and by BuildPartial.
    /// </summary>
    private CCCheckVersionAndResourceResponse MakeReadOnly() {
      configRsItems_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change triggers a copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCCheckVersionAndResourceResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// result points at a read-only message, either the default or a prototype, while
    /// resultIsReadOnly is true. The first mutating call swaps in a fresh writable copy through
    /// PrepareBuilder. BuildPartial freezes and hands out result, so later changes on the same
    /// builder copy again rather than alter a message already returned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCCheckVersionAndResourceResponse, Builder> {
      private bool resultIsReadOnly;
      private CCCheckVersionAndResourceResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCCheckVersionAndResourceResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copies by merging the old result into a new empty message. The nested MergeFrom call sees
      /// the flag already false, so it does not copy again. If the old result was the default
      /// instance, the merge returns immediately and the copy stays empty.
      /// </summary>
      private CCCheckVersionAndResourceResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCCheckVersionAndResourceResponse original = result;
          result = new CCCheckVersionAndResourceResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Reads result without PrepareBuilder, so checking initialization never forces a copy.
        get { return result.IsInitialized; }
      }
      
      protected override CCCheckVersionAndResourceResponse MessageBeingBuilt {
        // Any base-class access to the message under construction goes through PrepareBuilder and
        // so forces a writable copy.
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Returns to the shared default without allocating; the next change will copy it.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied so the two
      /// builders never mutate the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCCheckVersionAndResourceResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCCheckVersionAndResourceResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Calling again with no change in between returns the same instance without re-freezing.
      /// </summary>
      public override CCCheckVersionAndResourceResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCCheckVersionAndResourceResponse) {
          return MergeFrom((CCCheckVersionAndResourceResponse) other);
        } else {
          // Messages of any other type are handed to the base implementation.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCCheckVersionAndResourceResponse other) {
        // This is a reference check: a separately built empty message is not skipped and still
        // causes a copy.
        if (other == global::com.zenradex.proto.CCCheckVersionAndResourceResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasVersionState) {
          VersionState = other.VersionState;
        }
        if (other.HasServerVersion) {
          ServerVersion = other.ServerVersion;
        }
        if (other.HasCheckConfigRsResult) {
          CheckConfigRsResult = other.CheckConfigRsResult;
        }
        if (other.configRsItems_.Count != 0) {
          // Repeated items are appended, not replaced: 2 existing items plus 3 from other gives 5.
          result.configRsItems_.Add(other.configRsItems_);
        }
        if (other.HasUpgradeTipState) {
          UpgradeTipState = other.UpgradeTipState;
        }
        if (other.HasUpgradeRsItem) {
          // The nested item is merged field by field into any existing one rather than
          // overwritten.
          MergeUpgradeRsItem(other.UpgradeRsItem);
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
          // A zero tag with a name comes from name-keyed input. For example, "server_version" is
          // found at index 2, becomes tag 18 and is then handled by case 18.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCCheckVersionAndResourceResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCCheckVersionAndResourceResponseFieldTags[field_ordinal];
            else {
              // Unknown names skip the switch with continue; otherwise the still-zero tag would
              // reach case 0 and throw.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never valid in the wire format, so reaching it is a parse error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group, so parsing
              // stops here and leaves the rest of the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 returns whether a value was read, and that result becomes the presence
              // flag.
              result.hasVersionState = input.ReadInt32(ref result.versionState_);
              break;
            }
            case 18: {
              result.hasServerVersion = input.ReadString(ref result.serverVersion_);
              break;
            }
            case 24: {
              result.hasCheckConfigRsResult = input.ReadInt32(ref result.checkConfigRsResult_);
              break;
            }
            case 34: {
              // Each occurrence appends to the list; CCRsItem.DefaultInstance serves as the
              // prototype for parsing elements.
              input.ReadMessageArray(tag, field_name, result.configRsItems_, global::com.zenradex.proto.CCRsItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 40: {
              result.hasUpgradeTipState = input.ReadInt32(ref result.upgradeTipState_);
              break;
            }
            case 50: {
              // A second occurrence of field 6 merges into the item already read rather than
              // replacing it.
              global::com.zenradex.proto.CCRsItem.Builder subBuilder = global::com.zenradex.proto.CCRsItem.CreateBuilder();
              if (result.hasUpgradeRsItem) {
                subBuilder.MergeFrom(UpgradeRsItem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the property calls SetUpgradeRsItem, which also sets the
              // presence flag.
              UpgradeRsItem = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasVersionState {
        get { return result.hasVersionState; }
      }
      public int VersionState {
        get { return result.VersionState; }
        set { SetVersionState(value); }
      }
      public Builder SetVersionState(int value) {
        PrepareBuilder();
        result.hasVersionState = true;
        result.versionState_ = value;
        return this;
      }
      public Builder ClearVersionState() {
        PrepareBuilder();
        result.hasVersionState = false;
        // The value is reset to the field default so a cleared field reads the same as one never
        // set.
        result.versionState_ = 0;
        return this;
      }
      
      public bool HasServerVersion {
        get { return result.hasServerVersion; }
      }
      public string ServerVersion {
        get { return result.ServerVersion; }
        set { SetServerVersion(value); }
      }
      public Builder SetServerVersion(string value) {
        // Null is rejected before PrepareBuilder, so a failing call leaves the builder's state and
        // read-only flag untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasServerVersion = true;
        result.serverVersion_ = value;
        return this;
      }
      public Builder ClearServerVersion() {
        PrepareBuilder();
        result.hasServerVersion = false;
        result.serverVersion_ = "";
        return this;
      }
      
      public bool HasCheckConfigRsResult {
        get { return result.hasCheckConfigRsResult; }
      }
      public int CheckConfigRsResult {
        get { return result.CheckConfigRsResult; }
        set { SetCheckConfigRsResult(value); }
      }
      public Builder SetCheckConfigRsResult(int value) {
        PrepareBuilder();
        result.hasCheckConfigRsResult = true;
        result.checkConfigRsResult_ = value;
        return this;
      }
      public Builder ClearCheckConfigRsResult() {
        PrepareBuilder();
        result.hasCheckConfigRsResult = false;
        result.checkConfigRsResult_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.zenradex.proto.CCRsItem> ConfigRsItemsList {
        // Returning the live list forces a writable copy first, because callers may change it
        // directly.
        get { return PrepareBuilder().configRsItems_; }
      }
      public int ConfigRsItemsCount {
        // The count is read without PrepareBuilder and never forces a copy.
        get { return result.ConfigRsItemsCount; }
      }
      public global::com.zenradex.proto.CCRsItem GetConfigRsItems(int index) {
        return result.GetConfigRsItems(index);
      }
      public Builder SetConfigRsItems(int index, global::com.zenradex.proto.CCRsItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces an existing entry at index; it does not append.
        result.configRsItems_[index] = value;
        return this;
      }
      public Builder SetConfigRsItems(int index, global::com.zenradex.proto.CCRsItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The builder is built at this call, so later changes to builderForValue do not reach this
        // list.
        result.configRsItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddConfigRsItems(global::com.zenradex.proto.CCRsItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.configRsItems_.Add(value);
        return this;
      }
      public Builder AddConfigRsItems(global::com.zenradex.proto.CCRsItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.configRsItems_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeConfigRsItems(scg::IEnumerable<global::com.zenradex.proto.CCRsItem> values) {
        PrepareBuilder();
        result.configRsItems_.Add(values);
        return this;
      }
      public Builder ClearConfigRsItems() {
        PrepareBuilder();
        result.configRsItems_.Clear();
        return this;
      }
      
      public bool HasUpgradeTipState {
        get { return result.hasUpgradeTipState; }
      }
      public int UpgradeTipState {
        get { return result.UpgradeTipState; }
        set { SetUpgradeTipState(value); }
      }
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
      
      public bool HasUpgradeRsItem {
        get { return result.hasUpgradeRsItem; }
      }
      public global::com.zenradex.proto.CCRsItem UpgradeRsItem {
        get { return result.UpgradeRsItem; }
        set { SetUpgradeRsItem(value); }
      }
      public Builder SetUpgradeRsItem(global::com.zenradex.proto.CCRsItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUpgradeRsItem = true;
        result.upgradeRsItem_ = value;
        return this;
      }
      public Builder SetUpgradeRsItem(global::com.zenradex.proto.CCRsItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUpgradeRsItem = true;
        result.upgradeRsItem_ = builderForValue.Build();
        return this;
      }
      public Builder MergeUpgradeRsItem(global::com.zenradex.proto.CCRsItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only when an item is already set and is not the shared default. Otherwise value
        // is stored as is; for example, with no item yet, the given item becomes the field
        // unchanged.
        if (result.hasUpgradeRsItem &&
            result.upgradeRsItem_ != global::com.zenradex.proto.CCRsItem.DefaultInstance) {
            result.upgradeRsItem_ = global::com.zenradex.proto.CCRsItem.CreateBuilder(result.upgradeRsItem_).MergeFrom(value).BuildPartial();
        } else {
          result.upgradeRsItem_ = value;
        }
        result.hasUpgradeRsItem = true;
        return this;
      }
      public Builder ClearUpgradeRsItem() {
        PrepareBuilder();
        result.hasUpgradeRsItem = false;
        // Nulled rather than set to the default, so the UpgradeRsItem getter supplies the
        // fallback.
        result.upgradeRsItem_ = null;
        return this;
      }
    }
    static CCCheckVersionAndResourceResponse() {
      // Reading PoolProto.Descriptor runs PoolProto's static initialization before this type is
      // first used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
