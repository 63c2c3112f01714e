/*
 * Holds a protocol buffer message with an int64 time (field 1) and an int32 result (field 2), each
 * with its own presence flag, and converts it to and from the lite wire format. Values are only
 * filled through the nested Builder. The Builder shares the default instance or a prototype until
 * its first change, then works on a private copy. ParseFrom feeds a fresh Builder's MergeFrom and
 * then BuildParsed. WriteTo emits only the fields whose presence flag is set, in field-number
 * order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCHandleMailItem : pb::GeneratedMessageLite<CCHandleMailItem, CCHandleMailItem.Builder> {
    private CCHandleMailItem() { }
    /// <summary>
    /// Empty instance with both flags false. Builders start from it, and MergeFrom skips any source
    /// that is this same reference.
    /// </summary>
    private static readonly CCHandleMailItem defaultInstance = new CCHandleMailItem().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order so MergeFrom can binary-search them.
    /// _cCHandleMailItemFieldTags holds the tag for the name at the same index, so both arrays must
    /// change together when a field is added.
    /// </summary>
    private static readonly string[] _cCHandleMailItemFieldNames = new string[] { "result", "time" };
    /// <summary>
    /// A tag is the field number shifted left three bits plus wire type 0 for varints. So result,
    /// field 2, is 2&lt;&lt;3 = 16, and time, field 1, is 1&lt;&lt;3 = 8.
    /// </summary>
    private static readonly uint[] _cCHandleMailItemFieldTags = new uint[] { 16, 8 };
    public static CCHandleMailItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCHandleMailItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCHandleMailItem ThisMessage {
      get { return this; }
    }
    
    public const int TimeFieldNumber = 1;
    /// <summary>
    /// The value is written, hashed and compared only while this flag is true, so an explicitly set
    /// 0 is not the same as an unset field.
    /// </summary>
    private bool hasTime;
    private long time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
    }
    
    public const int ResultFieldNumber = 2;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as complete, even an empty one.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Because the names are sorted, index 1 is "time" and index 0 is "result".
      string[] field_names = _cCHandleMailItemFieldNames;
      if (hasTime) {
        output.WriteInt64(1, field_names[1], Time);
      }
      if (hasResult) {
        output.WriteInt32(2, field_names[0], Result);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the tag bytes plus varint value bytes of each present field and caches the total in
    /// memoizedSerializedSize, where -1 means not yet computed. For example, time = 5 with result
    /// unset gives 1 + 1 = 2 bytes. A negative int32 result is sign-extended to ten value bytes, so
    /// result = -1 alone costs 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, Time);
      }
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasTime) hash ^= time_.GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCHandleMailItem other = obj as CCHandleMailItem;
      if (other == null) return false;
      // A field matches only if both sides agree on presence and, when it is present, on value.
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("time", hasTime, time_, writer);
      PrintField("result", hasResult, result_, writer);
    }
    #endregion
    
    public static CCHandleMailItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCHandleMailItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCHandleMailItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCHandleMailItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCHandleMailItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCHandleMailItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCHandleMailItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCHandleMailItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCHandleMailItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCHandleMailItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status lives only in the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCHandleMailItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCHandleMailItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCHandleMailItem, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCHandleMailItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCHandleMailItem result;
      
      /// <summary>
      /// Every mutating Builder method calls this first. While result is shared, it is swapped for
      /// a new empty instance and the old values are merged in. The flag is cleared before that
      /// merge so the setters MergeFrom uses do not start a second copy. Example: CreateBuilder(m),
      /// where m has time 7, followed by SetResult(3) gives a new instance with time 7 and result
      /// 3, and m itself is left unchanged.
      /// </summary>
      private CCHandleMailItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHandleMailItem original = result;
          result = new CCHandleMailItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCHandleMailItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCHandleMailItem DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCHandleMailItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the working instance as shared again and returns it. Any later setter on this
      /// builder copies it first, so the returned message keeps its values.
      /// </summary>
      public override CCHandleMailItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCHandleMailItem) {
          return MergeFrom((CCHandleMailItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCHandleMailItem other) {
        // Only the fields present in other overwrite this builder. Absent fields keep the value
        // the builder already had.
        if (other == global::com.zenradex.proto.CCHandleMailItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTime) {
          Time = other.Time;
        }
        if (other.HasResult) {
          Result = other.Result;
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
          // A zero tag paired with a name comes from a stream that identifies fields by name. The
          // name is turned into its binary tag through the sorted arrays, and an unknown name is
          // skipped through ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCHandleMailItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCHandleMailItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // When this message is read as a group inside another message, the end-group tag
              // ends it and returns control to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasTime = input.ReadInt64(ref result.time_);
              break;
            }
            case 16: {
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
          }
        }
        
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
      /// Turns the flag off and zeroes the value, so WriteTo omits the field and Equals ignores it.
      /// </summary>
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = 0L;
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
    }
    /// <summary>
    /// Reading PoolProto.Descriptor runs that class's static initialization before this type is
    /// used. The comparison result is discarded.
    /// </summary>
    static CCHandleMailItem() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
