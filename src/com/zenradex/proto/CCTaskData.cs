/*
 * Wraps a single optional nested CCAchData message, field 1, and converts it to and from the
 * protocol buffer wire format. Built instances are only changed through the nested Builder, which
 * copies a shared instance before its first change. When the nested field appears more than once,
 * or is merged from another CCTaskData, the incoming value is merged into the existing one rather
 * than replacing it. Reading an absent field returns CCAchData.DefaultInstance instead of null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCTaskData : pb::GeneratedMessageLite<CCTaskData, CCTaskData.Builder> {
    private CCTaskData() { }
    private static readonly CCTaskData defaultInstance = new CCTaskData().MakeReadOnly();
    /// <summary>
    /// The single tag 10 is (1 &lt;&lt; 3) | 2, meaning field 1 sent length-delimited, which is how
    /// nested messages are framed.
    /// </summary>
    private static readonly string[] _cCTaskDataFieldNames = new string[] { "ach_data" };
    private static readonly uint[] _cCTaskDataFieldTags = new uint[] { 10 };
    public static CCTaskData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCTaskData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCTaskData ThisMessage {
      get { return this; }
    }
    
    public const int AchDataFieldNumber = 1;
    private bool hasAchData;
    private global::com.zenradex.proto.CCAchData achData_;
    public bool HasAchData {
      get { return hasAchData; }
    }
    public global::com.zenradex.proto.CCAchData AchData {
      // Returns the shared empty CCAchData when the field was never set or was cleared, so callers
      // never see null; HasAchData is the only way to tell absent from empty.
      get { return achData_ ?? global::com.zenradex.proto.CCAchData.DefaultInstance; }
    }
    
    /// <summary>
    /// Valid unless a nested message is present and reports itself not initialized; an absent
    /// nested message is never checked.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasAchData) {
          if (!AchData.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCTaskDataFieldNames;
      if (hasAchData) {
        // The nested message is written as tag, varint length, then its own bytes.
        output.WriteMessage(1, field_names[0], AchData);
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
      if (hasAchData) {
        // The size is tag + length prefix + nested size, e.g. a 5-byte CCAchData gives 1 + 1 + 5 =
        // 7 bytes.
        size += pb::CodedOutputStream.ComputeMessageSize(1, AchData);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Uses achData_ directly; every Builder path shown that sets hasAchData also stores a
      // non-null value, so the flag guards against null.
      if (hasAchData) hash ^= achData_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCTaskData other = obj as CCTaskData;
      if (other == null) return false;
      if (hasAchData != other.hasAchData || (hasAchData && !achData_.Equals(other.achData_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("ach_data", hasAchData, achData_, writer);
    }
    #endregion
    
    public static CCTaskData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCTaskData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCTaskData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCTaskData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCTaskData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCTaskData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCTaskData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCTaskData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCTaskData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCTaskData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCTaskData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCTaskData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCTaskData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCTaskData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCTaskData result;
      
      /// <summary>
      /// A shared result is replaced by a fresh instance before the merge, and the flag is cleared
      /// first so that MergeFrom's own PrepareBuilder call returns at once instead of recursing.
      /// </summary>
      private CCTaskData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCTaskData original = result;
          result = new CCTaskData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCTaskData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared; a private one is copied so the two builders do not see
      /// each other's changes.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCTaskData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCTaskData.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the handed-out instance counts as read-only, and the next change made
      /// through this Builder works on a copy.
      /// </summary>
      public override CCTaskData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCTaskData) {
          return MergeFrom((CCTaskData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCTaskData other) {
        // Merging the default instance is skipped by reference. A present nested field goes
        // through MergeAchData, so its fields combine with the current nested value.
        if (other == global::com.zenradex.proto.CCTaskData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAchData) {
          MergeAchData(other.AchData);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end of input. It returns early on an end-group tag and
      /// throws on tag 0.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based readers report tag 0 with a name; "ach_data" is found at index 0 and
          // becomes tag 10, and any other name is skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCTaskDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCTaskDataFieldTags[field_ordinal];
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
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // A fresh sub-builder is seeded with the current nested value when one is present, so
            // a second occurrence of tag 10 merges into the first rather than replacing it; the
            // read stops at the length prefix.
            case 10: {
              global::com.zenradex.proto.CCAchData.Builder subBuilder = global::com.zenradex.proto.CCAchData.CreateBuilder();
              if (result.hasAchData) {
                subBuilder.MergeFrom(AchData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AchData = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasAchData {
        get { return result.hasAchData; }
      }
      public global::com.zenradex.proto.CCAchData AchData {
        get { return result.AchData; }
        set { SetAchData(value); }
      }
      public Builder SetAchData(global::com.zenradex.proto.CCAchData value) {
        // Null is rejected before the builder is touched; use ClearAchData to remove the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAchData = true;
        result.achData_ = value;
        return this;
      }
      /// <summary>
      /// Builds the passed builder on the spot, so later changes to that builder do not reach this
      /// message.
      /// </summary>
      public Builder SetAchData(global::com.zenradex.proto.CCAchData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAchData = true;
        result.achData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges field by field only when a non-default value is already present; if the field is
      /// absent or holds the shared empty instance, the incoming value is stored as is.
      /// </summary>
      public Builder MergeAchData(global::com.zenradex.proto.CCAchData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAchData &&
            result.achData_ != global::com.zenradex.proto.CCAchData.DefaultInstance) {
            result.achData_ = global::com.zenradex.proto.CCAchData.CreateBuilder(result.achData_).MergeFrom(value).BuildPartial();
        } else {
          result.achData_ = value;
        }
        result.hasAchData = true;
        return this;
      }
      /// <summary>
      /// Stores null rather than the default instance; the AchData getter still returns
      /// CCAchData.DefaultInstance afterwards.
      /// </summary>
      public Builder ClearAchData() {
        PrepareBuilder();
        result.hasAchData = false;
        result.achData_ = null;
        return this;
      }
    }
    /// <summary>
    /// Touching PoolProto.Descriptor makes sure that type is initialized before this one is used.
    /// </summary>
    static CCTaskData() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
