/*
 * Defines an immutable protocol-buffer message (lite runtime) with seven optional fields, and a
 * Builder that creates and fills it. The message holds a 64-bit integer, two CCWeekScoreRank
 * sub-messages, two CCWeekResult sub-messages, a 32-bit integer and a boolean, and each field has
 * its own presence flag. Parsing goes through the static ParseFrom overloads, which create a
 * Builder, feed it the input through MergeFrom and then call BuildParsed. The Builder uses
 * copy-on-write: it shares an existing message until the first change, and then clones it. Once
 * built, a message is never changed again, so its cached serialized size stays valid.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  /// <summary>
  /// Sealed message type. Instances come from DefaultInstance or from a Builder, because the
  /// constructor is private. Each field is stored as a value plus a "has" flag, and the flag alone
  /// decides whether the field is serialized, hashed or compared.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCRankResponse : pb::GeneratedMessageLite<CCRankResponse, CCRankResponse.Builder> {
    /// <summary>
    /// Private so that callers cannot create mutable instances. The nested Builder and the static
    /// constructor are the only callers shown.
    /// </summary>
    private CCRankResponse() { }
    /// <summary>
    /// Runs once per AppDomain, before first use. It builds the shared empty instance and the
    /// name-to-tag lookup tables that the parser uses.
    /// </summary>
    static CCRankResponse() {
      defaultInstance = new CCRankResponse().MakeReadOnly();
      // Sorted in ordinal order so that Array.BinarySearch in the parser works. The order is
      // alphabetical, not by field number, so index 5 is left_time even though its field number is
      // 1.
      _cCRankResponseFieldNames = new string[] { "cur_week_rank", "cur_week_result", "last_week_rank", "last_week_result", "league_lv_change", "left_time", "prized_state" };
      // Parallel to the names array: each entry is the wire tag for the name at the same index.
      // Each tag is (fieldNumber << 3) | wireType, so "cur_week_rank" gets (2 << 3) | 2 = 18
      // (length-delimited) and "left_time" gets (1 << 3) | 0 = 8 (varint).
      _cCRankResponseFieldTags = new uint[] { 18, 34, 26, 42, 56, 8, 48 };
      // Reads PoolProto.Descriptor only for its side effect, which forces that type's static
      // initialization before this one is used. The result of the comparison is thrown away.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    /// <summary>
    /// The single empty, read-only instance. Builders start from it, and MergeFrom checks against
    /// it by reference to skip work.
    /// </summary>
    private static readonly CCRankResponse defaultInstance;
    private static readonly string[] _cCRankResponseFieldNames;
    private static readonly uint[] _cCRankResponseFieldTags;
    
    /// <summary>
    /// Each field follows the same pattern: a public field-number constant, a presence flag, and a
    /// backing value that starts at the type's zero. The value is meaningful only while the flag is
    /// true.
    /// </summary>
    public const int LeftTimeFieldNumber = 1;
    private bool hasLeftTime;
    private long leftTime_ = 0L;

    public const int CurWeekRankFieldNumber = 2;
    private bool hasCurWeekRank;
    /// <summary>
    /// Sub-message backing fields may be null, either before being set or after a Clear. The public
    /// getters replace null with the sub-type's DefaultInstance.
    /// </summary>
    private global::com.zenradex.proto.CCWeekScoreRank curWeekRank_;

    public const int LastWeekRankFieldNumber = 3;
    private bool hasLastWeekRank;
    private global::com.zenradex.proto.CCWeekScoreRank lastWeekRank_;

    public const int CurWeekResultFieldNumber = 4;
    private bool hasCurWeekResult;
    private global::com.zenradex.proto.CCWeekResult curWeekResult_;

    public const int LastWeekResultFieldNumber = 5;
    private bool hasLastWeekResult;
    private global::com.zenradex.proto.CCWeekResult lastWeekResult_;

    public const int PrizedStateFieldNumber = 6;
    private bool hasPrizedState;
    private int prizedState_ = 0;

    public const int LeagueLvChangeFieldNumber = 7;
    private bool hasLeagueLvChange;
    private bool leagueLvChange_ = false;

    /// <summary>
    /// Cached result of CalcSerializedSize, where -1 means not yet computed. This is only valid
    /// because a built message is never changed afterwards.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public static CCRankResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCRankResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCRankResponse ThisMessage {
      get { return this; }
    }
    
    public bool HasLeftTime {
      get { return hasLeftTime; }
    }
    public long LeftTime {
      get { return leftTime_; }
    }

    public bool HasCurWeekRank {
      get { return hasCurWeekRank; }
    }
    public global::com.zenradex.proto.CCWeekScoreRank CurWeekRank {
      // Never returns null. An absent or cleared field reads as the empty CCWeekScoreRank, so
      // callers must check HasCurWeekRank to tell "unset" from "empty".
      get { return curWeekRank_ ?? global::com.zenradex.proto.CCWeekScoreRank.DefaultInstance; }
    }

    public bool HasLastWeekRank {
      get { return hasLastWeekRank; }
    }
    public global::com.zenradex.proto.CCWeekScoreRank LastWeekRank {
      get { return lastWeekRank_ ?? global::com.zenradex.proto.CCWeekScoreRank.DefaultInstance; }
    }

    public bool HasCurWeekResult {
      get { return hasCurWeekResult; }
    }
    public global::com.zenradex.proto.CCWeekResult CurWeekResult {
      get { return curWeekResult_ ?? global::com.zenradex.proto.CCWeekResult.DefaultInstance; }
    }

    public bool HasLastWeekResult {
      get { return hasLastWeekResult; }
    }
    public global::com.zenradex.proto.CCWeekResult LastWeekResult {
      get { return lastWeekResult_ ?? global::com.zenradex.proto.CCWeekResult.DefaultInstance; }
    }

    public bool HasPrizedState {
      get { return hasPrizedState; }
    }
    public int PrizedState {
      get { return prizedState_; }
    }

    public bool HasLeagueLvChange {
      get { return hasLeagueLvChange; }
    }
    public bool LeagueLvChange {
      get { return leagueLvChange_; }
    }
    
    /// <summary>
    /// The message is initialized when every present CCWeekScoreRank sub-message is initialized.
    /// Absent sub-messages and the two CCWeekResult fields are not checked here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasCurWeekRank) {
          if (!CurWeekRank.IsInitialized) return false;
        }
        if (HasLastWeekRank) {
          if (!LastWeekRank.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes only the present fields, in field-number order from 1 to 7. The name argument for
    /// each call is taken from the sorted names array by its alphabetical index.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the sizes of this message and its sub-messages before writing. The
      // length prefixes of the embedded messages depend on these sizes.
      CalcSerializedSize();
      string[] field_names = _cCRankResponseFieldNames;
      if (hasLeftTime) {
        output.WriteInt64(1, field_names[5], LeftTime);
      }
      if (hasCurWeekRank) {
        output.WriteMessage(2, field_names[0], CurWeekRank);
      }
      if (hasLastWeekRank) {
        output.WriteMessage(3, field_names[2], LastWeekRank);
      }
      if (hasCurWeekResult) {
        output.WriteMessage(4, field_names[1], CurWeekResult);
      }
      if (hasLastWeekResult) {
        output.WriteMessage(5, field_names[3], LastWeekResult);
      }
      if (hasPrizedState) {
        output.WriteInt32(6, field_names[6], PrizedState);
      }
      if (hasLeagueLvChange) {
        output.WriteBool(7, field_names[4], LeagueLvChange);
      }
    }

    /// <summary>
    /// Returns the cached size when it is available, and otherwise computes and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Adds up the encoded size of each present field, including its tag. For example, a message
    /// with only LeftTime = 1 set gives 1 tag byte + 1 varint byte = 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasLeftTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, LeftTime);
      }
      if (hasCurWeekRank) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, CurWeekRank);
      }
      if (hasLastWeekRank) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, LastWeekRank);
      }
      if (hasCurWeekResult) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, CurWeekResult);
      }
      if (hasLastWeekResult) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, LastWeekResult);
      }
      if (hasPrizedState) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, PrizedState);
      }
      if (hasLeagueLvChange) {
        size += pb::CodedOutputStream.ComputeBoolSize(7, LeagueLvChange);
      }
      // Stores the size so that later calls to SerializedSize and WriteTo skip the recount.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload follows the same pattern: a fresh Builder merges the input, then
    /// BuildParsed finishes it as a parse result. An input with no fields yields a message with
    /// nothing set.
    /// </summary>
    public static CCRankResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRankResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRankResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRankResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRankResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRankResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }    
    /// <summary>
    /// Reads a length-prefixed message, so several messages can be read one after another from the
    /// same stream.
    /// </summary>
    public static CCRankResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCRankResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }    
    public static CCRankResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRankResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without copying. Read-only status is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private CCRankResponse MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change, so calling ToBuilder without
    /// editing anything does no copying.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCRankResponse prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Builds CCRankResponse values with copy-on-write. It holds the message being built directly,
    /// and it writes into that message's private fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCRankResponse, Builder> {
      /// <summary>
      /// True while result may be shared with others (DefaultInstance, a prototype, or a message
      /// already returned by a build). Any change must clone it first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCRankResponse result;

      /// <summary>
      /// Starts from the shared empty instance, marked read-only, so the first setter call clones
      /// it rather than changing DefaultInstance.
      /// </summary>
      public Builder() {
        result = CCRankResponse.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype without copying. PrepareBuilder clones it only if a change is made.
      /// </summary>
      internal Builder(CCRankResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Makes result safe to change. When result is shared, it replaces it with a new private
      /// instance and copies the old values in.
      /// </summary>
      private CCRankResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCRankResponse original = result;
          result = new CCRankResponse();
          resultIsReadOnly = false;
          // The flag is cleared before MergeFrom runs, so the nested PrepareBuilder call inside
          // MergeFrom does not clone again. The merge copies every present field of the original.
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCRankResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Resets to the shared empty instance without clearing fields one by one, and lets the next
      /// change clone it again.
      /// </summary>
      public override Builder Clear() {
        result = CCRankResponse.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by the clone. A result that is still changing must be
      /// copied, so the two builders do not edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCRankResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCRankResponse.DefaultInstance; }
      }

      /// <summary>
      /// Marks result as shared and hands it out. Any later setter on this builder clones first, so
      /// the returned message stays unchanged. Calling this twice without changes in between
      /// returns the same instance.
      /// </summary>
      public override CCRankResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Accepts any lite message. Messages of this type get the field-by-field merge, and any
      /// other type is passed to the base builder's handling.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCRankResponse) {
          return MergeFrom((CCRankResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Merges another message into this one, field by field. Present scalar fields overwrite the
      /// current values, and present sub-messages are merged recursively with the Merge* helpers.
      /// Absent fields leave the current values as they are.
      /// </summary>
      public override Builder MergeFrom(CCRankResponse other) {
        // A reference check against the empty instance: merging it would change nothing, so the
        // method returns before PrepareBuilder can clone.
        if (other == global::com.zenradex.proto.CCRankResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLeftTime) {
          LeftTime = other.LeftTime;
        }
        if (other.HasCurWeekRank) {
          MergeCurWeekRank(other.CurWeekRank);
        }
        if (other.HasLastWeekRank) {
          MergeLastWeekRank(other.LastWeekRank);
        }
        if (other.HasCurWeekResult) {
          MergeCurWeekResult(other.CurWeekResult);
        }
        if (other.HasLastWeekResult) {
          MergeLastWeekResult(other.LastWeekResult);
        }
        if (other.HasPrizedState) {
          PrizedState = other.PrizedState;
        }
        if (other.HasLeagueLvChange) {
          LeagueLvChange = other.LeagueLvChange;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tag and value pairs until the input ends or an end-group tag appears. Later
      /// occurrences of a scalar field overwrite earlier ones, and repeated sub-message fields are
      /// merged together.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input. For input that names its fields, it may give
        // tag 0 together with a field name.
        while (input.ReadTag(out tag, out field_name)) {
          // Turns a field name into its wire tag by binary search in the sorted names array. For
          // example, "prized_state" is found at index 6, which gives tag 48.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCRankResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCRankResponseFieldTags[field_ordinal];
            else {
              // An unrecognized field name is passed to the unknown-field handler, and the loop
              // moves on to the next field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is never a valid wire tag. If it is still 0 here, the input gave no field
            // name, so parsing fails.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside a
              // larger one. Control returns to the outer parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read method stores the value in the field it is given and returns whether it
              // succeeded. That result becomes the presence flag.
              result.hasLeftTime = input.ReadInt64(ref result.leftTime_);
              break;
            }
            case 18: {
              // Tag 18 is field 2 with wire type 2 (length-delimited), so the payload is parsed as
              // an embedded CCWeekScoreRank.
              global::com.zenradex.proto.CCWeekScoreRank.Builder subBuilder = global::com.zenradex.proto.CCWeekScoreRank.CreateBuilder();
              // Loads the existing value first, so a sub-message that appears more than once in
              // the input is merged rather than replaced.
              if (result.hasCurWeekRank) {
                subBuilder.MergeFrom(CurWeekRank);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigns through the property, which runs SetCurWeekRank and sets the presence
              // flag. BuildPartial does not reject an uninitialized sub-message here.
              CurWeekRank = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::com.zenradex.proto.CCWeekScoreRank.Builder subBuilder = global::com.zenradex.proto.CCWeekScoreRank.CreateBuilder();
              if (result.hasLastWeekRank) {
                subBuilder.MergeFrom(LastWeekRank);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LastWeekRank = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              global::com.zenradex.proto.CCWeekResult.Builder subBuilder = global::com.zenradex.proto.CCWeekResult.CreateBuilder();
              if (result.hasCurWeekResult) {
                subBuilder.MergeFrom(CurWeekResult);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CurWeekResult = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              global::com.zenradex.proto.CCWeekResult.Builder subBuilder = global::com.zenradex.proto.CCWeekResult.CreateBuilder();
              if (result.hasLastWeekResult) {
                subBuilder.MergeFrom(LastWeekResult);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LastWeekResult = subBuilder.BuildPartial();
              break;
            }
            case 48: {
              // Tag 48 is field 6 as a varint. The value is read directly into the private field,
              // and the return value sets the presence flag.
              result.hasPrizedState = input.ReadInt32(ref result.prizedState_);
              break;
            }
            case 56: {
              // Tag 56 is field 7 as a varint, read as a boolean.
              result.hasLeagueLvChange = input.ReadBool(ref result.leagueLvChange_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasLeftTime {
        get { return result.hasLeftTime; }
      }
      public long LeftTime {
        get { return result.LeftTime; }
        set { SetLeftTime(value); }
      }
      /// <summary>
      /// Marks the field present even if the value is 0. The message then serializes the field and
      /// counts it in Equals, unlike an unset field.
      /// </summary>
      public Builder SetLeftTime(long value) {
        PrepareBuilder();
        result.hasLeftTime = true;
        result.leftTime_ = value;
        return this;
      }
      public Builder ClearLeftTime() {
        PrepareBuilder();
        result.hasLeftTime = false;
        result.leftTime_ = 0L;
        return this;
      }
      
      public bool HasCurWeekRank {
        get { return result.hasCurWeekRank; }
      }
      public global::com.zenradex.proto.CCWeekScoreRank CurWeekRank {
        get { return result.CurWeekRank; }
        set { SetCurWeekRank(value); }
      }
      public Builder SetCurWeekRank(global::com.zenradex.proto.CCWeekScoreRank value) {
        // Null is rejected before PrepareBuilder, so a rejected call never clones result.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurWeekRank = true;
        result.curWeekRank_ = value;
        return this;
      }
      public Builder SetCurWeekRank(global::com.zenradex.proto.CCWeekScoreRank.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurWeekRank = true;
        // Stores a snapshot built from the given builder, so later changes to that builder do not
        // affect this message.
        result.curWeekRank_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-empty value is already present, the new value is merged into it through a
      /// temporary builder. Otherwise the new value is simply stored. In both cases the field is
      /// then marked present.
      /// </summary>
      public Builder MergeCurWeekRank(global::com.zenradex.proto.CCWeekScoreRank value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The reference check against DefaultInstance avoids a pointless merge into the empty
        // sub-message: the new value is just stored instead.
        if (result.hasCurWeekRank &&
            result.curWeekRank_ != global::com.zenradex.proto.CCWeekScoreRank.DefaultInstance) {
            result.curWeekRank_ = global::com.zenradex.proto.CCWeekScoreRank.CreateBuilder(result.curWeekRank_).MergeFrom(value).BuildPartial();
        } else {
          result.curWeekRank_ = value;
        }
        result.hasCurWeekRank = true;
        return this;
      }
      /// <summary>
      /// Clears both the flag and the value. The getter will then return the empty CCWeekScoreRank
      /// instead of null.
      /// </summary>
      public Builder ClearCurWeekRank() {
        PrepareBuilder();
        result.hasCurWeekRank = false;
        result.curWeekRank_ = null;
        return this;
      }
      
      public bool HasLastWeekRank {
        get { return result.hasLastWeekRank; }
      }
      public global::com.zenradex.proto.CCWeekScoreRank LastWeekRank {
        get { return result.LastWeekRank; }
        set { SetLastWeekRank(value); }
      }
      public Builder SetLastWeekRank(global::com.zenradex.proto.CCWeekScoreRank value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLastWeekRank = true;
        result.lastWeekRank_ = value;
        return this;
      }
      public Builder SetLastWeekRank(global::com.zenradex.proto.CCWeekScoreRank.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLastWeekRank = true;
        result.lastWeekRank_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLastWeekRank(global::com.zenradex.proto.CCWeekScoreRank value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLastWeekRank &&
            result.lastWeekRank_ != global::com.zenradex.proto.CCWeekScoreRank.DefaultInstance) {
            result.lastWeekRank_ = global::com.zenradex.proto.CCWeekScoreRank.CreateBuilder(result.lastWeekRank_).MergeFrom(value).BuildPartial();
        } else {
          result.lastWeekRank_ = value;
        }
        result.hasLastWeekRank = true;
        return this;
      }
      public Builder ClearLastWeekRank() {
        PrepareBuilder();
        result.hasLastWeekRank = false;
        result.lastWeekRank_ = null;
        return this;
      }
      
      public bool HasCurWeekResult {
        get { return result.hasCurWeekResult; }
      }
      public global::com.zenradex.proto.CCWeekResult CurWeekResult {
        get { return result.CurWeekResult; }
        set { SetCurWeekResult(value); }
      }
      public Builder SetCurWeekResult(global::com.zenradex.proto.CCWeekResult value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurWeekResult = true;
        result.curWeekResult_ = value;
        return this;
      }
      public Builder SetCurWeekResult(global::com.zenradex.proto.CCWeekResult.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurWeekResult = true;
        result.curWeekResult_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCurWeekResult(global::com.zenradex.proto.CCWeekResult value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCurWeekResult &&
            result.curWeekResult_ != global::com.zenradex.proto.CCWeekResult.DefaultInstance) {
            result.curWeekResult_ = global::com.zenradex.proto.CCWeekResult.CreateBuilder(result.curWeekResult_).MergeFrom(value).BuildPartial();
        } else {
          result.curWeekResult_ = value;
        }
        result.hasCurWeekResult = true;
        return this;
      }
      public Builder ClearCurWeekResult() {
        PrepareBuilder();
        result.hasCurWeekResult = false;
        result.curWeekResult_ = null;
        return this;
      }
      
      public bool HasLastWeekResult {
        get { return result.hasLastWeekResult; }
      }
      public global::com.zenradex.proto.CCWeekResult LastWeekResult {
        get { return result.LastWeekResult; }
        set { SetLastWeekResult(value); }
      }
      public Builder SetLastWeekResult(global::com.zenradex.proto.CCWeekResult value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLastWeekResult = true;
        result.lastWeekResult_ = value;
        return this;
      }
      public Builder SetLastWeekResult(global::com.zenradex.proto.CCWeekResult.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLastWeekResult = true;
        result.lastWeekResult_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLastWeekResult(global::com.zenradex.proto.CCWeekResult value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLastWeekResult &&
            result.lastWeekResult_ != global::com.zenradex.proto.CCWeekResult.DefaultInstance) {
            result.lastWeekResult_ = global::com.zenradex.proto.CCWeekResult.CreateBuilder(result.lastWeekResult_).MergeFrom(value).BuildPartial();
        } else {
          result.lastWeekResult_ = value;
        }
        result.hasLastWeekResult = true;
        return this;
      }
      public Builder ClearLastWeekResult() {
        PrepareBuilder();
        result.hasLastWeekResult = false;
        result.lastWeekResult_ = null;
        return this;
      }
      
      public bool HasPrizedState {
        get { return result.hasPrizedState; }
      }
      public int PrizedState {
        get { return result.PrizedState; }
        set { SetPrizedState(value); }
      }
      /// <summary>
      /// Any int is accepted without a range check. Setting 0 still makes the field present.
      /// </summary>
      public Builder SetPrizedState(int value) {
        PrepareBuilder();
        result.hasPrizedState = true;
        result.prizedState_ = value;
        return this;
      }
      public Builder ClearPrizedState() {
        PrepareBuilder();
        result.hasPrizedState = false;
        result.prizedState_ = 0;
        return this;
      }
      
      public bool HasLeagueLvChange {
        get { return result.hasLeagueLvChange; }
      }
      public bool LeagueLvChange {
        get { return result.LeagueLvChange; }
        set { SetLeagueLvChange(value); }
      }
      public Builder SetLeagueLvChange(bool value) {
        PrepareBuilder();
        result.hasLeagueLvChange = true;
        result.leagueLvChange_ = value;
        return this;
      }
      /// <summary>
      /// Resets the field to absent with value false, which matches a newly built message.
      /// </summary>
      public Builder ClearLeagueLvChange() {
        PrepareBuilder();
        result.hasLeagueLvChange = false;
        result.leagueLvChange_ = false;
        return this;
      }
    }
    
    /// <summary>
    /// Writes the fields in text form, in field-number order. The passed-in has flag decides
    /// whether each field is printed.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("left_time", hasLeftTime, leftTime_, writer);
      PrintField("cur_week_rank", hasCurWeekRank, curWeekRank_, writer);
      PrintField("last_week_rank", hasLastWeekRank, lastWeekRank_, writer);
      PrintField("cur_week_result", hasCurWeekResult, curWeekResult_, writer);
      PrintField("last_week_result", hasLastWeekResult, lastWeekResult_, writer);
      PrintField("prized_state", hasPrizedState, prizedState_, writer);
      PrintField("league_lv_change", hasLeagueLvChange, leagueLvChange_, writer);
    }
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field's value. Because only
    /// present fields contribute, messages that are equal under Equals always have equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasLeftTime) hash ^= leftTime_.GetHashCode();
      if (hasCurWeekRank) hash ^= curWeekRank_.GetHashCode();
      if (hasLastWeekRank) hash ^= lastWeekRank_.GetHashCode();
      if (hasCurWeekResult) hash ^= curWeekResult_.GetHashCode();
      if (hasLastWeekResult) hash ^= lastWeekResult_.GetHashCode();
      if (hasPrizedState) hash ^= prizedState_.GetHashCode();
      if (hasLeagueLvChange) hash ^= leagueLvChange_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every field has the same presence and, where present, the
    /// same value. For example, a LeftTime left unset is not equal to a LeftTime set to 0.
    /// </summary>
    public override bool Equals(object obj) {
      CCRankResponse other = obj as CCRankResponse;
      if (other == null) return false;
      // Returns false on the first mismatch. A presence mismatch is checked before the value, so a
      // null sub-message is never compared.
      if (hasLeftTime != other.hasLeftTime || (hasLeftTime && !leftTime_.Equals(other.leftTime_))) return false;
      if (hasCurWeekRank != other.hasCurWeekRank || (hasCurWeekRank && !curWeekRank_.Equals(other.curWeekRank_))) return false;
      if (hasLastWeekRank != other.hasLastWeekRank || (hasLastWeekRank && !lastWeekRank_.Equals(other.lastWeekRank_))) return false;
      if (hasCurWeekResult != other.hasCurWeekResult || (hasCurWeekResult && !curWeekResult_.Equals(other.curWeekResult_))) return false;
      if (hasLastWeekResult != other.hasLastWeekResult || (hasLastWeekResult && !lastWeekResult_.Equals(other.lastWeekResult_))) return false;
      if (hasPrizedState != other.hasPrizedState || (hasPrizedState && !prizedState_.Equals(other.prizedState_))) return false;
      if (hasLeagueLvChange != other.hasLeagueLvChange || (hasLeagueLvChange && !leagueLvChange_.Equals(other.leagueLvChange_))) return false;
      return true;
    }
  }
  
}
