/*
 * Defines an immutable protocol buffer message that holds integer ids, counters and repeated
 * nested records, along with a mutable Builder that creates and edits instances. Data reaches a
 * message in one of two ways: the static ParseFrom methods create a Builder, merge wire data into
 * it and return the frozen result, or callers use Builder setters and then a build call. The
 * Builder shares a read-only message until its first edit, then copies it into a private instance.
 * Building freezes that instance and marks it shared again, so later edits copy once more. WriteTo
 * relies on the size cached by CalcSerializedSize, and Equals, GetHashCode and PrintTo all read
 * the same fields and presence flags.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  #region Messages
  /// <summary>
  /// Message with six optional int32 scalars, each paired with a presence flag, and seven repeated
  /// fields; an instance stops changing once MakeReadOnly has frozen its lists.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCAssetData : pb::GeneratedMessageLite<CCAssetData, CCAssetData.Builder> {
    /// <summary>
    /// Only code inside the class creates instances: the default instance, and the fresh private
    /// copies made by Builder.PrepareBuilder.
    /// </summary>
    private CCAssetData() { }
    /// <summary>
    /// Shared empty message with every list frozen; new builders start from it, and
    /// Builder.MergeFrom treats it as having nothing to merge.
    /// </summary>
    private static readonly CCAssetData defaultInstance = new CCAssetData().MakeReadOnly();
    /// <summary>
    /// Proto field names kept in ordinal (alphabetical) order, which Array.BinarySearch in the
    /// stream MergeFrom depends on. WriteTo picks names from this array by fixed indices, so moving
    /// an entry also means updating those indices.
    /// </summary>
    private static readonly string[] _cCAssetDataFieldNames = new string[] { "boxes", "chat_pack_ids", "cue_id", "cues", "festival_spin_times", "fragments", "free_spin_times", "icon_frame_ids", "icon_id", "icon_ids", "medal", "table_id", "tables" };
    /// <summary>
    /// Wire tags parallel to the names above, each being the field number shifted left three bits
    /// plus the wire type. For example, "cue_id" at index 2 maps to 8 = (1 &lt;&lt; 3) | 0, and
    /// "cues" at index 3 maps to 18 = (2 &lt;&lt; 3) | 2. A new field needs its name inserted at
    /// its sorted position and its tag at the same index.
    /// </summary>
    private static readonly uint[] _cCAssetDataFieldTags = new uint[] { 42, 72, 8, 18, 96, 66, 80, 104, 48, 56, 88, 24, 34 };
    public const int CueIdFieldNumber = 1;
    /// <summary>
    /// Presence flag for cueId_; the value alone cannot tell an unset field from an explicit 0, and
    /// WriteTo, Equals and GetHashCode check this flag before using the value.
    /// </summary>
    private bool hasCueId;
    private int cueId_;
    public const int CuesFieldNumber = 2;
    /// <summary>
    /// Repeated embedded messages; CuesList returns this same list object, which rejects changes
    /// after MakeReadOnly.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCCueData> cues_ = new pbc::PopsicleList<global::com.zenradex.proto.CCCueData>();
    public const int TableIdFieldNumber = 3;
    private bool hasTableId;
    private int tableId_;
    public const int TablesFieldNumber = 4;
    private pbc::PopsicleList<global::com.zenradex.proto.CCTableData> tables_ = new pbc::PopsicleList<global::com.zenradex.proto.CCTableData>();
    public const int BoxesFieldNumber = 5;
    private pbc::PopsicleList<global::com.zenradex.proto.CCBoxData> boxes_ = new pbc::PopsicleList<global::com.zenradex.proto.CCBoxData>();
    public const int IconIdFieldNumber = 6;
    private bool hasIconId;
    private int iconId_;
    public const int IconIdsFieldNumber = 7;
    /// <summary>
    /// Repeated int32 values; public readers see them through a read-only wrapper from IconIdsList,
    /// not through this list directly.
    /// </summary>
    private pbc::PopsicleList<int> iconIds_ = new pbc::PopsicleList<int>();
    public const int FragmentsFieldNumber = 8;
    private pbc::PopsicleList<global::com.zenradex.proto.CCFragmentData> fragments_ = new pbc::PopsicleList<global::com.zenradex.proto.CCFragmentData>();
    public const int ChatPackIdsFieldNumber = 9;
    private pbc::PopsicleList<int> chatPackIds_ = new pbc::PopsicleList<int>();
    public const int FreeSpinTimesFieldNumber = 10;
    private bool hasFreeSpinTimes;
    private int freeSpinTimes_;
    public const int MedalFieldNumber = 11;
    private bool hasMedal;
    private int medal_;
    public const int FestivalSpinTimesFieldNumber = 12;
    private bool hasFestivalSpinTimes;
    private int festivalSpinTimes_;
    public const int IconFrameIdsFieldNumber = 13;
    private pbc::PopsicleList<int> iconFrameIds_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Reads PoolProto.Descriptor only to trigger that class's static initialization before this
    /// type is first used; the comparison result is discarded.
    /// </summary>
    static CCAssetData() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    public static CCAssetData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCAssetData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCAssetData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// True only when field 1 was set or parsed; when false, CueId returns 0.
    /// </summary>
    public bool HasCueId {
      get { return hasCueId; }
    }
    public int CueId {
      get { return cueId_; }
    }
    
    public scg::IList<global::com.zenradex.proto.CCCueData> CuesList {
      get { return cues_; }
    }
    public int CuesCount {
      get { return cues_.Count; }
    }
    /// <summary>
    /// No bounds check here; an index outside 0..CuesCount-1 fails inside the list indexer.
    /// </summary>
    public global::com.zenradex.proto.CCCueData GetCues(int index) {
      return cues_[index];
    }
    
    public bool HasTableId {
      get { return hasTableId; }
    }
    public int TableId {
      get { return tableId_; }
    }
    
    public scg::IList<global::com.zenradex.proto.CCTableData> TablesList {
      get { return tables_; }
    }
    public int TablesCount {
      get { return tables_.Count; }
    }
    public global::com.zenradex.proto.CCTableData GetTables(int index) {
      return tables_[index];
    }
    
    public scg::IList<global::com.zenradex.proto.CCBoxData> BoxesList {
      get { return boxes_; }
    }
    public int BoxesCount {
      get { return boxes_.Count; }
    }
    public global::com.zenradex.proto.CCBoxData GetBoxes(int index) {
      return boxes_[index];
    }
    
    public bool HasIconId {
      get { return hasIconId; }
    }
    public int IconId {
      get { return iconId_; }
    }
    
    /// <summary>
    /// Wraps the list as read-only, so callers cannot add ids to a message through this view.
    /// </summary>
    public scg::IList<int> IconIdsList {
      get { return pbc::Lists.AsReadOnly(iconIds_); }
    }
    public int IconIdsCount {
      get { return iconIds_.Count; }
    }
    public int GetIconIds(int index) {
      return iconIds_[index];
    }
    
    public scg::IList<global::com.zenradex.proto.CCFragmentData> FragmentsList {
      get { return fragments_; }
    }
    public int FragmentsCount {
      get { return fragments_.Count; }
    }
    public global::com.zenradex.proto.CCFragmentData GetFragments(int index) {
      return fragments_[index];
    }
    
    public scg::IList<int> ChatPackIdsList {
      get { return pbc::Lists.AsReadOnly(chatPackIds_); }
    }
    public int ChatPackIdsCount {
      get { return chatPackIds_.Count; }
    }
    public int GetChatPackIds(int index) {
      return chatPackIds_[index];
    }
    
    public bool HasFreeSpinTimes {
      get { return hasFreeSpinTimes; }
    }
    public int FreeSpinTimes {
      get { return freeSpinTimes_; }
    }
    
    public bool HasMedal {
      get { return hasMedal; }
    }
    public int Medal {
      get { return medal_; }
    }
    
    public bool HasFestivalSpinTimes {
      get { return hasFestivalSpinTimes; }
    }
    public int FestivalSpinTimes {
      get { return festivalSpinTimes_; }
    }
    
    public scg::IList<int> IconFrameIdsList {
      get { return pbc::Lists.AsReadOnly(iconFrameIds_); }
    }
    public int IconFrameIdsCount {
      get { return iconFrameIds_.Count; }
    }
    public int GetIconFrameIds(int index) {
      return iconFrameIds_[index];
    }
    
    /// <summary>
    /// The message has no required fields, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes present scalars and non-empty lists in field-number order. The second argument of
    /// each call is the proto field name, taken from _cCAssetDataFieldNames by its sorted index;
    /// for example, index 11 is "table_id" for field 3.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before writing; the value this call returns is not used here.
      CalcSerializedSize();
      string[] field_names = _cCAssetDataFieldNames;
      if (hasCueId) {
        output.WriteInt32(1, field_names[2], CueId);
      }
      if (cues_.Count > 0) {
        output.WriteMessageArray(2, field_names[3], cues_);
      }
      if (hasTableId) {
        output.WriteInt32(3, field_names[11], TableId);
      }
      if (tables_.Count > 0) {
        output.WriteMessageArray(4, field_names[12], tables_);
      }
      if (boxes_.Count > 0) {
        output.WriteMessageArray(5, field_names[0], boxes_);
      }
      if (hasIconId) {
        output.WriteInt32(6, field_names[8], IconId);
      }
      if (iconIds_.Count > 0) {
        // Writes each id with its own tag rather than as one packed run, which matches the one tag
        // byte per element counted in CalcSerializedSize.
        output.WriteInt32Array(7, field_names[9], iconIds_);
      }
      if (fragments_.Count > 0) {
        output.WriteMessageArray(8, field_names[5], fragments_);
      }
      if (chatPackIds_.Count > 0) {
        output.WriteInt32Array(9, field_names[1], chatPackIds_);
      }
      if (hasFreeSpinTimes) {
        output.WriteInt32(10, field_names[6], FreeSpinTimes);
      }
      if (hasMedal) {
        output.WriteInt32(11, field_names[10], Medal);
      }
      if (hasFestivalSpinTimes) {
        output.WriteInt32(12, field_names[4], FestivalSpinTimes);
      }
      if (iconFrameIds_.Count > 0) {
        output.WriteInt32Array(13, field_names[7], iconFrameIds_);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet; any other value is the cached byte
    /// count. Nothing in this class resets it, so it keeps the size from the first computation.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when there is one; otherwise computes the size and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up the encoded size of every present field. A scalar costs its tag plus a varint, and a
    /// message costs its tag, a length prefix and its body. For example, cueId 5 takes 2 bytes (tag
    /// 8 and value 5), while a negative int32 takes 11 bytes because it is sign-extended to ten
    /// varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasCueId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, CueId);
      }
      foreach (global::com.zenradex.proto.CCCueData element in CuesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasTableId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, TableId);
      }
      foreach (global::com.zenradex.proto.CCTableData element in TablesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      foreach (global::com.zenradex.proto.CCBoxData element in BoxesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      if (hasIconId) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, IconId);
      }
      {
        // Repeated ints are sized as unpacked: the varint bytes of each element plus one tag byte
        // per element, since field numbers 7, 9 and 13 all fit a one-byte tag. For ids [1, 300],
        // the body is 1 + 2 = 3 bytes and the tags add 2, giving 5.
        int dataSize = 0;
        foreach (int element in IconIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * iconIds_.Count;
      }
      foreach (global::com.zenradex.proto.CCFragmentData element in FragmentsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      {
        int dataSize = 0;
        foreach (int element in ChatPackIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * chatPackIds_.Count;
      }
      if (hasFreeSpinTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, FreeSpinTimes);
      }
      if (hasMedal) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, Medal);
      }
      if (hasFestivalSpinTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, FestivalSpinTimes);
      }
      {
        int dataSize = 0;
        foreach (int element in IconFrameIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * iconFrameIds_.Count;
      }
      // Caches the total, so later SerializedSize reads and WriteTo skip this work.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present scalar and every list element. Messages
    /// that Equals treats as equal therefore get the same hash, and the order of elements within a
    /// list does not affect the result.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasCueId) hash ^= cueId_.GetHashCode();
      foreach(CCCueData i in cues_)
        hash ^= i.GetHashCode();
      if (hasTableId) hash ^= tableId_.GetHashCode();
      foreach(CCTableData i in tables_)
        hash ^= i.GetHashCode();
      foreach(CCBoxData i in boxes_)
        hash ^= i.GetHashCode();
      if (hasIconId) hash ^= iconId_.GetHashCode();
      foreach(int i in iconIds_)
        hash ^= i.GetHashCode();
      foreach(CCFragmentData i in fragments_)
        hash ^= i.GetHashCode();
      foreach(int i in chatPackIds_)
        hash ^= i.GetHashCode();
      if (hasFreeSpinTimes) hash ^= freeSpinTimes_.GetHashCode();
      if (hasMedal) hash ^= medal_.GetHashCode();
      if (hasFestivalSpinTimes) hash ^= festivalSpinTimes_.GetHashCode();
      foreach(int i in iconFrameIds_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Compares field by field. A scalar matches only when both sides agree on presence and, if it
    /// is present, on value. Lists must have the same length and equal elements at each index. An
    /// unset field and a field set to 0 are therefore unequal.
    /// </summary>
    public override bool Equals(object obj) {
      CCAssetData other = obj as CCAssetData;
      if (other == null) return false;
      if (hasCueId != other.hasCueId || (hasCueId && !cueId_.Equals(other.cueId_))) return false;
      if(cues_.Count != other.cues_.Count) return false;
      for (int ix = 0; ix < cues_.Count; ix++)
        if(!cues_[ix].Equals(other.cues_[ix])) return false;
      if (hasTableId != other.hasTableId || (hasTableId && !tableId_.Equals(other.tableId_))) return false;
      if(tables_.Count != other.tables_.Count) return false;
      for (int ix = 0; ix < tables_.Count; ix++)
        if(!tables_[ix].Equals(other.tables_[ix])) return false;
      if(boxes_.Count != other.boxes_.Count) return false;
      for (int ix = 0; ix < boxes_.Count; ix++)
        if(!boxes_[ix].Equals(other.boxes_[ix])) return false;
      if (hasIconId != other.hasIconId || (hasIconId && !iconId_.Equals(other.iconId_))) return false;
      if(iconIds_.Count != other.iconIds_.Count) return false;
      for (int ix = 0; ix < iconIds_.Count; ix++)
        if(!iconIds_[ix].Equals(other.iconIds_[ix])) return false;
      if(fragments_.Count != other.fragments_.Count) return false;
      for (int ix = 0; ix < fragments_.Count; ix++)
        if(!fragments_[ix].Equals(other.fragments_[ix])) return false;
      if(chatPackIds_.Count != other.chatPackIds_.Count) return false;
      for (int ix = 0; ix < chatPackIds_.Count; ix++)
        if(!chatPackIds_[ix].Equals(other.chatPackIds_[ix])) return false;
      if (hasFreeSpinTimes != other.hasFreeSpinTimes || (hasFreeSpinTimes && !freeSpinTimes_.Equals(other.freeSpinTimes_))) return false;
      if (hasMedal != other.hasMedal || (hasMedal && !medal_.Equals(other.medal_))) return false;
      if (hasFestivalSpinTimes != other.hasFestivalSpinTimes || (hasFestivalSpinTimes && !festivalSpinTimes_.Equals(other.festivalSpinTimes_))) return false;
      if(iconFrameIds_.Count != other.iconFrameIds_.Count) return false;
      for (int ix = 0; ix < iconFrameIds_.Count; ix++)
        if(!iconFrameIds_[ix].Equals(other.iconFrameIds_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Writes each field under its proto name; scalars pass their presence flag along with the
    /// value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("cue_id", hasCueId, cueId_, writer);
      PrintField("cues", cues_, writer);
      PrintField("table_id", hasTableId, tableId_, writer);
      PrintField("tables", tables_, writer);
      PrintField("boxes", boxes_, writer);
      PrintField("icon_id", hasIconId, iconId_, writer);
      PrintField("icon_ids", iconIds_, writer);
      PrintField("fragments", fragments_, writer);
      PrintField("chat_pack_ids", chatPackIds_, writer);
      PrintField("free_spin_times", hasFreeSpinTimes, freeSpinTimes_, writer);
      PrintField("medal", hasMedal, medal_, writer);
      PrintField("festival_spin_times", hasFestivalSpinTimes, festivalSpinTimes_, writer);
      PrintField("icon_frame_ids", iconFrameIds_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each ParseFrom overload creates an empty Builder, merges the input into it and returns the
    /// frozen message produced by BuildParsed.
    /// </summary>
    public static CCAssetData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAssetData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAssetData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCAssetData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCAssetData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAssetData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then merges only that many bytes, so several messages
    /// can follow one another in a single stream.
    /// </summary>
    public static CCAssetData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCAssetData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCAssetData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCAssetData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes every repeated list in place and returns the same instance. The message exposes no
    /// setters for its scalars, so its contents stop changing after this call.
    /// </summary>
    private CCAssetData MakeReadOnly() {
      cues_.MakeReadOnly();
      tables_.MakeReadOnly();
      boxes_.MakeReadOnly();
      iconIds_.MakeReadOnly();
      fragments_.MakeReadOnly();
      chatPackIds_.MakeReadOnly();
      iconFrameIds_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// The new builder shares the default instance; no copy is made until the first edit.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this message and copies it only when first edited, so this instance stays
    /// unchanged.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCAssetData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable counterpart of the message, using copy-on-write: while resultIsReadOnly is true,
    /// result may point at a frozen message that other code also holds.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCAssetData, Builder> {
      /// <summary>
      /// Every mutator must call PrepareBuilder before writing, so a shared message is never
      /// changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private CCAssetData result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying it; the copy is deferred to PrepareBuilder.
      /// </summary>
      internal Builder(CCAssetData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// On the first edit, replaces the shared message with a new private instance and merges the
      /// old contents into it. The flag is cleared before MergeFrom runs, so the PrepareBuilder
      /// call inside MergeFrom returns at once instead of recursing. Returns the instance that may
      /// be modified.
      /// </summary>
      private CCAssetData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCAssetData original = result;
          result = new CCAssetData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// Goes through PrepareBuilder, so reading this property also turns result into a private
      /// copy.
      /// </summary>
      protected override CCAssetData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default instance instead of emptying lists, so any message built
      /// earlier keeps its contents.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can simply be shared again. A private one is copied by merging it into a
      /// fresh builder, so the two builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCAssetData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCAssetData.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result unchanged when no edit has happened. Otherwise freezes the private
      /// instance, returns it and marks it shared, so the next edit copies it instead of changing
      /// the returned message.
      /// </summary>
      public override CCAssetData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type are merged field by field below; any other message type is handed to
      /// the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCAssetData) {
          return MergeFrom((CCAssetData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars present in other overwrite this builder's values, and lists are appended rather
      /// than replaced. For example, with cueId 3 and cues [A] here, merging an other that has cues
      /// [B] and no cueId gives cueId 3 and cues [A, B]. Merging the default instance returns at
      /// once and makes no copy.
      /// </summary>
      public override Builder MergeFrom(CCAssetData other) {
        if (other == global::com.zenradex.proto.CCAssetData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCueId) {
          CueId = other.CueId;
        }
        if (other.cues_.Count != 0) {
          result.cues_.Add(other.cues_);
        }
        if (other.HasTableId) {
          TableId = other.TableId;
        }
        if (other.tables_.Count != 0) {
          result.tables_.Add(other.tables_);
        }
        if (other.boxes_.Count != 0) {
          result.boxes_.Add(other.boxes_);
        }
        if (other.HasIconId) {
          IconId = other.IconId;
        }
        if (other.iconIds_.Count != 0) {
          result.iconIds_.Add(other.iconIds_);
        }
        if (other.fragments_.Count != 0) {
          result.fragments_.Add(other.fragments_);
        }
        if (other.chatPackIds_.Count != 0) {
          result.chatPackIds_.Add(other.chatPackIds_);
        }
        if (other.HasFreeSpinTimes) {
          FreeSpinTimes = other.FreeSpinTimes;
        }
        if (other.HasMedal) {
          Medal = other.Medal;
        }
        if (other.HasFestivalSpinTimes) {
          FestivalSpinTimes = other.FestivalSpinTimes;
        }
        if (other.iconFrameIds_.Count != 0) {
          result.iconFrameIds_.Add(other.iconFrameIds_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends and sends each one to its field. A scalar that appears
      /// twice keeps the later value, and repeated fields accumulate across occurrences.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from readers that identify fields by name. The name is
          // mapped to its wire tag through the sorted name table, and a name not found there is
          // handled as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCAssetDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCAssetDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is not a valid field, and reaching this case means no name came with it, so
            // the input is rejected with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside an
              // outer message; parsing then continues in the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags for fields this type does not declare go to ParseUnknownField instead of
              // failing the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores the value through the ref argument and returns whether it read
              // one; that result becomes the presence flag.
              result.hasCueId = input.ReadInt32(ref result.cueId_);
              break;
            }
            case 18: {
              // Parses one embedded message, using CCCueData.DefaultInstance as the template, and
              // appends it to cues_.
              input.ReadMessageArray(tag, field_name, result.cues_, global::com.zenradex.proto.CCCueData.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              result.hasTableId = input.ReadInt32(ref result.tableId_);
              break;
            }
            case 34: {
              input.ReadMessageArray(tag, field_name, result.tables_, global::com.zenradex.proto.CCTableData.DefaultInstance, extensionRegistry);
              break;
            }
            case 42: {
              input.ReadMessageArray(tag, field_name, result.boxes_, global::com.zenradex.proto.CCBoxData.DefaultInstance, extensionRegistry);
              break;
            }
            case 48: {
              result.hasIconId = input.ReadInt32(ref result.iconId_);
              break;
            }
            // Accepts both encodings of field 7: tag 58 (wire type 2) carries a packed run of
            // varints, and tag 56 (wire type 0) carries a single varint. Both append to iconIds_.
            case 58:
            case 56: {
              input.ReadInt32Array(tag, field_name, result.iconIds_);
              break;
            }
            case 66: {
              input.ReadMessageArray(tag, field_name, result.fragments_, global::com.zenradex.proto.CCFragmentData.DefaultInstance, extensionRegistry);
              break;
            }
            // Same pair for field 9: tag 74 is packed and tag 72 is a single value.
            case 74:
            case 72: {
              input.ReadInt32Array(tag, field_name, result.chatPackIds_);
              break;
            }
            case 80: {
              result.hasFreeSpinTimes = input.ReadInt32(ref result.freeSpinTimes_);
              break;
            }
            case 88: {
              result.hasMedal = input.ReadInt32(ref result.medal_);
              break;
            }
            case 96: {
              result.hasFestivalSpinTimes = input.ReadInt32(ref result.festivalSpinTimes_);
              break;
            }
            // Same pair for field 13: tag 106 is packed and tag 104 is a single value.
            case 106:
            case 104: {
              input.ReadInt32Array(tag, field_name, result.iconFrameIds_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Reads the presence flag without forcing a copy of the shared message.
      /// </summary>
      public bool HasCueId {
        get { return result.hasCueId; }
      }
      public int CueId {
        get { return result.CueId; }
        set { SetCueId(value); }
      }
      /// <summary>
      /// Sets the value and its presence flag together, so the field is written and compared even
      /// when the value is 0.
      /// </summary>
      public Builder SetCueId(int value) {
        PrepareBuilder();
        result.hasCueId = true;
        result.cueId_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and clears presence, so the field is left out of output, size, hash
      /// and equality checks.
      /// </summary>
      public Builder ClearCueId() {
        PrepareBuilder();
        result.hasCueId = false;
        result.cueId_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the private list itself, so changes made through it apply to this builder. It
      /// forces a copy even when the caller only reads.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCCueData> CuesList {
        get { return PrepareBuilder().cues_; }
      }
      public int CuesCount {
        get { return result.CuesCount; }
      }
      public global::com.zenradex.proto.CCCueData GetCues(int index) {
        return result.GetCues(index);
      }
      /// <summary>
      /// Rejects null before copying; the index must already exist in the list.
      /// </summary>
      public Builder SetCues(int index, global::com.zenradex.proto.CCCueData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.cues_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at the time of this call.
      /// </summary>
      public Builder SetCues(int index, global::com.zenradex.proto.CCCueData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.cues_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCues(global::com.zenradex.proto.CCCueData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.cues_.Add(value);
        return this;
      }
      public Builder AddCues(global::com.zenradex.proto.CCCueData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.cues_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all values in order, after any existing elements.
      /// </summary>
      public Builder AddRangeCues(scg::IEnumerable<global::com.zenradex.proto.CCCueData> values) {
        PrepareBuilder();
        result.cues_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's private list; a message built earlier keeps its own list.
      /// </summary>
      public Builder ClearCues() {
        PrepareBuilder();
        result.cues_.Clear();
        return this;
      }
      
      public bool HasTableId {
        get { return result.hasTableId; }
      }
      public int TableId {
        get { return result.TableId; }
        set { SetTableId(value); }
      }
      /// <summary>
      /// Marks table_id as present, so WriteTo emits tag 24 even for a value of 0.
      /// </summary>
      public Builder SetTableId(int value) {
        PrepareBuilder();
        result.hasTableId = true;
        result.tableId_ = value;
        return this;
      }
      public Builder ClearTableId() {
        PrepareBuilder();
        result.hasTableId = false;
        result.tableId_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.zenradex.proto.CCTableData> TablesList {
        get { return PrepareBuilder().tables_; }
      }
      public int TablesCount {
        get { return result.TablesCount; }
      }
      public global::com.zenradex.proto.CCTableData GetTables(int index) {
        return result.GetTables(index);
      }
      public Builder SetTables(int index, global::com.zenradex.proto.CCTableData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tables_[index] = value;
        return this;
      }
      public Builder SetTables(int index, global::com.zenradex.proto.CCTableData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tables_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTables(global::com.zenradex.proto.CCTableData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tables_.Add(value);
        return this;
      }
      public Builder AddTables(global::com.zenradex.proto.CCTableData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tables_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeTables(scg::IEnumerable<global::com.zenradex.proto.CCTableData> values) {
        PrepareBuilder();
        result.tables_.Add(values);
        return this;
      }
      public Builder ClearTables() {
        PrepareBuilder();
        result.tables_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same copy-on-write access as CuesList, here for the list of box messages.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCBoxData> BoxesList {
        get { return PrepareBuilder().boxes_; }
      }
      public int BoxesCount {
        get { return result.BoxesCount; }
      }
      public global::com.zenradex.proto.CCBoxData GetBoxes(int index) {
        return result.GetBoxes(index);
      }
      public Builder SetBoxes(int index, global::com.zenradex.proto.CCBoxData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.boxes_[index] = value;
        return this;
      }
      public Builder SetBoxes(int index, global::com.zenradex.proto.CCBoxData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.boxes_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddBoxes(global::com.zenradex.proto.CCBoxData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.boxes_.Add(value);
        return this;
      }
      public Builder AddBoxes(global::com.zenradex.proto.CCBoxData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.boxes_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeBoxes(scg::IEnumerable<global::com.zenradex.proto.CCBoxData> values) {
        PrepareBuilder();
        result.boxes_.Add(values);
        return this;
      }
      public Builder ClearBoxes() {
        PrepareBuilder();
        result.boxes_.Clear();
        return this;
      }
      
      public bool HasIconId {
        get { return result.hasIconId; }
      }
      public int IconId {
        get { return result.IconId; }
        set { SetIconId(value); }
      }
      /// <summary>
      /// Setting icon_id marks it present; ClearIconId below is the only way to make it absent
      /// again.
      /// </summary>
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
      
      public pbc::IPopsicleList<int> IconIdsList {
        get { return PrepareBuilder().iconIds_; }
      }
      public int IconIdsCount {
        get { return result.IconIdsCount; }
      }
      public int GetIconIds(int index) {
        return result.GetIconIds(index);
      }
      /// <summary>
      /// Replaces the id at an existing index; AddIconIds is the method that grows the list.
      /// </summary>
      public Builder SetIconIds(int index, int value) {
        PrepareBuilder();
        result.iconIds_[index] = value;
        return this;
      }
      public Builder AddIconIds(int value) {
        PrepareBuilder();
        result.iconIds_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the values after any ids already present.
      /// </summary>
      public Builder AddRangeIconIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.iconIds_.Add(values);
        return this;
      }
      public Builder ClearIconIds() {
        PrepareBuilder();
        result.iconIds_.Clear();
        return this;
      }
      
      /// <summary>
      /// Returns the private fragments list after forcing a copy of any shared message.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCFragmentData> FragmentsList {
        get { return PrepareBuilder().fragments_; }
      }
      public int FragmentsCount {
        get { return result.FragmentsCount; }
      }
      public global::com.zenradex.proto.CCFragmentData GetFragments(int index) {
        return result.GetFragments(index);
      }
      public Builder SetFragments(int index, global::com.zenradex.proto.CCFragmentData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.fragments_[index] = value;
        return this;
      }
      public Builder SetFragments(int index, global::com.zenradex.proto.CCFragmentData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.fragments_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddFragments(global::com.zenradex.proto.CCFragmentData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.fragments_.Add(value);
        return this;
      }
      public Builder AddFragments(global::com.zenradex.proto.CCFragmentData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.fragments_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeFragments(scg::IEnumerable<global::com.zenradex.proto.CCFragmentData> values) {
        PrepareBuilder();
        result.fragments_.Add(values);
        return this;
      }
      public Builder ClearFragments() {
        PrepareBuilder();
        result.fragments_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> ChatPackIdsList {
        get { return PrepareBuilder().chatPackIds_; }
      }
      public int ChatPackIdsCount {
        get { return result.ChatPackIdsCount; }
      }
      public int GetChatPackIds(int index) {
        return result.GetChatPackIds(index);
      }
      /// <summary>
      /// Replaces the value at an existing index; the list length does not change.
      /// </summary>
      public Builder SetChatPackIds(int index, int value) {
        PrepareBuilder();
        result.chatPackIds_[index] = value;
        return this;
      }
      public Builder AddChatPackIds(int value) {
        PrepareBuilder();
        result.chatPackIds_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the values after any pack ids already present.
      /// </summary>
      public Builder AddRangeChatPackIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.chatPackIds_.Add(values);
        return this;
      }
      public Builder ClearChatPackIds() {
        PrepareBuilder();
        result.chatPackIds_.Clear();
        return this;
      }
      
      public bool HasFreeSpinTimes {
        get { return result.hasFreeSpinTimes; }
      }
      public int FreeSpinTimes {
        get { return result.FreeSpinTimes; }
        set { SetFreeSpinTimes(value); }
      }
      /// <summary>
      /// Marks free_spin_times as present, so WriteTo emits tag 80 for this value.
      /// </summary>
      public Builder SetFreeSpinTimes(int value) {
        PrepareBuilder();
        result.hasFreeSpinTimes = true;
        result.freeSpinTimes_ = value;
        return this;
      }
      public Builder ClearFreeSpinTimes() {
        PrepareBuilder();
        result.hasFreeSpinTimes = false;
        result.freeSpinTimes_ = 0;
        return this;
      }
      
      public bool HasMedal {
        get { return result.hasMedal; }
      }
      public int Medal {
        get { return result.Medal; }
        set { SetMedal(value); }
      }
      /// <summary>
      /// Marks medal as present, so WriteTo emits tag 88 for this value.
      /// </summary>
      public Builder SetMedal(int value) {
        PrepareBuilder();
        result.hasMedal = true;
        result.medal_ = value;
        return this;
      }
      public Builder ClearMedal() {
        PrepareBuilder();
        result.hasMedal = false;
        result.medal_ = 0;
        return this;
      }
      
      public bool HasFestivalSpinTimes {
        get { return result.hasFestivalSpinTimes; }
      }
      public int FestivalSpinTimes {
        get { return result.FestivalSpinTimes; }
        set { SetFestivalSpinTimes(value); }
      }
      /// <summary>
      /// Marks festival_spin_times as present, so WriteTo emits tag 96 for this value.
      /// </summary>
      public Builder SetFestivalSpinTimes(int value) {
        PrepareBuilder();
        result.hasFestivalSpinTimes = true;
        result.festivalSpinTimes_ = value;
        return this;
      }
      public Builder ClearFestivalSpinTimes() {
        PrepareBuilder();
        result.hasFestivalSpinTimes = false;
        result.festivalSpinTimes_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<int> IconFrameIdsList {
        get { return PrepareBuilder().iconFrameIds_; }
      }
      public int IconFrameIdsCount {
        get { return result.IconFrameIdsCount; }
      }
      public int GetIconFrameIds(int index) {
        return result.GetIconFrameIds(index);
      }
      /// <summary>
      /// Replaces the frame id at an existing index; the list length does not change.
      /// </summary>
      public Builder SetIconFrameIds(int index, int value) {
        PrepareBuilder();
        result.iconFrameIds_[index] = value;
        return this;
      }
      public Builder AddIconFrameIds(int value) {
        PrepareBuilder();
        result.iconFrameIds_.Add(value);
        return this;
      }
      public Builder AddRangeIconFrameIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.iconFrameIds_.Add(values);
        return this;
      }
      /// <summary>
      /// Leaves the list empty, so WriteTo writes nothing for field 13 and CalcSerializedSize adds
      /// 0 bytes for it.
      /// </summary>
      public Builder ClearIconFrameIds() {
        PrepareBuilder();
        result.iconFrameIds_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}
#endregion Designer generated code
