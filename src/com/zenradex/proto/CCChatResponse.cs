/*
 * Holds a message with two optional 32-bit integers, id and pack_id, and converts it between its
 * in-memory form and the protocol buffer wire format. A built instance is read-only. All changes
 * go through the nested Builder, which shares a read-only message until its first write and then
 * copies it into a private instance. Parsing enters through the static ParseFrom overloads, which
 * feed a fresh Builder's MergeFrom, and writing goes through WriteTo, with SerializedSize giving
 * the byte count. Each field carries a has flag, so an unset field and a field explicitly set to 0
 * are told apart in output, equality and hashing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCChatResponse : pb::GeneratedMessageLite<CCChatResponse, CCChatResponse.Builder> {
    private CCChatResponse() { }
    private static readonly CCChatResponse defaultInstance = new CCChatResponse().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom finds them with a binary search;
    /// the tag at the same index in the next array belongs to each name.
    /// </summary>
    private static readonly string[] _cCChatResponseFieldNames = new string[] { "id", "pack_id" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus the wire type, which is 0 for
    /// varints: id is 1&lt;&lt;3 = 8 and pack_id is 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _cCChatResponseFieldTags = new uint[] { 8, 16 };
    public static CCChatResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCChatResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCChatResponse ThisMessage {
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
    
    public const int PackIdFieldNumber = 2;
    private bool hasPackId;
    private int packId_;
    public bool HasPackId {
      get { return hasPackId; }
    }
    public int PackId {
      get { return packId_; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCChatResponseFieldNames;
      // Only set fields are written, id before pack_id in field-number order; an unset field adds
      // no bytes.
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasPackId) {
        output.WriteInt32(2, field_names[1], PackId);
      }
    }
    
    /// <summary>
    /// The value -1 marks the size as not yet computed. Any real size is at least 0, including 0
    /// for a message with neither field set, so once stored it stays cached.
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
    /// Sums the tag size plus the varint value size of each set field and stores the total. For
    /// example, id = 1 alone gives one tag byte and one value byte, 2 in all. A negative int32
    /// takes ten value bytes, because varints sign-extend it to 64 bits.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasPackId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, PackId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// Starts from the type's hash and XORs in each set field, so equal messages always hash alike.
    /// Note that id 7 and pack_id 7 cancel out, leaving the type hash alone.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasPackId) hash ^= packId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCChatResponse other = obj as CCChatResponse;
      if (other == null) return false;
      // The has flags must match first, and values are compared only when the field is set.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasPackId != other.hasPackId || (hasPackId && !packId_.Equals(other.packId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("pack_id", hasPackId, packId_, writer);
    }
    #endregion
    
    public static CCChatResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChatResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChatResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChatResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChatResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChatResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChatResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCChatResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCChatResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChatResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCChatResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCChatResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCChatResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts out pointing at the shared default instance and marked read-only, so no message is
      /// allocated until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCChatResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCChatResponse result;
      
      /// <summary>
      /// This copy-on-write step runs first in every mutator. If result is still shared, a new
      /// private instance replaces it and the old values are merged in. resultIsReadOnly must be
      /// cleared before MergeFrom runs, because MergeFrom itself calls PrepareBuilder and would
      /// otherwise copy again in a loop.
      /// </summary>
      private CCChatResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChatResponse original = result;
          result = new CCChatResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCChatResponse MessageBeingBuilt {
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
      
      public override CCChatResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCChatResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it read-only, so the next change on this builder copies again
      /// instead of altering the message already returned.
      /// </summary>
      public override CCChatResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCChatResponse) {
          return MergeFrom((CCChatResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCChatResponse other) {
        // Fields set in other overwrite those here, and unset ones leave this builder's values
        // alone. For example, id 3 here merged with an other that has only pack_id 9 gives id 3
        // and pack_id 9.
        if (other == global::com.zenradex.proto.CCChatResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasPackId) {
          PackId = other.PackId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag is met. A tag of 0 paired with a field
      /// name comes from input that names fields instead of numbering them. The name is mapped to
      /// its tag through the two sorted arrays, and a name that is not found goes to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCChatResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCChatResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not valid, so parsing stops with an error.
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
              // ReadInt32 fills the field by reference and its return value becomes the has flag.
              // If the same field number appears twice, the last value read wins.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasPackId = input.ReadInt32(ref result.packId_);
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
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasPackId {
        get { return result.hasPackId; }
      }
      public int PackId {
        get { return result.PackId; }
        set { SetPackId(value); }
      }
      public Builder SetPackId(int value) {
        PrepareBuilder();
        result.hasPackId = true;
        result.packId_ = value;
        return this;
      }
      public Builder ClearPackId() {
        PrepareBuilder();
        result.hasPackId = false;
        result.packId_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor forces that class's static initialization to run before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static CCChatResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
