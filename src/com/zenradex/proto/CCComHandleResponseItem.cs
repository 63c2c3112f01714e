/*
 * Holds one protocol-buffers "lite" record with five optional fields: a string target id, two
 * 32-bit integers (type and result), a 64-bit time and a deleted flag, each with its own presence
 * flag. Built messages are only read; all changes go through the nested Builder, which copies its
 * message before the first write. Serialization writes only the fields that are present and caches
 * the byte size. Parsing runs each static ParseFrom overload through a fresh Builder, whose
 * MergeFrom reads tags one at a time into the message's fields.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCComHandleResponseItem : pb::GeneratedMessageLite<CCComHandleResponseItem, CCComHandleResponseItem.Builder> {
    private CCComHandleResponseItem() { }
    /// <summary>
    /// Shared empty instance with every presence flag false; builders start from it and copy it
    /// before any change, so it is never modified.
    /// </summary>
    private static readonly CCComHandleResponseItem defaultInstance = new CCComHandleResponseItem().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so MergeFrom can binary-search them, and the tag
    /// array runs parallel to it. Each tag is (field number &lt;&lt; 3) | wire type: target_id is
    /// field 1, length-delimited (2), giving 10; deleted is field 5, varint (0), giving 40.
    /// </summary>
    private static readonly string[] _cCComHandleResponseItemFieldNames = new string[] { "deleted", "result", "target_id", "time", "type" };
    private static readonly uint[] _cCComHandleResponseItemFieldTags = new uint[] { 40, 24, 10, 32, 16 };
    
    public const int TargetIdFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so an unset field and a field set to its default
    /// ("" or 0) can be told apart on the wire and in Equals.
    /// </summary>
    private bool hasTargetId;
    private string targetId_ = "";
    public const int TypeFieldNumber = 2;
    private bool hasType;
    private int type_;
    public const int ResultFieldNumber = 3;
    private bool hasResult;
    private int result_;
    public const int TimeFieldNumber = 4;
    private bool hasTime;
    private long time_;
    public const int DeletedFieldNumber = 5;
    private bool hasDeleted;
    private bool deleted_;

    public static CCComHandleResponseItem DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCComHandleResponseItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCComHandleResponseItem ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reading PoolProto.Descriptor forces that class's static initialization before this type is
    /// used; the comparison result itself is discarded.
    /// </summary>
    static CCComHandleResponseItem() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }

    public bool HasTargetId {
      get { return hasTargetId; }
    }
    public string TargetId {
      get { return targetId_; }
    }

    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }

    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }

    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
    }

    public bool HasDeleted {
      get { return hasDeleted; }
    }
    public bool Deleted {
      get { return deleted_; }
    }

    /// <summary>
    /// No field is required, so any instance counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the cached size before writing. Fields go out in field-number order, and field_names
      // is indexed by sorted position, so target_id is entry 2 and type is entry 4.
      CalcSerializedSize();
      string[] field_names = _cCComHandleResponseItemFieldNames;
      if (hasTargetId) {
        output.WriteString(1, field_names[2], TargetId);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[4], Type);
      }
      if (hasResult) {
        output.WriteInt32(3, field_names[1], Result);
      }
      if (hasTime) {
        output.WriteInt64(4, field_names[3], Time);
      }
      if (hasDeleted) {
        output.WriteBool(5, field_names[0], Deleted);
      }
    }
  
    /// <summary>
    /// -1 is never a real byte count, so it marks "not yet computed".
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
    /// Sums tag plus payload for each present field and stores the total. With only Type = 5 set,
    /// that is one tag byte (16) plus one varint byte, giving 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTargetId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, TargetId);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, Time);
      }
      if (hasDeleted) {
        size += pb::CodedOutputStream.ComputeBoolSize(5, Deleted);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // XOR of the type hash with the hash of each present field; unset fields add nothing, so
      // messages that Equals treats as equal hash the same.
      int hash = GetType().GetHashCode();
      if (hasTargetId) hash ^= targetId_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasTime) hash ^= time_.GetHashCode();
      if (hasDeleted) hash ^= deleted_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCComHandleResponseItem other = obj as CCComHandleResponseItem;
      if (other == null) return false;
      // Each field must have the same presence on both sides, and values are compared only when
      // present.
      if (hasTargetId != other.hasTargetId || (hasTargetId && !targetId_.Equals(other.targetId_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      if (hasDeleted != other.hasDeleted || (hasDeleted && !deleted_.Equals(other.deleted_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("target_id", hasTargetId, targetId_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("result", hasResult, result_, writer);
      PrintField("time", hasTime, time_, writer);
      PrintField("deleted", hasDeleted, deleted_, writer);
    }

    /// <summary>
    /// Each overload merges the input into a new Builder and returns BuildParsed; the cast turns
    /// the base MergeFrom result back into this Builder.
    /// </summary>
    public static CCComHandleResponseItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCComHandleResponseItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCComHandleResponseItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCComHandleResponseItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCComHandleResponseItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCComHandleResponseItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first, so several messages can follow one another
    /// on one stream.
    /// </summary>
    public static CCComHandleResponseItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCComHandleResponseItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCComHandleResponseItem ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCComHandleResponseItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }

    /// <summary>
    /// Does nothing beyond returning the instance; whether it may still change is tracked by the
    /// Builder's resultIsReadOnly flag.
    /// </summary>
    private CCComHandleResponseItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCComHandleResponseItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCComHandleResponseItem, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// handed out by BuildPartial); any write must then copy first.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message under construction; setters and the parser write its private fields directly.
      /// </summary>
      private CCComHandleResponseItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCComHandleResponseItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) because MergeFrom and
      /// the setters call PrepareBuilder again; with the flag still set, the copy would restart
      /// forever. When original is the default instance, MergeFrom returns at once and the fresh
      /// message stays empty.
      /// </summary>
      private CCComHandleResponseItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCComHandleResponseItem original = result;
          result = new CCComHandleResponseItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCComHandleResponseItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default without allocating; the next write copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one belongs to this builder
      /// alone, so its fields are copied into a new one, and the two builders never change the same
      /// object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCComHandleResponseItem DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCComHandleResponseItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before handing it out, so later setters on this builder copy it
      /// instead of changing the returned message. Repeated calls without changes return the same
      /// instance.
      /// </summary>
      public override CCComHandleResponseItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type are left to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCComHandleResponseItem) {
          return MergeFrom((CCComHandleResponseItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCComHandleResponseItem other) {
        // Comparing by reference with the empty default skips the copy. Only fields present in
        // other overwrite this builder; absent ones keep their current values.
        if (other == global::com.zenradex.proto.CCComHandleResponseItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTargetId) {
          TargetId = other.TargetId;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasTime) {
          Time = other.Time;
        }
        if (other.HasDeleted) {
          Deleted = other.Deleted;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Loops until ReadTag reports end of input. Repeated tags overwrite earlier values, so the
      /// last one wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that carries a field name is resolved by name through the sorted name
          // table; unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCComHandleResponseItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCComHandleResponseItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message, so an enclosing group parse can continue after
              // it.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The read writes straight into the private field, and its return value becomes the
              // presence flag.
              result.hasTargetId = input.ReadString(ref result.targetId_);
              break;
            }
            case 16: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 24: {
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 32: {
              result.hasTime = input.ReadInt64(ref result.time_);
              break;
            }
            case 40: {
              result.hasDeleted = input.ReadBool(ref result.deleted_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasTargetId {
        get { return result.hasTargetId; }
      }
      /// <summary>
      /// Getters read result without calling PrepareBuilder, so reading never triggers a copy.
      /// </summary>
      public string TargetId {
        get { return result.TargetId; }
        set { SetTargetId(value); }
      }
      public Builder SetTargetId(string value) {
        // Null is rejected here; a missing string is expressed through ClearTargetId, which
        // restores "" and clears the flag.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTargetId = true;
        result.targetId_ = value;
        return this;
      }
      public Builder ClearTargetId() {
        PrepareBuilder();
        result.hasTargetId = false;
        result.targetId_ = "";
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
      /// Any int is accepted, negatives included.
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
      /// <summary>
      /// Clearing restores both the flag and the default value, so the message matches one where
      /// the field was never set.
      /// </summary>
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = 0L;
        return this;
      }
      
      public bool HasDeleted {
        get { return result.hasDeleted; }
      }
      public bool Deleted {
        get { return result.Deleted; }
        set { SetDeleted(value); }
      }
      public Builder SetDeleted(bool value) {
        PrepareBuilder();
        result.hasDeleted = true;
        result.deleted_ = value;
        return this;
      }
      /// <summary>
      /// Resets deleted to false and marks it absent, so it is left out of WriteTo, Equals and
      /// GetHashCode.
      /// </summary>
      public Builder ClearDeleted() {
        PrepareBuilder();
        result.hasDeleted = false;
        result.deleted_ = false;
        return this;
      }
    }
  }
  
}
