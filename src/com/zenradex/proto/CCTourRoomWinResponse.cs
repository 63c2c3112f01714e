/*
 * Defines a protocol-buffers lite message that carries a required status, optional winner and
 * loser player states, and an optional champion flag, together with a nested Builder that creates
 * it. A built message is not changed afterwards: the Builder keeps a result object and a read-only
 * flag, and it copies the result before the first write, so shared instances such as
 * DefaultInstance stay unchanged. Parsing goes through the static ParseFrom overloads, which
 * create a Builder, stream fields into it through MergeFrom(ICodedInputStream) and finish with
 * BuildParsed. Writing first computes and caches the encoded size, then emits each present field
 * in field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCTourRoomWinResponse : pb::GeneratedMessageLite<CCTourRoomWinResponse, CCTourRoomWinResponse.Builder> {
    private CCTourRoomWinResponse() { }
    /// <summary>
    /// The shared empty instance has every has-flag false, so each getter returns its fallback
    /// value; Builder constructors and Clear start from it.
    /// </summary>
    private static readonly CCTourRoomWinResponse defaultInstance = new CCTourRoomWinResponse().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sorted order because MergeFrom binary-searches them, and the
    /// tags array below runs parallel to them. Each tag is the field number shifted left by three,
    /// combined with the wire type: status 1 becomes (1&lt;&lt;3)|2 = 10, loser 3 becomes 26, and
    /// is_champion 4 as a varint becomes 32.
    /// </summary>
    private static readonly string[] _cCTourRoomWinResponseFieldNames = new string[] { "is_champion", "loser", "status", "winner" };
    private static readonly uint[] _cCTourRoomWinResponseFieldTags = new uint[] { 32, 26, 10, 18 };
    public static CCTourRoomWinResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCTourRoomWinResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCTourRoomWinResponse ThisMessage {
      get { return this; }
    }
    
    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    private global::com.zenradex.proto.CCStatus status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.zenradex.proto.CCStatus Status {
      // Never returns null: if status was never set, the getter returns CCStatus.DefaultInstance,
      // so only HasStatus tells an absent status from an empty one.
      get { return status_ ?? global::com.zenradex.proto.CCStatus.DefaultInstance; }
    }
    
    public const int WinnerFieldNumber = 2;
    private bool hasWinner;
    private global::com.zenradex.proto.CCTourPlayerState winner_;
    public bool HasWinner {
      get { return hasWinner; }
    }
    public global::com.zenradex.proto.CCTourPlayerState Winner {
      get { return winner_ ?? global::com.zenradex.proto.CCTourPlayerState.DefaultInstance; }
    }

    public const int LoserFieldNumber = 3;
    private bool hasLoser;
    private global::com.zenradex.proto.CCTourPlayerState loser_;
    public bool HasLoser {
      get { return hasLoser; }
    }
    public global::com.zenradex.proto.CCTourPlayerState Loser {
      get { return loser_ ?? global::com.zenradex.proto.CCTourPlayerState.DefaultInstance; }
    }

    public const int IsChampionFieldNumber = 4;
    private bool hasIsChampion;
    /// <summary>
    /// Reads false both when the flag was sent as false and when it was never sent; HasIsChampion
    /// is the only way to tell these apart.
    /// </summary>
    private bool isChampion_;
    public bool HasIsChampion {
      get { return hasIsChampion; }
    }
    public bool IsChampion {
      get { return isChampion_; }
    }
    
    /// <summary>
    /// Only status is required, and it must itself be initialized; winner, loser and the flag are
    /// not checked, so a message with only a valid status passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasStatus) return false;
        if (!Status.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written. Field names are looked up by
      // sorted index, which is why status uses index 2 and is_champion uses index 0.
      CalcSerializedSize();
      string[] field_names = _cCTourRoomWinResponseFieldNames;
      if (hasStatus) {
        output.WriteMessage(1, field_names[2], Status);
      }
      if (hasWinner) {
        output.WriteMessage(2, field_names[3], Winner);
      }
      if (hasLoser) {
        output.WriteMessage(3, field_names[1], Loser);
      }
      if (hasIsChampion) {
        output.WriteBool(4, field_names[0], IsChampion);
      }
    }
    
    /// <summary>
    /// -1 means the size is not yet computed; any other value is returned as is on later calls and
    /// is never recomputed.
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
      // Each present field adds its tag plus its encoded payload; fields that are not present add
      // nothing, so an empty message has size 0.
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Status);
      }
      if (hasWinner) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Winner);
      }
      if (hasLoser) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Loser);
      }
      if (hasIsChampion) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, IsChampion);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the fields that are present, which keeps the
      // hash consistent with Equals below.
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      if (hasWinner) hash ^= winner_.GetHashCode();
      if (hasLoser) hash ^= loser_.GetHashCode();
      if (hasIsChampion) hash ^= isChampion_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCTourRoomWinResponse other = obj as CCTourRoomWinResponse;
      if (other == null) return false;
      // Two messages differ if a field is present in one and absent in the other; values are
      // compared only when both have the field set.
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      if (hasWinner != other.hasWinner || (hasWinner && !winner_.Equals(other.winner_))) return false;
      if (hasLoser != other.hasLoser || (hasLoser && !loser_.Equals(other.loser_))) return false;
      if (hasIsChampion != other.hasIsChampion || (hasIsChampion && !isChampion_.Equals(other.isChampion_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // PrintField receives the has-flag, so fields that are absent are not printed.
      PrintField("status", hasStatus, status_, writer);
      PrintField("winner", hasWinner, winner_, writer);
      PrintField("loser", hasLoser, loser_, writer);
      PrintField("is_champion", hasIsChampion, isChampion_, writer);
    }
    
    public static CCTourRoomWinResponse ParseFrom(pb::ByteString data) {
      // Every ParseFrom and ParseDelimitedFrom overload follows the same path: a fresh Builder, a
      // merge from the given source, then BuildParsed on the result.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCTourRoomWinResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCTourRoomWinResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCTourRoomWinResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCTourRoomWinResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCTourRoomWinResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a varint length before the message bytes, so several messages can be read in
    /// sequence from one stream.
    /// </summary>
    public static CCTourRoomWinResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCTourRoomWinResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCTourRoomWinResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCTourRoomWinResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same object unchanged; read-only status is tracked only by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private CCTourRoomWinResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCTourRoomWinResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCTourRoomWinResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared, for example DefaultInstance, a prototype passed in, or a
      /// message already returned by BuildPartial; every write must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCTourRoomWinResponse result;
      public Builder() {
        result = CCTourRoomWinResponse.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCTourRoomWinResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls. The flag is cleared before
      /// MergeFrom(original) because that MergeFrom calls PrepareBuilder again; with the flag still
      /// set, it would copy again and recurse without end.
      /// </summary>
      private CCTourRoomWinResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCTourRoomWinResponse original = result;
          result = new CCTourRoomWinResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCTourRoomWinResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the working copy and points back at the shared default without allocating; the next
      /// write copies it again.
      /// </summary>
      public override Builder Clear() {
        result = CCTourRoomWinResponse.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, but a mutable one is copied through a
      /// merge so that later writes to one builder do not show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCTourRoomWinResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCTourRoomWinResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It marks the result read-only, so later setter calls on this
      /// builder copy it first and do not alter the message already returned.
      /// </summary>
      public override CCTourRoomWinResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCTourRoomWinResponse) {
          return MergeFrom((CCTourRoomWinResponse) other);
        } else {
          // Messages of any other type go to the base class handling.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCTourRoomWinResponse other) {
        // Compares by reference, so merging the shared default does nothing and does not trigger a
        // copy. Sub-messages present in other are merged field by field, while IsChampion is
        // simply overwritten.
        if (other == global::com.zenradex.proto.CCTourRoomWinResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          MergeStatus(other.Status);
        }
        if (other.HasWinner) {
          MergeWinner(other.Winner);
        }
        if (other.HasLoser) {
          MergeLoser(other.Loser);
        }
        if (other.HasIsChampion) {
          IsChampion = other.IsChampion;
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
        // ReadTag gives either a numeric tag or, for name-keyed input, tag 0 with a field name. A
        // known name is turned into its tag through the sorted arrays, for example "winner" at
        // index 3 gives 18; an unknown name is passed to ParseUnknownField and skipped.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCTourRoomWinResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCTourRoomWinResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 that could not be resolved from a name is not valid in the wire format,
              // so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside an enclosing
              // message; any other unrecognised tag is kept or skipped through ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // If status has already been read, the new bytes are merged onto it rather than
              // replacing it, so a status sent twice combines both copies, as protobuf requires
              // for embedded messages.
              global::com.zenradex.proto.CCStatus.Builder subBuilder = global::com.zenradex.proto.CCStatus.CreateBuilder();
              if (result.hasStatus) {
                subBuilder.MergeFrom(Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Status = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              global::com.zenradex.proto.CCTourPlayerState.Builder subBuilder = global::com.zenradex.proto.CCTourPlayerState.CreateBuilder();
              if (result.hasWinner) {
                subBuilder.MergeFrom(Winner);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Winner = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::com.zenradex.proto.CCTourPlayerState.Builder subBuilder = global::com.zenradex.proto.CCTourPlayerState.CreateBuilder();
              if (result.hasLoser) {
                subBuilder.MergeFrom(Loser);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Loser = subBuilder.BuildPartial();
              break;
            }
            case 32: {
              // ReadBool stores the value directly into the field through ref, and its return
              // value becomes the has-flag.
              result.hasIsChampion = input.ReadBool(ref result.isChampion_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasStatus {
        get { return result.hasStatus; }
      }
      public global::com.zenradex.proto.CCStatus Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      public Builder SetStatus(global::com.zenradex.proto.CCStatus value) {
        // Null is rejected here; ClearStatus is the way to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      public Builder SetStatus(global::com.zenradex.proto.CCStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStatus = true;
        // Builds the sub-builder at once, so later changes to that sub-builder do not affect this
        // message.
        result.status_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStatus(global::com.zenradex.proto.CCStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges field by field only when a non-default status is already present. Otherwise the
        // incoming value is stored by reference, the same as with SetStatus.
        if (result.hasStatus &&
            result.status_ != global::com.zenradex.proto.CCStatus.DefaultInstance) {
            result.status_ = global::com.zenradex.proto.CCStatus.CreateBuilder(result.status_).MergeFrom(value).BuildPartial();
        } else {
          result.status_ = value;
        }
        result.hasStatus = true;
        return this;
      }
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        // After clearing, the Status getter returns CCStatus.DefaultInstance again and the field
        // is left out of serialization.
        result.status_ = null;
        return this;
      }
      
      public bool HasWinner {
        get { return result.hasWinner; }
      }
      public global::com.zenradex.proto.CCTourPlayerState Winner {
        get { return result.Winner; }
        set { SetWinner(value); }
      }
      public Builder SetWinner(global::com.zenradex.proto.CCTourPlayerState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasWinner = true;
        result.winner_ = value;
        return this;
      }
      public Builder SetWinner(global::com.zenradex.proto.CCTourPlayerState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasWinner = true;
        result.winner_ = builderForValue.Build();
        return this;
      }
      public Builder MergeWinner(global::com.zenradex.proto.CCTourPlayerState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Same merge rule as MergeStatus: a combined copy is made only when a non-default winner
        // already exists.
        if (result.hasWinner &&
            result.winner_ != global::com.zenradex.proto.CCTourPlayerState.DefaultInstance) {
            result.winner_ = global::com.zenradex.proto.CCTourPlayerState.CreateBuilder(result.winner_).MergeFrom(value).BuildPartial();
        } else {
          result.winner_ = value;
        }
        result.hasWinner = true;
        return this;
      }
      public Builder ClearWinner() {
        PrepareBuilder();
        result.hasWinner = false;
        result.winner_ = null;
        return this;
      }
      
      public bool HasLoser {
        get { return result.hasLoser; }
      }
      public global::com.zenradex.proto.CCTourPlayerState Loser {
        get { return result.Loser; }
        set { SetLoser(value); }
      }
      public Builder SetLoser(global::com.zenradex.proto.CCTourPlayerState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLoser = true;
        result.loser_ = value;
        return this;
      }
      public Builder SetLoser(global::com.zenradex.proto.CCTourPlayerState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLoser = true;
        result.loser_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLoser(global::com.zenradex.proto.CCTourPlayerState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Same merge rule for loser; after the call HasLoser is true even if the merged value is
        // empty.
        if (result.hasLoser &&
            result.loser_ != global::com.zenradex.proto.CCTourPlayerState.DefaultInstance) {
            result.loser_ = global::com.zenradex.proto.CCTourPlayerState.CreateBuilder(result.loser_).MergeFrom(value).BuildPartial();
        } else {
          result.loser_ = value;
        }
        result.hasLoser = true;
        return this;
      }
      public Builder ClearLoser() {
        PrepareBuilder();
        result.hasLoser = false;
        result.loser_ = null;
        return this;
      }
      
      public bool HasIsChampion {
        get { return result.hasIsChampion; }
      }
      public bool IsChampion {
        get { return result.IsChampion; }
        set { SetIsChampion(value); }
      }
      public Builder SetIsChampion(bool value) {
        PrepareBuilder();
        result.hasIsChampion = true;
        result.isChampion_ = value;
        return this;
      }
      public Builder ClearIsChampion() {
        PrepareBuilder();
        result.hasIsChampion = false;
        // Resets the value as well as the flag, so IsChampion reads false after a clear.
        result.isChampion_ = false;
        return this;
      }
    }
    static CCTourRoomWinResponse() {
      // The comparison result is discarded; touching PoolProto.Descriptor forces that class's
      // static initialisation to run before this message type is first used.
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
