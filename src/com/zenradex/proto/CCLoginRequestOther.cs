/*
 * Defines CCLoginRequestOther, a Protocol Buffers lite message with no fields, along with its
 * Builder. The static ParseFrom overloads create a Builder, merge the input into it and call
 * BuildParsed. Since no field is known, every tag read is handed to ParseUnknownField. The Builder
 * shares a read-only message until it is first changed, then works on a private copy, so a built
 * message never changes afterward. All instances compare equal and serialize to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCLoginRequestOther : pb::GeneratedMessageLite<CCLoginRequestOther, CCLoginRequestOther.Builder> {
    private CCLoginRequestOther() { }
    /// <summary>
    /// Shared empty instance that every new builder starts from; merging it into a builder changes
    /// nothing.
    /// </summary>
    private static readonly CCLoginRequestOther defaultInstance = new CCLoginRequestOther().MakeReadOnly();
    /// <summary>
    /// Field names are kept sorted so the stream parser can binary-search them, and each name lines
    /// up by index with the tag array below. Both arrays are empty because the message declares no
    /// fields, so every name lookup misses.
    /// </summary>
    private static readonly string[] _cCLoginRequestOtherFieldNames = new string[] {  };
    private static readonly uint[] _cCLoginRequestOtherFieldTags = new uint[] {  };
    public static CCLoginRequestOther DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCLoginRequestOther DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCLoginRequestOther ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCLoginRequestOtherFieldNames;
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any other value is the cached byte count.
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
    /// Always yields 0 here, since there are no fields to size, and the result is cached in
    /// memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      // With no fields, the hash depends only on the runtime type, so every instance hashes alike,
      // which matches Equals.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCLoginRequestOther other = obj as CCLoginRequestOther;
      if (other == null) return false;
      // Any other instance of this type is equal, since there is no field that could differ.
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    #endregion
    
    public static CCLoginRequestOther ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload follows one path: a new Builder merges the input, and BuildParsed
      // turns the result into a read-only message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLoginRequestOther ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLoginRequestOther ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLoginRequestOther ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLoginRequestOther ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLoginRequestOther ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants expect a length prefix before the message bytes, so several messages can
    /// sit one after another in one stream.
    /// </summary>
    public static CCLoginRequestOther ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCLoginRequestOther ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCLoginRequestOther ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLoginRequestOther ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is no collection to freeze, so the same instance is returned unchanged.
    /// </summary>
    private CCLoginRequestOther MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this instance without copying; the copy happens only when the builder is
    /// first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCLoginRequestOther prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCLoginRequestOther, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starts by sharing the default instance, and resultIsReadOnly makes the first change copy
        // it rather than alter the shared object.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCLoginRequestOther cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCLoginRequestOther result;
      
      /// <summary>
      /// Copy-on-write step run before every change: if result is shared, it is replaced with a new
      /// message and the old contents are merged in. The flag is cleared before MergeFrom because
      /// MergeFrom itself calls PrepareBuilder, which would otherwise keep copying without end.
      /// </summary>
      private CCLoginRequestOther PrepareBuilder() {
        if (resultIsReadOnly) {
          CCLoginRequestOther original = result;
          result = new CCLoginRequestOther();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCLoginRequestOther MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be handed to the new builder as is; a private one is copied by
      /// merging, so the two builders never share a changeable message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCLoginRequestOther DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCLoginRequestOther.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so a later change on this builder works on a fresh
      /// copy instead of the message just returned.
      /// </summary>
      public override CCLoginRequestOther BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCLoginRequestOther) {
          return MergeFrom((CCLoginRequestOther) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCLoginRequestOther other) {
        // Merging the default instance changes nothing, so the method returns before forcing a
        // copy.
        if (other == global::com.zenradex.proto.CCLoginRequestOther.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Reads until ReadTag reports the end of input. A tag of 0 that comes with a field name
        // means the input identifies fields by name, and that name is mapped to a tag through the
        // sorted name table.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCLoginRequestOtherFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCLoginRequestOtherFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A plain zero tag is not a valid field tag, so parsing fails here.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group, so control returns to the caller that
              // opened it.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
    }
    /// <summary>
    /// Reading PoolProto.Descriptor makes that type's static setup run before this class is first
    /// used; the comparison result itself is discarded.
    /// </summary>
    static CCLoginRequestOther() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
