/*
 * Holds a small record of an int32 id and an int64 player_num as an immutable protocol buffer
 * message, built and parsed through its nested Builder. Presence flags beside each value decide
 * what is serialized, sized, hashed and compared. A Builder shares the message it starts from and
 * copies it on the first change, and BuildPartial returns the current message and marks it shared
 * again. All ParseFrom overloads fill a new Builder from the input and return its built result.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCRoomMgrState : pb::GeneratedMessageLite<CCRoomMgrState, CCRoomMgrState.Builder> {
    private CCRoomMgrState() { }
    /// <summary>
    /// Empty message shared by new and cleared builders; merging it is skipped by reference check.
    /// </summary>
    private static readonly CCRoomMgrState defaultInstance = new CCRoomMgrState().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search in MergeFrom, with tags at the same positions.
    /// </summary>
    private static readonly string[] _cCRoomMgrStateFieldNames = new string[] { "id", "player_num" };
    /// <summary>
    /// 8 is field 1 and 16 is field 2, each shifted left by 3 with varint wire type 0.
    /// </summary>
    private static readonly uint[] _cCRoomMgrStateFieldTags = new uint[] { 8, 16 };
    public static CCRoomMgrState DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCRoomMgrState DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCRoomMgrState ThisMessage {
      get { return this; }
    }
    
    public const int IdFieldNumber = 1;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int PlayerNumFieldNumber = 2;
    private bool hasPlayerNum;
    /// <summary>
    /// player_num is 64-bit here, so it is written, sized and read with the Int64 calls instead of
    /// Int32.
    /// </summary>
    private long playerNum_;
    public bool HasPlayerNum {
      get { return hasPlayerNum; }
    }
    public long PlayerNum {
      get { return playerNum_; }
    }
    
    /// <summary>
    /// Nothing is required, so the message always counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes only fields whose flags are set, in field-number order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCRoomMgrStateFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasPlayerNum) {
        output.WriteInt64(2, field_names[1], PlayerNum);
      }
    }
    
    /// <summary>
    /// -1 marks a size not yet computed; the first call stores the result here.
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
    /// For example, Id = 3 and PlayerNum = 300 give 1 + 1 bytes for the id and 1 + 2 bytes for 300,
    /// since 300 needs two 7-bit varint groups, for a total of 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasPlayerNum) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, PlayerNum);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// Only present values are mixed in, so messages that differ only in the values of absent
    /// fields hash alike, as Equals requires.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasPlayerNum) hash ^= playerNum_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence has to match field by field; values are compared only where both have the field.
    /// </summary>
    public override bool Equals(object obj) {
      CCRoomMgrState other = obj as CCRoomMgrState;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasPlayerNum != other.hasPlayerNum || (hasPlayerNum && !playerNum_.Equals(other.playerNum_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("player_num", hasPlayerNum, playerNum_, writer);
    }
    #endregion
    
    public static CCRoomMgrState ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRoomMgrState ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRoomMgrState ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRoomMgrState ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRoomMgrState ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRoomMgrState ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a length prefix and stops after that many bytes.
    /// </summary>
    public static CCRoomMgrState ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCRoomMgrState ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCRoomMgrState ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRoomMgrState ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Gives back the same instance; sharing is enforced by the Builder's flag, not by this call.
    /// </summary>
    private CCRoomMgrState MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCRoomMgrState prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCRoomMgrState, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom until PrepareBuilder copies it.
      /// </summary>
      internal Builder(CCRoomMgrState cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCRoomMgrState result;
      
      /// <summary>
      /// The first change replaces the shared message with a new one and merges the old values in;
      /// clearing the flag first keeps the nested MergeFrom from copying a second time.
      /// </summary>
      private CCRoomMgrState PrepareBuilder() {
        if (resultIsReadOnly) {
          CCRoomMgrState original = result;
          result = new CCRoomMgrState();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCRoomMgrState MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A result still being changed is copied, so the clone and this builder stay independent; a
      /// shared one is simply shared.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCRoomMgrState DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCRoomMgrState.DefaultInstance; }
      }
      
      /// <summary>
      /// After this the builder treats its result as shared, so later setters copy first and the
      /// returned message keeps its values.
      /// </summary>
      public override CCRoomMgrState BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCRoomMgrState) {
          return MergeFrom((CCRoomMgrState) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, leaving the rest of this builder unchanged.
      /// </summary>
      public override Builder MergeFrom(CCRoomMgrState other) {
        if (other == global::com.zenradex.proto.CCRoomMgrState.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasPlayerNum) {
          PlayerNum = other.PlayerNum;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops over tags until the input ends or an end-group tag appears; a field seen twice keeps
      /// its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Named input arrives with tag 0; the name is mapped to its tag by binary search, and
          // unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCRoomMgrStateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCRoomMgrStateFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name cannot be decoded and fails the parse.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns control to the enclosing message; other tags are kept as
              // unknown fields.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              // ReadInt64 fills playerNum_ in place and reports whether a value was read, which
              // sets the flag.
              result.hasPlayerNum = input.ReadInt64(ref result.playerNum_);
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
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasPlayerNum {
        get { return result.hasPlayerNum; }
      }
      public long PlayerNum {
        get { return result.PlayerNum; }
        set { SetPlayerNum(value); }
      }
      /// <summary>
      /// PrepareBuilder runs before the write, so a message already handed out is not changed.
      /// </summary>
      public Builder SetPlayerNum(long value) {
        PrepareBuilder();
        result.hasPlayerNum = true;
        result.playerNum_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so PlayerNum then reads 0.
      /// </summary>
      public Builder ClearPlayerNum() {
        PrepareBuilder();
        result.hasPlayerNum = false;
        result.playerNum_ = 0L;
        return this;
      }
    }
    /// <summary>
    /// Touches PoolProto.Descriptor so its static setup runs before this type is used; the
    /// comparison itself is thrown away.
    /// </summary>
    static CCRoomMgrState() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
