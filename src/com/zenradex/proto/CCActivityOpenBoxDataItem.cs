/*
 * Holds one protocol-buffers lite message with six optional numeric fields (five int32 and one
 * int64), each paired with a presence flag, plus the mutable Builder that produces it. Each static
 * ParseFrom creates a Builder, merges the input into it and returns the result of BuildParsed,
 * while WriteTo and SerializedSize emit only the fields whose flag is set. A Builder wraps a
 * message instance directly and copies it on first write whenever that instance may be shared, so
 * built messages and the default instance are not altered afterwards. The serialized size is
 * computed once and kept in the message.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCActivityOpenBoxDataItem : pb::GeneratedMessageLite<CCActivityOpenBoxDataItem, CCActivityOpenBoxDataItem.Builder> {
    /// <summary>
    /// A single shared empty instance. New Builders start from it, Clear returns to it, and
    /// Builder.MergeFrom skips any merge whose source is this exact reference.
    /// </summary>
    private static readonly CCActivityOpenBoxDataItem defaultInstance = new CCActivityOpenBoxDataItem().MakeReadOnly();
    /// <summary>
    /// Must stay sorted in ordinal order, because the parser looks names up here with
    /// Array.BinarySearch. Index i pairs with the tag at index i of the next array.
    /// </summary>
    private static readonly string[] _cCActivityOpenBoxDataItemFieldNames = new string[] { "box_type", "last_open_time", "nth_times_last_good_prize_0", "nth_times_last_good_prize_1", "nth_times_last_good_prize_2", "open_times" };
    /// <summary>
    /// Each tag is the field number shifted left by three with varint wire type 0. For example,
    /// open_times sits at index 5 and maps to 16, which is 2 &lt;&lt; 3.
    /// </summary>
    private static readonly uint[] _cCActivityOpenBoxDataItemFieldTags = new uint[] { 8, 48, 24, 32, 40, 16 };
    
    /// <summary>
    /// Instances come only from the static default and from Builder.PrepareBuilder, so the Builder
    /// is the only code that fills the fields.
    /// </summary>
    private CCActivityOpenBoxDataItem() { }
    
    public static CCActivityOpenBoxDataItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCActivityOpenBoxDataItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCActivityOpenBoxDataItem ThisMessage {
      get { return this; }
    }
    
    public const int BoxTypeFieldNumber = 1;
    /// <summary>
    /// Each field keeps a flag beside its value so that an explicit 0 can be told apart from an
    /// unset field. Getters return the stored value even when the flag is false, which is 0 unless
    /// it was set.
    /// </summary>
    private bool hasBoxType;
    private int boxType_;
    public bool HasBoxType {
      get { return hasBoxType; }
    }
    public int BoxType {
      get { return boxType_; }
    }

    public const int OpenTimesFieldNumber = 2;
    private bool hasOpenTimes;
    private int openTimes_;
    public bool HasOpenTimes {
      get { return hasOpenTimes; }
    }
    public int OpenTimes {
      get { return openTimes_; }
    }

    public const int NthTimesLastGoodPrize0FieldNumber = 3;
    private bool hasNthTimesLastGoodPrize0;
    private int nthTimesLastGoodPrize0_;
    public bool HasNthTimesLastGoodPrize0 {
      get { return hasNthTimesLastGoodPrize0; }
    }
    public int NthTimesLastGoodPrize0 {
      get { return nthTimesLastGoodPrize0_; }
    }

    public const int NthTimesLastGoodPrize1FieldNumber = 4;
    private bool hasNthTimesLastGoodPrize1;
    private int nthTimesLastGoodPrize1_;
    public bool HasNthTimesLastGoodPrize1 {
      get { return hasNthTimesLastGoodPrize1; }
    }
    public int NthTimesLastGoodPrize1 {
      get { return nthTimesLastGoodPrize1_; }
    }

    public const int NthTimesLastGoodPrize2FieldNumber = 5;
    private bool hasNthTimesLastGoodPrize2;
    private int nthTimesLastGoodPrize2_;
    public bool HasNthTimesLastGoodPrize2 {
      get { return hasNthTimesLastGoodPrize2; }
    }
    public int NthTimesLastGoodPrize2 {
      get { return nthTimesLastGoodPrize2_; }
    }

    public const int LastOpenTimeFieldNumber = 6;
    private bool hasLastOpenTime;
    private long lastOpenTime_;
    public bool HasLastOpenTime {
      get { return hasLastOpenTime; }
    }
    public long LastOpenTime {
      get { return lastOpenTime_; }
    }
    
    public override bool IsInitialized {
      get {
        // No field has to be present here, so a parsed or built message is never rejected for
        // missing fields.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before anything is written. Fields are written in
      // field-number order, not in the order of the name array.
      CalcSerializedSize();
      string[] field_names = _cCActivityOpenBoxDataItemFieldNames;
      if (hasBoxType) {
        // The field_names index follows the sorted name array, not the field number. For example,
        // open_times uses index 5 and last_open_time uses index 1.
        output.WriteInt32(1, field_names[0], BoxType);
      }
      if (hasOpenTimes) {
        output.WriteInt32(2, field_names[5], OpenTimes);
      }
      if (hasNthTimesLastGoodPrize0) {
        output.WriteInt32(3, field_names[2], NthTimesLastGoodPrize0);
      }
      if (hasNthTimesLastGoodPrize1) {
        output.WriteInt32(4, field_names[3], NthTimesLastGoodPrize1);
      }
      if (hasNthTimesLastGoodPrize2) {
        output.WriteInt32(5, field_names[4], NthTimesLastGoodPrize2);
      }
      if (hasLastOpenTime) {
        output.WriteInt64(6, field_names[1], LastOpenTime);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. Once a size is stored, both SerializedSize and CalcSerializedSize
    /// return it without summing again.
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
    /// Adds the tag-plus-varint length of each present field, and absent fields add nothing, so an
    /// empty message gives 0. For example, box_type=1 and open_times=300 give (1+1) + (1+2) = 5
    /// bytes. Under the library's int32 encoding, a negative int32 takes the full 10-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasBoxType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, BoxType);
      }
      if (hasOpenTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, OpenTimes);
      }
      if (hasNthTimesLastGoodPrize0) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, NthTimesLastGoodPrize0);
      }
      if (hasNthTimesLastGoodPrize1) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, NthTimesLastGoodPrize1);
      }
      if (hasNthTimesLastGoodPrize2) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, NthTimesLastGoodPrize2);
      }
      if (hasLastOpenTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(6, LastOpenTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present value. Absent fields are skipped, which
    /// matches Equals ignoring the values of unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasBoxType) hash ^= boxType_.GetHashCode();
      if (hasOpenTimes) hash ^= openTimes_.GetHashCode();
      if (hasNthTimesLastGoodPrize0) hash ^= nthTimesLastGoodPrize0_.GetHashCode();
      if (hasNthTimesLastGoodPrize1) hash ^= nthTimesLastGoodPrize1_.GetHashCode();
      if (hasNthTimesLastGoodPrize2) hash ^= nthTimesLastGoodPrize2_.GetHashCode();
      if (hasLastOpenTime) hash ^= lastOpenTime_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every presence flag matches and every present value
    /// matches. A field set to 0 is therefore not equal to the same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      CCActivityOpenBoxDataItem other = obj as CCActivityOpenBoxDataItem;
      if (other == null) return false;
      if (hasBoxType != other.hasBoxType || (hasBoxType && !boxType_.Equals(other.boxType_))) return false;
      if (hasOpenTimes != other.hasOpenTimes || (hasOpenTimes && !openTimes_.Equals(other.openTimes_))) return false;
      if (hasNthTimesLastGoodPrize0 != other.hasNthTimesLastGoodPrize0 || (hasNthTimesLastGoodPrize0 && !nthTimesLastGoodPrize0_.Equals(other.nthTimesLastGoodPrize0_))) return false;
      if (hasNthTimesLastGoodPrize1 != other.hasNthTimesLastGoodPrize1 || (hasNthTimesLastGoodPrize1 && !nthTimesLastGoodPrize1_.Equals(other.nthTimesLastGoodPrize1_))) return false;
      if (hasNthTimesLastGoodPrize2 != other.hasNthTimesLastGoodPrize2 || (hasNthTimesLastGoodPrize2 && !nthTimesLastGoodPrize2_.Equals(other.nthTimesLastGoodPrize2_))) return false;
      if (hasLastOpenTime != other.hasLastOpenTime || (hasLastOpenTime && !lastOpenTime_.Equals(other.lastOpenTime_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's presence flag along with its value, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("box_type", hasBoxType, boxType_, writer);
      PrintField("open_times", hasOpenTimes, openTimes_, writer);
      PrintField("nth_times_last_good_prize_0", hasNthTimesLastGoodPrize0, nthTimesLastGoodPrize0_, writer);
      PrintField("nth_times_last_good_prize_1", hasNthTimesLastGoodPrize1, nthTimesLastGoodPrize1_, writer);
      PrintField("nth_times_last_good_prize_2", hasNthTimesLastGoodPrize2, nthTimesLastGoodPrize2_, writer);
      PrintField("last_open_time", hasLastOpenTime, lastOpenTime_, writer);
    }

    #region Construction
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh Builder, one merge of the input,
    /// then BuildParsed. Malformed input throws from inside the merge, for example on a zero tag.
    /// </summary>
    public static CCActivityOpenBoxDataItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCActivityOpenBoxDataItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCActivityOpenBoxDataItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCActivityOpenBoxDataItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCActivityOpenBoxDataItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCActivityOpenBoxDataItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can follow
    /// one another on one stream.
    /// </summary>
    public static CCActivityOpenBoxDataItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCActivityOpenBoxDataItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCActivityOpenBoxDataItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCActivityOpenBoxDataItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Changes nothing in the message. Whether an instance may still be written is tracked only by
    /// the Builder's resultIsReadOnly flag.
    /// </summary>
    private CCActivityOpenBoxDataItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder wraps this very instance without copying it. Its first setter copies the
    /// instance through PrepareBuilder, so this message stays as it is.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCActivityOpenBoxDataItem prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable counterpart of the message that edits a wrapped instance in place. Setters, merges
    /// and parsing all route through PrepareBuilder before writing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCActivityOpenBoxDataItem, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype or an already built
      /// message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCActivityOpenBoxDataItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCActivityOpenBoxDataItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder again, and with the flag already false that call returns at once instead of
      /// copying a second time. If original is the default instance, the merge returns early and
      /// leaves the new empty message.
      /// </summary>
      private CCActivityOpenBoxDataItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCActivityOpenBoxDataItem original = result;
          result = new CCActivityOpenBoxDataItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCActivityOpenBoxDataItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields, so the next write allocates
      /// a fresh message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both Builders, since either one copies before writing.
      /// A writable result is copied field by field, so the two Builders never edit the same
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCActivityOpenBoxDataItem DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCActivityOpenBoxDataItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before handing it out, so later setters on this Builder copy first
      /// and the returned message keeps its values. Calling it again without any writes returns the
      /// same instance.
      /// </summary>
      public override CCActivityOpenBoxDataItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are handed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCActivityOpenBoxDataItem) {
          return MergeFrom((CCActivityOpenBoxDataItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCActivityOpenBoxDataItem other) {
        // Only fields flagged present in other are copied, so fields absent there keep this
        // Builder's values. The copies go through the property setters, which call PrepareBuilder
        // again, but that second call returns at once.
        if (other == global::com.zenradex.proto.CCActivityOpenBoxDataItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasBoxType) {
          BoxType = other.BoxType;
        }
        if (other.HasOpenTimes) {
          OpenTimes = other.OpenTimes;
        }
        if (other.HasNthTimesLastGoodPrize0) {
          NthTimesLastGoodPrize0 = other.NthTimesLastGoodPrize0;
        }
        if (other.HasNthTimesLastGoodPrize1) {
          NthTimesLastGoodPrize1 = other.NthTimesLastGoodPrize1;
        }
        if (other.HasNthTimesLastGoodPrize2) {
          NthTimesLastGoodPrize2 = other.NthTimesLastGoodPrize2;
        }
        if (other.HasLastOpenTime) {
          LastOpenTime = other.LastOpenTime;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports no more input. Input that supplies field names arrives
      /// with tag 0 and a name, and the name is translated through the sorted arrays: "open_times"
      /// gives index 5, then tag 16, then case 16. A repeated field overwrites the earlier value,
      /// so the last occurrence wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A name not in the array goes to the unknown-field handler, and the loop then continues
          // with the next tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCActivityOpenBoxDataItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCActivityOpenBoxDataItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name cannot be mapped to any field and aborts the parse.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops this merge and returns control to the caller that opened
              // the group. Any other unrecognised tag is handed to the unknown-field handler.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Reads straight into the message's field by reference and stores the returned bool
              // as the presence flag.
              result.hasBoxType = input.ReadInt32(ref result.boxType_);
              break;
            }
            case 16: {
              result.hasOpenTimes = input.ReadInt32(ref result.openTimes_);
              break;
            }
            case 24: {
              result.hasNthTimesLastGoodPrize0 = input.ReadInt32(ref result.nthTimesLastGoodPrize0_);
              break;
            }
            case 32: {
              result.hasNthTimesLastGoodPrize1 = input.ReadInt32(ref result.nthTimesLastGoodPrize1_);
              break;
            }
            case 40: {
              result.hasNthTimesLastGoodPrize2 = input.ReadInt32(ref result.nthTimesLastGoodPrize2_);
              break;
            }
            case 48: {
              // The only 64-bit field, read as an int64 varint under tag 48 (6 << 3).
              result.hasLastOpenTime = input.ReadInt64(ref result.lastOpenTime_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      #region Properties
      /// <summary>
      /// Builder getters read result directly without calling PrepareBuilder, so reading never
      /// triggers a copy.
      /// </summary>
      public bool HasBoxType {
        get { return result.hasBoxType; }
      }
      public int BoxType {
        get { return result.BoxType; }
        set { SetBoxType(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so that a shared or already built message is never modified.
      /// </summary>
      public Builder SetBoxType(int value) {
        PrepareBuilder();
        result.hasBoxType = true;
        result.boxType_ = value;
        
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to 0, so Equals, GetHashCode and the size calculation
      /// all treat the field as unset.
      /// </summary>
      public Builder ClearBoxType() {
        PrepareBuilder();
        result.hasBoxType = false;
        result.boxType_ = 0;
        return this;
      }
      
      public bool HasOpenTimes {
        get { return result.hasOpenTimes; }
      }
      public int OpenTimes {
        get { return result.OpenTimes; }
        set { SetOpenTimes(value); }
      }
      public Builder SetOpenTimes(int value) {
        PrepareBuilder();
        result.hasOpenTimes = true;
        result.openTimes_ = value;
        
        return this;
      }
      public Builder ClearOpenTimes() {
        PrepareBuilder();
        result.hasOpenTimes = false;
        result.openTimes_ = 0;
        return this;
      }
      
      public bool HasNthTimesLastGoodPrize0 {
        get { return result.hasNthTimesLastGoodPrize0; }
      }
      public int NthTimesLastGoodPrize0 {
        get { return result.NthTimesLastGoodPrize0; }
        set { SetNthTimesLastGoodPrize0(value); }
      }
      public Builder SetNthTimesLastGoodPrize0(int value) {
        PrepareBuilder();
        result.hasNthTimesLastGoodPrize0 = true;
        result.nthTimesLastGoodPrize0_ = value;
        
        return this;
      }
      public Builder ClearNthTimesLastGoodPrize0() {
        PrepareBuilder();
        result.hasNthTimesLastGoodPrize0 = false;
        result.nthTimesLastGoodPrize0_ = 0;
        return this;
      }
      
      public bool HasNthTimesLastGoodPrize1 {
        get { return result.hasNthTimesLastGoodPrize1; }
      }
      public int NthTimesLastGoodPrize1 {
        get { return result.NthTimesLastGoodPrize1; }
        set { SetNthTimesLastGoodPrize1(value); }
      }
      public Builder SetNthTimesLastGoodPrize1(int value) {
        PrepareBuilder();
        result.hasNthTimesLastGoodPrize1 = true;
        result.nthTimesLastGoodPrize1_ = value;
        
        return this;
      }
      public Builder ClearNthTimesLastGoodPrize1() {
        PrepareBuilder();
        result.hasNthTimesLastGoodPrize1 = false;
        result.nthTimesLastGoodPrize1_ = 0;
        return this;
      }
      
      public bool HasNthTimesLastGoodPrize2 {
        get { return result.hasNthTimesLastGoodPrize2; }
      }
      public int NthTimesLastGoodPrize2 {
        get { return result.NthTimesLastGoodPrize2; }
        set { SetNthTimesLastGoodPrize2(value); }
      }
      public Builder SetNthTimesLastGoodPrize2(int value) {
        PrepareBuilder();
        result.hasNthTimesLastGoodPrize2 = true;
        result.nthTimesLastGoodPrize2_ = value;
        
        return this;
      }
      public Builder ClearNthTimesLastGoodPrize2() {
        PrepareBuilder();
        result.hasNthTimesLastGoodPrize2 = false;
        result.nthTimesLastGoodPrize2_ = 0;
        return this;
      }
      
      public bool HasLastOpenTime {
        get { return result.hasLastOpenTime; }
      }
      public long LastOpenTime {
        get { return result.LastOpenTime; }
        set { SetLastOpenTime(value); }
      }
      public Builder SetLastOpenTime(long value) {
        PrepareBuilder();
        result.hasLastOpenTime = true;
        result.lastOpenTime_ = value;
        
        return this;
      }
      public Builder ClearLastOpenTime() {
        PrepareBuilder();
        result.hasLastOpenTime = false;
        result.lastOpenTime_ = 0L;
        return this;
      }
      #endregion
    }
    #endregion
    /// <summary>
    /// Reading PoolProto.Descriptor forces that type's static initialisation to run before this
    /// class is used. The result of the comparison is discarded.
    /// </summary>
    static CCActivityOpenBoxDataItem() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  #endregion
  
}
