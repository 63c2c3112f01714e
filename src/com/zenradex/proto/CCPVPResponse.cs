/*
 * Defines CCPVPResponse, a Protocol Buffers lite message with three optional fields, along with
 * its Builder. The fields are a CCStatus sub-message, a PVPMessageTypeEnums value and a CCGameData
 * sub-message. Each field has a has-flag that decides whether it is written, sized, hashed,
 * compared and printed, and an unset sub-message reads as its type's default instance rather than
 * null. ParseFrom feeds input into a Builder, which dispatches on tags 10, 16 and 26 and merges
 * repeated sub-message occurrences. The Builder copies the shared message before its first change,
 * so built messages stay unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPVPResponse : pb::GeneratedMessageLite<CCPVPResponse, CCPVPResponse.Builder> {
    private CCPVPResponse() { }
    private static readonly CCPVPResponse defaultInstance = new CCPVPResponse().MakeReadOnly();
    /// <summary>
    /// Names are sorted for binary search, and the tags line up by index: data maps to 26 ((3
    /// &lt;&lt; 3) | 2, length-delimited), status to 10 ((1 &lt;&lt; 3) | 2) and type to 16 ((2
    /// &lt;&lt; 3) | 0, varint). Because of the sorting, field_names[0] is data, [1] is status and
    /// [2] is type.
    /// </summary>
    private static readonly string[] _cCPVPResponseFieldNames = new string[] { "data", "status", "type" };
    private static readonly uint[] _cCPVPResponseFieldTags = new uint[] { 26, 10, 16 };
    public static CCPVPResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPVPResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPVPResponse ThisMessage {
      get { return this; }
    }
    
    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    /// <summary>
    /// Holds null while unset or after ClearStatus; presence is decided by hasStatus, not by a null
    /// check.
    /// </summary>
    private global::com.zenradex.proto.CCStatus status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.zenradex.proto.CCStatus Status {
      // Never returns null: an unset status reads as CCStatus.DefaultInstance.
      get { return status_ ?? global::com.zenradex.proto.CCStatus.DefaultInstance; }
    }
    
    public const int TypeFieldNumber = 2;
    private bool hasType;
    /// <summary>
    /// This is the value Type reports while hasType is false, and ClearType restores it.
    /// </summary>
    private global::com.zenradex.proto.PVPMessageTypeEnums type_ = global::com.zenradex.proto.PVPMessageTypeEnums.ECPVPMTAim;
    public bool HasType {
      get { return hasType; }
    }
    public global::com.zenradex.proto.PVPMessageTypeEnums Type {
      get { return type_; }
    }
    
    public const int DataFieldNumber = 3;
    private bool hasData;
    private global::com.zenradex.proto.CCGameData data_;
    public bool HasData {
      get { return hasData; }
    }
    public global::com.zenradex.proto.CCGameData Data {
      get { return data_ ?? global::com.zenradex.proto.CCGameData.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // Sub-messages are checked only when present, so an absent field never makes the response
        // uninitialized.
        if (HasStatus) {
          if (!Status.IsInitialized) return false;
        }
        if (HasData) {
          if (!Data.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCPVPResponseFieldNames;
      // Fields are written in field-number order, each name taken from the sorted table by its
      // index.
      if (hasStatus) {
        output.WriteMessage(1, field_names[1], Status);
      }
      if (hasType) {
        // The enum goes on the wire as its underlying int32 number.
        output.WriteInt32(2, field_names[2], (int) Type);
      }
      if (hasData) {
        output.WriteMessage(3, field_names[0], Data);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Only set fields count. For example, with only type set and its number at 1, the size is 1
      // tag byte plus 1 varint byte, which gives 2.
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Status);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, (int) Type);
      }
      if (hasData) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Data);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // A field joins the hash only when it is set, matching Equals, which ignores the values of
      // unset fields.
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasData) hash ^= data_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCPVPResponse other = obj as CCPVPResponse;
      if (other == null) return false;
      // Two responses differ if one has a field the other lacks, or if both have it with unequal
      // values.
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasData != other.hasData || (hasData && !data_.Equals(other.data_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("status", hasStatus, status_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("data", hasData, data_, writer);
    }
    #endregion
    
    public static CCPVPResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPVPResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPVPResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPVPResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPVPResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPVPResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCPVPResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCPVPResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCPVPResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPVPResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is no collection to freeze; a built message stays unchanged because BuildPartial marks
    /// it shared and the next builder change copies it first.
    /// </summary>
    private CCPVPResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCPVPResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCPVPResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCPVPResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCPVPResponse result;
      
      /// <summary>
      /// Copy-on-write step: a shared result is swapped for a fresh message and refilled by
      /// MergeFrom. The flag is cleared first because MergeFrom calls PrepareBuilder again.
      /// </summary>
      private CCPVPResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPVPResponse original = result;
          result = new CCPVPResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCPVPResponse MessageBeingBuilt {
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
      
      public override CCPVPResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCPVPResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared before returning it, so any later setter copies it rather than
      /// altering the returned message.
      /// </summary>
      public override CCPVPResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPVPResponse) {
          return MergeFrom((CCPVPResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCPVPResponse other) {
        // Merging the default instance does nothing and skips the copy.
        if (other == global::com.zenradex.proto.CCPVPResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Sub-messages are merged field by field through MergeStatus and MergeData, while the
        // scalar type is simply overwritten when the other side has it.
        if (other.HasStatus) {
          MergeStatus(other.Status);
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasData) {
          MergeData(other.Data);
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
          // Input that names a field, such as "type", is mapped to its tag (16) through the sorted
          // name table, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCPVPResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPVPResponseFieldTags[field_ordinal];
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
              // An end-group tag finishes this message when it is nested as a group, returning
              // control to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Seeding the sub-builder with any status already read makes a repeated tag 10 merge
              // into the earlier value instead of replacing it.
              global::com.zenradex.proto.CCStatus.Builder subBuilder = global::com.zenradex.proto.CCStatus.CreateBuilder();
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the Status property calls SetStatus, which sets hasStatus.
              Status = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              int rawValue = 0;
              // The raw number is cast to the enum as read, so numbers without a named member are
              // stored unchanged, and hasType is set only when ReadInt32 reports success.
              if (input.ReadInt32(ref rawValue)) {
                result.type_ = (global::com.zenradex.proto.PVPMessageTypeEnums) rawValue;
                result.hasType = true;
              }
              break;
            }
            case 26: {
              // A repeated data field gets the same merge-on-repeat handling as status.
              global::com.zenradex.proto.CCGameData.Builder subBuilder = global::com.zenradex.proto.CCGameData.CreateBuilder();
              if (result.hasData) {
                subBuilder.MergeFrom(Data);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Data = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasStatus {
        get { return result.hasStatus; }
      }
      /// <summary>
      /// The getter returns the default instance when the field is unset, and the setter refuses
      /// null through SetStatus.
      /// </summary>
      public global::com.zenradex.proto.CCStatus Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      public Builder SetStatus(global::com.zenradex.proto.CCStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      public Builder SetStatus(global::com.zenradex.proto.CCStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStatus = true;
        // Stores the message built from builderForValue at the time of the call.
        result.status_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStatus(global::com.zenradex.proto.CCStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // When a non-default status is already present, the two are combined field by field into a
        // new message. When the field is unset or holds the default instance, value is stored
        // directly.
        if (result.hasStatus &&
            result.status_ != global::com.zenradex.proto.CCStatus.DefaultInstance) {
            result.status_ = global::com.zenradex.proto.CCStatus.CreateBuilder(result.status_).MergeFrom(value).BuildPartial();
        } else {
          result.status_ = value;
        }
        result.hasStatus = true;
        return this;
      }
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        // Clearing drops both the flag and the reference, so Status reads as the default instance
        // again.
        result.status_ = null;
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::com.zenradex.proto.PVPMessageTypeEnums Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// No null check is needed here, because the enum is a value type.
      /// </summary>
      public Builder SetType(global::com.zenradex.proto.PVPMessageTypeEnums value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        // Restores the value the field starts with, so a cleared type reads as ECPVPMTAim.
        result.type_ = global::com.zenradex.proto.PVPMessageTypeEnums.ECPVPMTAim;
        return this;
      }
      
      public bool HasData {
        get { return result.hasData; }
      }
      public global::com.zenradex.proto.CCGameData Data {
        get { return result.Data; }
        set { SetData(value); }
      }
      public Builder SetData(global::com.zenradex.proto.CCGameData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasData = true;
        result.data_ = value;
        return this;
      }
      public Builder SetData(global::com.zenradex.proto.CCGameData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasData = true;
        result.data_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same rule as MergeStatus: combine with existing non-default data, otherwise
      /// store value as is.
      /// </summary>
      public Builder MergeData(global::com.zenradex.proto.CCGameData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasData &&
            result.data_ != global::com.zenradex.proto.CCGameData.DefaultInstance) {
            result.data_ = global::com.zenradex.proto.CCGameData.CreateBuilder(result.data_).MergeFrom(value).BuildPartial();
        } else {
          result.data_ = value;
        }
        result.hasData = true;
        return this;
      }
      public Builder ClearData() {
        PrepareBuilder();
        result.hasData = false;
        // Once cleared, Data reads as CCGameData.DefaultInstance.
        result.data_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor forces that class's static setup before this message type is
    /// used.
    /// </summary>
    static CCPVPResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
