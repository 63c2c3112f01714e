/*
 * A protocol-buffers lite message holds a user id, an integer type, a client version string and a
 * repeated list of CCFileItem messages, plus a nested Builder that creates and changes instances.
 * Every static ParseFrom overload creates a Builder, merges the input into it and calls
 * BuildParsed. The Builder shares one result instance with copy-on-write: PrepareBuilder copies a
 * read-only result into a fresh mutable one before any change, and BuildPartial freezes that
 * instance and hands it out. WriteTo emits fields in field-number order, and the serialized size
 * is cached after the first computation.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.zenradex.proto {
  #region Messages
  [DebuggerNonUserCodeAttribute()]
  public sealed class CCCheckVersionAndResourceRequest : GeneratedMessageLite<CCCheckVersionAndResourceRequest, CCCheckVersionAndResourceRequest.Builder> {
    private CCCheckVersionAndResourceRequest() { }
    /// <summary>
    /// The shared empty instance is created once and frozen. New builders start from it, and
    /// MergeFrom returns early when given this exact reference.
    /// </summary>
    private static readonly CCCheckVersionAndResourceRequest defaultInstance = new CCCheckVersionAndResourceRequest().MakeReadOnly();
    /// <summary>
    /// The names are sorted in ordinal order so MergeFrom can find them with Array.BinarySearch.
    /// These indexes therefore differ from field numbers: client_version is 0, config_file_items 1,
    /// type 2 and user_id 3.
    /// </summary>
    private static readonly string[] _cCCheckVersionAndResourceRequestFieldNames = new string[] { "client_version", "config_file_items", "type", "user_id" };
    /// <summary>
    /// Each tag sits at the same index as its name in the array above, and equals field number
    /// shifted left by three plus wire type. For example, client_version is field 3 with
    /// length-delimited type 2, giving 3*8+2 = 26, and type is field 2 as a varint, giving 16.
    /// </summary>
    private static readonly uint[] _cCCheckVersionAndResourceRequestFieldTags = new uint[] { 26, 34, 16, 10 };
    
    static CCCheckVersionAndResourceRequest() {
      // The result is discarded. Reading PoolProto.Descriptor makes that type's static
      // initialization run before this class is used.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    public static CCCheckVersionAndResourceRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCCheckVersionAndResourceRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCCheckVersionAndResourceRequest ThisMessage {
      get { return this; }
    }
    
    public const int UserIdFieldNumber = 1;
    private bool hasUserId;
    /// <summary>
    /// The field defaults to an empty string, so the getter does not return null when the field is
    /// absent. HasUserId is what tells "unset" from "set to empty".
    /// </summary>
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    public const int TypeFieldNumber = 2;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int ClientVersionFieldNumber = 3;
    private bool hasClientVersion;
    private string clientVersion_ = "";
    public bool HasClientVersion {
      get { return hasClientVersion; }
    }
    public string ClientVersion {
      get { return clientVersion_; }
    }
    
    public const int ConfigFileItemsFieldNumber = 4;
    /// <summary>
    /// This list stays mutable while a Builder owns the instance and is frozen by MakeReadOnly once
    /// the message is built.
    /// </summary>
    private PopsicleList<global::com.zenradex.proto.CCFileItem> configFileItems_ = new PopsicleList<global::com.zenradex.proto.CCFileItem>();
    public scg::IList<global::com.zenradex.proto.CCFileItem> ConfigFileItemsList {
      get { return configFileItems_; }
    }
    public int ConfigFileItemsCount {
      get { return configFileItems_.Count; }
    }
    public global::com.zenradex.proto.CCFileItem GetConfigFileItems(int index) {
      return configFileItems_[index];
    }
    
    public override bool IsInitialized {
      get {
        // user_id and type must both be present, but client_version may be absent. An empty item
        // list passes, while any contained item that is itself uninitialized fails the whole
        // message.
        if (!hasUserId) return false;
        if (!hasType) return false;
        foreach (global::com.zenradex.proto.CCFileItem element in ConfigFileItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Names are looked up by their sorted position, not by field number, so field 1 uses index 3
      // and field 3 uses index 0.
      string[] field_names = _cCCheckVersionAndResourceRequestFieldNames;
      if (hasUserId) {
        output.WriteString(1, field_names[3], UserId);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[2], Type);
      }
      if (hasClientVersion) {
        output.WriteString(3, field_names[0], ClientVersion);
      }
      // The repeated field is written only when it has items, each as its own entry with tag 34.
      if (configFileItems_.Count > 0) {
        output.WriteMessageArray(4, field_names[1], configFileItems_);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    /// <summary>
    /// -1 marks "not yet computed", because 0 is a real size for a message with nothing set.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// The sum covers tag, length and payload for each present field. For example, user_id "abc"
    /// costs one tag byte, one length byte and three data bytes, so 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUserId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (hasClientVersion) {
        size += pb::CodedOutputStream.ComputeStringSize(3, ClientVersion);
      }
      foreach (global::com.zenradex.proto.CCFileItem element in ConfigFileItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      // The cached value is not reset by later field changes. It stays correct for built messages
      // because their fields no longer change.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starting from the type's hash keeps empty messages of different types apart. XOR ignores
      // order, so lists holding the same items in another order hash alike, while equal messages
      // still always share a hash.
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= UserId.GetHashCode();
      if (hasType) hash ^= Type.GetHashCode();
      if (hasClientVersion) hash ^= ClientVersion.GetHashCode();
      foreach(global::com.zenradex.proto.CCFileItem i in configFileItems_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCCheckVersionAndResourceRequest other = obj as CCCheckVersionAndResourceRequest;
      if (other == null) return false;
      // Presence must match as well as value, so a user id set to an empty string is not equal to
      // one never set.
      if (hasUserId != other.hasUserId || (hasUserId && !UserId.Equals(other.UserId))) return false;
      if (hasType != other.hasType || (hasType && !Type.Equals(other.Type))) return false;
      if (hasClientVersion != other.hasClientVersion || (hasClientVersion && !ClientVersion.Equals(other.ClientVersion))) return false;
      // Lists must have the same length and equal items at each position, in order.
      if(configFileItems_.Count != other.configFileItems_.Count) return false;
      for(int ix=0; ix < configFileItems_.Count; ix++)
        if(!configFileItems_[ix].Equals(other.configFileItems_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_id", hasUserId, UserId, writer);
      PrintField("type", hasType, Type, writer);
      PrintField("client_version", hasClientVersion, ClientVersion, writer);
      PrintField("config_file_items", configFileItems_, writer);
    }
    
    public static CCCheckVersionAndResourceRequest ParseFrom(pb::ByteString data) {
      // BuildParsed finishes the builder. A message missing user_id or type fails with a parse
      // error instead of being returned partly filled.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCCheckVersionAndResourceRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCCheckVersionAndResourceRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCCheckVersionAndResourceRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCCheckVersionAndResourceRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCCheckVersionAndResourceRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form first reads a length prefix, which lets several messages be read one
    /// after another from one stream.
    /// </summary>
    public static CCCheckVersionAndResourceRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCCheckVersionAndResourceRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCCheckVersionAndResourceRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCCheckVersionAndResourceRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the list needs freezing, since the scalar fields have no public setters on the message
    /// itself.
    /// </summary>
    private CCCheckVersionAndResourceRequest MakeReadOnly() {
      configFileItems_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder starts by sharing this instance, and its first change copies it, so the original
    /// message is never altered.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCCheckVersionAndResourceRequest prototype) {
      return new Builder(prototype);
    }
    
    [DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<CCCheckVersionAndResourceRequest, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance or an already built message) and
      /// must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCCheckVersionAndResourceRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(CCCheckVersionAndResourceRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because MergeFrom calls PrepareBuilder
      /// itself. With the flag still set, that call would copy again and recurse without end.
      /// </summary>
      private CCCheckVersionAndResourceRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCCheckVersionAndResourceRequest original = result;
          result = new CCCheckVersionAndResourceRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCCheckVersionAndResourceRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clear only points back at the default instance, so messages built earlier from this
      /// builder keep their contents.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied field by field,
      /// so edits to either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCCheckVersionAndResourceRequest DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCCheckVersionAndResourceRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// IsInitialized is not checked here. The same instance is frozen and returned, and any later
      /// edit through this builder triggers a copy first.
      /// </summary>
      public override CCCheckVersionAndResourceRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
       /// <summary>
       /// Messages of other types are handed to the base class merge.
       /// </summary>
       public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCCheckVersionAndResourceRequest) {
          return MergeFrom((CCCheckVersionAndResourceRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCCheckVersionAndResourceRequest other) {
        // Merging the empty default changes nothing, so the copy is skipped.
        if (other == global::com.zenradex.proto.CCCheckVersionAndResourceRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Fields set in other overwrite this builder's values, fields unset there are kept, and
        // list items are appended. For example, 2 existing items merged with 1 more give 3.
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasClientVersion) {
          ClientVersion = other.ClientVersion;
        }
        if (other.configFileItems_.Count != 0) {
          result.configFileItems_.Add(other.configFileItems_);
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
        // Reading continues until the input has no more tags or an end-group tag appears.
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs give a field name with tag 0. The name is turned into its wire tag through
          // the sorted name table, and unknown names are kept as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCCheckVersionAndResourceRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCCheckVersionAndResourceRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag still 0 at this point names no field, so the input is rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group, and control returns to
              // the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The read's return value sets the presence flag together with the value.
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 16: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 26: {
              result.hasClientVersion = input.ReadString(ref result.clientVersion_);
              break;
            }
            case 34: {
              // Each occurrence of tag 34 adds items to the list rather than replacing it, using
              // the CCFileItem default as the prototype for parsing.
              input.ReadMessageArray(tag, field_name, result.configFileItems_, global::com.zenradex.proto.CCFileItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasUserId {
        get { return result.hasUserId; }
      }
      public string UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      public Builder SetUserId(string value) {
        // Null is refused, but an empty string is accepted and counts as set.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both presence and value, so the field is left out of WriteTo and the size.
      /// </summary>
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        result.userId_ = "";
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
      
      public bool HasClientVersion {
        get { return result.hasClientVersion; }
      }
      public string ClientVersion {
        get { return result.ClientVersion; }
        set { SetClientVersion(value); }
      }
      public Builder SetClientVersion(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasClientVersion = true;
        result.clientVersion_ = value;
        return this;
      }
      public Builder ClearClientVersion() {
        PrepareBuilder();
        result.hasClientVersion = false;
        result.clientVersion_ = "";
        return this;
      }
      
      /// <summary>
      /// PrepareBuilder runs first, so the caller gets the builder's own mutable list. Changes
      /// through it go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCFileItem> ConfigFileItemsList {
        get { return PrepareBuilder().configFileItems_; }
      }
      public int ConfigFileItemsCount {
        // Reads go to result without PrepareBuilder, so looking at a shared instance does not copy
        // it.
        get { return result.ConfigFileItemsCount; }
      }
      public global::com.zenradex.proto.CCFileItem GetConfigFileItems(int index) {
        return result.GetConfigFileItems(index);
      }
      /// <summary>
      /// The index must refer to an existing item, because this replaces the item and does not
      /// insert one.
      /// </summary>
      public Builder SetConfigFileItems(int index, global::com.zenradex.proto.CCFileItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.configFileItems_[index] = value;
        return this;
      }
      public Builder SetConfigFileItems(int index, global::com.zenradex.proto.CCFileItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested builder is built at this moment, and the stored item is that result rather
        // than the builder.
        result.configFileItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddConfigFileItems(global::com.zenradex.proto.CCFileItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.configFileItems_.Add(value);
        return this;
      }
      public Builder AddConfigFileItems(global::com.zenradex.proto.CCFileItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.configFileItems_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// All values are appended after any existing items, in the order the sequence yields them.
      /// </summary>
      public Builder AddRangeConfigFileItems(scg::IEnumerable<global::com.zenradex.proto.CCFileItem> values) {
        PrepareBuilder();
        result.configFileItems_.Add(values);
        return this;
      }
      public Builder ClearConfigFileItems() {
        PrepareBuilder();
        // Only this builder's own instance is emptied. PrepareBuilder has already copied any
        // shared one, so built messages keep their items.
        result.configFileItems_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}
