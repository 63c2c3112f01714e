/*
 * Holds a response message carrying a repeated list of CCRoomMgrState entries as protocol buffer
 * field 1, and converts it to and from the wire format. Instances come from the nested Builder.
 * The Builder starts from a shared read-only instance and copies it into a private mutable one
 * only on the first change. BuildPartial then freezes that copy and hands it out. Parsing runs a
 * fresh Builder over the input and builds the result, while WriteTo and SerializedSize walk the
 * same list to write and size it. A size computed once stays cached on the instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCRoomMgrStateResponse : pb::GeneratedMessageLite<CCRoomMgrStateResponse, CCRoomMgrStateResponse.Builder> {
    /// <summary>
    /// Private, so instances come only from the default instance and from Builder, which mutates
    /// its own fresh copy before freezing it.
    /// </summary>
    private CCRoomMgrStateResponse() { }
    /// <summary>
    /// The shared empty message, with its list frozen here, so every Builder that starts from it
    /// must copy before adding anything.
    /// </summary>
    private static readonly CCRoomMgrStateResponse defaultInstance = new CCRoomMgrStateResponse().MakeReadOnly();
    /// <summary>
    /// Parallel to the tag array below and kept in ordinal order, because named-field parsing
    /// binary-searches this array and uses the found index into the tags.
    /// </summary>
    private static readonly string[] _cCRoomMgrStateResponseFieldNames = new string[] { "room_mgr_states" };
    /// <summary>
    /// 10 is field 1 combined with the length-delimited wire type (1 &lt;&lt; 3 | 2), the tag every
    /// list element carries.
    /// </summary>
    private static readonly uint[] _cCRoomMgrStateResponseFieldTags = new uint[] { 10 };
    public static CCRoomMgrStateResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCRoomMgrStateResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCRoomMgrStateResponse ThisMessage {
      get { return this; }
    }
    
    public const int RoomMgrStatesFieldNumber = 1;
    /// <summary>
    /// Made read-only by MakeReadOnly once the message is built, so after that the public getter
    /// hands out a list that rejects changes.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCRoomMgrState> roomMgrStates_ = new pbc::PopsicleList<global::com.zenradex.proto.CCRoomMgrState>();
    public scg::IList<global::com.zenradex.proto.CCRoomMgrState> RoomMgrStatesList {
      get { return roomMgrStates_; }
    }
    public int RoomMgrStatesCount {
      get { return roomMgrStates_.Count; }
    }
    public global::com.zenradex.proto.CCRoomMgrState GetRoomMgrStates(int index) {
      return roomMgrStates_[index];
    }
    
    /// <summary>
    /// True only when every element reports itself initialized; an empty list counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenradex.proto.CCRoomMgrState element in RoomMgrStatesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first computes and caches the sizes of this message and its
      // elements before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _cCRoomMgrStateResponseFieldNames;
      // An empty list writes nothing at all, so an empty response serializes to zero bytes.
      if (roomMgrStates_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], roomMgrStates_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any real size is zero or more.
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
      foreach (global::com.zenradex.proto.CCRoomMgrState element in RoomMgrStatesList) {
        // Each element costs its tag, its length prefix and its own encoded size; two elements of
        // 5 bytes each give 2 × (1 + 1 + 5) = 14.
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      // Cached with no invalidation, so the list is expected to stay unchanged after the first
      // size query.
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each element's hash, so equal lists give equal
      // hashes; the XOR ignores order, while Equals does not.
      int hash = GetType().GetHashCode();
      foreach(global::com.zenradex.proto.CCRoomMgrState i in roomMgrStates_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCRoomMgrStateResponse other = obj as CCRoomMgrStateResponse;
      if (other == null) return false;
      // Lists must match in length and then element by element in order, so a reordered list is
      // not equal.
      if(roomMgrStates_.Count != other.roomMgrStates_.Count) return false;
      for(int ix=0; ix < roomMgrStates_.Count; ix++)
        if(!roomMgrStates_[ix].Equals(other.roomMgrStates_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("room_mgr_states", roomMgrStates_, writer);
    }
    #endregion
    
    /// <summary>
    /// Each ParseFrom overload feeds its input to a new Builder and builds the parsed message; the
    /// overloads differ only in input type and in whether an extension registry is passed.
    /// </summary>
    public static CCRoomMgrStateResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRoomMgrStateResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRoomMgrStateResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRoomMgrStateResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRoomMgrStateResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRoomMgrStateResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes as the message, so several
    /// messages can follow one another on one stream.
    /// </summary>
    public static CCRoomMgrStateResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCRoomMgrStateResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCRoomMgrStateResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRoomMgrStateResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list in place and returns the same instance; Builder calls it when handing its
    /// result out.
    /// </summary>
    private CCRoomMgrStateResponse MakeReadOnly() {
      roomMgrStates_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change, so ToBuilder itself copies
    /// nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCRoomMgrStateResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCRoomMgrStateResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCRoomMgrStateResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private CCRoomMgrStateResponse result;
      
      /// <summary>
      /// Copy-on-write step every mutator calls first. A shared result is swapped for a new
      /// instance and the old contents are merged in. The flag is cleared before the merge, so
      /// MergeFrom's own call back here returns at once instead of recursing.
      /// </summary>
      private CCRoomMgrStateResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCRoomMgrStateResponse original = result;
          result = new CCRoomMgrStateResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCRoomMgrStateResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the contents by pointing back at the shared default instance; nothing is copied
      /// until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again; a private one is copied by merging, so the two
      /// builders never mutate the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCRoomMgrStateResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCRoomMgrStateResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the private result and sets the flag, so any later change through this
      /// builder copies first and the returned message stays unchanged.
      /// </summary>
      public override CCRoomMgrStateResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCRoomMgrStateResponse) {
          return MergeFrom((CCRoomMgrStateResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCRoomMgrStateResponse other) {
        // Merging the default instance adds nothing, so this returns before PrepareBuilder would
        // make a needless copy.
        if (other == global::com.zenradex.proto.CCRoomMgrStateResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.roomMgrStates_.Count != 0) {
          // Elements are appended, not replaced: a builder holding 2 states merged with a message
          // holding 3 ends with 5.
          result.roomMgrStates_.Add(other.roomMgrStates_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends; every field 1 occurrence appends, so repeated occurrences
      /// accumulate in order.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // mapped to its numeric tag, and unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCRoomMgrStateResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCRoomMgrStateResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message, returning control to that caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Appends straight into result's list, which the PrepareBuilder call at the top has
              // already made private.
              input.ReadMessageArray(tag, field_name, result.roomMgrStates_, global::com.zenradex.proto.CCRoomMgrState.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder so the caller receives the private, changeable list; the count and
      /// index readers below read result without copying.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenradex.proto.CCRoomMgrState> RoomMgrStatesList {
        get { return PrepareBuilder().roomMgrStates_; }
      }
      public int RoomMgrStatesCount {
        get { return result.RoomMgrStatesCount; }
      }
      public global::com.zenradex.proto.CCRoomMgrState GetRoomMgrStates(int index) {
        return result.GetRoomMgrStates(index);
      }
      /// <summary>
      /// Replaces an existing entry; the index must already exist, since setting does not grow the
      /// list.
      /// </summary>
      public Builder SetRoomMgrStates(int index, global::com.zenradex.proto.CCRoomMgrState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.roomMgrStates_[index] = value;
        return this;
      }
      public Builder SetRoomMgrStates(int index, global::com.zenradex.proto.CCRoomMgrState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Stores the builder's built message, so later changes to that builder do not reach this
        // list.
        result.roomMgrStates_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRoomMgrStates(global::com.zenradex.proto.CCRoomMgrState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.roomMgrStates_.Add(value);
        return this;
      }
      public Builder AddRoomMgrStates(global::com.zenradex.proto.CCRoomMgrState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.roomMgrStates_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRoomMgrStates(scg::IEnumerable<global::com.zenradex.proto.CCRoomMgrState> values) {
        PrepareBuilder();
        result.roomMgrStates_.Add(values);
        return this;
      }
      public Builder ClearRoomMgrStates() {
        PrepareBuilder();
        result.roomMgrStates_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor makes PoolProto's static initialization run before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static CCRoomMgrStateResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
