/*
 * Defines an immutable message with eight optional scalar fields, plus a Builder, using the lite
 * Protocol Buffers runtime. Each field is paired with a presence flag, and only fields whose flag
 * is set are written, sized, hashed, compared and printed. The static ParseFrom overloads read
 * messages by filling a fresh Builder from bytes, a stream or a coded input and then building it.
 * New messages are made with CreateBuilder, the setters and a build call. The Builder shares a
 * message instance until its first write and then copies it, so its setters and merges never
 * change a built message or the shared default instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPromotionItemState : pb::GeneratedMessageLite<CCPromotionItemState, CCPromotionItemState.Builder> {
    /// <summary>
    /// Shared empty instance with every presence flag false. Builder() and Clear() point at it, and
    /// MergeFrom compares against it by reference.
    /// </summary>
    private static readonly CCPromotionItemState defaultInstance = new CCPromotionItemState().MakeReadOnly();
    /// <summary>
    /// Field names sorted in ordinal order so MergeFrom can binary-search them. Each entry lines up
    /// with the tag at the same index in the next array, e.g. "code" at index 0 maps to 40.
    /// </summary>
    private static readonly string[] _cCPromotionItemStateFieldNames = new string[] { "code", "id", "isvalid", "start_time_next", "start_time_sell", "sub_id", "time_state", "type" };
    /// <summary>
    /// Each wire tag is the field number shifted left by three with wire type 0 (varint), e.g.
    /// field 5 gives 5 &lt;&lt; 3 = 40 and field 8 gives 64.
    /// </summary>
    private static readonly uint[] _cCPromotionItemStateFieldTags = new uint[] { 40, 8, 64, 32, 24, 16, 56, 48 };

    /// <summary>
    /// Private, so outside code gets instances only from the default instance, parsing or the
    /// Builder, which is the only shown code that sets the fields.
    /// </summary>
    private CCPromotionItemState() { }

    public static CCPromotionItemState DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCPromotionItemState DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCPromotionItemState ThisMessage {
      get { return this; }
    }

    static CCPromotionItemState() {
      // Reading PoolProto.Descriptor forces that class's static initialization before this type is
      // used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }

    /// <summary>
    /// Every field below follows one pattern: a field number constant, a presence flag and a
    /// backing value, exposed only through getters. An unset field reads as its type's default (0,
    /// 0L or false).
    /// </summary>
    public const int IdFieldNumber = 1;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }

    public const int SubIdFieldNumber = 2;
    private bool hasSubId;
    private int subId_;
    public bool HasSubId {
      get { return hasSubId; }
    }
    public int SubId {
      get { return subId_; }
    }

    public const int StartTimeSellFieldNumber = 3;
    private bool hasStartTimeSell;
    private long startTimeSell_;
    public bool HasStartTimeSell {
      get { return hasStartTimeSell; }
    }
    public long StartTimeSell {
      get { return startTimeSell_; }
    }

    public const int StartTimeNextFieldNumber = 4;
    private bool hasStartTimeNext;
    private long startTimeNext_;
    public bool HasStartTimeNext {
      get { return hasStartTimeNext; }
    }
    public long StartTimeNext {
      get { return startTimeNext_; }
    }

    public const int CodeFieldNumber = 5;
    private bool hasCode;
    private int code_;
    public bool HasCode {
      get { return hasCode; }
    }
    public int Code {
      get { return code_; }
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

    public const int TimeStateFieldNumber = 7;
    private bool hasTimeState;
    private int timeState_;
    public bool HasTimeState {
      get { return hasTimeState; }
    }
    public int TimeState {
      get { return timeState_; }
    }

    public const int IsvalidFieldNumber = 8;
    private bool hasIsvalid;
    private bool isvalid_;
    public bool HasIsvalid {
      get { return hasIsvalid; }
    }
    public bool Isvalid {
      get { return isvalid_; }
    }

    /// <summary>
    /// No field is required, so every instance reports itself complete whatever mix of fields is
    /// set.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes each present field in ascending field number order. Names are passed from the sorted
    /// array, which is why the indices jump, e.g. sub_id is index 5. CalcSerializedSize runs first
    /// so the size is cached before any bytes are written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCPromotionItemStateFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasSubId) {
        output.WriteInt32(2, field_names[5], SubId);
      }
      if (hasStartTimeSell) {
        output.WriteInt64(3, field_names[4], StartTimeSell);
      }
      if (hasStartTimeNext) {
        output.WriteInt64(4, field_names[3], StartTimeNext);
      }
      if (hasCode) {
        output.WriteInt32(5, field_names[0], Code);
      }
      if (hasType) {
        output.WriteInt32(6, field_names[7], Type);
      }
      if (hasTimeState) {
        output.WriteInt32(7, field_names[6], TimeState);
      }
      if (hasIsvalid) {
        output.WriteBool(8, field_names[2], Isvalid);
      }
    }
    
    /// <summary>
    /// -1 marks a size not yet computed. A real size is never negative, so any other value is a
    /// cached result.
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
    /// Sums the encoded size of each present field and caches it. The cache is never cleared, so it
    /// relies on the message not changing after its size is first read. Example: with only Id = 1
    /// set, the size is one tag byte plus one varint byte, giving 2. A negative int32 takes ten
    /// varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasSubId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, SubId);
      }
      if (hasStartTimeSell) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, StartTimeSell);
      }
      if (hasStartTimeNext) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, StartTimeNext);
      }
      if (hasCode) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Code);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Type);
      }
      if (hasTimeState) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, TimeState);
      }
      if (hasIsvalid) {
        size += pb::CodedOutputStream.ComputeBoolSize(8, Isvalid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present value. An int hashes to itself, so a
    /// message with only Id = 5 hashes to typeHash ^ 5. Unset fields add nothing, and because XOR
    /// cancels, Id = 3 with SubId = 3 hashes the same as an empty message.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasSubId) hash ^= subId_.GetHashCode();
      if (hasStartTimeSell) hash ^= startTimeSell_.GetHashCode();
      if (hasStartTimeNext) hash ^= startTimeNext_.GetHashCode();
      if (hasCode) hash ^= code_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasTimeState) hash ^= timeState_.GetHashCode();
      if (hasIsvalid) hash ^= isvalid_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every presence flag matches and each present value matches.
    /// An unset Id and an Id set to 0 therefore differ, even though both read as 0.
    /// </summary>
    public override bool Equals(object obj) {
      CCPromotionItemState other = obj as CCPromotionItemState;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasSubId != other.hasSubId || (hasSubId && !subId_.Equals(other.subId_))) return false;
      if (hasStartTimeSell != other.hasStartTimeSell || (hasStartTimeSell && !startTimeSell_.Equals(other.startTimeSell_))) return false;
      if (hasStartTimeNext != other.hasStartTimeNext || (hasStartTimeNext && !startTimeNext_.Equals(other.startTimeNext_))) return false;
      if (hasCode != other.hasCode || (hasCode && !code_.Equals(other.code_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasTimeState != other.hasTimeState || (hasTimeState && !timeState_.Equals(other.timeState_))) return false;
      if (hasIsvalid != other.hasIsvalid || (hasIsvalid && !isvalid_.Equals(other.isvalid_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints fields in field number order under their declared names, handing PrintField each
    /// presence flag along with the value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("sub_id", hasSubId, subId_, writer);
      PrintField("start_time_sell", hasStartTimeSell, startTimeSell_, writer);
      PrintField("start_time_next", hasStartTimeNext, startTimeNext_, writer);
      PrintField("code", hasCode, code_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("time_state", hasTimeState, timeState_, writer);
      PrintField("isvalid", hasIsvalid, isvalid_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload fills a new Builder from the input and finishes with BuildParsed
    /// from the base builder. In this type's parser the extension registry only reaches
    /// ParseUnknownField.
    /// </summary>
    public static CCPromotionItemState ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPromotionItemState ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPromotionItemState ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPromotionItemState ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPromotionItemState ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPromotionItemState ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants go through MergeDelimitedFrom on the base builder, which reads a
    /// length prefix before the message bytes so several messages can share one stream.
    /// </summary>
    public static CCPromotionItemState ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCPromotionItemState ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCPromotionItemState ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPromotionItemState ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without changing it. What keeps a built message fixed is the
    /// Builder's resultIsReadOnly flag, which forces a copy before any later write.
    /// </summary>
    private CCPromotionItemState MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder start a Builder that shares the given message until
    /// its first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCPromotionItemState prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result is either a shared message that must not be touched
    /// (resultIsReadOnly true) or a private one the builder may change in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCPromotionItemState, Builder> {
      private bool resultIsReadOnly;
      private CCPromotionItemState result;
      
      /// <summary>
      /// Starts from the shared default instance, so a builder that is never written to allocates
      /// no message.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(CCPromotionItemState cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Makes result writable before any change: if it is shared, a new empty message replaces it
      /// and the old values are merged in. The flag is cleared before MergeFrom because MergeFrom
      /// calls PrepareBuilder itself; with the flag still set, that call would copy again without
      /// end.
      /// </summary>
      private CCPromotionItemState PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPromotionItemState original = result;
          result = new CCPromotionItemState();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder reaches the message through PrepareBuilder, so it always gets a writable
      /// copy.
      /// </summary>
      protected override CCPromotionItemState MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current values by pointing back at the shared default; nothing is copied until
      /// the next write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared once more. A private one is copied through MergeFrom
      /// so the two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCPromotionItemState DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCPromotionItemState.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so the next write on this builder copies it first
      /// and the returned message stays as it was. Calling it twice with no writes in between
      /// returns the same instance.
      /// </summary>
      public override CCPromotionItemState BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the field-by-field path below; any other message goes to the
      /// base class's MergeFrom.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPromotionItemState) {
          return MergeFrom((CCPromotionItemState) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set on other, overwriting them here, while fields absent there keep
      /// their values. Example: a builder with Id = 1 and Code = 2, merged with a message holding
      /// only Id = 9, ends with Id = 9 and Code = 2. The default instance has no fields set, so it
      /// is skipped by reference.
      /// </summary>
      public override Builder MergeFrom(CCPromotionItemState other) {
        if (other == global::com.zenradex.proto.CCPromotionItemState.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasSubId) {
          SubId = other.SubId;
        }
        if (other.HasStartTimeSell) {
          StartTimeSell = other.StartTimeSell;
        }
        if (other.HasStartTimeNext) {
          StartTimeNext = other.StartTimeNext;
        }
        if (other.HasCode) {
          Code = other.Code;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasTimeState) {
          TimeState = other.TimeState;
        }
        if (other.HasIsvalid) {
          Isvalid = other.Isvalid;
        }
        return this;
      }
      
      /// <summary>
      /// Without a registry, parsing uses the empty one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports no more, storing each known field in result; a field
      /// seen twice keeps its last value. PrepareBuilder comes first because the case branches
      /// write result directly instead of going through the setters.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // A zero tag that comes with a field name is looked up in the sorted name array and
        // replaced by that field's tag. Names not found go to ParseUnknownField with the zero tag.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_cCPromotionItemStateFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _cCPromotionItemStateFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        // A tag still 0 here is rejected as invalid. An end-group tag ends this message early,
        // when it is nested as a group. Any other unlisted tag is skipped through
        // ParseUnknownField.
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 8: {
            // Each Read call stores the value through the ref argument, and its bool result
            // becomes the presence flag.
            result.hasId = input.ReadInt32(ref result.id_);
            break;
          }
          case 16: {
            result.hasSubId = input.ReadInt32(ref result.subId_);
            break;
          }
          case 24: {
            result.hasStartTimeSell = input.ReadInt64(ref result.startTimeSell_);
            break;
          }
          case 32: {
            result.hasStartTimeNext = input.ReadInt64(ref result.startTimeNext_);
            break;
          }
          case 40: {
            result.hasCode = input.ReadInt32(ref result.code_);
            break;
          }
          case 48: {
            result.hasType = input.ReadInt32(ref result.type_);
            break;
          }
          case 56: {
            result.hasTimeState = input.ReadInt32(ref result.timeState_);
            break;
          }
          case 64: {
            result.hasIsvalid = input.ReadBool(ref result.isvalid_);
            break;
          }
        }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result without PrepareBuilder, so reading never copies. Each setter
      /// calls PrepareBuilder before writing, so a shared message is never changed. Each Clear
      /// method resets both the flag and the value to its default.
      /// </summary>
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasSubId {
        get { return result.hasSubId; }
      }
      public int SubId {
        get { return result.SubId; }
        set { SetSubId(value); }
      }
      public Builder SetSubId(int value) {
        PrepareBuilder();
        result.hasSubId = true;
        result.subId_ = value;
        return this;
      }
      public Builder ClearSubId() {
        PrepareBuilder();
        result.hasSubId = false;
        result.subId_ = 0;
        return this;
      }
      
      public bool HasStartTimeSell {
        get { return result.hasStartTimeSell; }
      }
      public long StartTimeSell {
        get { return result.StartTimeSell; }
        set { SetStartTimeSell(value); }
      }
      public Builder SetStartTimeSell(long value) {
        PrepareBuilder();
        result.hasStartTimeSell = true;
        result.startTimeSell_ = value;
        return this;
      }
      public Builder ClearStartTimeSell() {
        PrepareBuilder();
        result.hasStartTimeSell = false;
        result.startTimeSell_ = 0L;
        return this;
      }
      
      public bool HasStartTimeNext {
        get { return result.hasStartTimeNext; }
      }
      public long StartTimeNext {
        get { return result.StartTimeNext; }
        set { SetStartTimeNext(value); }
      }
      public Builder SetStartTimeNext(long value) {
        PrepareBuilder();
        result.hasStartTimeNext = true;
        result.startTimeNext_ = value;
        return this;
      }
      public Builder ClearStartTimeNext() {
        PrepareBuilder();
        result.hasStartTimeNext = false;
        result.startTimeNext_ = 0L;
        return this;
      }
      
      public bool HasCode {
        get { return result.hasCode; }
      }
      public int Code {
        get { return result.Code; }
        set { SetCode(value); }
      }
      public Builder SetCode(int value) {
        PrepareBuilder();
        result.hasCode = true;
        result.code_ = value;
        return this;
      }
      public Builder ClearCode() {
        PrepareBuilder();
        result.hasCode = false;
        result.code_ = 0;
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
      /// Like every setter, SetType returns the builder so calls can be chained, e.g.
      /// CreateBuilder().SetId(1).SetType(2).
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
      
      public bool HasTimeState {
        get { return result.hasTimeState; }
      }
      public int TimeState {
        get { return result.TimeState; }
        set { SetTimeState(value); }
      }
      public Builder SetTimeState(int value) {
        PrepareBuilder();
        result.hasTimeState = true;
        result.timeState_ = value;
        return this;
      }
      public Builder ClearTimeState() {
        PrepareBuilder();
        result.hasTimeState = false;
        result.timeState_ = 0;
        return this;
      }
      
      public bool HasIsvalid {
        get { return result.hasIsvalid; }
      }
      public bool Isvalid {
        get { return result.Isvalid; }
        set { SetIsvalid(value); }
      }
      public Builder SetIsvalid(bool value) {
        PrepareBuilder();
        result.hasIsvalid = true;
        result.isvalid_ = value;
        return this;
      }
      /// <summary>
      /// Clearing Isvalid also sets the value back to false, so a cleared builder holds the same
      /// values as a fresh one.
      /// </summary>
      public Builder ClearIsvalid() {
        PrepareBuilder();
        result.hasIsvalid = false;
        result.isvalid_ = false;
        return this;
      }
    }
  }
  
}

#endregion Designer generated code
