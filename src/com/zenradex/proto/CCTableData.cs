/*
 * Holds a record with two optional whole-number fields, an int id and a long left_use_time, and
 * converts it to and from the protocol buffer wire format. Instances are never changed once handed
 * out; all changes go through the nested Builder. The Builder writes into a private instance and
 * copies before the first change whenever that instance is shared. Parsing creates a Builder, lets
 * its stream MergeFrom fill fields tag by tag, then builds. Writing and size calculation visit
 * only fields whose presence flag is set, so an unset field and a field set to 0 stay distinct.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCTableData : pb::GeneratedMessageLite<CCTableData, CCTableData.Builder> {
    private CCTableData() { }
    /// <summary>
    /// Shared empty instance: new Builders and Clear point at it, and Builder.MergeFrom returns
    /// early when handed it by reference.
    /// </summary>
    private static readonly CCTableData defaultInstance = new CCTableData().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order so the parser can binary-search them, and the tag array runs
    /// parallel to them: 8 is (1 &lt;&lt; 3) | 0, field 1 as a varint, and 16 is (2 &lt;&lt; 3) |
    /// 0, field 2 as a varint.
    /// </summary>
    private static readonly string[] _cCTableDataFieldNames = new string[] { "id", "left_use_time" };
    private static readonly uint[] _cCTableDataFieldTags = new uint[] { 8, 16 };
    public static CCTableData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCTableData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCTableData ThisMessage {
      get { return this; }
    }
    
    public const int IdFieldNumber = 1;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int LeftUseTimeFieldNumber = 2;
    private bool hasLeftUseTime;
    private long leftUseTime_;
    public bool HasLeftUseTime {
      get { return hasLeftUseTime; }
    }
    public long LeftUseTime {
      get { return leftUseTime_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCTableDataFieldNames;
      // Fields go out in field-number order, and only when their presence flag is set; a message
      // with neither flag set writes nothing.
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasLeftUseTime) {
        output.WriteInt64(2, field_names[1], LeftUseTime);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; any real size, including 0 for an empty
    /// message, is cached from then on.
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
    /// The size is the tag byte plus the varint value for each present field, e.g. Id 1 gives 1 + 1
    /// = 2 bytes, Id -1 gives 1 + 10 = 11 because negative int32 values are sign-extended to ten
    /// bytes, and LeftUseTime 300 gives 1 + 2 = 3.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasLeftUseTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, LeftUseTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// Starts from the type's hash and XORs in only the present fields, so messages that Equals
    /// treats as equal always hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasLeftUseTime) hash ^= leftUseTime_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCTableData other = obj as CCTableData;
      if (other == null) return false;
      // Presence is compared before value, so Id explicitly set to 0 is not equal to Id left
      // unset, even though both read back as 0.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasLeftUseTime != other.hasLeftUseTime || (hasLeftUseTime && !leftUseTime_.Equals(other.leftUseTime_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("left_use_time", hasLeftUseTime, leftUseTime_, writer);
    }
    #endregion
    
    /// <summary>
    /// Every ParseFrom overload takes the same path: a fresh Builder, MergeFrom on the given input,
    /// then BuildParsed on the result.
    /// </summary>
    public static CCTableData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCTableData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCTableData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCTableData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCTableData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCTableData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms first read a varint length prefix and stop after that many bytes, so
    /// several messages can follow one another on the same stream.
    /// </summary>
    public static CCTableData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCTableData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCTableData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCTableData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCTableData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCTableData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCTableData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing the default instance marked read-only; nothing is allocated until the
      /// first change calls PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCTableData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCTableData result;
      
      /// <summary>
      /// Copy-on-write: a shared result is swapped for a fresh instance and the old values are
      /// merged in. resultIsReadOnly must be cleared before MergeFrom, because MergeFrom calls
      /// PrepareBuilder itself and would otherwise recurse without end.
      /// </summary>
      private CCTableData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCTableData original = result;
          result = new CCTableData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCTableData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders because each copies before changing it;
      /// a private result has to be copied into the new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCTableData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCTableData.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and marks it read-only, so a later change through this
      /// Builder copies first and the returned message stays as it was.
      /// </summary>
      public override CCTableData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCTableData) {
          return MergeFrom((CCTableData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCTableData other) {
        // The default instance has no fields set, so there is nothing to merge. Otherwise each
        // present field of other overwrites the field here.
        if (other == global::com.zenradex.proto.CCTableData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasLeftUseTime) {
          LeftUseTime = other.LeftUseTime;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends, then fills fields directly on the private result that
      /// PrepareBuilder guarantees.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Readers that identify fields by name report tag 0 plus the name; the name is mapped to
          // its binary tag, e.g. "left_use_time" is at index 1 and so becomes tag 16.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCTableDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCTableDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 is never valid on the wire. An end-group tag ends this message when it is nested
          // as a group. Any other unknown tag is skipped through ParseUnknownField.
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
              // The read writes the value straight into the field and returns whether it
              // succeeded, which becomes the presence flag; a repeated tag 8 overwrites, so the
              // last value read wins.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasLeftUseTime = input.ReadInt64(ref result.leftUseTime_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Getters read the current result without calling PrepareBuilder, so reading never triggers
      /// a copy.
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
      /// <summary>
      /// Clearing resets the value to 0 as well as dropping presence, so the field is left out of
      /// later writes, hashing and equality.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasLeftUseTime {
        get { return result.hasLeftUseTime; }
      }
      public long LeftUseTime {
        get { return result.LeftUseTime; }
        set { SetLeftUseTime(value); }
      }
      public Builder SetLeftUseTime(long value) {
        PrepareBuilder();
        result.hasLeftUseTime = true;
        result.leftUseTime_ = value;
        return this;
      }
      public Builder ClearLeftUseTime() {
        PrepareBuilder();
        result.hasLeftUseTime = false;
        result.leftUseTime_ = 0L;
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor forces that type's static initialization before this class is
    /// first used; the comparison result is discarded.
    /// </summary>
    static CCTableData() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
