/*
 * Defines an immutable message holding a ball's integer id, a visibility flag, an availability
 * flag and a float x/y position, plus a Builder that is the only way to set them. Parsing goes
 * through a fresh Builder: ParseFrom or ParseDelimitedFrom merges wire data into it field by
 * field, and BuildParsed then returns the finished message. The Builder shares the default or a
 * prototype instance until its first change, and copies it at that point. Serialization writes
 * only fields whose presence flag is set and caches the computed byte size on the message.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCBall : pb::GeneratedMessageLite<CCBall, CCBall.Builder> {
    private CCBall() { }
    private static readonly CCBall defaultInstance = new CCBall().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal order so MergeFrom can binary-search them. Each entry lines up
    /// with the tag at the same index in the array below, so reordering one array without the other
    /// maps names to the wrong fields.
    /// </summary>
    private static readonly string[] _cCBallFieldNames = new string[] { "ball_id", "is_available", "is_visible", "pos_x", "pos_y" };
    /// <summary>
    /// A tag is the field number shifted left three bits plus the wire type. So ball_id is
    /// 1&lt;&lt;3|0 = 8, is_available is 5&lt;&lt;3|0 = 40 and is_visible is 2&lt;&lt;3|0 = 16. The
    /// floats use fixed 32-bit type 5, giving pos_x 3&lt;&lt;3|5 = 29 and pos_y 4&lt;&lt;3|5 = 37.
    /// </summary>
    private static readonly uint[] _cCBallFieldTags = new uint[] { 8, 40, 16, 29, 37 };

    /// <summary>
    /// Cached result of CalcSerializedSize; -1 means it has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Each field keeps a presence flag beside its value. The value getters return the stored
    /// value, which is zero or false if never set, whatever the flag says, so callers test the Has
    /// property to tell an absent field from a zero one.
    /// </summary>
    public const int BallIdFieldNumber = 1;
    private bool hasBallId;
    private int ballId_;
    public bool HasBallId {
      get { return hasBallId; }}
    public int BallId {
      get { return ballId_; }}

    public const int IsVisibleFieldNumber = 2;
    private bool hasIsVisible;
    private bool isVisible_;
    public bool HasIsVisible {
      get { return hasIsVisible; }}
    public bool IsVisible {
      get { return isVisible_; }}

    public const int PosXFieldNumber = 3;
    private bool hasPosX;
    private float posX_;
    public bool HasPosX {
      get { return hasPosX; }}
    public float PosX {
      get { return posX_; }}

    public const int PosYFieldNumber = 4;
    private bool hasPosY;
    private float posY_;
    public bool HasPosY {
      get { return hasPosY; }}
    public float PosY {
      get { return posY_; }}

    public const int IsAvailableFieldNumber = 5;
    private bool hasIsAvailable;
    private bool isAvailable_;
    public bool HasIsAvailable {
      get { return hasIsAvailable; }}
    public bool IsAvailable {
      get { return isAvailable_; }}

    public static CCBall DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCBall DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCBall ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reading PoolProto.Descriptor forces that class's static initialization to run before this
    /// type is first used; the comparison result itself is discarded.
    /// </summary>
    static CCBall() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    /// <summary>
    /// All five fields are required, so a message missing any of them reports false, and
    /// BuildParsed rejects parsed input that lacks a field.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasBallId) return false;
        if (!hasIsVisible) return false;
        if (!hasPosX) return false;
        if (!hasPosY) return false;
        if (!hasIsAvailable) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fills the size cache first, then writes each present field in field-number order; absent
    /// fields produce no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCBallFieldNames;
      if (hasBallId) {
        output.WriteInt32(1, field_names[0], BallId);
      }
      if (hasIsVisible) {
        // Names are indexed by their sorted position, not by field number, so field 2 uses index 2
        // while field 5 below uses index 1.
        output.WriteBool(2, field_names[2], IsVisible);
      }
      if (hasPosX) {
        output.WriteFloat(3, field_names[3], PosX);
      }
      if (hasPosY) {
        output.WriteFloat(4, field_names[4], PosY);
      }
      if (hasIsAvailable) {
        output.WriteBool(5, field_names[1], IsAvailable);
      }
    } 
    
    /// <summary>
    /// Returns the cached size when one has been computed; otherwise it computes and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of each present field, tag included. For example, ball_id 5 takes 2
    /// bytes (1 tag, 1 varint) and each float takes 5 (1 tag, 4 data), so a message with only both
    /// positions totals 10.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasBallId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, BallId);
      }
      if (hasIsVisible) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, IsVisible);
      }
      if (hasPosX) {
        size += pb::CodedOutputStream.ComputeFloatSize(3, PosX);
      }
      if (hasPosY) {
        size += pb::CodedOutputStream.ComputeFloatSize(4, PosY);
      }
      if (hasIsAvailable) {
        size += pb::CodedOutputStream.ComputeBoolSize(5, IsAvailable);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only the present fields, which keeps it consistent
    /// with Equals, since Equals also ignores the values of absent fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasBallId) hash ^= ballId_.GetHashCode();
      if (hasIsVisible) hash ^= isVisible_.GetHashCode();
      if (hasPosX) hash ^= posX_.GetHashCode();
      if (hasPosY) hash ^= posY_.GetHashCode();
      if (hasIsAvailable) hash ^= isAvailable_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when every field has the same presence and, where present, the same
    /// value; a null or different-type argument gives false.
    /// </summary>
    public override bool Equals(object obj) {
      CCBall other = obj as CCBall;
      if (other == null) return false;
      if (hasBallId != other.hasBallId || (hasBallId && !ballId_.Equals(other.ballId_))) return false;
      if (hasIsVisible != other.hasIsVisible || (hasIsVisible && !isVisible_.Equals(other.isVisible_))) return false;
      // float.Equals treats NaN as equal to NaN, so positions holding NaN still compare equal.
      if (hasPosX != other.hasPosX || (hasPosX && !posX_.Equals(other.posX_))) return false;
      if (hasPosY != other.hasPosY || (hasPosY && !posY_.Equals(other.posY_))) return false;
      if (hasIsAvailable != other.hasIsAvailable || (hasIsAvailable && !isAvailable_.Equals(other.isAvailable_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("ball_id", hasBallId, ballId_, writer);
      PrintField("is_visible", hasIsVisible, isVisible_, writer);
      PrintField("pos_x", hasPosX, posX_, writer);
      PrintField("pos_y", hasPosY, posY_, writer);
      PrintField("is_available", hasIsAvailable, isAvailable_, writer);
    }
    
    #region MergeFrom, ParseFrom and Constructors
    /// <summary>
    /// Each ParseFrom overload merges the input into a new Builder and finishes with BuildParsed;
    /// the ExtensionRegistry variants hand the registry to MergeFrom.
    /// </summary>
    public static CCBall ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBall ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBall ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBall ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBall ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBall ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and parses only that many bytes, so several messages can
    /// be read one after another from one stream.
    /// </summary>
    public static CCBall ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCBall ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCBall ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBall ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only status is tracked by the Builder's resultIsReadOnly
    /// flag, not by the message.
    /// </summary>
    private CCBall MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCBall prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCBall, Builder> {
      /// <summary>
      /// While true, result may be shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial) and must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private CCBall result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(CCBall cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first: a shared result is replaced by a fresh
      /// message filled from it. The flag is cleared before MergeFrom because MergeFrom and the
      /// setters it calls run PrepareBuilder again, which would otherwise keep copying without end.
      /// </summary>
      private CCBall PrepareBuilder() {
        if (resultIsReadOnly) {
          CCBall original = result;
          result = new CCBall();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCBall MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of allocating; the next change copies
      /// it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again, but a private one is copied field by field so
      /// the two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCBall DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCBall.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared before returning it, so later setters on this builder copy it
      /// rather than change the message already handed out.
      /// </summary>
      public override CCBall BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCBall) {
          return MergeFrom((CCBall) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCBall other) {
        // Reference check: merging the default instance changes nothing, so the copy in
        // PrepareBuilder is skipped.
        if (other == global::com.zenradex.proto.CCBall.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder's values. For example, merging a
        // message holding just pos_x 2.5 changes pos_x and leaves the other four as they were.
        if (other.HasBallId) {
          BallId = other.BallId;
        }
        if (other.HasIsVisible) {
          IsVisible = other.IsVisible;
        }
        if (other.HasPosX) {
          PosX = other.PosX;
        }
        if (other.HasPosY) {
          PosY = other.PosY;
        }
        if (other.HasIsAvailable) {
          IsAvailable = other.IsAvailable;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends, and a repeated field overwrites its earlier
      /// value. A field arriving with another wire type, such as pos_x as a varint with tag 24,
      /// matches no case and goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input; the name is mapped to its binary
          // tag, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCBallFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCBallFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is never a valid tag, so a zero tag without a name aborts the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each read stores straight into the private result and sets the presence flag from
              // the reader's return value.
              result.hasBallId = input.ReadInt32(ref result.ballId_);
              break;
            }
            case 16: {
              result.hasIsVisible = input.ReadBool(ref result.isVisible_);
              break;
            }
            case 29: {
              result.hasPosX = input.ReadFloat(ref result.posX_);
              break;
            }
            case 37: {
              result.hasPosY = input.ReadFloat(ref result.posY_);
              break;
            }
            case 40: {
              result.hasIsAvailable = input.ReadBool(ref result.isAvailable_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasBallId {
        get { return result.hasBallId; }
      }
      public int BallId {
        get { return result.BallId; }
        set { SetBallId(value); }
      }
      public Builder SetBallId(int value) {
        PrepareBuilder();
        result.hasBallId = true;
        result.ballId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the value to its default as well as the flag, so the getter then returns 0
      /// and equality and hashing ignore the field.
      /// </summary>
      public Builder ClearBallId() {
        PrepareBuilder();
        result.hasBallId = false;
        result.ballId_ = 0;
        return this;
      }
      
      public bool HasIsVisible {
        get { return result.hasIsVisible; }
      }
      public bool IsVisible {
        get { return result.IsVisible; }
        set { SetIsVisible(value); }
      }
      public Builder SetIsVisible(bool value) {
        PrepareBuilder();
        result.hasIsVisible = true;
        result.isVisible_ = value;
        return this;
      }
      public Builder ClearIsVisible() {
        PrepareBuilder();
        result.hasIsVisible = false;
        result.isVisible_ = false;
        return this;
      }
      
      public bool HasPosX {
        get { return result.hasPosX; }
      }
      public float PosX {
        get { return result.PosX; }
        set { SetPosX(value); }
      }
      public Builder SetPosX(float value) {
        PrepareBuilder();
        result.hasPosX = true;
        result.posX_ = value;
        return this;
      }
      public Builder ClearPosX() {
        PrepareBuilder();
        result.hasPosX = false;
        result.posX_ = 0F;
        return this;
      }
      
      public bool HasPosY {
        get { return result.hasPosY; }
      }
      public float PosY {
        get { return result.PosY; }
        set { SetPosY(value); }
      }
      public Builder SetPosY(float value) {
        PrepareBuilder();
        result.hasPosY = true;
        result.posY_ = value;
        return this;
      }
      public Builder ClearPosY() {
        PrepareBuilder();
        result.hasPosY = false;
        result.posY_ = 0F;
        return this;
      }
      
      public bool HasIsAvailable {
        get { return result.hasIsAvailable; }
      }
      public bool IsAvailable {
        get { return result.IsAvailable; }
        set { SetIsAvailable(value); }
      }
      public Builder SetIsAvailable(bool value) {
        PrepareBuilder();
        result.hasIsAvailable = true;
        result.isAvailable_ = value;
        return this;
      }
      public Builder ClearIsAvailable() {
        PrepareBuilder();
        result.hasIsAvailable = false;
        result.isAvailable_ = false;
        return this;
      }
    }
  }
  
  #endregion
  
}
