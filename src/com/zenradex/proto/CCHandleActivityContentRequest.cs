/*
 * A Protocol Buffers lite message holding an optional string uid, two optional int32 values and
 * two repeated int32 lists, together with its mutable Builder. A builder starts by sharing a
 * read-only message, either the default instance or a prototype. On the first edit, PrepareBuilder
 * copies that message into a fresh writable one, and BuildPartial freezes and returns it. Parsing
 * runs CreateBuilder, then MergeFrom on the input, then BuildParsed. Writing runs WriteTo, which
 * fills the cached size before emitting the fields.
 */
namespace com.zenradex.proto {
  #region Designer generated code

  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using pbd = global::Google.ProtocolBuffers.Descriptors;
  using scg = global::System.Collections.Generic;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCHandleActivityContentRequest : pb::GeneratedMessageLite<CCHandleActivityContentRequest, CCHandleActivityContentRequest.Builder> {
    private CCHandleActivityContentRequest() { }
    /// <summary>
    /// A shared empty message whose lists are frozen. Every new builder starts out pointing at it,
    /// and MergeFrom compares against it by reference so that merging it does nothing.
    /// </summary>
    private static readonly CCHandleActivityContentRequest defaultInstance = new CCHandleActivityContentRequest().MakeReadOnly();
    /// <summary>
    /// The names are sorted ordinally so that BinarySearch in MergeFrom works. Each tag is field
    /// number shifted left three bits ORed with the wire type, at the same index as its name:
    /// activity_id is 2&lt;&lt;3|0 = 16 and uid is 1&lt;&lt;3|2 = 10. Any change to one array must
    /// keep both in step.
    /// </summary>
    private static readonly string[] _cCHandleActivityContentRequestFieldNames = new string[] { "activity_id", "progress_adds", "target_ids", "type", "uid" };
    private static readonly uint[] _cCHandleActivityContentRequestFieldTags = new uint[] { 16, 40, 32, 24, 10 };
    
    static CCHandleActivityContentRequest() {
      // The comparison result is discarded. Reading the static Descriptor only forces PoolProto's
      // type initializer to run before this message is used.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    public static CCHandleActivityContentRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCHandleActivityContentRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCHandleActivityContentRequest ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    private bool hasUid;
    /// <summary>
    /// Presence is tracked by hasUid, not by the value. An explicitly set empty string therefore
    /// differs from an unset uid in Equals, WriteTo and SerializedSize.
    /// </summary>
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int ActivityIdFieldNumber = 2;
    private bool hasActivityId;
    private int activityId_;
    public bool HasActivityId {
      get { return hasActivityId; }
    }
    public int ActivityId {
      get { return activityId_; }
    }
    
    public const int TypeFieldNumber = 3;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int TargetIdsFieldNumber = 4;
    /// <summary>
    /// The list stays mutable while a builder owns the message, and MakeReadOnly freezes it once
    /// the message is built.
    /// </summary>
    private pbc::PopsicleList<int> targetIds_ = new pbc::PopsicleList<int>();
    public scg::IList<int> TargetIdsList {
      // Callers get a read-only view, so the message's list cannot be changed through this
      // property.
      get { return pbc::Lists.AsReadOnly(targetIds_); }
    }
    public int TargetIdsCount {
      get { return targetIds_.Count; }
    }
    public int GetTargetIds(int index) {
      return targetIds_[index];
    }
    
    public const int ProgressAddsFieldNumber = 5;
    private pbc::PopsicleList<int> progressAdds_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ProgressAddsList {
      get { return pbc::Lists.AsReadOnly(progressAdds_); }
    }
    public int ProgressAddsCount {
      get { return progressAdds_.Count; }
    }
    public int GetProgressAdds(int index) {
      return progressAdds_[index];
    }
    
    /// <summary>
    /// There are no required fields, so any combination of set and unset fields counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called for its side effect of filling memoizedSerializedSize, so that later SerializedSize
      // reads return the cached value.
      CalcSerializedSize();
      string[] field_names = _cCHandleActivityContentRequestFieldNames;
      if (hasUid) {
        // The index is 4 because the name array is in alphabetical order, not field-number order.
        output.WriteString(1, field_names[4], Uid);
      }
      if (hasActivityId) {
        output.WriteInt32(2, field_names[0], ActivityId);
      }
      if (hasType) {
        output.WriteInt32(3, field_names[3], Type);
      }
      if (targetIds_.Count > 0) {
        // Each element is written with its own one-byte tag 32, which is why the size calculation
        // adds one byte per element.
        output.WriteInt32Array(4, field_names[2], targetIds_);
      }
      if (progressAdds_.Count > 0) {
        output.WriteInt32Array(5, field_names[1], progressAdds_);
      }
    }
    
    /// <summary>
    /// -1 marks a size that has not been computed yet. Any other value is returned as-is by
    /// SerializedSize and CalcSerializedSize.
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
    /// Each present scalar adds its tag plus its encoded value. Each list adds the varint size of
    /// every element plus one tag byte per element. For targetIds [5, 300], that is 1 + 2 data
    /// bytes plus 2 tag bytes, giving 5. A negative int32 takes 10 bytes as a varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasActivityId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ActivityId);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Type);
      }
      {
        int dataSize = 0;
        foreach (int element in TargetIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * targetIds_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in ProgressAddsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * progressAdds_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // The field hashes are combined with XOR, so element order does not affect the hash and
      // equal pairs cancel: targetIds [7, 7] hashes the same as an empty list. Equals is still
      // order-sensitive.
      int hash = base.GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasActivityId) hash ^= activityId_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      foreach(int i in targetIds_)
        hash ^= i.GetHashCode();
      foreach(int i in progressAdds_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCHandleActivityContentRequest other = obj as CCHandleActivityContentRequest;
      if (other == null) return false;
      // Presence flags must match, and values are compared only when the field is set, so leftover
      // values in unset fields are ignored.
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasActivityId != other.hasActivityId || (hasActivityId && !activityId_.Equals(other.activityId_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      // Lists must have the same length and the same elements in the same order.
      if(targetIds_.Count != other.targetIds_.Count) return false;
      for(int ix=0; ix < targetIds_.Count; ix++)
        if(!targetIds_[ix].Equals(other.targetIds_[ix])) return false;
      if(progressAdds_.Count != other.progressAdds_.Count) return false;
      for(int ix=0; ix < progressAdds_.Count; ix++)
        if(!progressAdds_[ix].Equals(other.progressAdds_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("activity_id", hasActivityId, activityId_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("target_ids", targetIds_, writer);
      PrintField("progress_adds", progressAdds_, writer);
    }

    public static CCHandleActivityContentRequest ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload builds through a fresh builder, merges the whole input, and
      // returns a frozen message.
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCHandleActivityContentRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCHandleActivityContentRequest ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCHandleActivityContentRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCHandleActivityContentRequest ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCHandleActivityContentRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then parses only that many bytes, so several messages
    /// can follow each other in one stream.
    /// </summary>
    public static CCHandleActivityContentRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCHandleActivityContentRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCHandleActivityContentRequest ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCHandleActivityContentRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private CCHandleActivityContentRequest MakeReadOnly() {
      // Only the lists need freezing, because the message exposes no setters for its scalar
      // fields.
      targetIds_.MakeReadOnly();
      progressAdds_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCHandleActivityContentRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCHandleActivityContentRequest, Builder> {
      /// <summary>
      /// True while result is shared, either the default instance, a prototype or an already built
      /// message. Every mutator must then copy result before writing to it.
      /// </summary>
      private bool resultIsReadOnly;
      private CCHandleActivityContentRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCHandleActivityContentRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step. resultIsReadOnly must be cleared before MergeFrom runs, because
      /// MergeFrom calls PrepareBuilder again and would otherwise recurse without end. Merging the
      /// default instance returns at once, leaving the new message empty.
      /// </summary>
      private CCHandleActivityContentRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHandleActivityContentRequest original = result;
          result = new CCHandleActivityContentRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this forces the copy, so the base class always receives a writable message.
      /// </summary>
      protected override CCHandleActivityContentRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by sharing the default instance again; no copy is made until the next edit.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared again. A writable one is copied into a new builder so that
      /// the two builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCHandleActivityContentRequest DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCHandleActivityContentRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking result read-only means any further edit on this builder copies first, so the
      /// returned message stays unchanged.
      /// </summary>
      public override CCHandleActivityContentRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCHandleActivityContentRequest) {
          return MergeFrom((CCHandleActivityContentRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCHandleActivityContentRequest other) {
        // A reference check: merging the empty default instance changes nothing and avoids the
        // copy.
        if (other == global::com.zenradex.proto.CCHandleActivityContentRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          // Scalars that are present in other overwrite this builder's values. Assigning through
          // the property also runs SetUid's null check.
          Uid = other.Uid;
        }
        if (other.HasActivityId) {
          ActivityId = other.ActivityId;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.targetIds_.Count != 0) {
          // Lists are appended, not replaced: targetIds [1, 2] merged with [3] gives [1, 2, 3].
          result.targetIds_.Add(other.targetIds_);
        }
        if (other.progressAdds_.Count != 0) {
          result.progressAdds_.Add(other.progressAdds_);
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
          // Tag 0 with a name means the input identified the field by name. The name is mapped to
          // its wire tag through the sorted name array, and unknown names are handed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCHandleActivityContentRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCHandleActivityContentRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 is invalid, and an end-group tag stops this merge so that an enclosing group
          // parser can continue. Tags that are not listed go to ParseUnknownField.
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
            case 10: {
              // ReadString reports whether a value was read, and that result becomes the presence
              // flag.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              result.hasActivityId = input.ReadInt32(ref result.activityId_);
              break;
            }
            case 24: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            // 32 is the one-value-per-tag varint form and 34 (4<<3|2) is the packed
            // length-delimited form. Both are accepted, and both append to the list.
            case 32:
            case 34: {
              input.ReadInt32Array(tag, field_name, result.targetIds_);
              break;
            }
            case 40:
            // 40 and 42 are the unpacked and packed forms of field 5, handled the same way as
            // target_ids.
            case 42: {
              input.ReadInt32Array(tag, field_name, result.progressAdds_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasUid {
        get { return result.hasUid; }
      }
      public string Uid {
        get { return result.Uid; }
        set { SetUid(value); }
      }
      public Builder SetUid(string value) {
        // Null is rejected, and the "" default can only be restored through ClearUid.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
      public bool HasActivityId {
        get { return result.hasActivityId; }
      }
      public int ActivityId {
        get { return result.ActivityId; }
        set { SetActivityId(value); }
      }
      public Builder SetActivityId(int value) {
        PrepareBuilder();
        result.hasActivityId = true;
        result.activityId_ = value;
        return this;
      }
      public Builder ClearActivityId() {
        PrepareBuilder();
        result.hasActivityId = false;
        result.activityId_ = 0;
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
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
      
      public pbc::IPopsicleList<int> TargetIdsList {
        // Returns the live list after any needed copy, so edits through it go straight into the
        // message being built. After BuildPartial that list is frozen, and the next call returns a
        // new copy.
        get { return PrepareBuilder().targetIds_; }
      }
      public int TargetIdsCount {
        // Reads from result without PrepareBuilder, so querying counts or elements never triggers
        // a copy.
        get { return result.TargetIdsCount; }
      }
      public int GetTargetIds(int index) {
        return result.GetTargetIds(index);
      }
      public Builder SetTargetIds(int index, int value) {
        PrepareBuilder();
        result.targetIds_[index] = value;
        return this;
      }
      public Builder AddTargetIds(int value) {
        PrepareBuilder();
        result.targetIds_.Add(value);
        return this;
      }
      public Builder AddRangeTargetIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        // Appends all given values after the existing ones, in order.
        result.targetIds_.Add(values);
        return this;
      }
      public Builder ClearTargetIds() {
        PrepareBuilder();
        // Empties the list; WriteTo then skips field 4 entirely.
        result.targetIds_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> ProgressAddsList {
        get { return PrepareBuilder().progressAdds_; }
      }
      public int ProgressAddsCount {
        get { return result.ProgressAddsCount; }
      }
      public int GetProgressAdds(int index) {
        return result.GetProgressAdds(index);
      }
      public Builder SetProgressAdds(int index, int value) {
        PrepareBuilder();
        result.progressAdds_[index] = value;
        return this;
      }
      public Builder AddProgressAdds(int value) {
        PrepareBuilder();
        result.progressAdds_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends all given values to progressAdds after any existing ones.
      /// </summary>
      public Builder AddRangeProgressAdds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.progressAdds_.Add(values);
        return this;
      }
      public Builder ClearProgressAdds() {
        PrepareBuilder();
        result.progressAdds_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}
