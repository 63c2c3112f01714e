/*
 * Holds one record of seven optional fields (id, left_use_times, left_use_time, auto_charge,
 * use_times, win_times and lv) and converts it to and from the protocol buffer wire format. The
 * message exposes only getters, and every change goes through the nested Builder. The Builder
 * copies a shared instance before its first write, so neither the default instance nor a message
 * already handed out is changed through it. The static ParseFrom helpers create a Builder, merge
 * the input into it and return BuildParsed. Every field has a has-flag, and writing, sizing,
 * hashing, equality and printing all skip fields whose flag is false.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCCueData : pb::GeneratedMessageLite<CCCueData, CCCueData.Builder> {
    private CCCueData() { }
    /// <summary>
    /// Shared empty instance with every has-flag false. New builders start from it, and
    /// Builder.MergeFrom returns at once when it is passed this instance.
    /// </summary>
    private static readonly CCCueData defaultInstance = new CCCueData().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order, not field-number order, so MergeFrom can binary-search a
    /// name. The tag at the same index in the next array belongs to that name.
    /// </summary>
    private static readonly string[] _cCCueDataFieldNames = new string[] { "auto_charge", "id", "left_use_time", "left_use_times", "lv", "use_times", "win_times" };
    /// <summary>
    /// Tags run parallel to the name array, and each is the field number shifted left by three with
    /// wire type 0 (varint). For example, auto_charge is field 4, giving 4 &lt;&lt; 3 = 32, and lv
    /// is field 7, giving 56.
    /// </summary>
    private static readonly uint[] _cCCueDataFieldTags = new uint[] { 32, 8, 24, 16, 56, 40, 48 };
    public static CCCueData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCCueData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCCueData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each field has a field-number constant, a has-flag and a backing value. The getter returns 0
    /// or false while the flag is unset, so check HasX to tell an absent field from a zero.
    /// </summary>
    public const int IdFieldNumber = 1;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int LeftUseTimesFieldNumber = 2;
    private bool hasLeftUseTimes;
    private int leftUseTimes_;
    public bool HasLeftUseTimes {
      get { return hasLeftUseTimes; }
    }
    public int LeftUseTimes {
      get { return leftUseTimes_; }
    }
    
    public const int LeftUseTimeFieldNumber = 3;
    private bool hasLeftUseTime;
    private long leftUseTime_;
    public bool HasLeftUseTime {
      get { return hasLeftUseTime; }
    }
    public long LeftUseTime {
      get { return leftUseTime_; }
    }
    
    public const int AutoChargeFieldNumber = 4;
    private bool hasAutoCharge;
    private bool autoCharge_;
    public bool HasAutoCharge {
      get { return hasAutoCharge; }
    }
    public bool AutoCharge {
      get { return autoCharge_; }
    }
    
    public const int UseTimesFieldNumber = 5;
    private bool hasUseTimes;
    private int useTimes_;
    public bool HasUseTimes {
      get { return hasUseTimes; }
    }
    public int UseTimes {
      get { return useTimes_; }
    }
    
    public const int WinTimesFieldNumber = 6;
    private bool hasWinTimes;
    private int winTimes_;
    public bool HasWinTimes {
      get { return hasWinTimes; }
    }
    public int WinTimes {
      get { return winTimes_; }
    }
    
    public const int LvFieldNumber = 7;
    private bool hasLv;
    private int lv_;
    public bool HasLv {
      get { return hasLv; }
    }
    public int Lv {
      get { return lv_; }
    }
    
    /// <summary>
    /// No field is required, so every message counts as complete, including an empty one.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes only fields whose has-flag is set, in ascending field-number order, passing both the
    /// number and the wire name of each.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the byte size before any field is written.
      int size = SerializedSize;
      string[] field_names = _cCCueDataFieldNames;
      if (hasId) {
        // Names are picked by their index in the sorted name array, not by field number: id is
        // index 1 and left_use_times is index 3. If the name list changes, these indexes must
        // change with it.
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasLeftUseTimes) {
        output.WriteInt32(2, field_names[3], LeftUseTimes);
      }
      if (hasLeftUseTime) {
        // LeftUseTime is the only 64-bit field, and it is written as an int64 varint.
        output.WriteInt64(3, field_names[2], LeftUseTime);
      }
      if (hasAutoCharge) {
        output.WriteBool(4, field_names[0], AutoCharge);
      }
      if (hasUseTimes) {
        output.WriteInt32(5, field_names[5], UseTimes);
      }
      if (hasWinTimes) {
        output.WriteInt32(6, field_names[6], WinTimes);
      }
      if (hasLv) {
        output.WriteInt32(7, field_names[4], Lv);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; any other value is returned as it is.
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
    /// Adds up the tag length plus value length of each set field. For example, id = 5 costs 1 tag
    /// byte and 1 value byte, 2 in all. A negative int32 is sign-extended to ten value bytes, so id
    /// = -1 costs 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasLeftUseTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, LeftUseTimes);
      }
      if (hasLeftUseTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, LeftUseTime);
      }
      if (hasAutoCharge) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, AutoCharge);
      }
      if (hasUseTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, UseTimes);
      }
      if (hasWinTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, WinTimes);
      }
      if (hasLv) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Lv);
      }
      // The sum is cached here, so later SerializedSize reads return it without adding up the
      // fields again.
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each set field. Unset fields contribute
    /// nothing, so messages with the same set values hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasLeftUseTimes) hash ^= leftUseTimes_.GetHashCode();
      if (hasLeftUseTime) hash ^= leftUseTime_.GetHashCode();
      if (hasAutoCharge) hash ^= autoCharge_.GetHashCode();
      if (hasUseTimes) hash ^= useTimes_.GetHashCode();
      if (hasWinTimes) hash ^= winTimes_.GetHashCode();
      if (hasLv) hash ^= lv_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCCueData other = obj as CCCueData;
      if (other == null) return false;
      // Two fields match only if their has-flags agree and, when set, their values are equal. An
      // unset field matches another unset field whatever the backing values hold.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasLeftUseTimes != other.hasLeftUseTimes || (hasLeftUseTimes && !leftUseTimes_.Equals(other.leftUseTimes_))) return false;
      if (hasLeftUseTime != other.hasLeftUseTime || (hasLeftUseTime && !leftUseTime_.Equals(other.leftUseTime_))) return false;
      if (hasAutoCharge != other.hasAutoCharge || (hasAutoCharge && !autoCharge_.Equals(other.autoCharge_))) return false;
      if (hasUseTimes != other.hasUseTimes || (hasUseTimes && !useTimes_.Equals(other.useTimes_))) return false;
      if (hasWinTimes != other.hasWinTimes || (hasWinTimes && !winTimes_.Equals(other.winTimes_))) return false;
      if (hasLv != other.hasLv || (hasLv && !lv_.Equals(other.lv_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints each field under its wire name, and PrintField receives the has-flag along with the
    /// value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("left_use_times", hasLeftUseTimes, leftUseTimes_, writer);
      PrintField("left_use_time", hasLeftUseTime, leftUseTime_, writer);
      PrintField("auto_charge", hasAutoCharge, autoCharge_, writer);
      PrintField("use_times", hasUseTimes, useTimes_, writer);
      PrintField("win_times", hasWinTimes, winTimes_, writer);
      PrintField("lv", hasLv, lv_, writer);
    }
    #endregion
    
    /// <summary>
    /// Each ParseFrom overload makes a fresh builder, merges the whole input into it and returns
    /// BuildParsed. The overloads that take an ExtensionRegistry pass it on to the merge.
    /// </summary>
    public static CCCueData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCCueData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCCueData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCCueData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCCueData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCCueData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited parsing first reads a varint length prefix and then only that many bytes, so
    /// several messages can be read one after another from the same stream.
    /// </summary>
    public static CCCueData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCCueData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCCueData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCCueData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object. Read-only status is kept in the builder's resultIsReadOnly flag,
    /// not in the message itself.
    /// </summary>
    private CCCueData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder shares this message with the new builder, which copies it on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCCueData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable wrapper around one message held in result. While resultIsReadOnly is true, result
    /// may be shared (the default instance, a prototype or a message already built) and must be
    /// copied before any write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCCueData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// A new builder points at the shared default instance and allocates nothing until the first
      /// change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying it; the read-only flag makes the first setter copy it.
      /// </summary>
      internal Builder(CCCueData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCCueData result;
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. If result is shared, it is replaced by
      /// a fresh message, and the old message's set fields are merged into it.
      /// </summary>
      private CCCueData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCCueData original = result;
          result = new CCCueData();
          // The flag must be cleared before MergeFrom runs, because MergeFrom calls PrepareBuilder
          // again. If the flag were still true, that inner call would start yet another copy and
          // recurse.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCCueData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clear only points result back at the default instance; the previous message object is left
      /// as it was.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A private result is copied by merging, so the
      /// two builders never write into the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCCueData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCCueData.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared, so the next setter copies it instead of changing the
      /// returned message. Building twice with no change in between returns the same object.
      /// </summary>
      public override CCCueData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are passed to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCCueData) {
          return MergeFrom((CCCueData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCCueData other) {
        // This is a reference check only: merging the default instance does nothing because none
        // of its fields is set. An equal but distinct empty message still goes through
        // PrepareBuilder.
        if (other == global::com.zenradex.proto.CCCueData.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other are copied, and they overwrite this builder's values; fields
        // unset in other keep their current value.
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasLeftUseTimes) {
          LeftUseTimes = other.LeftUseTimes;
        }
        if (other.HasLeftUseTime) {
          LeftUseTime = other.LeftUseTime;
        }
        if (other.HasAutoCharge) {
          AutoCharge = other.AutoCharge;
        }
        if (other.HasUseTimes) {
          UseTimes = other.UseTimes;
        }
        if (other.HasWinTimes) {
          WinTimes = other.WinTimes;
        }
        if (other.HasLv) {
          Lv = other.Lv;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag and value pairs until ReadTag reports no more, writing straight into result
      /// after a single PrepareBuilder call. If a field appears twice, the last value wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is resolved by name. The binary search uses the
          // ordinal comparer that matches the array's sort order, and a hit swaps in the tag at
          // the same index; for example, "win_times" at index 6 becomes 48.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCCueDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCCueDataFieldTags[field_ordinal];
            else {
              // An unknown name goes to ParseUnknownField, and the loop skips the switch.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag reaching this point came without a usable name, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; any other
              // unmatched tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The Read call stores the decoded value through the ref argument, and its return
              // value becomes the has-flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasLeftUseTimes = input.ReadInt32(ref result.leftUseTimes_);
              break;
            }
            case 24: {
              // Tag 24 is field 3, the 64-bit LeftUseTime, so it is read with ReadInt64 rather
              // than ReadInt32.
              result.hasLeftUseTime = input.ReadInt64(ref result.leftUseTime_);
              break;
            }
            case 32: {
              result.hasAutoCharge = input.ReadBool(ref result.autoCharge_);
              break;
            }
            case 40: {
              result.hasUseTimes = input.ReadInt32(ref result.useTimes_);
              break;
            }
            case 48: {
              result.hasWinTimes = input.ReadInt32(ref result.winTimes_);
              break;
            }
            case 56: {
              result.hasLv = input.ReadInt32(ref result.lv_);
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
      /// <summary>
      /// Each setter first copies a shared result, then sets the has-flag and the value, and
      /// returns the builder so calls can be chained.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clearing unsets the flag and resets the value to 0, which drops the field from output,
      /// hashing and equality.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasLeftUseTimes {
        get { return result.hasLeftUseTimes; }
      }
      public int LeftUseTimes {
        get { return result.LeftUseTimes; }
        set { SetLeftUseTimes(value); }
      }
      public Builder SetLeftUseTimes(int value) {
        PrepareBuilder();
        result.hasLeftUseTimes = true;
        result.leftUseTimes_ = value;
        return this;
      }
      public Builder ClearLeftUseTimes() {
        PrepareBuilder();
        result.hasLeftUseTimes = false;
        result.leftUseTimes_ = 0;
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
      
      public bool HasAutoCharge {
        get { return result.hasAutoCharge; }
      }
      public bool AutoCharge {
        get { return result.AutoCharge; }
        set { SetAutoCharge(value); }
      }
      /// <summary>
      /// Setting AutoCharge to false still marks it present: HasAutoCharge becomes true and the
      /// field is written as a zero byte.
      /// </summary>
      public Builder SetAutoCharge(bool value) {
        PrepareBuilder();
        result.hasAutoCharge = true;
        result.autoCharge_ = value;
        return this;
      }
      public Builder ClearAutoCharge() {
        PrepareBuilder();
        result.hasAutoCharge = false;
        result.autoCharge_ = false;
        return this;
      }
      
      public bool HasUseTimes {
        get { return result.hasUseTimes; }
      }
      public int UseTimes {
        get { return result.UseTimes; }
        set { SetUseTimes(value); }
      }
      public Builder SetUseTimes(int value) {
        PrepareBuilder();
        result.hasUseTimes = true;
        result.useTimes_ = value;
        return this;
      }
      public Builder ClearUseTimes() {
        PrepareBuilder();
        result.hasUseTimes = false;
        result.useTimes_ = 0;
        return this;
      }
      
      public bool HasWinTimes {
        get { return result.hasWinTimes; }
      }
      public int WinTimes {
        get { return result.WinTimes; }
        set { SetWinTimes(value); }
      }
      public Builder SetWinTimes(int value) {
        PrepareBuilder();
        result.hasWinTimes = true;
        result.winTimes_ = value;
        return this;
      }
      public Builder ClearWinTimes() {
        PrepareBuilder();
        result.hasWinTimes = false;
        result.winTimes_ = 0;
        return this;
      }
      
      public bool HasLv {
        get { return result.hasLv; }
      }
      public int Lv {
        get { return result.Lv; }
        set { SetLv(value); }
      }
      public Builder SetLv(int value) {
        PrepareBuilder();
        result.hasLv = true;
        result.lv_ = value;
        return this;
      }
      public Builder ClearLv() {
        PrepareBuilder();
        result.hasLv = false;
        result.lv_ = 0;
        return this;
      }
    }
    static CCCueData() {
      // Reading PoolProto.Descriptor makes that type's static setup run before this class is first
      // used; the comparison result is thrown away.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
