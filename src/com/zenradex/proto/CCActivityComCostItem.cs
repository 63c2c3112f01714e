/*
 * Protocol buffer lite message for an activity cost entry: an int32 activity_id (field 1), a
 * string target_name (field 2) and an embedded CCItem cost_item (field 3), each with a has-flag
 * that records whether it was set. A built message is read-only; Builder shares a read-only
 * instance until the first change, then copies it. Parsing maps each wire tag to a field, where a
 * repeated scalar overwrites and a repeated cost_item merges. Serialization writes only the set
 * fields, in field-number order, and memoizes the size.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCActivityComCostItem : pb::GeneratedMessageLite<CCActivityComCostItem, CCActivityComCostItem.Builder> {
    private CCActivityComCostItem() { }
    private static readonly CCActivityComCostItem defaultInstance = new CCActivityComCostItem().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order for BinarySearch, so the tags follow the names, not the
    /// field numbers: activity_id 8 is (1 &lt;&lt; 3) | 0, cost_item 26 is (3 &lt;&lt; 3) | 2,
    /// target_name 18 is (2 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly string[] _cCActivityComCostItemFieldNames = new string[] { "activity_id", "cost_item", "target_name" };
    private static readonly uint[] _cCActivityComCostItemFieldTags = new uint[] { 8, 26, 18 };
    public static CCActivityComCostItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCActivityComCostItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCActivityComCostItem ThisMessage {
      get { return this; }
    }
    
    public const int ActivityIdFieldNumber = 1;
    /// <summary>
    /// Each has-flag separates an unset field from one set to its default, such as an ActivityId of
    /// 0.
    /// </summary>
    private bool hasActivityId;
    private int activityId_;
    public bool HasActivityId {
      get { return hasActivityId; }
    }
    public int ActivityId {
      get { return activityId_; }
    }
    
    public const int TargetNameFieldNumber = 2;
    private bool hasTargetName;
    /// <summary>
    /// Starts as an empty string, not null, so TargetName never returns null.
    /// </summary>
    private string targetName_ = "";
    public bool HasTargetName {
      get { return hasTargetName; }
    }
    public string TargetName {
      get { return targetName_; }
    }
    
    public const int CostItemFieldNumber = 3;
    private bool hasCostItem;
    private global::com.zenradex.proto.CCItem costItem_;
    public bool HasCostItem {
      get { return hasCostItem; }
    }
    public global::com.zenradex.proto.CCItem CostItem {
      // With no cost item stored the getter returns CCItem.DefaultInstance, so callers never see
      // null; HasCostItem tells the two cases apart.
      get { return costItem_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // Only a present cost item is checked; an absent one leaves the message initialized.
        if (HasCostItem) {
          if (!CostItem.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCActivityComCostItemFieldNames;
      // Only fields whose has-flag is set are written, in field-number order.
      if (hasActivityId) {
        output.WriteInt32(1, field_names[0], ActivityId);
      }
      if (hasTargetName) {
        // field_names[2] is target_name because the name table is sorted; the index follows that
        // table, not the field number.
        output.WriteString(2, field_names[2], TargetName);
      }
      if (hasCostItem) {
        // Index 1 is cost_item in the sorted name table.
        output.WriteMessage(3, field_names[1], CostItem);
      }
    }
    
    /// <summary>
    /// -1 means the size is not yet computed.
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
      // Each set field adds its tag and value size; for example an ActivityId of 5 costs one tag
      // byte plus one varint byte, 2 in all.
      if (hasActivityId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ActivityId);
      }
      if (hasTargetName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, TargetName);
      }
      if (hasCostItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, CostItem);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Only set fields join the hash, matching Equals, which never looks at values behind an
      // unset flag.
      if (hasActivityId) hash ^= activityId_.GetHashCode();
      if (hasTargetName) hash ^= targetName_.GetHashCode();
      if (hasCostItem) hash ^= costItem_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCActivityComCostItem other = obj as CCActivityComCostItem;
      if (other == null) return false;
      // Fields differ when one side has the flag and the other does not, or when both have it and
      // the values differ; unset values are never compared.
      if (hasActivityId != other.hasActivityId || (hasActivityId && !activityId_.Equals(other.activityId_))) return false;
      if (hasTargetName != other.hasTargetName || (hasTargetName && !targetName_.Equals(other.targetName_))) return false;
      if (hasCostItem != other.hasCostItem || (hasCostItem && !costItem_.Equals(other.costItem_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("activity_id", hasActivityId, activityId_, writer);
      PrintField("target_name", hasTargetName, targetName_, writer);
      PrintField("cost_item", hasCostItem, costItem_, writer);
    }
    #endregion
    
    /// <summary>
    /// Each ParseFrom overload merges the input into a new Builder and finishes with BuildParsed.
    /// </summary>
    public static CCActivityComCostItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCActivityComCostItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCActivityComCostItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCActivityComCostItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCActivityComCostItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCActivityComCostItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCActivityComCostItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCActivityComCostItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCActivityComCostItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCActivityComCostItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is nothing to freeze here, so read-only state lives only in the builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCActivityComCostItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCActivityComCostItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCActivityComCostItem, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared default instance, marked read-only, so no copy is made until a
      /// change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom the same way; the first change copies it, leaving the prototype
      /// untouched.
      /// </summary>
      internal Builder(CCActivityComCostItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCActivityComCostItem result;
      
      /// <summary>
      /// Copy-on-write: a shared result is swapped for a new message with the original merged in.
      /// Example: ToBuilder on a message with ActivityId 7, then SetActivityId(9), leaves the
      /// original at 7 and the new one at 9.
      /// </summary>
      private CCActivityComCostItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCActivityComCostItem original = result;
          result = new CCActivityComCostItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCActivityComCostItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default instead of clearing the fields of a message that
      /// BuildPartial may already have handed out.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again; a message still being edited is copied so the two
      /// builders stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCActivityComCostItem DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCActivityComCostItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only; a repeat call returns the same instance, and a later mutation
      /// copies it first.
      /// </summary>
      public override CCActivityComCostItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCActivityComCostItem) {
          return MergeFrom((CCActivityComCostItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCActivityComCostItem other) {
        // The default instance has no set fields, so merging it is skipped by reference.
        if (other == global::com.zenradex.proto.CCActivityComCostItem.DefaultInstance) return this;
        PrepareBuilder();
        // Set scalar fields replace the current value, while cost_item is merged into the existing
        // item.
        if (other.HasActivityId) {
          ActivityId = other.ActivityId;
        }
        if (other.HasTargetName) {
          TargetName = other.TargetName;
        }
        if (other.HasCostItem) {
          MergeCostItem(other.CostItem);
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
          // A zero tag with a name comes from name-based input: the name is looked up in the
          // sorted table and replaced by its tag, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCActivityComCostItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCActivityComCostItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A plain zero tag is not valid wire data, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is read as a group; other unknown
              // tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Scalar reads write straight into result and set the has-flag from the read's
              // return value, so a later repeat of the field overwrites an earlier one.
              result.hasActivityId = input.ReadInt32(ref result.activityId_);
              break;
            }
            case 18: {
              result.hasTargetName = input.ReadString(ref result.targetName_);
              break;
            }
            case 26: {
              global::com.zenradex.proto.CCItem.Builder subBuilder = global::com.zenradex.proto.CCItem.CreateBuilder();
              // A repeated cost_item on the wire is merged into the one already read instead of
              // replacing it.
              if (result.hasCostItem) {
                subBuilder.MergeFrom(CostItem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // The property setter goes through SetCostItem, which also sets hasCostItem.
              CostItem = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasActivityId {
        get { return result.hasActivityId; }
      }
      /// <summary>
      /// The getter reads result without copying; the setter goes through SetActivityId.
      /// </summary>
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
      /// <summary>
      /// Resets both the flag and the value to 0, so HasActivityId is false afterward.
      /// </summary>
      public Builder ClearActivityId() {
        PrepareBuilder();
        result.hasActivityId = false;
        result.activityId_ = 0;
        return this;
      }
      
      public bool HasTargetName {
        get { return result.hasTargetName; }
      }
      public string TargetName {
        get { return result.TargetName; }
        set { SetTargetName(value); }
      }
      public Builder SetTargetName(string value) {
        // Null is rejected; ClearTargetName is the way to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTargetName = true;
        result.targetName_ = value;
        return this;
      }
      public Builder ClearTargetName() {
        PrepareBuilder();
        result.hasTargetName = false;
        // Restores the empty string so the getter never returns null.
        result.targetName_ = "";
        return this;
      }
      
      public bool HasCostItem {
        get { return result.hasCostItem; }
      }
      public global::com.zenradex.proto.CCItem CostItem {
        get { return result.CostItem; }
        set { SetCostItem(value); }
      }
      public Builder SetCostItem(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCostItem = true;
        result.costItem_ = value;
        return this;
      }
      /// <summary>
      /// Stores the builder's built message, not the builder itself.
      /// </summary>
      public Builder SetCostItem(global::com.zenradex.proto.CCItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCostItem = true;
        result.costItem_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCostItem(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An existing, non-default item is combined with value through a CCItem builder; otherwise
        // value is stored as is. Either way the flag is set, so merging into an empty builder acts
        // like SetCostItem.
        if (result.hasCostItem &&
            result.costItem_ != global::com.zenradex.proto.CCItem.DefaultInstance) {
            result.costItem_ = global::com.zenradex.proto.CCItem.CreateBuilder(result.costItem_).MergeFrom(value).BuildPartial();
        } else {
          result.costItem_ = value;
        }
        result.hasCostItem = true;
        return this;
      }
      public Builder ClearCostItem() {
        PrepareBuilder();
        result.hasCostItem = false;
        // Readers never see this null, because the CostItem getter returns the default instance in
        // its place.
        result.costItem_ = null;
        return this;
      }
    }
    static CCActivityComCostItem() {
      // Touching PoolProto.Descriptor makes that type's static setup run before this message is
      // first used.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
