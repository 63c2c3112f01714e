/*
 * Holds a message with two optional 32-bit integer fields, id and exhange_times, and converts it
 * to and from the protocol buffer wire format. Each field is paired with a flag that records
 * whether it was set. Built instances are never changed; all edits go through the nested Builder,
 * which shares an existing instance until its first change and then copies it into a fresh one.
 * Parsing runs through Builder.MergeFrom on a coded input stream, and BuildParsed returns the
 * finished instance. WriteTo and SerializedSize emit and measure only the fields whose flag is
 * set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCActivityExchangeDataItem : pb::GeneratedMessageLite<CCActivityExchangeDataItem, CCActivityExchangeDataItem.Builder> {
    private CCActivityExchangeDataItem() { }
    /// <summary>
    /// Shared empty instance with both flags false. Builders start from it, and Builder.MergeFrom
    /// skips it by reference because it has nothing to copy.
    /// </summary>
    private static readonly CCActivityExchangeDataItem defaultInstance = new CCActivityExchangeDataItem().MakeReadOnly();
    /// <summary>
    /// These names must stay in ordinal sorted order because MergeFrom binary-searches them. Each
    /// name's wire tag sits at the same index in the tag array below.
    /// </summary>
    private static readonly string[] _cCActivityExchangeDataItemFieldNames = new string[] { "exhange_times", "id" };
    /// <summary>
    /// Each wire tag is the field number shifted left three bits plus wire type 0 (varint): id is
    /// 1&lt;&lt;3 = 8 and exhange_times is 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _cCActivityExchangeDataItemFieldTags = new uint[] { 16, 8 };
    public static CCActivityExchangeDataItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCActivityExchangeDataItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCActivityExchangeDataItem ThisMessage {
      get { return this; }
    }
    
    public const int IdFieldNumber = 1;
    /// <summary>
    /// The presence flag tells an id explicitly set to 0 apart from one never set. Only set fields
    /// are written, sized, hashed and compared.
    /// </summary>
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int ExhangeTimesFieldNumber = 2;
    private bool hasExhangeTimes;
    private int exhangeTimes_;
    public bool HasExhangeTimes {
      get { return hasExhangeTimes; }
    }
    public int ExhangeTimes {
      get { return exhangeTimes_; }
    }
    
    /// <summary>
    /// No field is required, so every combination of set and unset fields counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCActivityExchangeDataItemFieldNames;
      // Because field_names is sorted, "id" is at index 1 and "exhange_times" at index 0. The
      // field numbers passed alongside are what reach the wire.
      if (hasId) {
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasExhangeTimes) {
        output.WriteInt32(2, field_names[0], ExhangeTimes);
      }
    }
    
    /// <summary>
    /// -1 means the size is not yet computed. Any real size is zero or more, so the marker can't
    /// collide with one.
    /// </summary>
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
      
      // Example: id = 1 and exhange_times = 300 give 1 tag byte + 1 value byte, plus 1 tag byte +
      // 2 varint bytes for 300, so 5 bytes. A negative value takes 10 value bytes.
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasExhangeTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ExhangeTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      // The hash is the type's hash XORed with the hash of each set value, so equal instances
      // always hash alike.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasExhangeTimes) hash ^= exhangeTimes_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCActivityExchangeDataItem other = obj as CCActivityExchangeDataItem;
      if (other == null) return false;
      // Fields match only if both sides agree on the flag and, when it is set, on the value. So an
      // unset id and an id set to 0 are unequal.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasExhangeTimes != other.hasExhangeTimes || (hasExhangeTimes && !exhangeTimes_.Equals(other.exhangeTimes_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("exhange_times", hasExhangeTimes, exhangeTimes_, writer);
    }
    #endregion
    
    public static CCActivityExchangeDataItem ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload starts from an empty builder, merges the input into it and
      // finishes with BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCActivityExchangeDataItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCActivityExchangeDataItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCActivityExchangeDataItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCActivityExchangeDataItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCActivityExchangeDataItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a length prefix first and stops after that many bytes, so several
    /// messages can follow each other in one stream.
    /// </summary>
    public static CCActivityExchangeDataItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCActivityExchangeDataItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCActivityExchangeDataItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCActivityExchangeDataItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is nothing to freeze, because the fields are plain ints. Read-only status is tracked
    /// by the builder's flag instead.
    /// </summary>
    private CCActivityExchangeDataItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCActivityExchangeDataItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCActivityExchangeDataItem, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // The builder starts by sharing the default instance; PrepareBuilder copies it before any
        // write.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCActivityExchangeDataItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCActivityExchangeDataItem result;
      
      /// <summary>
      /// This copy-on-write step is called first by every mutator. The flag is cleared before
      /// MergeFrom(original) so that the nested call's own PrepareBuilder does nothing instead of
      /// copying again.
      /// </summary>
      private CCActivityExchangeDataItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCActivityExchangeDataItem original = result;
          result = new CCActivityExchangeDataItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCActivityExchangeDataItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// If the result is shared, the clone can share it too. A private result that is still being
      /// edited is copied, so the two builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCActivityExchangeDataItem DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCActivityExchangeDataItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result as shared again. A later setter then copies it, so the returned instance
      /// keeps its values.
      /// </summary>
      public override CCActivityExchangeDataItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCActivityExchangeDataItem) {
          return MergeFrom((CCActivityExchangeDataItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCActivityExchangeDataItem other) {
        // This is a reference check, not Equals: only the default instance itself is skipped. A
        // separate empty instance still triggers the copy.
        if (other == global::com.zenradex.proto.CCActivityExchangeDataItem.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other overwrite this builder's values; fields unset in other leave
        // the current values alone.
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasExhangeTimes) {
          ExhangeTimes = other.ExhangeTimes;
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
        // Loops until the stream has no more tags; each field's value is read right after its tag.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from readers that identify fields by name. The name is
          // mapped to its wire tag, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCActivityExchangeDataItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCActivityExchangeDataItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is never valid input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, leaving the rest
              // of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unknown fields go to ParseUnknownField, which consumes them so the loop can
              // continue.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into the result's field and returns whether it read a
              // value, which becomes the presence flag. If the tag appears twice, the later value
              // overwrites the earlier one.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasExhangeTimes = input.ReadInt32(ref result.exhangeTimes_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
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
      /// Resets the value to 0 as well as clearing the flag, so the stored value matches that of an
      /// unset field.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasExhangeTimes {
        get { return result.hasExhangeTimes; }
      }
      public int ExhangeTimes {
        get { return result.ExhangeTimes; }
        set { SetExhangeTimes(value); }
      }
      public Builder SetExhangeTimes(int value) {
        PrepareBuilder();
        result.hasExhangeTimes = true;
        result.exhangeTimes_ = value;
        return this;
      }
      public Builder ClearExhangeTimes() {
        PrepareBuilder();
        result.hasExhangeTimes = false;
        result.exhangeTimes_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads PoolProto.Descriptor so that PoolProto's static initialization runs before this type
    /// is first used; the comparison result is discarded.
    /// </summary>
    static CCActivityExchangeDataItem() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
