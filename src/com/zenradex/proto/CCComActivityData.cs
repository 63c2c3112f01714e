/*
 * Holds a protocol buffers message with one int32 field and three nested message fields, each with
 * its own presence flag, and converts it to and from the wire format through the
 * Google.ProtocolBuffers lite runtime. Messages are made and parsed through the nested Builder.
 * The Builder starts out pointing at a shared read-only message and copies it into a private one
 * before its first change. Parsing reads tags in a loop and dispatches on the wire tag, merging a
 * repeated nested message into the one already held. Serialization writes only present fields, in
 * field-number order, and size, equality and hashing all look at present fields only.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCComActivityData : pb::GeneratedMessageLite<CCComActivityData, CCComActivityData.Builder> {
    private CCComActivityData() { }
    /// <summary>
    /// Shared empty message that new and cleared builders point at; MergeFrom compares against it
    /// by reference to skip merging an empty message.
    /// </summary>
    private static readonly CCComActivityData defaultInstance = new CCComActivityData().MakeReadOnly();
    /// <summary>
    /// The names are sorted in ordinal order, not by field number, because the parser looks them up
    /// with Array.BinarySearch; _cCComActivityDataFieldTags must stay parallel to this order.
    /// </summary>
    private static readonly string[] _cCComActivityDataFieldNames = new string[] { "com_act_show_data", "com_com_act_data", "com_daily_act_data", "init_state" };
    /// <summary>
    /// A wire tag is the field number shifted left by three plus the wire type. 8 is field 1 as a
    /// varint (1&lt;&lt;3|0), and 18, 26 and 34 are fields 2, 3 and 4 as length-delimited values
    /// (2&lt;&lt;3|2 = 18). Each entry matches the name at the same index.
    /// </summary>
    private static readonly uint[] _cCComActivityDataFieldTags = new uint[] { 34, 18, 26, 8 };
    static CCComActivityData() {
      // Reading PoolProto.Descriptor forces that type's static initialization to run before this
      // class is first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    public const int InitStateFieldNumber = 1;
    private bool hasInitState;
    /// <summary>
    /// InitState returns -1 while the field is absent, and ClearInitState restores this value.
    /// </summary>
    private int initState_ = -1;

    public const int ComComActDataFieldNumber = 2;
    private bool hasComComActData;
    private com.zenradex.proto.CCComComActivityData comComActData_;

    public const int ComDailyActDataFieldNumber = 3;
    private bool hasComDailyActData;
    private com.zenradex.proto.CCComDailyActivityData comDailyActData_;

    public const int ComActShowDataFieldNumber = 4;
    private bool hasComActShowData;
    private com.zenradex.proto.CCComActivityShowData comActShowData_;

    public static CCComActivityData DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCComActivityData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCComActivityData ThisMessage {
      get { return this; }
    }

    public bool HasInitState {
      get { return hasInitState; }
    }
    public int InitState {
      get { return initState_; }
    }

    public bool HasComComActData {
      get { return hasComComActData; }
    }
    public com.zenradex.proto.CCComComActivityData ComComActData {
      // Returns the nested type's DefaultInstance instead of null when the field was never set, so
      // callers need no null checks; HasComComActData tells absent from empty.
      get { return comComActData_ ?? global::com.zenradex.proto.CCComComActivityData.DefaultInstance; }
    }

    public bool HasComDailyActData {
      get { return hasComDailyActData; }
    }
    public com.zenradex.proto.CCComDailyActivityData ComDailyActData {
      get { return comDailyActData_ ?? global::com.zenradex.proto.CCComDailyActivityData.DefaultInstance; }
    }

    public bool HasComActShowData {
      get { return hasComActShowData; }
    }
    public com.zenradex.proto.CCComActivityShowData ComActShowData {
      get { return comActShowData_ ?? global::com.zenradex.proto.CCComActivityShowData.DefaultInstance; }
    }

    public override bool IsInitialized {
      get {
        // No fields are required, so every instance reports itself initialized, whichever fields
        // are present.
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _cCComActivityDataFieldNames;
      if (hasInitState) {
        // field_names follows the sorted name order, so init_state is at index 3 even though it is
        // field 1; fields are still written in field-number order, 1 to 4.
        output.WriteInt32(1, field_names[3], InitState);
      }
      if (hasComComActData) {
        output.WriteMessage(2, field_names[1], ComComActData);
      }
      if (hasComDailyActData) {
        output.WriteMessage(3, field_names[2], ComDailyActData);
      }
      if (hasComActShowData) {
        output.WriteMessage(4, field_names[0], ComActShowData);
      }
    }

    /// <summary>
    /// -1 marks a size not yet computed; once computed, the size is reused by every later call.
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

      size = 0;
      if (hasInitState) {
        // Example: an int32 of 5 takes a one-byte tag plus a one-byte varint, so 2 bytes. A
        // negative value such as -1 is sign-extended to a ten-byte varint, giving 11 bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, InitState);
      }
      if (hasComComActData) {
        // ComputeMessageSize counts the tag, the length prefix and the nested message's own size.
        size += pb::CodedOutputStream.ComputeMessageSize(2, ComComActData);
      }
      if (hasComDailyActData) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, ComDailyActData);
      }
      if (hasComActShowData) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, ComActShowData);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only present fields, matching Equals, which
      // ignores the values of absent fields.
      int hash = GetType().GetHashCode();
      if (hasInitState) hash ^= initState_.GetHashCode();
      if (hasComComActData) hash ^= comComActData_.GetHashCode();
      if (hasComDailyActData) hash ^= comDailyActData_.GetHashCode();
      if (hasComActShowData) hash ^= comActShowData_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      CCComActivityData other = obj as CCComActivityData;
      if (other == null) return false;
      // Presence must match before values are compared. A message with init_state explicitly set
      // to -1 is not equal to one without the field, even though InitState returns -1 for both.
      if (hasInitState != other.hasInitState || (hasInitState && !initState_.Equals(other.initState_))) return false;
      if (hasComComActData != other.hasComComActData || (hasComComActData && !comComActData_.Equals(other.comComActData_))) return false;
      if (hasComDailyActData != other.hasComDailyActData || (hasComDailyActData && !comDailyActData_.Equals(other.comDailyActData_))) return false;
      if (hasComActShowData != other.hasComActShowData || (hasComActShowData && !comActShowData_.Equals(other.comActShowData_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Passes the raw backing fields with their presence flags, so a nested field that was never
      // set goes in as null alongside a false flag.
      PrintField("init_state", hasInitState, initState_, writer);
      PrintField("com_com_act_data", hasComComActData, comComActData_, writer);
      PrintField("com_daily_act_data", hasComDailyActData, comDailyActData_, writer);
      PrintField("com_act_show_data", hasComActShowData, comActShowData_, writer);
    }

    public static CCComActivityData ParseFrom(pb::ByteString data) {
      // Each overload starts a fresh builder, merges the input into it and returns the message
      // through BuildParsed; the Delimited variants read input that is prefixed with its length.
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCComActivityData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCComActivityData ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCComActivityData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCComActivityData ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCComActivityData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCComActivityData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCComActivityData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCComActivityData ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCComActivityData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }

    private CCComActivityData MakeReadOnly() {
      // Returns the same instance unchanged. Whether a message may still be written to is tracked
      // by the Builder's resultIsReadOnly flag, not by the message.
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCComActivityData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCComActivityData, Builder> {
      /// <summary>
      /// While this is true, result may be shared (the default instance, a prototype or an already
      /// built message) and must not be written to; PrepareBuilder copies it before the first
      /// change.
      /// </summary>
      private bool resultIsReadOnly;
      private CCComActivityData result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(CCComActivityData cloneFrom) {
        // The prototype is shared, not copied, until the first change, so
        // CreateBuilder(msg).SetInitState(3) leaves msg unchanged.
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      private CCComActivityData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCComActivityData original = result;
          result = new CCComActivityData();
          // The flag is cleared before MergeFrom runs because MergeFrom calls PrepareBuilder
          // again. With the flag still true, that call would copy once more and recurse without
          // end.
          resultIsReadOnly = false;
          // Copies every present field of the shared message into the fresh one. If the original
          // is the default instance, MergeFrom returns at once and the new message stays empty.
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override CCComActivityData MessageBeingBuilt {
        // Reading MessageBeingBuilt through the base class already triggers the copy in
        // PrepareBuilder.
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        // Points back at the shared empty message without allocating; a previously built result is
        // left untouched.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          // A writable result is copied into a new builder, so the two builders never write to the
          // same instance; a read-only result can simply be shared.
          return new Builder().MergeFrom(result);
        }
      }

      public override CCComActivityData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCComActivityData.DefaultInstance; }
      }

      public override CCComActivityData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Any later setter on this builder goes through PrepareBuilder and works on a copy, so the
        // message handed out here does not change.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCComActivityData) {
          return MergeFrom((CCComActivityData) other);
        } else {
          // Messages of any other type are passed to the base class merge.
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CCComActivityData other) {
        // Reference comparison with the shared empty message skips the copy in PrepareBuilder when
        // there is nothing to merge.
        if (other == global::com.zenradex.proto.CCComActivityData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasInitState) {
          // The scalar field is overwritten with other's value, while the nested message fields
          // below are merged into what this builder already holds.
          InitState = other.InitState;
        }
        if (other.HasComComActData) {
          MergeComComActData(other.ComComActData);
        }
        if (other.HasComDailyActData) {
          MergeComDailyActData(other.ComDailyActData);
        }
        if (other.HasComActShowData) {
          MergeComActShowData(other.ComActShowData);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // The result is made writable once, up front, because the cases below write straight into
        // its fields.
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false when the input is exhausted, which ends the loop and returns the
        // builder normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a field name comes from input that identifies fields by name. The name
          // is mapped to its wire tag through the sorted names array so that the switch below can
          // handle it.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCComActivityDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCComActivityDataFieldTags[field_ordinal];
            else {
              // A name that is not in the array is passed on as an unknown field, and the loop
              // moves to the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name aborts parsing with an exception; fields read before it
              // stay in the builder.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group inside an outer one, so
              // parsing stops and control returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags for fields this message does not declare go to ParseUnknownField with the
              // registry.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into the backing field by reference, and its return
              // value becomes the presence flag.
              result.hasInitState = input.ReadInt32(ref result.initState_);
              break;
            }
            case 18: {
              com.zenradex.proto.CCComComActivityData.Builder subBuilder = com.zenradex.proto.CCComComActivityData.CreateBuilder();
              // If the field is already present, the earlier value is loaded first, so a nested
              // message that appears twice in the input is combined with the later occurrence
              // merged on top, not replaced.
              if (result.hasComComActData) {
                subBuilder.MergeFrom(ComComActData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Stores the merged sub-message through the setter, which also sets the presence
              // flag.
              ComComActData = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              com.zenradex.proto.CCComDailyActivityData.Builder subBuilder = com.zenradex.proto.CCComDailyActivityData.CreateBuilder();
              if (result.hasComDailyActData) {
                subBuilder.MergeFrom(ComDailyActData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ComDailyActData = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              com.zenradex.proto.CCComActivityShowData.Builder subBuilder = com.zenradex.proto.CCComActivityShowData.CreateBuilder();
              if (result.hasComActShowData) {
                subBuilder.MergeFrom(ComActShowData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ComActShowData = subBuilder.BuildPartial();
              break;
            }
          }
        }

        return this;
      }

      public bool HasInitState {
        get { return result.hasInitState; }
      }
      public int InitState {
        // Getters read result directly, without PrepareBuilder, so reading never forces a copy of
        // a shared message.
        get { return result.InitState; }
        set { SetInitState(value); }
      }
      public Builder SetInitState(int value) {
        PrepareBuilder();
        result.hasInitState = true;
        result.initState_ = value;
        return this;
      }
      public Builder ClearInitState() {
        PrepareBuilder();
        result.hasInitState = false;
        // Resets to -1, so the getter returns the same value as it does for a message that never
        // had the field.
        result.initState_ = -1;
        return this;
      }

      public bool HasComComActData {
        get { return result.hasComComActData; }
      }
      public global::com.zenradex.proto.CCComComActivityData ComComActData {
        get { return result.ComComActData; }
        set { SetComComActData(value); }
      }
      public Builder SetComComActData(global::com.zenradex.proto.CCComComActivityData value) {
        // The null check comes before PrepareBuilder, so a rejected call leaves the builder and
        // its shared result unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasComComActData = true;
        result.comComActData_ = value;
        return this;
      }
      public Builder SetComComActData(com.zenradex.proto.CCComComActivityData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasComComActData = true;
        // Stores whatever builderForValue.Build() returns, not the builder itself.
        result.comComActData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeComComActData(global::com.zenradex.proto.CCComComActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // If a non-default value is already held, value is merged on top of it into a new message;
        // otherwise value replaces it. For example, with nothing held, MergeComComActData(x)
        // stores x itself.
        if (result.hasComComActData &&
            result.comComActData_ != global::com.zenradex.proto.CCComComActivityData.DefaultInstance) {
            result.comComActData_ = global::com.zenradex.proto.CCComComActivityData.CreateBuilder(result.comComActData_).MergeFrom(value).BuildPartial();
        } else {
          result.comComActData_ = value;
        }
        result.hasComComActData = true;
        return this;
      }
      public Builder ClearComComActData() {
        PrepareBuilder();
        result.hasComComActData = false;
        // Nulling the field makes the getter fall back to DefaultInstance again.
        result.comComActData_ = null;
        return this;
      }

      public bool HasComDailyActData {
        get { return result.hasComDailyActData; }
      }
      public global::com.zenradex.proto.CCComDailyActivityData ComDailyActData {
        get { return result.ComDailyActData; }
        set { SetComDailyActData(value); }
      }
      public Builder SetComDailyActData(global::com.zenradex.proto.CCComDailyActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasComDailyActData = true;
        result.comDailyActData_ = value;
        return this;
      }
      public Builder SetComDailyActData(com.zenradex.proto.CCComDailyActivityData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasComDailyActData = true;
        result.comDailyActData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeComDailyActData(global::com.zenradex.proto.CCComDailyActivityData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasComDailyActData &&
            result.comDailyActData_ != global::com.zenradex.proto.CCComDailyActivityData.DefaultInstance) {
            result.comDailyActData_ = global::com.zenradex.proto.CCComDailyActivityData.CreateBuilder(result.comDailyActData_).MergeFrom(value).BuildPartial();
        } else {
          result.comDailyActData_ = value;
        }
        result.hasComDailyActData = true;
        return this;
      }
      public Builder ClearComDailyActData() {
        PrepareBuilder();
        result.hasComDailyActData = false;
        result.comDailyActData_ = null;
        return this;
      }

      public bool HasComActShowData {
        get { return result.hasComActShowData; }
      }
      public global::com.zenradex.proto.CCComActivityShowData ComActShowData {
        get { return result.ComActShowData; }
        set { SetComActShowData(value); }
      }
      public Builder SetComActShowData(global::com.zenradex.proto.CCComActivityShowData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasComActShowData = true;
        result.comActShowData_ = value;
        return this;
      }
      public Builder SetComActShowData(com.zenradex.proto.CCComActivityShowData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasComActShowData = true;
        result.comActShowData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeComActShowData(global::com.zenradex.proto.CCComActivityShowData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasComActShowData &&
            result.comActShowData_ != global::com.zenradex.proto.CCComActivityShowData.DefaultInstance) {
            result.comActShowData_ = global::com.zenradex.proto.CCComActivityShowData.CreateBuilder(result.comActShowData_).MergeFrom(value).BuildPartial();
        } else {
          result.comActShowData_ = value;
        }
        result.hasComActShowData = true;
        return this;
      }
      public Builder ClearComActShowData() {
        PrepareBuilder();
        result.hasComActShowData = false;
        result.comActShowData_ = null;
        return this;
      }
    }
  }

}
