/*
 * Holds a record of five optional integer fields (two 32-bit, three 64-bit) and converts it to and
 * from the Protocol Buffers binary format, with a nested Builder that assembles instances. Each
 * field has a presence flag, and only flagged fields are written, sized, hashed, compared or
 * merged. Parsing always runs through a fresh Builder: MergeFrom reads tags from the stream
 * straight into the Builder's private message, and BuildParsed hands it out. The Builder shares
 * its message copy-on-write: it starts by pointing at the default instance or a prototype and
 * copies only at the first change. WriteTo computes the encoded size first, and SerializedSize
 * then reuses that stored value.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCComComActTypeDataItem : pb::GeneratedMessageLite<CCComComActTypeDataItem, CCComComActTypeDataItem.Builder> {
    private CCComComActTypeDataItem() { }
    /// <summary>
    /// Shared empty instance with every presence flag false; Builder constructors and Clear point
    /// at it, and Builder.MergeFrom skips it by reference comparison.
    /// </summary>
    private static readonly CCComComActTypeDataItem defaultInstance = new CCComComActTypeDataItem().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom finds them with Array.BinarySearch;
    /// a new field must be inserted at its sorted position here and at the same index in the tag
    /// array.
    /// </summary>
    private static readonly string[] _cCComComActTypeDataItemFieldNames = new string[] { "end_time", "next_refresh_time", "start_time", "type_id", "type_type" };
    /// <summary>
    /// Each tag equals field number times 8 plus wire type 0 (varint), matching the name at the
    /// same index: end_time is field 4, so 4*8 = 32, and type_id is field 1, so 8.
    /// </summary>
    private static readonly uint[] _cCComComActTypeDataItemFieldTags = new uint[] { 32, 40, 24, 8, 16 };
    public static CCComComActTypeDataItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCComComActTypeDataItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCComComActTypeDataItem ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Field number 1; the flag below separates an explicit 0 from an absent field, since both read
    /// as 0 through TypeId.
    /// </summary>
    public const int TypeIdFieldNumber = 1;
    private bool hasTypeId;
    private int typeId_;
    public bool HasTypeId {
      get { return hasTypeId; }
    }
    public int TypeId {
      get { return typeId_; }
    }

    public const int TypeTypeFieldNumber = 2;
    private bool hasTypeType;
    private int typeType_;
    public bool HasTypeType {
      get { return hasTypeType; }
    }
    public int TypeType {
      get { return typeType_; }
    }

    public const int StartTimeFieldNumber = 3;
    private bool hasStartTime;
    private long startTime_;
    public bool HasStartTime {
      get { return hasStartTime; }
    }
    public long StartTime {
      get { return startTime_; }
    }

    public const int EndTimeFieldNumber = 4;
    private bool hasEndTime;
    private long endTime_;
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    public long EndTime {
      get { return endTime_; }
    }

    public const int NextRefreshTimeFieldNumber = 5;
    private bool hasNextRefreshTime;
    private long nextRefreshTime_;
    public bool HasNextRefreshTime {
      get { return hasNextRefreshTime; }
    }
    public long NextRefreshTime {
      get { return nextRefreshTime_; }
    }

    /// <summary>
    /// No field is required, so any instance counts as complete, including the empty default.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order; the name index differs from the field number
    /// because the name array is sorted, so type_id is index 3. The CalcSerializedSize call
    /// discards its result and only fills the stored size.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCComComActTypeDataItemFieldNames;
      if (hasTypeId) {
        output.WriteInt32(1, field_names[3], TypeId);
      }
      if (hasTypeType) {
        output.WriteInt32(2, field_names[4], TypeType);
      }
      if (hasStartTime) {
        output.WriteInt64(3, field_names[2], StartTime);
      }
      if (hasEndTime) {
        output.WriteInt64(4, field_names[0], EndTime);
      }
      if (hasNextRefreshTime) {
        output.WriteInt64(5, field_names[1], NextRefreshTime);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; nothing in the shown code resets it, so the first computed size
    /// is kept for the rest of the instance's life.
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
    /// Each present field adds its tag size plus the varint size of its value: TypeId = 150 costs 1
    /// tag byte plus 2 value bytes, 3 in total. A negative int32 is sign-extended to a 10-byte
    /// varint, so TypeId = -1 costs 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTypeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, TypeId);
      }
      if (hasTypeType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, TypeType);
      }
      if (hasStartTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, StartTime);
      }
      if (hasEndTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, EndTime);
      }
      if (hasNextRefreshTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(5, NextRefreshTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORs the type's hash with the value of each present field; absent fields add nothing, which
    /// keeps the hash consistent with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasTypeId) hash ^= typeId_.GetHashCode();
      if (hasTypeType) hash ^= typeType_.GetHashCode();
      if (hasStartTime) hash ^= startTime_.GetHashCode();
      if (hasEndTime) hash ^= endTime_.GetHashCode();
      if (hasNextRefreshTime) hash ^= nextRefreshTime_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Both sides must agree on every presence flag before values are compared, so a field set to 0
    /// is not equal to the same field left absent.
    /// </summary>
    public override bool Equals(object obj) {
      CCComComActTypeDataItem other = obj as CCComComActTypeDataItem;
      if (other == null) return false;
      if (hasTypeId != other.hasTypeId || (hasTypeId && !typeId_.Equals(other.typeId_))) return false;
      if (hasTypeType != other.hasTypeType || (hasTypeType && !typeType_.Equals(other.typeType_))) return false;
      if (hasStartTime != other.hasStartTime || (hasStartTime && !startTime_.Equals(other.startTime_))) return false;
      if (hasEndTime != other.hasEndTime || (hasEndTime && !endTime_.Equals(other.endTime_))) return false;
      if (hasNextRefreshTime != other.hasNextRefreshTime || (hasNextRefreshTime && !nextRefreshTime_.Equals(other.nextRefreshTime_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField is passed each presence flag together with the value, and fields are printed in
    /// field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type_id", hasTypeId, typeId_, writer);
      PrintField("type_type", hasTypeType, typeType_, writer);
      PrintField("start_time", hasStartTime, startTime_, writer);
      PrintField("end_time", hasEndTime, endTime_, writer);
      PrintField("next_refresh_time", hasNextRefreshTime, nextRefreshTime_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom and ParseDelimitedFrom overload creates a new Builder, merges the input into
    /// it and ends with BuildParsed, so no parsed message shares state with another.
    /// </summary>
    public static CCComComActTypeDataItem ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCComComActTypeDataItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCComComActTypeDataItem ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCComComActTypeDataItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCComComActTypeDataItem ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCComComActTypeDataItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a length prefix first, which lets several messages follow each
    /// other in one stream.
    /// </summary>
    public static CCComComActTypeDataItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCComComActTypeDataItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCComComActTypeDataItem ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCComComActTypeDataItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged; read-only status lives only in the Builder's
    /// resultIsReadOnly flag, not in the message.
    /// </summary>
    private CCComComActTypeDataItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCComComActTypeDataItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCComComActTypeDataItem, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or a message already
      /// returned by BuildPartial) and so must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCComComActTypeDataItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCComComActTypeDataItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: it swaps in a new instance and merges the old one into it. The flag is
      /// cleared before MergeFrom because MergeFrom and the setters call PrepareBuilder again, and
      /// with the flag already false those calls return at once instead of copying a second time.
      /// </summary>
      private CCComComActTypeDataItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCComComActTypeDataItem original = result;
          result = new CCComComActTypeDataItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Going through PrepareBuilder ensures the base class only ever receives a private, writable
      /// copy.
      /// </summary>
      protected override CCComComActTypeDataItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Returns to the shared default without allocating; the next setter call makes the copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied by merging, so
      /// later edits on one builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCComComActTypeDataItem DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCComComActTypeDataItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns that same object; calling it twice returns the same
      /// instance, and a later setter on this builder copies first, so the returned message stays
      /// unchanged.
      /// </summary>
      public override CCComComActTypeDataItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are passed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCComComActTypeDataItem) {
          return MergeFrom((CCComComActTypeDataItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCComComActTypeDataItem other) {
        // Only fields present in other overwrite this builder's values; the rest are kept. With
        // TypeId 5 and StartTime 10 here, merging a message that holds only TypeId 7 gives TypeId
        // 7 and StartTime 10.
        if (other == global::com.zenradex.proto.CCComComActTypeDataItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTypeId) {
          TypeId = other.TypeId;
        }
        if (other.HasTypeType) {
          TypeType = other.TypeType;
        }
        if (other.HasStartTime) {
          StartTime = other.StartTime;
        }
        if (other.HasEndTime) {
          EndTime = other.EndTime;
        }
        if (other.HasNextRefreshTime) {
          NextRefreshTime = other.NextRefreshTime;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads until ReadTag returns false, writing straight into result's fields after
      /// PrepareBuilder has made them private. A field that appears twice keeps its last value,
      /// because each read overwrites.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs give a field name with tag 0 instead of a numeric tag; the name is turned
          // into its tag through the sorted name array.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCComComActTypeDataItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCComComActTypeDataItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no field name cannot be resolved, so parsing fails instead of looping.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group nested in an outer
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unknown field numbers come here, as do known numbers with a different wire type:
              // field 1 sent as fixed64 has tag 9, not 8.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32's return value becomes the presence flag, so the flag follows whether
              // the read succeeded.
              result.hasTypeId = input.ReadInt32(ref result.typeId_);
              break;
            }
            case 16: {
              result.hasTypeType = input.ReadInt32(ref result.typeType_);
              break;
            }
            case 24: {
              result.hasStartTime = input.ReadInt64(ref result.startTime_);
              break;
            }
            case 32: {
              result.hasEndTime = input.ReadInt64(ref result.endTime_);
              break;
            }
            case 40: {
              result.hasNextRefreshTime = input.ReadInt64(ref result.nextRefreshTime_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly and never trigger a copy.
      /// </summary>
      public bool HasTypeId {
        get { return result.hasTypeId; }
      }
      public int TypeId {
        get { return result.TypeId; }
        set { SetTypeId(value); }
      }
      /// <summary>
      /// Copies the shared message if needed, sets flag and value, and returns the builder for
      /// chaining.
      /// </summary>
      public Builder SetTypeId(int value) {
        PrepareBuilder();
        result.hasTypeId = true;
        result.typeId_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets the value to 0, so an absent field still reads as 0.
      /// </summary>
      public Builder ClearTypeId() {
        PrepareBuilder();
        result.hasTypeId = false;
        result.typeId_ = 0;
        return this;
      }
      
      public bool HasTypeType {
        get { return result.hasTypeType; }
      }
      public int TypeType {
        get { return result.TypeType; }
        set { SetTypeType(value); }
      }
      public Builder SetTypeType(int value) {
        PrepareBuilder();
        result.hasTypeType = true;
        result.typeType_ = value;
        return this;
      }
      public Builder ClearTypeType() {
        PrepareBuilder();
        result.hasTypeType = false;
        result.typeType_ = 0;
        return this;
      }
      
      public bool HasStartTime {
        get { return result.hasStartTime; }
      }
      public long StartTime {
        get { return result.StartTime; }
        set { SetStartTime(value); }
      }
      public Builder SetStartTime(long value) {
        PrepareBuilder();
        result.hasStartTime = true;
        result.startTime_ = value;
        return this;
      }
      public Builder ClearStartTime() {
        PrepareBuilder();
        result.hasStartTime = false;
        result.startTime_ = 0L;
        return this;
      }
      
      public bool HasEndTime {
        get { return result.hasEndTime; }
      }
      public long EndTime {
        get { return result.EndTime; }
        set { SetEndTime(value); }
      }
      public Builder SetEndTime(long value) {
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = value;
        return this;
      }
      public Builder ClearEndTime() {
        PrepareBuilder();
        result.hasEndTime = false;
        result.endTime_ = 0L;
        return this;
      }
      
      public bool HasNextRefreshTime {
        get { return result.hasNextRefreshTime; }
      }
      public long NextRefreshTime {
        get { return result.NextRefreshTime; }
        set { SetNextRefreshTime(value); }
      }
      public Builder SetNextRefreshTime(long value) {
        PrepareBuilder();
        result.hasNextRefreshTime = true;
        result.nextRefreshTime_ = value;
        return this;
      }
      public Builder ClearNextRefreshTime() {
        PrepareBuilder();
        result.hasNextRefreshTime = false;
        result.nextRefreshTime_ = 0L;
        return this;
      }
    }
    /// <summary>
    /// Reads PoolProto.Descriptor and discards it, which forces PoolProto's static initialization
    /// to run before this type is first used.
    /// </summary>
    static CCComComActTypeDataItem() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
