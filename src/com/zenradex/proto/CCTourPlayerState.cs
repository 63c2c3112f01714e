/*
 * Defines an immutable message with ten optional fields (two strings, seven 32-bit integers and
 * one bool) and a nested Builder that creates and changes it, all on top of the
 * Google.ProtocolBuffers lite runtime. Each field has a value slot and a separate presence flag,
 * and only present fields are written, sized, hashed, compared and merged. Parsing always goes
 * through a fresh Builder: MergeFrom reads tags from the input into a private mutable instance,
 * and BuildParsed hands that instance out. The Builder works copy-on-write: it shares an existing
 * instance until its first change, then copies the instance and edits the copy.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCTourPlayerState : pb::GeneratedMessageLite<CCTourPlayerState, CCTourPlayerState.Builder> {
    /// <summary>
    /// Shared empty instance that new Builders start from; MergeFrom compares against it by
    /// reference to skip merging a message that cannot add anything.
    /// </summary>
    private static readonly CCTourPlayerState defaultInstance = new CCTourPlayerState().MakeReadOnly();
    /// <summary>
    /// Names sorted in ordinal order so Array.BinarySearch can find them; for example "in_room_no"
    /// sorts before "in_room_state" because 'n' comes before 's'.
    /// </summary>
    private static readonly string[] _cCTourPlayerStateFieldNames = new string[] { "camp", "in_room_no", "in_room_state", "is_ai", "left_ball_count", "play_id", "roomNum", "user_icon", "user_id", "user_name" };
    /// <summary>
    /// Wire tag for each name at the same index, computed as field number shifted left by 3 and
    /// combined with the wire type. Example: "camp" is field 8, a varint (type 0), so 8&lt;&lt;3 =
    /// 64; "user_id" is field 1, length-delimited (type 2), so 1&lt;&lt;3|2 = 10.
    /// </summary>
    private static readonly uint[] _cCTourPlayerStateFieldTags = new uint[] { 64, 56, 32, 48, 72, 80, 24, 40, 10, 18 };
    
    #region Constructors
    /// <summary>
    /// Private so that outside code gets instances only through the Builder or the parse methods.
    /// </summary>
    private CCTourPlayerState() { }

    /// <summary>
    /// Reading PoolProto.Descriptor makes the runtime initialize PoolProto's static state before
    /// this type is used; the comparison result is thrown away.
    /// </summary>
    static CCTourPlayerState() {
      object.ReferenceEquals(com.zenradex.proto.PoolProto.Descriptor, null);
    }
    #endregion
    
    public static CCTourPlayerState DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCTourPlayerState DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCTourPlayerState ThisMessage {
      get { return this; }
    }
    
    public const int UserIdFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so a field explicitly set to "" or 0 still counts
    /// as present and is still written.
    /// </summary>
    private bool hasUserId;
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    public const int UserNameFieldNumber = 2;
    private bool hasUserName;
    private string userName_ = "";
    public bool HasUserName {
      get { return hasUserName; }
    }
    public string UserName {
      get { return userName_; }
    }
    
    public const int RoomNumFieldNumber = 3;
    private bool hasRoomNum;
    private int roomNum_;
    public bool HasRoomNum {
      get { return hasRoomNum; }
    }
    public int RoomNum {
      get { return roomNum_; }
    }
    
    public const int InRoomStateFieldNumber = 4;
    private bool hasInRoomState;
    private int inRoomState_;
    public bool HasInRoomState {
      get { return hasInRoomState; }
    }
    public int InRoomState {
      get { return inRoomState_; }
    }
    
    public const int UserIconFieldNumber = 5;
    private bool hasUserIcon;
    private int userIcon_;
    public bool HasUserIcon {
      get { return hasUserIcon; }
    }
    public int UserIcon {
      get { return userIcon_; }
    }
    
    public const int IsAiFieldNumber = 6;
    private bool hasIsAi;
    private bool isAi_;
    public bool HasIsAi {
      get { return hasIsAi; }
    }
    public bool IsAi {
      get { return isAi_; }
    }
    
    public const int InRoomNoFieldNumber = 7;
    private bool hasInRoomNo;
    private int inRoomNo_;
    public bool HasInRoomNo {
      get { return hasInRoomNo; }
    }
    public int InRoomNo {
      get { return inRoomNo_; }
    }
    
    public const int CampFieldNumber = 8;
    private bool hasCamp;
    private int camp_;
    public bool HasCamp {
      get { return hasCamp; }
    }
    public int Camp {
      get { return camp_; }
    }
    
    public const int LeftBallCountFieldNumber = 9;
    private bool hasLeftBallCount;
    private int leftBallCount_;
    public bool HasLeftBallCount {
      get { return hasLeftBallCount; }
    }
    public int LeftBallCount {
      get { return leftBallCount_; }
    }
    
    public const int PlayIdFieldNumber = 10;
    private bool hasPlayId;
    private int playId_;
    public bool HasPlayId {
      get { return hasPlayId; }
    }
    public int PlayId {
      get { return playId_; }
    }
    
    /// <summary>
    /// Returns true with no checks, so BuildParsed and Build never reject a message for having
    /// fields unset.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Each field is written only when its flag is set, in ascending field-number order. The name
    /// argument is looked up by its sorted position rather than by field number; user_id, field 1,
    /// is name index 8.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written; a later call to SerializedSize
      // then reads the stored value.
      CalcSerializedSize();
      string[] field_names = _cCTourPlayerStateFieldNames;
      if (hasUserId) {
        output.WriteString(1, field_names[8], UserId);
      }
      if (hasUserName) {
        output.WriteString(2, field_names[9], UserName);
      }
      if (hasRoomNum) {
        output.WriteInt32(3, field_names[6], RoomNum);
      }
      if (hasInRoomState) {
        output.WriteInt32(4, field_names[2], InRoomState);
      }
      if (hasUserIcon) {
        output.WriteInt32(5, field_names[7], UserIcon);
      }
      if (hasIsAi) {
        output.WriteBool(6, field_names[3], IsAi);
      }
      if (hasInRoomNo) {
        output.WriteInt32(7, field_names[1], InRoomNo);
      }
      if (hasCamp) {
        output.WriteInt32(8, field_names[0], Camp);
      }
      if (hasLeftBallCount) {
        output.WriteInt32(9, field_names[4], LeftBallCount);
      }
      if (hasPlayId) {
        output.WriteInt32(PlayIdFieldNumber, field_names[5], PlayId);
      }
    }
    
    /// <summary>
    /// Uses the stored size when one exists and otherwise computes it once.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed"; 0 cannot serve as that marker because a message with no fields
    /// present really does have size 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds the encoded size of each present field, tag included, then stores the total. A message
    /// holding only RoomNum = 1 gives 2: one tag byte (24) and one varint byte.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUserId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
      }
      if (hasUserName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, UserName);
      }
      if (hasRoomNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, RoomNum);
      }
      if (hasInRoomState) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, InRoomState);
      }
      if (hasUserIcon) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, UserIcon);
      }
      if (hasIsAi) {
        size += pb::CodedOutputStream.ComputeBoolSize(6, IsAi);
      }
      if (hasInRoomNo) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, InRoomNo);
      }
      if (hasCamp) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, Camp);
      }
      if (hasLeftBallCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, LeftBallCount);
      }
      if (hasPlayId) {
        size += pb::CodedOutputStream.ComputeInt32Size(PlayIdFieldNumber, PlayId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field only, the same fields Equals
    /// looks at, so equal messages give equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasUserName) hash ^= userName_.GetHashCode();
      if (hasRoomNum) hash ^= roomNum_.GetHashCode();
      if (hasInRoomState) hash ^= inRoomState_.GetHashCode();
      if (hasUserIcon) hash ^= userIcon_.GetHashCode();
      if (hasIsAi) hash ^= isAi_.GetHashCode();
      if (hasInRoomNo) hash ^= inRoomNo_.GetHashCode();
      if (hasCamp) hash ^= camp_.GetHashCode();
      if (hasLeftBallCount) hash ^= leftBallCount_.GetHashCode();
      if (hasPlayId) hash ^= playId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every field has the same presence flag and, where present,
    /// the same value; the stored value of an absent field is ignored, so a cleared field and a
    /// never-set field compare equal.
    /// </summary>
    public override bool Equals(object obj) {
      CCTourPlayerState other = obj as CCTourPlayerState;
      if (other == null) return false;
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasUserName != other.hasUserName || (hasUserName && !userName_.Equals(other.userName_))) return false;
      if (hasRoomNum != other.hasRoomNum || (hasRoomNum && !roomNum_.Equals(other.roomNum_))) return false;
      if (hasInRoomState != other.hasInRoomState || (hasInRoomState && !inRoomState_.Equals(other.inRoomState_))) return false;
      if (hasUserIcon != other.hasUserIcon || (hasUserIcon && !userIcon_.Equals(other.userIcon_))) return false;
      if (hasIsAi != other.hasIsAi || (hasIsAi && !isAi_.Equals(other.isAi_))) return false;
      if (hasInRoomNo != other.hasInRoomNo || (hasInRoomNo && !inRoomNo_.Equals(other.inRoomNo_))) return false;
      if (hasCamp != other.hasCamp || (hasCamp && !camp_.Equals(other.camp_))) return false;
      if (hasLeftBallCount != other.hasLeftBallCount || (hasLeftBallCount && !leftBallCount_.Equals(other.leftBallCount_))) return false;
      if (hasPlayId != other.hasPlayId || (hasPlayId && !playId_.Equals(other.playId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's presence flag next to its name and value, so PrintField has what it
    /// needs to leave absent fields out.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("user_name", hasUserName, userName_, writer);
      PrintField("roomNum", hasRoomNum, roomNum_, writer);
      PrintField("in_room_state", hasInRoomState, inRoomState_, writer);
      PrintField("user_icon", hasUserIcon, userIcon_, writer);
      PrintField("is_ai", hasIsAi, isAi_, writer);
      PrintField("in_room_no", hasInRoomNo, inRoomNo_, writer);
      PrintField("camp", hasCamp, camp_, writer);
      PrintField("left_ball_count", hasLeftBallCount, leftBallCount_, writer);
      PrintField("play_id", hasPlayId, playId_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// All ParseFrom and ParseDelimitedFrom overloads follow one path: a fresh Builder merges the
    /// input, and BuildParsed returns the result.
    /// </summary>
    public static CCTourPlayerState ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCTourPlayerState ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCTourPlayerState ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCTourPlayerState ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCTourPlayerState ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCTourPlayerState ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can be read one after another from the same
    /// stream.
    /// </summary>
    public static CCTourPlayerState ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCTourPlayerState ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCTourPlayerState ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCTourPlayerState ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Nothing is frozen on the instance itself; read-only state lives only in the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCTourPlayerState MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change, so creating one copies nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCTourPlayerState prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCTourPlayerState, Builder> {
      private bool resultIsReadOnly;
      private CCTourPlayerState result;
      
      /// <summary>
      /// Starts by sharing the empty default instance; no allocation happens until the first
      /// change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message until the first change, which then copies it through
      /// PrepareBuilder.
      /// </summary>
      internal Builder(CCTourPlayerState cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. When the result is shared, a new instance is created, the flag is
      /// cleared first, and then the old values are merged in. Clearing the flag first matters
      /// because MergeFrom calls PrepareBuilder again, and with the flag still set that would copy
      /// again and never end.
      /// </summary>
      private CCTourPlayerState PrepareBuilder() {
        if (resultIsReadOnly) {
          CCTourPlayerState original = result;
          result = new CCTourPlayerState();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Hands the base class a writable instance, copying the shared one if needed.
      /// </summary>
      protected override CCTourPlayerState MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to sharing the default instance rather than resetting each field; anything built
      /// earlier is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again; a private one is copied field by field through
      /// MergeFrom so the two Builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCTourPlayerState DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCTourPlayerState.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result as shared again, so a later setter call copies it rather than changing
      /// the message already returned. Calling twice with no change in between returns the same
      /// instance.
      /// </summary>
      public override CCTourPlayerState BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the typed merge below; any other message goes to the base
      /// implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCTourPlayerState) {
          return MergeFrom((CCTourPlayerState) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite the builder's fields; absent ones leave existing
      /// values alone. Example: a builder holding RoomNum 3, merged with a message holding only
      /// Camp 2, ends with RoomNum 3 and Camp 2.
      /// </summary>
      public override Builder MergeFrom(CCTourPlayerState other) {
        // Reference check: merging the empty default instance would change nothing, so it also
        // skips the copy in PrepareBuilder.
        if (other == global::com.zenradex.proto.CCTourPlayerState.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasUserName) {
          UserName = other.UserName;
        }
        if (other.HasRoomNum) {
          RoomNum = other.RoomNum;
        }
        if (other.HasInRoomState) {
          InRoomState = other.InRoomState;
        }
        if (other.HasUserIcon) {
          UserIcon = other.UserIcon;
        }
        if (other.HasIsAi) {
          IsAi = other.IsAi;
        }
        if (other.HasInRoomNo) {
          InRoomNo = other.InRoomNo;
        }
        if (other.HasCamp) {
          Camp = other.Camp;
        }
        if (other.HasLeftBallCount) {
          LeftBallCount = other.LeftBallCount;
        }
        if (other.HasPlayId) {
          PlayId = other.PlayId;
        }
        return this;
      }
      
      /// <summary>
      /// Merges with no extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
		return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag appears, writing each known
      /// field directly into the private result. When a field occurs more than once, the last value
      /// read wins because each case overwrites the slot.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name; the name is
          // turned back into its tag using the two parallel arrays, e.g. "is_ai" maps to 48.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCTourPlayerStateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCTourPlayerStateFieldTags[field_ordinal];
            else {
              // Names not in the table are passed to ParseUnknownField, and the loop moves on to
              // the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name to resolve is not a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the enclosing group, so the merge returns and leaves the
              // rest of the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags that are neither known fields nor end-group tags go to ParseUnknownField
              // along with the registry.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The read call fills the field by reference and returns whether a value was read,
              // and that result becomes the presence flag.
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 18: {
              result.hasUserName = input.ReadString(ref result.userName_);
              break;
            }
            case 24: {
              result.hasRoomNum = input.ReadInt32(ref result.roomNum_);
              break;
            }
            case 32: {
              result.hasInRoomState = input.ReadInt32(ref result.inRoomState_);
              break;
            }
            case 40: {
              result.hasUserIcon = input.ReadInt32(ref result.userIcon_);
              break;
            }
            case 48: {
              result.hasIsAi = input.ReadBool(ref result.isAi_);
              break;
            }
            case 56: {
              result.hasInRoomNo = input.ReadInt32(ref result.inRoomNo_);
              break;
            }
            case 64: {
              result.hasCamp = input.ReadInt32(ref result.camp_);
              break;
            }
            case 72: {
              result.hasLeftBallCount = input.ReadInt32(ref result.leftBallCount_);
              break;
            }
            case 80: {
              result.hasPlayId = input.ReadInt32(ref result.playId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read the result without PrepareBuilder, so reading never causes a copy.
      /// </summary>
      public bool HasUserId {
        get { return result.hasUserId; }
      }
      public string UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      /// <summary>
      /// Null is rejected before any copy or change, so a failed call leaves the builder as it was.
      /// </summary>
      public Builder SetUserId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      /// <summary>
      /// Marks the field absent and puts back the empty-string default, so the field is neither
      /// written nor compared.
      /// </summary>
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        result.userId_ = "";
        return this;
      }
      
      public bool HasUserName {
        get { return result.hasUserName; }
      }
      public string UserName {
        get { return result.UserName; }
        set { SetUserName(value); }
      }
      public Builder SetUserName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserName = true;
        result.userName_ = value;
        return this;
      }
      public Builder ClearUserName() {
        PrepareBuilder();
        result.hasUserName = false;
        result.userName_ = "";
        return this;
      }
      
      public bool HasRoomNum {
        get { return result.hasRoomNum; }
      }
      public int RoomNum {
        get { return result.RoomNum; }
        set { SetRoomNum(value); }
      }
      /// <summary>
      /// Any int is accepted, negatives included; no range is enforced.
      /// </summary>
      public Builder SetRoomNum(int value) {
        PrepareBuilder();
        result.hasRoomNum = true;
        result.roomNum_ = value;
        return this;
      }
      /// <summary>
      /// Puts back 0 and clears the flag, so the field drops out of serialization, hashing and
      /// Equals.
      /// </summary>
      public Builder ClearRoomNum() {
        PrepareBuilder();
        result.hasRoomNum = false;
        result.roomNum_ = 0;
        return this;
      }
      
      public bool HasInRoomState {
        get { return result.hasInRoomState; }
      }
      public int InRoomState {
        get { return result.InRoomState; }
        set { SetInRoomState(value); }
      }
      public Builder SetInRoomState(int value) {
        PrepareBuilder();
        result.hasInRoomState = true;
        result.inRoomState_ = value;
        return this;
      }
      public Builder ClearInRoomState() {
        PrepareBuilder();
        result.hasInRoomState = false;
        result.inRoomState_ = 0;
        return this;
      }
      
      public bool HasUserIcon {
        get { return result.hasUserIcon; }
      }
      public int UserIcon {
        get { return result.UserIcon; }
        set { SetUserIcon(value); }
      }
      public Builder SetUserIcon(int value) {
        PrepareBuilder();
        result.hasUserIcon = true;
        result.userIcon_ = value;
        return this;
      }
      public Builder ClearUserIcon() {
        PrepareBuilder();
        result.hasUserIcon = false;
        result.userIcon_ = 0;
        return this;
      }
      
      public bool HasIsAi {
        get { return result.hasIsAi; }
      }
      public bool IsAi {
        get { return result.IsAi; }
        set { SetIsAi(value); }
      }
      /// <summary>
      /// Sets the flag even when the value is false, so an explicit false is still written, unlike
      /// a cleared field.
      /// </summary>
      public Builder SetIsAi(bool value) {
        PrepareBuilder();
        result.hasIsAi = true;
        result.isAi_ = value;
        return this;
      }
      /// <summary>
      /// Resets to false and clears the flag.
      /// </summary>
      public Builder ClearIsAi() {
        PrepareBuilder();
        result.hasIsAi = false;
        result.isAi_ = false;
        return this;
      }
      
      public bool HasInRoomNo {
        get { return result.hasInRoomNo; }
      }
      public int InRoomNo {
        get { return result.InRoomNo; }
        set { SetInRoomNo(value); }
      }
      public Builder SetInRoomNo(int value) {
        PrepareBuilder();
        result.hasInRoomNo = true;
        result.inRoomNo_ = value;
        return this;
      }
      public Builder ClearInRoomNo() {
        PrepareBuilder();
        result.hasInRoomNo = false;
        result.inRoomNo_ = 0;
        return this;
      }
      
      public bool HasCamp {
        get { return result.hasCamp; }
      }
      public int Camp {
        get { return result.Camp; }
        set { SetCamp(value); }
      }
      public Builder SetCamp(int value) {
        PrepareBuilder();
        result.hasCamp = true;
        result.camp_ = value;
        return this;
      }
      public Builder ClearCamp() {
        PrepareBuilder();
        result.hasCamp = false;
        result.camp_ = 0;
        return this;
      }
      
      public bool HasLeftBallCount {
        get { return result.hasLeftBallCount; }
      }
      public int LeftBallCount {
        get { return result.LeftBallCount; }
        set { SetLeftBallCount(value); }
      }
      public Builder SetLeftBallCount(int value) {
        PrepareBuilder();
        result.hasLeftBallCount = true;
        result.leftBallCount_ = value;
        return this;
      }
      public Builder ClearLeftBallCount() {
        PrepareBuilder();
        result.hasLeftBallCount = false;
        result.leftBallCount_ = 0;
        return this;
      }
      
      public bool HasPlayId {
        get { return result.hasPlayId; }
      }
      public int PlayId {
        get { return result.PlayId; }
        set { SetPlayId(value); }
      }
      /// <summary>
      /// Like the other int setters, copies a shared result first so messages already built are not
      /// changed.
      /// </summary>
      public Builder SetPlayId(int value) {
        PrepareBuilder();
        result.hasPlayId = true;
        result.playId_ = value;
        return this;
      }
      /// <summary>
      /// Last field's clear; it goes through PrepareBuilder like the rest and returns the builder
      /// so calls can be chained.
      /// </summary>
      public Builder ClearPlayId() {
        PrepareBuilder();
        result.hasPlayId = false;
        result.playId_ = 0;
        return this;
      }
    }
  }
  
}

#endregion Designer generated code
