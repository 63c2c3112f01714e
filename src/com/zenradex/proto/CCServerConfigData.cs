/*
 * Holds one protocol-buffer message of four optional 32-bit integers, each paired with a flag that
 * records whether it was set, plus the builder that creates and parses it. Parsing runs from a
 * static ParseFrom or ParseDelimitedFrom into a new Builder, whose MergeFrom reads tags one by one
 * into a private message instance, and BuildParsed then hands that instance out. Serialization
 * runs the other way through WriteTo, which writes only the flagged fields, with the byte count
 * cached in memoizedSerializedSize. A builder and the messages it has produced can share one
 * instance, so every builder mutation first goes through PrepareBuilder, which copies a shared
 * instance before changing it.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCServerConfigData : pb::GeneratedMessageLite<CCServerConfigData, CCServerConfigData.Builder> {
    private CCServerConfigData() {
    }
    /// <summary>
    /// Shared instance with no field set, which empty builders and Clear point at. MergeFrom also
    /// recognizes it by reference and skips it.
    /// </summary>
    private static readonly CCServerConfigData defaultInstance = new CCServerConfigData().MakeReadOnly();
    /// <summary>
    /// Names sorted in ordinal order, as Array.BinarySearch in the parsing loop requires. The order
    /// is alphabetical, not by field number, so inserting a name means reordering both arrays.
    /// </summary>
    private static readonly string[] _cCServerConfigDataFieldNames = new string[] { "free_spin_special_offer_interval", "max_round_time", "min_round_time", "server_round_time_add" };
    /// <summary>
    /// Wire tags parallel to the names above, each being field number times eight plus wire type 0
    /// (varint). For example, "min_round_time" is field 3, so 3 * 8 = 24.
    /// </summary>
    private static readonly uint[] _cCServerConfigDataFieldTags = new uint[] { 8, 32, 24, 16 };
    
    public static CCServerConfigData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCServerConfigData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCServerConfigData ThisMessage {
      get { return this; }
    }
    
    #region Nested classes
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCServerConfigData, Builder> {
      
      /// <summary>
      /// True while result may be shared, either as the default instance or as a message already
      /// returned by BuildPartial, so it must not be written to directly.
      /// </summary>
      private bool resultIsReadOnly;
      private CCServerConfigData result;
      
      public Builder() {
        result = CCServerConfigData.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Starts out sharing cloneFrom without copying it. The read-only flag makes the first write
      /// copy it instead.
      /// </summary>
      internal Builder(CCServerConfigData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. A shared result is replaced by a fresh
      /// instance, and the old values are merged back in. The flag is cleared before MergeFrom
      /// runs, so MergeFrom's own PrepareBuilder call does nothing and cannot recurse.
      /// </summary>
      private CCServerConfigData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCServerConfigData original = result;
          result = new CCServerConfigData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCServerConfigData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = CCServerConfigData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone, since both builders copy before writing. A
      /// result that is still being edited is copied through MergeFrom, so the two builders never
      /// edit one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCServerConfigData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCServerConfigData.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not copy. It hands out the builder's own instance and marks it shared, so any later
      /// setter on this builder copies first and leaves the returned message unchanged.
      /// </summary>
      public override CCServerConfigData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCServerConfigData) {
          return MergeFrom((CCServerConfigData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only the fields that other has set. Fields unset in other keep this builder's
      /// values. For example, if other has just MinRoundTime = 5, only MinRoundTime changes here.
      /// </summary>
      public override Builder MergeFrom(CCServerConfigData other) {
        if (other == global::com.zenradex.proto.CCServerConfigData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFreeSpinSpecialOfferInterval) {
          FreeSpinSpecialOfferInterval = other.FreeSpinSpecialOfferInterval;
        }
        if (other.HasServerRoundTimeAdd) {
          ServerRoundTimeAdd = other.ServerRoundTimeAdd;
        }
        if (other.HasMinRoundTime) {
          MinRoundTime = other.MinRoundTime;
        }
        if (other.HasMaxRoundTime) {
          MaxRoundTime = other.MaxRoundTime;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the stream reports no further tag. The same field seen twice keeps the last
      /// value, and fields not listed in the switch are passed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name comes from name-based input. The name is looked up to find the real
          // tag. An unknown name is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCServerConfigDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCServerConfigDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag left after name lookup is not a valid field tag, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Control returns
              // to the caller without consuming further input.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32's return value becomes the has flag, and the value is written straight
              // into the field of the unshared result that PrepareBuilder made.
              result.hasFreeSpinSpecialOfferInterval = input.ReadInt32(ref result.freeSpinSpecialOfferInterval_);
              break;
            }
            case 16: {
              result.hasServerRoundTimeAdd = input.ReadInt32(ref result.serverRoundTimeAdd_);
              break;
            }
            case 24: {
              result.hasMinRoundTime = input.ReadInt32(ref result.minRoundTime_);
              break;
            }
            case 32: {
              result.hasMaxRoundTime = input.ReadInt32(ref result.maxRoundTime_);
              break;
            }
          }
        }
        
        
        return this;
      }
      

      public bool HasFreeSpinSpecialOfferInterval {
        get { return result.hasFreeSpinSpecialOfferInterval; }
      }
      public int FreeSpinSpecialOfferInterval {
        get { return result.FreeSpinSpecialOfferInterval; }
        set { SetFreeSpinSpecialOfferInterval(value); }
      }
      public Builder SetFreeSpinSpecialOfferInterval(int value) {
        PrepareBuilder();
        result.hasFreeSpinSpecialOfferInterval = true;
        result.freeSpinSpecialOfferInterval_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the value to 0 as well as the flag. The getter then reports 0, the same as
      /// a field that was never set.
      /// </summary>
      public Builder ClearFreeSpinSpecialOfferInterval() {
        PrepareBuilder();
        result.hasFreeSpinSpecialOfferInterval = false;
        result.freeSpinSpecialOfferInterval_ = 0;
        return this;
      }
      
      public bool HasServerRoundTimeAdd {
        get { return result.hasServerRoundTimeAdd; }
      }
      public int ServerRoundTimeAdd {
        get { return result.ServerRoundTimeAdd; }
        set { SetServerRoundTimeAdd(value); }
      }
      public Builder SetServerRoundTimeAdd(int value) {
        PrepareBuilder();
        result.hasServerRoundTimeAdd = true;
        result.serverRoundTimeAdd_ = value;
        return this;
      }
      public Builder ClearServerRoundTimeAdd() {
        PrepareBuilder();
        result.hasServerRoundTimeAdd = false;
        result.serverRoundTimeAdd_ = 0;
        return this;
      }
      
      public bool HasMinRoundTime {
        get { return result.hasMinRoundTime; }
      }
      public int MinRoundTime {
        get { return result.MinRoundTime; }
        set { SetMinRoundTime(value); }
      }
      public Builder SetMinRoundTime(int value) {
        PrepareBuilder();
        result.hasMinRoundTime = true;
        result.minRoundTime_ = value;
        return this;
      }
      public Builder ClearMinRoundTime() {
        PrepareBuilder();
        result.hasMinRoundTime = false;
        result.minRoundTime_ = 0;
        return this;
      }
      
      public bool HasMaxRoundTime {
        get { return result.hasMaxRoundTime; }
      }
      public int MaxRoundTime {
        get { return result.MaxRoundTime; }
        set { SetMaxRoundTime(value); }
      }
      public Builder SetMaxRoundTime(int value) {
        PrepareBuilder();
        result.hasMaxRoundTime = true;
        result.maxRoundTime_ = value;
        return this;
      }
      public Builder ClearMaxRoundTime() {
        PrepareBuilder();
        result.hasMaxRoundTime = false;
        result.maxRoundTime_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PoolProto.Descriptor makes that class's static initialization run before this type
    /// is used. The comparison's result itself is discarded.
    /// </summary>
    static CCServerConfigData() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    #endregion
    
    public const int FreeSpinSpecialOfferIntervalFieldNumber = 1;
    private bool hasFreeSpinSpecialOfferInterval;
    /// <summary>
    /// Field 1. The getter below returns this value even when the has flag is false, so callers
    /// must check HasFreeSpinSpecialOfferInterval to tell an explicit 0 from an absent value.
    /// </summary>
    private int freeSpinSpecialOfferInterval_;
    public bool HasFreeSpinSpecialOfferInterval {
      get { return hasFreeSpinSpecialOfferInterval; }
    }
    public int FreeSpinSpecialOfferInterval {
      get { return freeSpinSpecialOfferInterval_; }
    }
    
    public const int ServerRoundTimeAddFieldNumber = 2;
    private bool hasServerRoundTimeAdd;
    private int serverRoundTimeAdd_;
    public bool HasServerRoundTimeAdd {
      get { return hasServerRoundTimeAdd; }
    }
    public int ServerRoundTimeAdd {
      get { return serverRoundTimeAdd_; }
    }
    
    public const int MinRoundTimeFieldNumber = 3;
    private bool hasMinRoundTime;
    private int minRoundTime_;
    public bool HasMinRoundTime {
      get { return hasMinRoundTime; }
    }
    public int MinRoundTime {
      get { return minRoundTime_; }
    }
    
    public const int MaxRoundTimeFieldNumber = 4;
    private bool hasMaxRoundTime;
    private int maxRoundTime_;
    public bool HasMaxRoundTime {
      get { return hasMaxRoundTime; }
    }
    public int MaxRoundTime {
      get { return maxRoundTime_; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as complete. The parse and build paths
    /// therefore never reject a message for missing fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fills the size cache before writing. Fields are written in field-number order, and each one
    /// takes its name from the sorted names array, so field 2 uses index 3 and field 4 uses index
    /// 1. Unset fields are left out of the output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCServerConfigDataFieldNames;
      if (hasFreeSpinSpecialOfferInterval) {
        output.WriteInt32(1, field_names[0], FreeSpinSpecialOfferInterval);
      }
      if (hasServerRoundTimeAdd) {
        output.WriteInt32(2, field_names[3], ServerRoundTimeAdd);
      }
      if (hasMinRoundTime) {
        output.WriteInt32(3, field_names[2], MinRoundTime);
      }
      if (hasMaxRoundTime) {
        output.WriteInt32(4, field_names[1], MaxRoundTime);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. Any other value is returned as is, without recomputing.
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
    /// Adds the tag-plus-varint size of each set field. For example, a single set MinRoundTime of 5
    /// gives one tag byte plus one value byte, making 2. Negative int32 values are sign-extended to
    /// ten varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasFreeSpinSpecialOfferInterval) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, FreeSpinSpecialOfferInterval);
      }
      if (hasServerRoundTimeAdd) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ServerRoundTimeAdd);
      }
      if (hasMinRoundTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, MinRoundTime);
      }
      if (hasMaxRoundTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, MaxRoundTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in only the set fields, so unset fields do not affect
    /// the result, in line with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasFreeSpinSpecialOfferInterval) hash ^= freeSpinSpecialOfferInterval_.GetHashCode();
      if (hasServerRoundTimeAdd) hash ^= serverRoundTimeAdd_.GetHashCode();
      if (hasMinRoundTime) hash ^= minRoundTime_.GetHashCode();
      if (hasMaxRoundTime) hash ^= maxRoundTime_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when each field has the same has flag, and values are compared only
    /// for fields that are set. Any non-CCServerConfigData object, including null, is unequal.
    /// </summary>
    public override bool Equals(object obj) {
      CCServerConfigData other = obj as CCServerConfigData;
      if (other == null) return false;
      if (hasFreeSpinSpecialOfferInterval != other.hasFreeSpinSpecialOfferInterval || (hasFreeSpinSpecialOfferInterval && !freeSpinSpecialOfferInterval_.Equals(other.freeSpinSpecialOfferInterval_))) return false;
      if (hasServerRoundTimeAdd != other.hasServerRoundTimeAdd || (hasServerRoundTimeAdd && !serverRoundTimeAdd_.Equals(other.serverRoundTimeAdd_))) return false;
      if (hasMinRoundTime != other.hasMinRoundTime || (hasMinRoundTime && !minRoundTime_.Equals(other.minRoundTime_))) return false;
      if (hasMaxRoundTime != other.hasMaxRoundTime || (hasMaxRoundTime && !maxRoundTime_.Equals(other.maxRoundTime_))) return false;
      return true;
    }

    /// <summary>
    /// Passes each field's name, has flag and value to PrintField in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("free_spin_special_offer_interval", hasFreeSpinSpecialOfferInterval, freeSpinSpecialOfferInterval_, writer);
      PrintField("server_round_time_add", hasServerRoundTimeAdd, serverRoundTimeAdd_, writer);
      PrintField("min_round_time", hasMinRoundTime, minRoundTime_, writer);
      PrintField("max_round_time", hasMaxRoundTime, maxRoundTime_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the whole input into it and returns
    /// the built message. ParseDelimitedFrom reads one message through the builder's
    /// MergeDelimitedFrom.
    /// </summary>
    public static CCServerConfigData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCServerConfigData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCServerConfigData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCServerConfigData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCServerConfigData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCServerConfigData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCServerConfigData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCServerConfigData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCServerConfigData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCServerConfigData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No work is needed, because the message has no mutable collections to freeze. Read-only
    /// status is tracked only by the builder's flag.
    /// </summary>
    private CCServerConfigData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first write, through the copy-on-write
    /// constructor.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCServerConfigData prototype) {
      return new Builder(prototype);
    }
  }
  
}

#endregion
