/*
 * Holds a task reward response as a protocol buffers lite message with six optional fields: a
 * nested record item, a nested player and four int32 values, each paired with a presence flag.
 * Messages are read through properties, written by WriteTo and sized by a cached SerializedSize.
 * Apart from the shared default instance, messages come from the nested Builder, because the
 * constructor is private. The Builder shares an existing message until its first change, then
 * copies it into a fresh one through PrepareBuilder. BuildPartial hands that message out and marks
 * it shared again, so later changes copy it once more. Parsing runs the Builder's stream
 * MergeFrom, which maps wire tags or field names to fields.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class CCGetTaskRewardResponse : pb::GeneratedMessageLite<CCGetTaskRewardResponse, CCGetTaskRewardResponse.Builder> {
  private CCGetTaskRewardResponse() { }
  /// <summary>
  /// Empty message with no field present, created once in the static constructor; getters fall back
  /// to it for unset nested fields, and new builders start from it.
  /// </summary>
  private static readonly CCGetTaskRewardResponse defaultInstance;
  /// <summary>
  /// Kept in ordinal sort order because MergeFrom finds names with Array.BinarySearch; WriteTo
  /// picks names by this sorted index rather than by field number.
  /// </summary>
  private static readonly string[] _cCGetTaskRewardResponseFieldNames;
  /// <summary>
  /// Parallel to the names array, so each tag sits at the same index as its name; each tag is the
  /// field number shifted left by three, ORed with the wire type, e.g. player is field 5,
  /// length-delimited (2): 5*8+2 = 42; reward_num is field 2, varint (0): 16.
  /// </summary>
  private static readonly uint[] _cCGetTaskRewardResponseFieldTags;
  
  //构造
  static CCGetTaskRewardResponse() {
    //属性字段
    defaultInstance = new CCGetTaskRewardResponse().MakeReadOnly();
    //属性名字
    _cCGetTaskRewardResponseFieldNames = new string[] { 
      "player", 
      "request_item", 
      "result", 
      "reward_num", 
      "reward_type", 
      "type"  };
    //属性名字对应的Tag
    _cCGetTaskRewardResponseFieldTags = new uint[] { 
      42, 
      10, 
      32, 
      16, 
      24, 
      48  };
    // Reading the Descriptor property runs PoolProto's static initialization before this type is
    // used; the comparison result itself is discarded.
    object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
  }
  
  public static CCGetTaskRewardResponse DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override CCGetTaskRewardResponse DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override CCGetTaskRewardResponse ThisMessage {
    get { return this; }
  }
  
  public const int RequestItemFieldNumber = 1;
  private bool hasRequestItem;
  private global::com.zenradex.proto.CCRecordItem requestItem_;
  public bool HasRequestItem {
    get { return hasRequestItem; }
  }
  public global::com.zenradex.proto.CCRecordItem RequestItem {
    // Falls back to the default instance when the field is unset or cleared, so callers never get
    // null here.
    get { return requestItem_ ?? global::com.zenradex.proto.CCRecordItem.DefaultInstance; }
  }
  
  public const int RewardNumFieldNumber = 2;
  private bool hasRewardNum;
  private int rewardNum_;
  public bool HasRewardNum {
    get { return hasRewardNum; }
  }
  public int RewardNum {
    get { return rewardNum_; }
  }
  
  public const int RewardTypeFieldNumber = 3;
  private bool hasRewardType;
  private int rewardType_;
  public bool HasRewardType {
    get { return hasRewardType; }
  }
  public int RewardType {
    get { return rewardType_; }
  }
  
  public const int ResultFieldNumber = 4;
  private bool hasResult;
  private int result_;
  public bool HasResult {
    get { return hasResult; }
  }
  public int Result {
    get { return result_; }
  }
  
  public const int PlayerFieldNumber = 5;
  private bool hasPlayer;
  private global::com.zenradex.proto.CCPlayer player_;
  public bool HasPlayer {
    get { return hasPlayer; }
  }
  public global::com.zenradex.proto.CCPlayer Player {
    get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
  }
  
  public const int TypeFieldNumber = 6;
  private bool hasType;
  private int type_;
  public bool HasType {
    get { return hasType; }
  }
  public int Type {
    get { return type_; }
  }
  
  /// <summary>
  /// Only the nested player is checked; the other five fields do not affect the result.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (HasPlayer) {
        if (!Player.IsInitialized) return false;
      }
      return true;
    }
  }
  
  //序列化输出
  public override void WriteTo(pb::ICodedOutputStream output) {
    // Fills the memoized size first, so later SerializedSize reads return the cached value without
    // recomputing.
    CalcSerializedSize();
    // Indexes below follow the sorted name order, not field numbers: request_item is index 1 and
    // reward_num is index 3.
    string[] field_names = _cCGetTaskRewardResponseFieldNames;
    if (hasRequestItem) {
      output.WriteMessage(1, field_names[1], RequestItem);
    }
    if (hasRewardNum) {
      output.WriteInt32(2, field_names[3], RewardNum);
    }
    if (hasRewardType) {
      output.WriteInt32(3, field_names[4], RewardType);
    }
    if (hasResult) {
      output.WriteInt32(4, field_names[2], Result);
    }
    if (hasPlayer) {
      output.WriteMessage(5, field_names[0], Player);
    }
    if (hasType) {
      output.WriteInt32(6, field_names[5], Type);
    }
  }
  
  /// <summary>
  /// -1 means not yet computed; a real size is never negative, so the value works as a sentinel.
  /// </summary>
  private int memoizedSerializedSize = -1;
  //序列化大小
  public override int SerializedSize {
    get {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      return CalcSerializedSize();
    }
  }
  
  //计算序列化大小
  private int CalcSerializedSize() {
    // Sums the tag-plus-value size of each present field only; absent fields add nothing, so an
    // empty message has size 0.
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (hasRequestItem) {
      size += pb::CodedOutputStream.ComputeMessageSize(1, RequestItem);
    }
    if (hasRewardNum) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, RewardNum);
    }
    if (hasRewardType) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, RewardType);
    }
    if (hasResult) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, Result);
    }
    if (hasPlayer) {
      size += pb::CodedOutputStream.ComputeMessageSize(5, Player);
    }
    if (hasType) {
      size += pb::CodedOutputStream.ComputeInt32Size(6, Type);
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  public override int GetHashCode() {
    // Starts from the type's hash and XORs in each present field, so absent fields leave the hash
    // unchanged.
    int hash = GetType().GetHashCode();
    if (hasRequestItem) hash ^= requestItem_.GetHashCode();
    if (hasRewardNum) hash ^= rewardNum_.GetHashCode();
    if (hasRewardType) hash ^= rewardType_.GetHashCode();
    if (hasResult) hash ^= result_.GetHashCode();
    if (hasPlayer) hash ^= player_.GetHashCode();
    if (hasType) hash ^= type_.GetHashCode();
    return hash;
  }
  
  //是否相等
  public override bool Equals(object obj) {
    CCGetTaskRewardResponse other = obj as CCGetTaskRewardResponse;
    if (other == null) return false;
    // Presence must match before values are compared, so a field explicitly set to 0 is not equal
    // to the same field left unset.
    if (hasRequestItem != other.hasRequestItem || (hasRequestItem && !requestItem_.Equals(other.requestItem_))) return false;
    if (hasRewardNum != other.hasRewardNum || (hasRewardNum && !rewardNum_.Equals(other.rewardNum_))) return false;
    if (hasRewardType != other.hasRewardType || (hasRewardType && !rewardType_.Equals(other.rewardType_))) return false;
    if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
    if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
    if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
    return true;
  }
  
  //打印
  public override void PrintTo(global::System.IO.TextWriter writer) {
    PrintField("request_item", hasRequestItem, requestItem_, writer);
    PrintField("reward_num", hasRewardNum, rewardNum_, writer);
    PrintField("reward_type", hasRewardType, rewardType_, writer);
    PrintField("result", hasResult, result_, writer);
    PrintField("player", hasPlayer, player_, writer);
    PrintField("type", hasType, type_, writer);
  }
  
  
  public static CCGetTaskRewardResponse ParseFrom(pb::ByteString data) {
    // Every ParseFrom overload follows the same path: a fresh builder, one merge from the input,
    // then BuildParsed.
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static CCGetTaskRewardResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static CCGetTaskRewardResponse ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static CCGetTaskRewardResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static CCGetTaskRewardResponse ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static CCGetTaskRewardResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static CCGetTaskRewardResponse ParseDelimitedFrom(global::System.IO.Stream input) {
    // Reads one message preceded by its varint length, so several messages can follow each other
    // in one stream.
    return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
  }
  public static CCGetTaskRewardResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
  }
  public static CCGetTaskRewardResponse ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static CCGetTaskRewardResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Returns the same object; nothing is frozen here, because read-only state is tracked by the
  /// builder's resultIsReadOnly flag.
  /// </summary>
  private CCGetTaskRewardResponse MakeReadOnly() {
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  /// <summary>
  /// The new builder shares this message and only copies it on the first change.
  /// </summary>
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(CCGetTaskRewardResponse prototype) {
    return new Builder(prototype);
  }
  
  //Builder
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Builder : pb::GeneratedBuilderLite<CCGetTaskRewardResponse, Builder> {
    //构造
    public Builder() {
      // Starts out sharing the default instance; the flag makes the first mutation copy it instead
      // of altering the shared object.
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(CCGetTaskRewardResponse cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    /// <summary>
    /// True while result may also be held elsewhere (the default, a prototype or a message already
    /// returned by BuildPartial); every mutator calls PrepareBuilder before writing.
    /// </summary>
    private bool resultIsReadOnly;
    private CCGetTaskRewardResponse result;
    
    protected override Builder ThisBuilder {
      get { return this; }
    }
    
    /// <summary>
    /// Example: after new Builder() and then SetRewardNum(3), this swaps the shared default for a
    /// new empty message, merges the default into it (no fields) and clears the flag, so the set
    /// touches only the copy.
    /// </summary>
    private CCGetTaskRewardResponse PrepareBuilder() {
      if (resultIsReadOnly) {
        CCGetTaskRewardResponse original = result;
        result = new CCGetTaskRewardResponse();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get {
        return result.IsInitialized;
      }
    }
    
    protected override CCGetTaskRewardResponse MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    //清除field,让field值=默认值
    public override Builder Clear() {
      // Returns to the shared default without touching the old result, which may already have been
      // handed out.
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    //clone 
    public override Builder Clone() {
      // A shared result can be shared again; a private one is copied by merging, so the two
      // builders do not alter each other.
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    //默认实例
    public override CCGetTaskRewardResponse DefaultInstanceForType {
      get { return global::com.zenradex.proto.CCGetTaskRewardResponse.DefaultInstance; }
    }
    
    //c#对象生成
    public override CCGetTaskRewardResponse BuildPartial() {
      // Setting the flag means any later change on this builder copies first, so the returned
      // message is not altered afterwards.
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    //从另外一个对象合并
    public override Builder MergeFrom(pb::IMessageLite other) {
      // Messages of another type go to the base merge; this type takes the typed path below.
      if (other is CCGetTaskRewardResponse) {
        return MergeFrom((CCGetTaskRewardResponse) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    
    public override Builder MergeFrom(CCGetTaskRewardResponse other) {
      // Compares references; merging the default instance would add nothing, so it returns before
      // copying.
      if (other == global::com.zenradex.proto.CCGetTaskRewardResponse.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasRequestItem) {
        // Nested messages are merged field by field, while the int32 fields below are overwritten
        // by the incoming value.
        MergeRequestItem(other.RequestItem);
      }
      if (other.HasRewardNum) {
        RewardNum = other.RewardNum;
      }
      if (other.HasRewardType) {
        RewardType = other.RewardType;
      }
      if (other.HasResult) {
        Result = other.Result;
      }
      if (other.HasPlayer) {
        MergePlayer(other.Player);
      }
      if (other.HasType) {
        Type = other.Type;
      }
      return this;
    }
    
    //从流解析 
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      // Parses with an empty extension registry.
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    //从流解析 带扩展
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      uint tag;
      string field_name;
      
      // ReadTag returns false at the end of the input, which ends the loop normally.
      while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a name means the input named the field; the binary search turns the name
        // into its wire tag so the switch below handles both forms.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_cCGetTaskRewardResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _cCGetTaskRewardResponseFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          case 0: {
            // A zero tag without a name cannot be mapped to any field.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it was read as a group; returning leaves the
            // rest of the stream to the caller.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              
              return this;
            }
            
            // Unknown tags are handed to ParseUnknownField and parsing continues with the next
            // tag.
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            
            break;
          }
          // If request_item appears more than once, the later copy is merged onto the earlier one
          // instead of replacing it.
          case 10: {
            global::com.zenradex.proto.CCRecordItem.Builder subBuilder = global::com.zenradex.proto.CCRecordItem.CreateBuilder();
            if (result.hasRequestItem) {
              subBuilder.MergeFrom(RequestItem);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            RequestItem = subBuilder.BuildPartial();
            break;
          }
          case 16: {
            // ReadInt32 stores into the field by ref and returns whether a value was read; that
            // result becomes the presence flag.
            result.hasRewardNum = input.ReadInt32(ref result.rewardNum_);
            break;
          }
          case 24: {
            result.hasRewardType = input.ReadInt32(ref result.rewardType_);
            break;
          }
          case 32: {
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          // The player field uses the same merge-on-repeat rule as request_item.
          case 42: {
            global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
            if (result.hasPlayer) {
              subBuilder.MergeFrom(Player);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Player = subBuilder.BuildPartial();
            break;
          }
          case 48: {
            result.hasType = input.ReadInt32(ref result.type_);
            break;
          }
        }
      }
      
      return this;
    }
    
    //--- request_item ---
    public bool HasRequestItem {
      get { return result.hasRequestItem; }
    }
    public global::com.zenradex.proto.CCRecordItem RequestItem {
      get { return result.RequestItem; }
      set { SetRequestItem(value); }
    }
    public Builder SetRequestItem(global::com.zenradex.proto.CCRecordItem value) {
      // Null is rejected with an exception; use ClearRequestItem to unset the field.
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasRequestItem = true;
      result.requestItem_ = value;
      return this;
    }
    public Builder SetRequestItem(global::com.zenradex.proto.CCRecordItem.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasRequestItem = true;
      // Calls Build on the given builder and stores the finished message, not the builder.
      result.requestItem_ = builderForValue.Build();
      return this;
    }
    public Builder MergeRequestItem(global::com.zenradex.proto.CCRecordItem value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      // A merge happens only when a non-default value is already present; otherwise value is
      // stored as given, without copying.
      if (result.hasRequestItem &&
          result.requestItem_ != global::com.zenradex.proto.CCRecordItem.DefaultInstance) {
        result.requestItem_ = global::com.zenradex.proto.CCRecordItem.CreateBuilder(result.requestItem_).MergeFrom(value).BuildPartial();
      } else {
        result.requestItem_ = value;
      }
      result.hasRequestItem = true;
      return this;
    }
    public Builder ClearRequestItem() {
      PrepareBuilder();
      result.hasRequestItem = false;
      // Stores null, so the RequestItem getter falls back to the default instance.
      result.requestItem_ = null;
      return this;
    }
    
    //--- reward_num ---
    public bool HasRewardNum {
      get { return result.hasRewardNum; }
    }
    public int RewardNum {
      get { return result.RewardNum; }
      set { SetRewardNum(value); }
    }
    public Builder SetRewardNum(int value) {
      PrepareBuilder();
      result.hasRewardNum = true;
      result.rewardNum_ = value;
      return this;
    }
    public Builder ClearRewardNum() {
      PrepareBuilder();
      result.hasRewardNum = false;
      // Resets the value to 0, so RewardNum reads 0 while HasRewardNum is false.
      result.rewardNum_ = 0;
      return this;
    }
    
    //--- reward_type ---
    public bool HasRewardType {
      get { return result.hasRewardType; }
    }
    public int RewardType {
      get { return result.RewardType; }
      set { SetRewardType(value); }
    }
    public Builder SetRewardType(int value) {
      PrepareBuilder();
      result.hasRewardType = true;
      result.rewardType_ = value;
      return this;
    }
    public Builder ClearRewardType() {
      PrepareBuilder();
      result.hasRewardType = false;
      result.rewardType_ = 0;
      return this;
    }
    
    //--- result ---
    public bool HasResult {
      get { return result.hasResult; }
    }
    public int Result {
      get { return result.Result; }
      set { SetResult(value); }
    }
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
    
    //--- player ---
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
    /// <summary>
    /// Follows the same rule as MergeRequestItem: merge onto an existing non-default player,
    /// otherwise store value directly.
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
    public Builder ClearPlayer() {
      PrepareBuilder();
      result.hasPlayer = false;
      // Stores null, so the Player getter falls back to the default instance and IsInitialized
      // skips the check.
      result.player_ = null;
      return this;
    }
    
    //--- type ---
    public bool HasType {
      get { return result.hasType; }
    }
    public int Type {
      get { return result.Type; }
      set { SetType(value); }
    }
    public Builder SetType(int value) {
      PrepareBuilder();
      result.hasType = true;
      result.type_ = value;
      return this;
    }
    public Builder ClearType() {
      PrepareBuilder();
      result.hasType = false;
      // Like the other clears, resets the value to 0 and drops the presence flag, so the field is
      // no longer written.
      result.type_ = 0;
      return this;
    }
  }
}
}
