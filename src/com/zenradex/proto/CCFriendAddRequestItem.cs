/*
 * Holds one optional 64-bit integer, time, as an immutable protocol buffer message, along with a
 * Builder that produces it. Every static ParseFrom overload creates a fresh Builder, merges the
 * input field by field into the builder's private instance, and then hands that instance out. Once
 * handed out, the builder treats the instance as shared and copies it before any further change.
 * Serialization writes the field only when its presence flag is set, and the encoded size is
 * computed once and then cached on the instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCFriendAddRequestItem : pb::GeneratedMessageLite<CCFriendAddRequestItem, CCFriendAddRequestItem.Builder> {
    private CCFriendAddRequestItem() { }
    /// <summary>
    /// The shared empty instance. Builders start from it and merges compare against it by
    /// reference, so nothing may ever write into it.
    /// </summary>
    private static readonly CCFriendAddRequestItem defaultInstance = new CCFriendAddRequestItem().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order so the parser's binary search can find a name. Each index pairs with
    /// the same index in the tag array below.
    /// </summary>
    private static readonly string[] _cCFriendAddRequestItemFieldNames = new string[] { "time" };
    /// <summary>
    /// Tag 8 is field number 1 shifted left three bits, combined with wire type 0 (varint): 1
    /// &lt;&lt; 3 | 0 = 8.
    /// </summary>
    private static readonly uint[] _cCFriendAddRequestItemFieldTags = new uint[] { 8 };
    public static CCFriendAddRequestItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCFriendAddRequestItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCFriendAddRequestItem ThisMessage {
      get { return this; }
    }
    
    public const int TimeFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value. An explicitly set Time of 0 is still written
    /// and still counts in Equals, while an unset Time is skipped.
    /// </summary>
    private bool hasTime;
    private long time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCFriendAddRequestItemFieldNames;
      if (hasTime) {
        output.WriteInt64(1, field_names[0], Time);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. 0 can't serve as that marker, because an empty
    /// message really does encode to 0 bytes.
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
    /// Adds up the tag and value lengths of the present fields and caches the total. Example: Time
    /// = 1 gives one tag byte plus one varint byte, 2 in all. A negative Time is sign-extended to
    /// ten varint bytes, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, Time);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      // Starts from the type's hash and mixes in only present fields. This matches Equals, which
      // ignores the stored value of an absent field.
      int hash = GetType().GetHashCode();
      if (hasTime) hash ^= time_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCFriendAddRequestItem other = obj as CCFriendAddRequestItem;
      if (other == null) return false;
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("time", hasTime, time_, writer);
    }
    #endregion
    
    public static CCFriendAddRequestItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFriendAddRequestItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFriendAddRequestItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFriendAddRequestItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFriendAddRequestItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFriendAddRequestItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so exactly one message is taken from a stream that holds
    /// several in a row.
    /// </summary>
    public static CCFriendAddRequestItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCFriendAddRequestItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCFriendAddRequestItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFriendAddRequestItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCFriendAddRequestItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCFriendAddRequestItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCFriendAddRequestItem, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCFriendAddRequestItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCFriendAddRequestItem result;
      
      /// <summary>
      /// Copy-on-write step: while result is shared, swap in a fresh instance and merge the old
      /// values into it. The flag is cleared before MergeFrom because MergeFrom, and the setters it
      /// calls, run PrepareBuilder again; with the flag still set they would recurse without end.
      /// </summary>
      private CCFriendAddRequestItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFriendAddRequestItem original = result;
          result = new CCFriendAddRequestItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCFriendAddRequestItem MessageBeingBuilt {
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
      
      public override CCFriendAddRequestItem DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCFriendAddRequestItem.DefaultInstance; }
      }
      
      public override CCFriendAddRequestItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marks result as handed out. The next setter on this builder copies first, so the
        // returned message never changes afterwards.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCFriendAddRequestItem) {
          return MergeFrom((CCFriendAddRequestItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCFriendAddRequestItem other) {
        // Reference check: merging the empty default adds nothing, so even the copy-on-write step
        // is skipped.
        if (other == global::com.zenradex.proto.CCFriendAddRequestItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTime) {
          Time = other.Time;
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
          // A zero tag that comes with a name means the input named the field instead of numbering
          // it. The name is mapped to its tag through the sorted name array; an unknown name goes
          // to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCFriendAddRequestItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCFriendAddRequestItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field, so parsing stops with an exception.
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
              result.hasTime = input.ReadInt64(ref result.time_);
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
        // Presence is set even when the value is 0, so SetTime(0) differs from ClearTime both in
        // the encoded output and in Equals.
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = 0L;
        return this;
      }
    }
    static CCFriendAddRequestItem() {
      // Reads PoolProto.Descriptor and throws the comparison away. Its only effect is that
      // PoolProto's static initialization runs before this type is first used.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
