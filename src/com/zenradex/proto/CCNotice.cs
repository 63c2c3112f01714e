/*
 * Defines an immutable protobuf-lite message with one int32 field and three string fields, plus a
 * mutable Builder that creates and modifies instances. Each field has a presence flag;
 * serialization, size, equality, hashing and printing look only at fields whose flag is set.
 * Parsing starts a Builder, merges wire data into it and builds the message. The Builder shares a
 * read-only instance until its first change, then copies it into a fresh private instance, so
 * built messages are never changed later. The static constructor reads PoolProto.Descriptor so
 * that type is initialized before this one is used.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto
{
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCNotice : Google.ProtocolBuffers.GeneratedMessageLite<CCNotice, CCNotice.Builder> {
    private CCNotice() { }
    /// <summary>
    /// Shared empty message that new builders start from. MergeFrom compares against it by
    /// reference to skip work.
    /// </summary>
    private static readonly CCNotice defaultInstance = new CCNotice().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because the parser finds names here with Array.BinarySearch.
    /// The entry at each index lines up with the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _cCNoticeFieldNames = new string[] { "dsp", "other", "title", "type" };
    /// <summary>
    /// Wire tags built as (field number &lt;&lt; 3) | wire type, matched by index to the names
    /// above. For example, "title" is index 2, which gives 18 = 2&lt;&lt;3 | 2 (length-delimited).
    /// "type" is index 3, which gives 8 = 1&lt;&lt;3 | 0 (varint).
    /// </summary>
    private static readonly uint[] _cCNoticeFieldTags = new uint[] { 26, 34, 18, 8 };
    public static CCNotice DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCNotice ThisMessage {
      get { return this; }
    }
    
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// A field counts as present only when its flag is set, so a value equal to the default (0 or
    /// "") is still different from an absent field.
    /// </summary>
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int TitleFieldNumber = 2;
    private bool hasTitle;
    private string title_ = "";
    public bool HasTitle {
      get { return hasTitle; }
    }
    public string Title {
      get { return title_; }
    }
    
    public const int DspFieldNumber = 3;
    private bool hasDsp;
    private string dsp_ = "";
    public bool HasDsp {
      get { return hasDsp; }
    }
    public string Dsp {
      get { return dsp_; }
    }
    
    public const int OtherFieldNumber = 4;
    private bool hasOther;
    private string other_ = "";
    public bool HasOther {
      get { return hasOther; }
    }
    public string Other {
      get { return other_; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, and only when present. Names are looked up by
    /// their index in the sorted array, so type is index 3 and dsp is index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCNoticeFieldNames;
      if (hasType) {
        output.WriteInt32(1, field_names[3], Type);
      }
      if (hasTitle) {
        output.WriteString(2, field_names[2], Title);
      }
      if (hasDsp) {
        output.WriteString(3, field_names[0], Dsp);
      }
      if (hasOther) {
        output.WriteString(4, field_names[1], Other);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. The cache stays valid because
    /// builders only change fresh copies, never an instance that has already been built.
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
    /// Adds up the encoded size of each present field and stores the total. For example, type=1
    /// with nothing else set gives 2 bytes: one for tag 8 and one for the varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (hasTitle) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Title);
      }
      if (hasDsp) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Dsp);
      }
      if (hasOther) {
        size += pb::CodedOutputStream.ComputeStringSize(4, Other);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// Starts from the type's hash and XORs in each present field. Equal messages have the same
    /// present fields and values, so they get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasType) {
        hash ^= type_.GetHashCode();
      }
      if (hasTitle) {
        hash ^= title_.GetHashCode();
      }
      if (hasDsp) {
        hash ^= dsp_.GetHashCode();
      }
      if (hasOther) {
        hash ^= other_.GetHashCode();
      }
      return hash;
    }
    
    /// <summary>
    /// Two messages match only if every field has the same presence flag, and, where present, the
    /// same value.
    /// </summary>
    public override bool Equals(object obj) {
      CCNotice other = obj as CCNotice;
      if (other == null) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasTitle != other.hasTitle || (hasTitle && !title_.Equals(other.title_))) return false;
      if (hasDsp != other.hasDsp || (hasDsp && !dsp_.Equals(other.dsp_))) return false;
      if (hasOther != other.hasOther || (hasOther && !other_.Equals(other.other_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("title", hasTitle, title_, writer);
      PrintField("dsp", hasDsp, dsp_, writer);
      PrintField("other", hasOther, other_, writer);
    }
    #endregion
    
    /// <summary>
    /// The cast reaches the ByteString, byte[] and Stream MergeFrom overloads declared on the base
    /// builder. Each overload parses into a new Builder and returns the built message.
    /// </summary>
    public static CCNotice ParseFrom(pb::ByteString data) {
      return ((pb::AbstractBuilderLite<CCNotice, Builder>) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCNotice ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((pb::AbstractBuilderLite<CCNotice, Builder>) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCNotice ParseFrom(byte[] data) {
      return ((pb::AbstractBuilderLite<CCNotice, Builder>) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCNotice ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((pb::AbstractBuilderLite<CCNotice, Builder>) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCNotice ParseFrom(global::System.IO.Stream input) {
      return ((pb::AbstractBuilderLite<CCNotice, Builder>) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCNotice ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((pb::AbstractBuilderLite<CCNotice, Builder>) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, then reads only that many bytes of the stream as the message.
    /// </summary>
    public static CCNotice ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((pb::AbstractBuilderLite<CCNotice, Builder>) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCNotice ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((pb::AbstractBuilderLite<CCNotice, Builder>) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCNotice ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCNotice ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private CCNotice MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, so calling this does not copy
    /// anything.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCNotice prototype) {
      return new Builder(prototype);
    }
    
    #region Nested builder class

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<CCNotice, Builder> {
      /// <summary>
      /// When this is true, result may be shared with DefaultInstance, a prototype, or a message
      /// that was already built, and it must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private CCNotice result;
      
      /// <summary>
      /// A new builder points at the shared default and allocates nothing until a setter or merge
      /// runs.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(CCNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) runs, because MergeFrom
      /// and the setters it calls come back here; with the flag still set, each of those calls
      /// would replace result with yet another fresh instance.
      /// </summary>
      private CCNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          CCNotice original = result;
          result = new CCNotice();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared. A mutable one is copied, so that the two builders never
      /// change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCNotice DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCNotice.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and hands it out. Any later change to this builder then works on a
      /// copy, leaving the returned message unchanged.
      /// </summary>
      public override CCNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
        if (other is CCNotice) {
          return MergeFrom((CCNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder's fields; absent ones leave the
      /// current values alone. For example, if the builder has type=2 and title "a", and other has
      /// only title "b", the result is type=2 and title "b".
      /// </summary>
      public override Builder MergeFrom(CCNotice other) {
        if (other == global::com.zenradex.proto.CCNotice.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasTitle) {
          Title = other.Title;
        }
        if (other.HasDsp) {
          Dsp = other.Dsp;
        }
        if (other.HasOther) {
          Other = other.Other;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, global::Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// The loop runs until ReadTag returns false, or until an end-group tag returns control early
      /// to the reader of an enclosing group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        while (input.ReadTag(out uint tag, out string field_name)) {
          // A zero tag that comes with a name is resolved through the sorted name table. For
          // example, "dsp" is found at index 0 and maps to tag 26. An unknown name is handed to
          // ParseUnknownField, and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCNoticeFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not a valid field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // Tags this message does not define, such as a known field number sent with a
            // different wire type, are passed to ParseUnknownField instead of being rejected.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // ReadInt32 writes the value straight into result and returns whether it read one;
            // that return value sets the presence flag. A repeated field in the input overwrites
            // the earlier value.
            case 8: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 18: {
              result.hasTitle = input.ReadString(ref result.title_);
              break;
            }
            case 26: {
              result.hasDsp = input.ReadString(ref result.dsp_);
              break;
            }
            case 34: {
              result.hasOther = input.ReadString(ref result.other_);
              break;
            }
          }
        }
        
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
      /// Setting 0 still marks the field present, so it gets serialized and affects Equals.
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
      
      public bool HasTitle {
        get { return result.hasTitle; }
      }
      public string Title {
        get { return result.Title; }
        set { SetTitle(value); }
      }
      /// <summary>
      /// A null string is rejected before PrepareBuilder runs, so a failed call leaves the builder
      /// unchanged.
      /// </summary>
      public Builder SetTitle(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTitle = true;
        result.title_ = value;
        return this;
      }
      /// <summary>
      /// Marks the field absent and restores the empty string, matching a message that never had
      /// the field set.
      /// </summary>
      public Builder ClearTitle() {
        PrepareBuilder();
        result.hasTitle = false;
        result.title_ = "";
        return this;
      }
      
      public bool HasDsp {
        get { return result.hasDsp; }
      }
      public string Dsp {
        get { return result.Dsp; }
        set { SetDsp(value); }
      }
      public Builder SetDsp(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDsp = true;
        result.dsp_ = value;
        return this;
      }
      public Builder ClearDsp() {
        PrepareBuilder();
        result.hasDsp = false;
        result.dsp_ = "";
        return this;
      }
      
      public bool HasOther {
        get { return result.hasOther; }
      }
      public string Other {
        get { return result.Other; }
        set { SetOther(value); }
      }
      public Builder SetOther(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOther = true;
        result.other_ = value;
        return this;
      }
      public Builder ClearOther() {
        PrepareBuilder();
        result.hasOther = false;
        result.other_ = "";
        return this;
      }
    }
    #endregion
    
    /// <summary>
    /// Reading the descriptor and discarding the result forces PoolProto's static initialization to
    /// run first.
    /// </summary>
    static CCNotice() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
}
