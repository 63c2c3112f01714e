/*
 * Holds one player's state record as a protocol-buffer lite message with nine optional fields: an
 * int state, four long timestamps, a name, a level and two icon ids. Callers cannot change a
 * message directly. It is made through the nested Builder, which starts from a shared read-only
 * instance and copies it into a private one on the first change. BuildPartial then hands that
 * instance out and marks it read-only again. The static ParseFrom methods run a fresh builder over
 * bytes or streams, and its tag loop fills the fields and their presence flags. WriteTo and
 * CalcSerializedSize walk the same flags to emit and size only the fields that were set.
 */
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPlayerState : GeneratedMessageLite<CCPlayerState, CCPlayerState.Builder> {
    /// <summary>
    /// Field numbers on the wire. Each tag in _cCPlayerStateFieldTags is the number shifted left by
    /// three plus the wire type, e.g. Name: 6&lt;&lt;3 | 2 = 50, Lv: 7&lt;&lt;3 | 0 = 56.
    /// </summary>
    public const int StateFieldNumber = 1;
    public const int LastLoginTimeFieldNumber = 2;
    public const int LastLogoutTimeFieldNumber = 3;
    public const int StartGameTimeFieldNumber = 4;
    public const int StateUpdateTimeFieldNumber = 5;
    public const int NameFieldNumber = 6;
    public const int LvFieldNumber = 7;
    public const int IconIdFieldNumber = 8;
    public const int IconFrameIdFieldNumber = 9;
    /// <summary>
    /// Shared empty message with every has-flag false, so it serializes to zero bytes. Builders
    /// start from it, and the typed MergeFrom skips it by reference.
    /// </summary>
    private static readonly CCPlayerState defaultInstance = new CCPlayerState().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom binary-searches it. _cCPlayerStateFieldTags
    /// is parallel to it index for index, so reordering one array without the other maps names to
    /// the wrong tags.
    /// </summary>
    private static readonly string[] _cCPlayerStateFieldNames = new string[] { "icon_frame_id", "icon_id", "last_login_time", "last_logout_time", "lv", "name", "start_game_time", "state", "state_update_time" };
    private static readonly uint[] _cCPlayerStateFieldTags = new uint[] { 72, 64, 16, 24, 56, 50, 32, 8, 40 };
    private CCPlayerState() { }
    
    /// <summary>
    /// Each field pairs a value with a has-flag. The flag, not the value, decides whether the field
    /// is written, sized, hashed, compared and printed, so a field set to 0 still counts as
    /// present.
    /// </summary>
    private bool hasState;
    private int state_;
    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
    }
    
    private bool hasLastLoginTime;
    private long lastLoginTime_;
    public bool HasLastLoginTime {
      get { return hasLastLoginTime; }
    }
    public long LastLoginTime {
      get { return lastLoginTime_; }
    }
    
    private bool hasLastLogoutTime;
    private long lastLogoutTime_;
    public bool HasLastLogoutTime {
      get { return hasLastLogoutTime; }
    }
    public long LastLogoutTime {
      get { return lastLogoutTime_; }
    }
    
    private bool hasStartGameTime;
    private long startGameTime_;
    public bool HasStartGameTime {
      get { return hasStartGameTime; }
    }
    public long StartGameTime {
      get { return startGameTime_; }
    }
    
    private bool hasStateUpdateTime;
    private long stateUpdateTime_;
    public bool HasStateUpdateTime {
      get { return hasStateUpdateTime; }
    }
    public long StateUpdateTime {
      get { return stateUpdateTime_; }
    }
    
    private bool hasName;
    /// <summary>
    /// Starts as an empty string so Name returns "" rather than null while unset.
    /// </summary>
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    private bool hasLv;
    private int lv_;
    public bool HasLv {
      get { return hasLv; }
    }
    public int Lv {
      get { return lv_; }
    }
    
    private bool hasIconId;
    private int iconId_;
    public bool HasIconId {
      get { return hasIconId; }
    }
    public int IconId {
      get { return iconId_; }
    }
    
    private bool hasIconFrameId;
    private int iconFrameId_;
    public bool HasIconFrameId {
      get { return hasIconFrameId; }
    }
    public int IconFrameId {
      get { return iconFrameId_; }
    }
    
    public static CCPlayerState DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPlayerState DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPlayerState ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order. The name argument is picked from the sorted
    /// name array by index, e.g. State (field 1) uses field_names[7], which is "state".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCPlayerStateFieldNames;
      if (hasState) {
        output.WriteInt32(1, field_names[7], State);
      }
      if (hasLastLoginTime) {
        output.WriteInt64(2, field_names[2], LastLoginTime);
      }
      if (hasLastLogoutTime) {
        output.WriteInt64(3, field_names[3], LastLogoutTime);
      }
      if (hasStartGameTime) {
        output.WriteInt64(4, field_names[6], StartGameTime);
      }
      if (hasStateUpdateTime) {
        output.WriteInt64(5, field_names[8], StateUpdateTime);
      }
      if (hasName) {
        output.WriteString(6, field_names[5], Name);
      }
      if (hasLv) {
        output.WriteInt32(7, field_names[4], Lv);
      }
      if (hasIconId) {
        output.WriteInt32(8, field_names[1], IconId);
      }
      if (hasIconFrameId) {
        output.WriteInt32(9, field_names[0], IconFrameId);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The first CalcSerializedSize stores the total here, and later
    /// reads return it without recounting.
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
    /// Sums the encoded size of each present field, tag included. With only State = 1 set, the
    /// total is 2 bytes: one for tag 8 and one for the varint 1.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasState) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, State);
      }
      if (hasLastLoginTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, LastLoginTime);
      }
      if (hasLastLogoutTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, LastLogoutTime);
      }
      if (hasStartGameTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, StartGameTime);
      }
      if (hasStateUpdateTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(5, StateUpdateTime);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(6, Name);
      }
      if (hasLv) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Lv);
      }
      if (hasIconId) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, IconId);
      }
      if (hasIconFrameId) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, IconFrameId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field's hash, so messages with the same
    /// flags and values hash alike. Unset fields leave the hash untouched.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasState) hash ^= state_.GetHashCode();
      if (hasLastLoginTime) hash ^= lastLoginTime_.GetHashCode();
      if (hasLastLogoutTime) hash ^= lastLogoutTime_.GetHashCode();
      if (hasStartGameTime) hash ^= startGameTime_.GetHashCode();
      if (hasStateUpdateTime) hash ^= stateUpdateTime_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasLv) hash ^= lv_.GetHashCode();
      if (hasIconId) hash ^= iconId_.GetHashCode();
      if (hasIconFrameId) hash ^= iconFrameId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every field has the same presence and, where present, the
    /// same value. An unset field and a field explicitly set to its default are therefore unequal.
    /// </summary>
    public override bool Equals(object obj) {
      CCPlayerState other = obj as CCPlayerState;
      if (other == null) return false;
      if (hasState != other.hasState || (hasState && !state_.Equals(other.state_))) return false;
      if (hasLastLoginTime != other.hasLastLoginTime || (hasLastLoginTime && !lastLoginTime_.Equals(other.lastLoginTime_))) return false;
      if (hasLastLogoutTime != other.hasLastLogoutTime || (hasLastLogoutTime && !lastLogoutTime_.Equals(other.lastLogoutTime_))) return false;
      if (hasStartGameTime != other.hasStartGameTime || (hasStartGameTime && !startGameTime_.Equals(other.startGameTime_))) return false;
      if (hasStateUpdateTime != other.hasStateUpdateTime || (hasStateUpdateTime && !stateUpdateTime_.Equals(other.stateUpdateTime_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasLv != other.hasLv || (hasLv && !lv_.Equals(other.lv_))) return false;
      if (hasIconId != other.hasIconId || (hasIconId && !iconId_.Equals(other.iconId_))) return false;
      if (hasIconFrameId != other.hasIconFrameId || (hasIconFrameId && !iconFrameId_.Equals(other.iconFrameId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints in field-number order under the proto field names, passing each field's has-flag
    /// alongside its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("state", hasState, state_, writer);
      PrintField("last_login_time", hasLastLoginTime, lastLoginTime_, writer);
      PrintField("last_logout_time", hasLastLogoutTime, lastLogoutTime_, writer);
      PrintField("start_game_time", hasStartGameTime, startGameTime_, writer);
      PrintField("state_update_time", hasStateUpdateTime, stateUpdateTime_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("lv", hasLv, lv_, writer);
      PrintField("icon_id", hasIconId, iconId_, writer);
      PrintField("icon_frame_id", hasIconFrameId, iconFrameId_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload starts a fresh builder, merges the whole input into it and returns
    /// the result of BuildParsed. The extensionRegistry variants pass the registry on to the merge.
    /// </summary>
    public static CCPlayerState ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPlayerState ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPlayerState ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPlayerState ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPlayerState ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPlayerState ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix before the message bytes, so several messages can
    /// sit back to back in one stream.
    /// </summary>
    public static CCPlayerState ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCPlayerState ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCPlayerState ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPlayerState ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Read-only status is tracked by the builder's resultIsReadOnly
    /// flag, not on the message itself.
    /// </summary>
    private CCPlayerState MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder share the given message until the first change, so a
    /// builder made from an existing message copies nothing unless a field is changed.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCPlayerState prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<CCPlayerState, Builder> {
      /// <summary>
      /// True while result may be shared with a built message or DefaultInstance. Every mutating
      /// call goes through PrepareBuilder first, so a shared instance is never written.
      /// </summary>
      private bool resultIsReadOnly;
      private CCPlayerState result;
      public Builder() {
        result = CCPlayerState.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCPlayerState cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: when result is shared, it swaps in a new private instance and copies
      /// the present fields over with MergeFrom. The flag is cleared before that call because
      /// MergeFrom calls PrepareBuilder itself, and with the flag still set it would recurse
      /// without end. Starting from DefaultInstance, the merge returns at once.
      /// </summary>
      private CCPlayerState PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPlayerState original = result;
          result = new CCPlayerState();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this forces a private copy, so the base class receives an instance it may change.
      /// </summary>
      protected override CCPlayerState MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Replaces the instance instead of resetting its fields, so a message already built from
      /// this builder keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = CCPlayerState.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again by the clone. A private one is copied field by field into
      /// a new builder, so the two builders never write the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCPlayerState DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCPlayerState.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it. The next setter on this builder copies first, so
      /// later changes don't reach the returned message. Calling this twice with no change in
      /// between returns the same instance.
      /// </summary>
      public override CCPlayerState BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Routes a CCPlayerState to the typed overload and hands any other message type to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPlayerState) {
          return MergeFrom((CCPlayerState) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overlays the present fields of other onto this builder, and fields absent in other keep
      /// their current values. For example, merging {Lv = 3} into {Lv = 1, Name = "a"} gives {Lv =
      /// 3, Name = "a"}. DefaultInstance is skipped by reference since nothing in it is set.
      /// </summary>
      public override Builder MergeFrom(CCPlayerState other) {
        if (other == global::com.zenradex.proto.CCPlayerState.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasState) {
          State = other.State;
        }
        if (other.HasLastLoginTime) {
          LastLoginTime = other.LastLoginTime;
        }
        if (other.HasLastLogoutTime) {
          LastLogoutTime = other.LastLogoutTime;
        }
        if (other.HasStartGameTime) {
          StartGameTime = other.StartGameTime;
        }
        if (other.HasStateUpdateTime) {
          StateUpdateTime = other.StateUpdateTime;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasLv) {
          Lv = other.Lv;
        }
        if (other.HasIconId) {
          IconId = other.IconId;
        }
        if (other.HasIconFrameId) {
          IconFrameId = other.IconFrameId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag is met. Each known tag fills
      /// one value and sets its has-flag from the read call's return value. A field that appears
      /// again overwrites the earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that carries a field name comes from name-keyed input. The name is looked
          // up in the sorted name array and replaced by its wire tag, e.g. "lv" sits at index 4,
          // giving tag 56. A name not in the array goes straight to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCPlayerStateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPlayerStateFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not a field tag, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message where it is nested as a group, leaving the rest
              // of the input to the caller. Any other unlisted tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The value goes straight into the instance being built, which PrepareBuilder at the
              // top of the method made private.
              result.hasState = input.ReadInt32(ref result.state_);
              break;
            }
            case 16: {
              result.hasLastLoginTime = input.ReadInt64(ref result.lastLoginTime_);
              break;
            }
            case 24: {
              result.hasLastLogoutTime = input.ReadInt64(ref result.lastLogoutTime_);
              break;
            }
            case 32: {
              result.hasStartGameTime = input.ReadInt64(ref result.startGameTime_);
              break;
            }
            case 40: {
              result.hasStateUpdateTime = input.ReadInt64(ref result.stateUpdateTime_);
              break;
            }
            case 50: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 56: {
              result.hasLv = input.ReadInt32(ref result.lv_);
              break;
            }
            case 64: {
              result.hasIconId = input.ReadInt32(ref result.iconId_);
              break;
            }
            case 72: {
              result.hasIconFrameId = input.ReadInt32(ref result.iconFrameId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read the instance being built. Reading never triggers a copy; only setters
      /// and clears do.
      /// </summary>
      public bool HasState {
        get { return result.hasState; }
      }
      public int State {
        get { return result.State; }
        set { SetState(value); }
      }
      /// <summary>
      /// Each setter copies first if needed, then sets flag and value together so they stay in
      /// step.
      /// </summary>
      public Builder SetState(int value) {
        PrepareBuilder();
        result.hasState = true;
        result.state_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the value to its default along with the flag, so the getter returns 0
      /// afterwards rather than the old value.
      /// </summary>
      public Builder ClearState() {
        PrepareBuilder();
        result.hasState = false;
        result.state_ = 0;
        return this;
      }
      
      public bool HasLastLoginTime {
        get { return result.hasLastLoginTime; }
      }
      public long LastLoginTime {
        get { return result.LastLoginTime; }
        set { SetLastLoginTime(value); }
      }
      public Builder SetLastLoginTime(long value) {
        PrepareBuilder();
        result.hasLastLoginTime = true;
        result.lastLoginTime_ = value;
        return this;
      }
      public Builder ClearLastLoginTime() {
        PrepareBuilder();
        result.hasLastLoginTime = false;
        result.lastLoginTime_ = 0L;
        return this;
      }
      
      public bool HasLastLogoutTime {
        get { return result.hasLastLogoutTime; }
      }
      public long LastLogoutTime {
        get { return result.LastLogoutTime; }
        set { SetLastLogoutTime(value); }
      }
      public Builder SetLastLogoutTime(long value) {
        PrepareBuilder();
        result.hasLastLogoutTime = true;
        result.lastLogoutTime_ = value;
        return this;
      }
      public Builder ClearLastLogoutTime() {
        PrepareBuilder();
        result.hasLastLogoutTime = false;
        result.lastLogoutTime_ = 0L;
        return this;
      }
      
      public bool HasStartGameTime {
        get { return result.hasStartGameTime; }
      }
      public long StartGameTime {
        get { return result.StartGameTime; }
        set { SetStartGameTime(value); }
      }
      public Builder SetStartGameTime(long value) {
        PrepareBuilder();
        result.hasStartGameTime = true;
        result.startGameTime_ = value;
        return this;
      }
      public Builder ClearStartGameTime() {
        PrepareBuilder();
        result.hasStartGameTime = false;
        result.startGameTime_ = 0L;
        return this;
      }
      
      public bool HasStateUpdateTime {
        get { return result.hasStateUpdateTime; }
      }
      public long StateUpdateTime {
        get { return result.StateUpdateTime; }
        set { SetStateUpdateTime(value); }
      }
      public Builder SetStateUpdateTime(long value) {
        PrepareBuilder();
        result.hasStateUpdateTime = true;
        result.stateUpdateTime_ = value;
        return this;
      }
      public Builder ClearStateUpdateTime() {
        PrepareBuilder();
        result.hasStateUpdateTime = false;
        result.stateUpdateTime_ = 0L;
        return this;
      }
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      /// <summary>
      /// value is checked before PrepareBuilder, so a rejected call does not force a copy of a
      /// shared result.
      /// </summary>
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
        // Reset to the empty string, matching the field's initial value.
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
      /// <summary>
      /// Same copy-then-set pattern as the other setters. IconFrameId travels as field 9, tag 72.
      /// </summary>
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
    }
    /// <summary>
    /// The comparison's result is discarded. Only the read of PoolProto.Descriptor matters: it
    /// makes PoolProto's static initialization run when CCPlayerState's does.
    /// </summary>
    static CCPlayerState() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
}
