/*
 * Wraps a 64-bit time, a nested CCFriendItem item and a nested CCPlayerState state into one
 * immutable message with optional fields, paired with a Builder. Each field has a presence flag,
 * and only flagged fields are hashed, compared, sized and written. Parsing feeds tags from the
 * input into the Builder. The scalar time is overwritten by each occurrence, while each nested
 * message is decoded through its own builder and merged onto any value already held. The Builder
 * starts on a shared read-only instance, copies it on the first change, and marks its copy shared
 * again when BuildPartial returns it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCFriendItemEx : pb::GeneratedMessageLite<CCFriendItemEx, CCFriendItemEx.Builder> {
    private CCFriendItemEx() { }
    private static readonly CCFriendItemEx defaultInstance = new CCFriendItemEx().MakeReadOnly();
    /// <summary>
    /// Ordinal order (item, state, time) lets the parser binary-search a field name. Each index
    /// lines up with the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _cCFriendItemExFieldNames = new string[] { "item", "state", "time" };
    /// <summary>
    /// 18 is 2 &lt;&lt; 3 | 2 and 26 is 3 &lt;&lt; 3 | 2, both length-delimited nested messages. 8
    /// is 1 &lt;&lt; 3 | 0, a varint.
    /// </summary>
    private static readonly uint[] _cCFriendItemExFieldTags = new uint[] { 18, 26, 8 };
    public static CCFriendItemEx DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCFriendItemEx DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCFriendItemEx ThisMessage {
      get { return this; }
    }
    
    public const int TimeFieldNumber = 1;
    private bool hasTime;
    /// <summary>
    /// Holds 0 until set; HasTime, not the value, tells whether time was present.
    /// </summary>
    private long time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
    }
    
    public const int ItemFieldNumber = 2;
    private bool hasItem;
    private global::com.zenradex.proto.CCFriendItem item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenradex.proto.CCFriendItem Item {
      // A missing item reads as CCFriendItem's empty default, never as null.
      get { return item_ ?? global::com.zenradex.proto.CCFriendItem.DefaultInstance; }
    }
    
    public const int StateFieldNumber = 3;
    private bool hasState;
    private global::com.zenradex.proto.CCPlayerState state_;
    public bool HasState {
      get { return hasState; }
    }
    public global::com.zenradex.proto.CCPlayerState State {
      // State follows the same rule as Item: never null, and HasState tells whether it was
      // actually present.
      get { return state_ ?? global::com.zenradex.proto.CCPlayerState.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // The message is complete only if every present nested message is complete. Absent ones
        // are not checked.
        if (HasItem) {
          if (!Item.IsInitialized) return false;
        }
        if (HasState) {
          if (!State.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCFriendItemExFieldNames;
      if (hasTime) {
        // field_names[2] is "time", because the names are sorted by name. Writing still follows
        // field numbers 1, 2, 3.
        output.WriteInt64(1, field_names[2], Time);
      }
      if (hasItem) {
        output.WriteMessage(2, field_names[0], Item);
      }
      if (hasState) {
        output.WriteMessage(3, field_names[1], State);
      }
    }
    
    /// <summary>
    /// -1 marks "not computed". A real size can be 0, for a message with no fields set.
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
      if (hasTime) {
        // Example: Time = 1000 needs a two-byte varint (1000 is below 16384), plus one tag byte,
        // giving 3.
        size += pb::CodedOutputStream.ComputeInt64Size(1, Time);
      }
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Item);
      }
      if (hasState) {
        // Adds the tag byte, the length prefix and the state's own encoded size.
        size += pb::CodedOutputStream.ComputeMessageSize(3, State);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      // XOR makes the order of the fields irrelevant. Equal messages always hash alike, because
      // absent fields are skipped on both sides.
      int hash = GetType().GetHashCode();
      if (hasTime) hash ^= time_.GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      if (hasState) hash ^= state_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCFriendItemEx other = obj as CCFriendItemEx;
      if (other == null) return false;
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      // A present state must be present and equal on both sides. An absent state on both sides
      // matches, whatever state_ holds.
      if (hasState != other.hasState || (hasState && !state_.Equals(other.state_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("time", hasTime, time_, writer);
      PrintField("item", hasItem, item_, writer);
      PrintField("state", hasState, state_, writer);
    }
    #endregion
    
    public static CCFriendItemEx ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFriendItemEx ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFriendItemEx ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFriendItemEx ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFriendItemEx ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFriendItemEx ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed message, leaving any bytes after it in the stream for the next
    /// call.
    /// </summary>
    public static CCFriendItemEx ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCFriendItemEx ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCFriendItemEx ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFriendItemEx ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCFriendItemEx MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCFriendItemEx prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCFriendItemEx, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCFriendItemEx cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCFriendItemEx result;
      
      /// <summary>
      /// Clearing resultIsReadOnly before MergeFrom is required: MergeFrom and the setters it
      /// reaches call PrepareBuilder again, and they must find the flag already cleared. If the
      /// original is the shared default, MergeFrom returns at once and the new instance stays
      /// empty.
      /// </summary>
      private CCFriendItemEx PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFriendItemEx original = result;
          result = new CCFriendItemEx();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCFriendItemEx MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of wiping result, since result may already have
      /// been handed out by BuildPartial.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // When result is shared, the new builder can share it too, because either one copies
        // before writing. A private result is copied now, so the two builders stay independent.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCFriendItemEx DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCFriendItemEx.DefaultInstance; }
      }
      
      public override CCFriendItemEx BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Flips the flag so that this builder's next change starts from a copy and leaves the
        // returned message untouched.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCFriendItemEx) {
          return MergeFrom((CCFriendItemEx) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCFriendItemEx other) {
        // Reference comparison with the shared empty default. Merging it changes nothing, so no
        // copy is made.
        if (other == global::com.zenradex.proto.CCFriendItemEx.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTime) {
          // time is a scalar: a present value in other overwrites the one here. Item and state are
          // merged field by field.
          Time = other.Time;
        }
        if (other.HasItem) {
          MergeItem(other.Item);
        }
        if (other.HasState) {
          MergeState(other.State);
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
          // Names are mapped to tags through the sorted name array. A name not found there is
          // handed to ParseUnknownField, and the loop continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCFriendItemExFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCFriendItemExFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare zero tag with no name is rejected as an invalid tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Stops at an end-group tag, which closes this message when it is read as a group
              // inside another message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt64 fills time_ and reports whether a value was read, which becomes the
              // presence flag. A later occurrence of the field replaces an earlier one.
              result.hasTime = input.ReadInt64(ref result.time_);
              break;
            }
            case 18: {
              global::com.zenradex.proto.CCFriendItem.Builder subBuilder = global::com.zenradex.proto.CCFriendItem.CreateBuilder();
              // An item already read is loaded into the sub-builder first, so a second occurrence
              // of field 2 merges into it instead of discarding it.
              if (result.hasItem) {
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Item = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              // State repeats the item pattern: any state already held is merged with the newly
              // read one.
              global::com.zenradex.proto.CCPlayerState.Builder subBuilder = global::com.zenradex.proto.CCPlayerState.CreateBuilder();
              if (result.hasState) {
                subBuilder.MergeFrom(State);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial does no completeness check. IsInitialized on this message still
              // reports an incomplete state.
              State = subBuilder.BuildPartial();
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
        // Presence is set even for 0, so SetTime(0) is written and compared, unlike a cleared
        // time.
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        // Resets the value to 0 along with the flag, so Time reads 0 after clearing.
        result.time_ = 0L;
        return this;
      }
      
      public bool HasItem {
        get { return result.hasItem; }
      }
      public global::com.zenradex.proto.CCFriendItem Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      public Builder SetItem(global::com.zenradex.proto.CCFriendItem value) {
        // Null is refused; ClearItem is how the item is removed.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      public Builder SetItem(global::com.zenradex.proto.CCFriendItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = builderForValue.Build();
        return this;
      }
      public Builder MergeItem(global::com.zenradex.proto.CCFriendItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only into a real stored item. With no item, or only the shared default, value is
        // simply stored. Example: a stored item with fields A and B, merged with a value setting
        // only B, keeps A and takes B from value.
        if (result.hasItem &&
            result.item_ != global::com.zenradex.proto.CCFriendItem.DefaultInstance) {
            result.item_ = global::com.zenradex.proto.CCFriendItem.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
        } else {
          result.item_ = value;
        }
        result.hasItem = true;
        return this;
      }
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        // The null reference is read back as the default by the Item getter. hasItem = false keeps
        // the item out of output and Equals.
        result.item_ = null;
        return this;
      }
      
      public bool HasState {
        get { return result.hasState; }
      }
      public global::com.zenradex.proto.CCPlayerState State {
        get { return result.State; }
        set { SetState(value); }
      }
      public Builder SetState(global::com.zenradex.proto.CCPlayerState value) {
        // Null is refused; ClearState removes the state instead.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasState = true;
        result.state_ = value;
        return this;
      }
      public Builder SetState(global::com.zenradex.proto.CCPlayerState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasState = true;
        result.state_ = builderForValue.Build();
        return this;
      }
      public Builder MergeState(global::com.zenradex.proto.CCPlayerState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Same rule as MergeItem: merge into an existing non-default state, otherwise store value
        // directly. Either way, hasState ends up true.
        if (result.hasState &&
            result.state_ != global::com.zenradex.proto.CCPlayerState.DefaultInstance) {
            result.state_ = global::com.zenradex.proto.CCPlayerState.CreateBuilder(result.state_).MergeFrom(value).BuildPartial();
        } else {
          result.state_ = value;
        }
        result.hasState = true;
        return this;
      }
      public Builder ClearState() {
        PrepareBuilder();
        result.hasState = false;
        // Leaves state_ null; the State getter returns CCPlayerState's default in its place.
        result.state_ = null;
        return this;
      }
    }
    static CCFriendItemEx() {
      // Reads PoolProto.Descriptor only to force PoolProto's static initialization before this
      // type is used. The comparison result is discarded.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
