/*
 * Defines an immutable protocol-buffer response message with nine optional fields and a Builder
 * that creates and fills it. Three of the fields are ints (result, type, activity id), and six
 * hold nested messages (hamper, item, open cost, refresh cost, player, activity goods). Each field
 * pairs a value with a has-flag, and serialization, size, hashing, equality and printing all skip
 * any field whose flag is false. A Builder starts by sharing an existing instance and copies it on
 * the first change. Parsing from bytes, streams or coded input goes through the Builder's
 * MergeFrom and then BuildParsed.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  #region Messages
  /// <summary>
  /// Instances are read through properties only; every change happens through the nested Builder,
  /// which writes the private fields directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCHandleHamperResponse : pb::GeneratedMessageLite<CCHandleHamperResponse, CCHandleHamperResponse.Builder> {
    /// <summary>
    /// Private, so the only instances are the shared default and the fresh copies made by
    /// Builder.PrepareBuilder.
    /// </summary>
    private CCHandleHamperResponse() {}
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Presence flag: a Result of 0 with hasResult false counts as unset, and it is neither written
    /// nor compared.
    /// </summary>
    private bool hasResult;
    private int result_;
    
    /// <summary>
    /// Field 2 is an int like Result: its value lives in type_ and its presence in hasType.
    /// </summary>
    public const int TypeFieldNumber = 2;
    private bool hasType;
    private int type_;
    
    /// <summary>
    /// Message-valued fields keep a null reference while unset; the public getter replaces null
    /// with the nested type's DefaultInstance.
    /// </summary>
    public const int HamperFieldNumber = 3;
    private bool hasHamper;
    private global::com.zenradex.proto.CCHamper hamper_;
    public const int ItemFieldNumber = 4;
    private bool hasItem;
    private global::com.zenradex.proto.CCHamperItem item_;
    public const int OpenCostFieldNumber = 5;
    private bool hasOpenCost;
    private global::com.zenradex.proto.CCItem openCost_;
    public const int RefreshCostFieldNumber = 6;
    private bool hasRefreshCost;
    private global::com.zenradex.proto.CCItem refreshCost_;
    public const int PlayerFieldNumber = 7;
    private bool hasPlayer;
    private global::com.zenradex.proto.CCPlayer player_;
    /// <summary>
    /// Field 8 is the third int field and follows the same flag-plus-value pattern as Result and
    /// Type.
    /// </summary>
    public const int ActivityIdFieldNumber = 8;
    private bool hasActivityId;
    private int activityId_;
    public const int ActivityGoodsFieldNumber = 9;
    private bool hasActivityGoods;
    private global::com.zenradex.proto.CCActivityGoods activityGoods_;
    
    /// <summary>
    /// One shared empty instance, returned by DefaultInstance and used as the starting point of
    /// every new Builder.
    /// </summary>
    private static readonly CCHandleHamperResponse defaultInstance = new CCHandleHamperResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because the named-field parser binary-searches it; each entry
    /// pairs by index with the tag in the next array.
    /// </summary>
    private static readonly string[] _cCHandleHamperResponseFieldNames = new string[] { "activity_goods", "activity_id", "hamper", "item", "open_cost", "player", "refresh_cost", "result", "type" };
    /// <summary>
    /// Each tag is field number times 8 plus wire type: varint ints use type 0 (result 1*8+0=8,
    /// activity_id 8*8+0=64) and nested messages use type 2 (hamper 3*8+2=26, activity_goods
    /// 9*8+2=74).
    /// </summary>
    private static readonly uint[] _cCHandleHamperResponseFieldTags = new uint[] { 74, 64, 26, 34, 42, 58, 50, 8, 16 };
    
    /// <summary>
    /// Reading PoolProto.Descriptor runs that class's static initializer before this type is first
    /// used; the comparison result itself is discarded.
    /// </summary>
    static CCHandleHamperResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
    
    public static CCHandleHamperResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCHandleHamperResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCHandleHamperResponse ThisMessage {
      get { return this; }
    }
    
    public bool HasResult {
      get { return hasResult; }
    }
    /// <summary>
    /// Returns the stored int; when unset that is 0, so check HasResult to tell 0 from absent.
    /// </summary>
    public int Result {
      get { return result_; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public bool HasHamper {
      get { return hasHamper; }
    }
    /// <summary>
    /// Never returns null: an unset hamper comes back as CCHamper.DefaultInstance, so callers must
    /// use HasHamper rather than a null test.
    /// </summary>
    public global::com.zenradex.proto.CCHamper Hamper {
      get { return hamper_ ?? global::com.zenradex.proto.CCHamper.DefaultInstance; }
    }
    
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.zenradex.proto.CCHamperItem Item {
      get { return item_ ?? global::com.zenradex.proto.CCHamperItem.DefaultInstance; }
    }
    
    public bool HasOpenCost {
      get { return hasOpenCost; }
    }
    public global::com.zenradex.proto.CCItem OpenCost {
      get { return openCost_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
    }
    
    public bool HasRefreshCost {
      get { return hasRefreshCost; }
    }
    public global::com.zenradex.proto.CCItem RefreshCost {
      get { return refreshCost_ ?? global::com.zenradex.proto.CCItem.DefaultInstance; }
    }
    
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.zenradex.proto.CCPlayer Player {
      get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
    }
    
    public bool HasActivityId {
      get { return hasActivityId; }
    }
    public int ActivityId {
      get { return activityId_; }
    }
    
    public bool HasActivityGoods {
      get { return hasActivityGoods; }
    }
    public global::com.zenradex.proto.CCActivityGoods ActivityGoods {
      get { return activityGoods_ ?? global::com.zenradex.proto.CCActivityGoods.DefaultInstance; }
    }
    
    /// <summary>
    /// Only the player field is checked; none of the other nested messages take part in this
    /// result, and a missing player passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order 1 to 9, each only when its has-flag is set.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize computes and caches this message's size before any bytes are
      // written.
      int size = SerializedSize;
      string[] field_names = _cCHandleHamperResponseFieldNames;
      if (hasResult) {
        // The names array is alphabetical, so its index differs from the field number: index 7 is
        // "result", 8 is "type", 2 is "hamper", and so on.
        output.WriteInt32(1, field_names[7], Result);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[8], Type);
      }
      if (hasHamper) {
        output.WriteMessage(3, field_names[2], Hamper);
      }
      if (hasItem) {
        output.WriteMessage(4, field_names[3], Item);
      }
      if (hasOpenCost) {
        output.WriteMessage(5, field_names[4], OpenCost);
      }
      if (hasRefreshCost) {
        output.WriteMessage(6, field_names[6], RefreshCost);
      }
      if (hasPlayer) {
        output.WriteMessage(7, field_names[5], Player);
      }
      if (hasActivityId) {
        output.WriteInt32(8, field_names[1], ActivityId);
      }
      if (hasActivityGoods) {
        output.WriteMessage(9, field_names[0], ActivityGoods);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; any real size is 0 or more.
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
    /// Adds the encoded size of each present field, tag included, then caches the total so later
    /// calls return at once. An empty message gives 0; a message with only Result = 1 gives 2, one
    /// tag byte and one varint byte.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (hasHamper) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Hamper);
      }
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Item);
      }
      if (hasOpenCost) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, OpenCost);
      }
      if (hasRefreshCost) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, RefreshCost);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, Player);
      }
      if (hasActivityId) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, ActivityId);
      }
      if (hasActivityGoods) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, ActivityGoods);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field; unset fields add nothing. XOR
    /// lets equal contributions cancel, so Result 5 with Type 5 gives the same hash as neither
    /// field set.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      // Calls hamper_ directly: when hasHamper is true the Builder has stored a non-null value,
      // because its setters and merge reject null.
      if (hasHamper) hash ^= hamper_.GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      if (hasOpenCost) hash ^= openCost_.GetHashCode();
      if (hasRefreshCost) hash ^= refreshCost_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasActivityId) hash ^= activityId_.GetHashCode();
      if (hasActivityGoods) hash ^= activityGoods_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every field has the same presence flag and, where present,
    /// an equal value; a field set to 0 is not equal to one left unset.
    /// </summary>
    public override bool Equals(object obj) {
      CCHandleHamperResponse other = obj as CCHandleHamperResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasHamper != other.hasHamper || (hasHamper && !hamper_.Equals(other.hamper_))) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      if (hasOpenCost != other.hasOpenCost || (hasOpenCost && !openCost_.Equals(other.openCost_))) return false;
      if (hasRefreshCost != other.hasRefreshCost || (hasRefreshCost && !refreshCost_.Equals(other.refreshCost_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasActivityId != other.hasActivityId || (hasActivityId && !activityId_.Equals(other.activityId_))) return false;
      if (hasActivityGoods != other.hasActivityGoods || (hasActivityGoods && !activityGoods_.Equals(other.activityGoods_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes the raw fields together with their flags, so the library writes only the present ones
    /// under their proto names.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("hamper", hasHamper, hamper_, writer);
      PrintField("item", hasItem, item_, writer);
      PrintField("open_cost", hasOpenCost, openCost_, writer);
      PrintField("refresh_cost", hasRefreshCost, refreshCost_, writer);
      PrintField("player", hasPlayer, player_, writer);
      PrintField("activity_id", hasActivityId, activityId_, writer);
      PrintField("activity_goods", hasActivityGoods, activityGoods_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh Builder, merges the input into it and finishes with
    /// BuildParsed; the overloads differ only in input type and in the extension registry.
    /// </summary>
    public static CCHandleHamperResponse ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCHandleHamperResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCHandleHamperResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCHandleHamperResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCHandleHamperResponse ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCHandleHamperResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and merges only that many bytes, so several messages can follow
    /// each other on one stream.
    /// </summary>
    public static CCHandleHamperResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCHandleHamperResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCHandleHamperResponse ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCHandleHamperResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only status is tracked by the Builder's resultIsReadOnly
    /// flag, not by the message.
    /// </summary>
    private CCHandleHamperResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new Builder shares prototype until its first change, so building from it without changes
    /// returns prototype itself.
    /// </summary>
    public static Builder CreateBuilder(CCHandleHamperResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result may be a shared instance, and resultIsReadOnly says whether it
    /// must be copied before any write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCHandleHamperResponse, Builder> {
      /// <summary>
      /// True while result is shared with the default instance, a prototype or a message already
      /// returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message under construction; it is unrelated to the Result field, which is stored in
      /// result.result_.
      /// </summary>
      private CCHandleHamperResponse result;
      
      /// <summary>
      /// A new Builder points at the shared default and allocates nothing until something is set or
      /// merged.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCHandleHamperResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first write it swaps the shared instance for a fresh private one and merges the old
      /// values into it, so earlier built messages stay unchanged. If the original was
      /// DefaultInstance, MergeFrom returns at once and the fresh copy stays empty.
      /// </summary>
      private CCHandleHamperResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHandleHamperResponse original = result;
          result = new CCHandleHamperResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads the current message without copying it, so it reflects exactly the fields set so
      /// far.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCHandleHamperResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default rather than clearing fields one by one; the next write
      /// copies again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// While shared, both builders can point at the same instance because each copies before
      /// writing; once private, the state is copied into a new builder so later edits stay
      /// separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCHandleHamperResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCHandleHamperResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared so that later changes on this builder copy it first; without that
      /// step the returned message would change along with the builder.
      /// </summary>
      public override CCHandleHamperResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Any message type other than this one goes to the base class's merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCHandleHamperResponse) {
          return MergeFrom((CCHandleHamperResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Compares by reference: merging the shared default is a no-op and does not force a copy.
      /// </summary>
      public override Builder MergeFrom(CCHandleHamperResponse other) {
        if (other == global::com.zenradex.proto.CCHandleHamperResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          // Int fields from other overwrite the builder's values; only fields set on other are
          // touched.
          Result = other.Result;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasHamper) {
          // Message fields are merged recursively through Merge*, not replaced, so fields inside
          // the current hamper survive unless other sets them.
          MergeHamper(other.Hamper);
        }
        if (other.HasItem) {
          MergeItem(other.Item);
        }
        if (other.HasOpenCost) {
          MergeOpenCost(other.OpenCost);
        }
        if (other.HasRefreshCost) {
          MergeRefreshCost(other.RefreshCost);
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        if (other.HasActivityId) {
          ActivityId = other.ActivityId;
        }
        if (other.HasActivityGoods) {
          MergeActivityGoods(other.ActivityGoods);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, writing straight into the
      /// private copy that PrepareBuilder returns.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input gave a field name rather than a number; the
          // name is mapped to its wire tag through the two parallel arrays.
          if(tag == 0 && field_name != null) {
            // BinarySearch returns a negative value when the name is absent; this lookup works
            // only while the names array stays in ordinal sorted order.
            int field_ordinal = global::System.Array.BinarySearch(_cCHandleHamperResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCHandleHamperResponseFieldTags[field_ordinal];
            else {
              // Unknown names go to the library's unknown-field handling and the loop moves on to
              // the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not valid protocol-buffer input, so parsing stops with
            // an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ending on an end-group tag returns control to the caller that is parsing the
              // enclosing group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other unrecognised tag, such as a field added by a newer sender, is passed on
              // instead of failing the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores the value and its return sets the flag; if the tag repeats, the
              // last value wins.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 16: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            // A nested message is read into a fresh sub-builder and stored back through the Hamper
            // setter.
            case 26: {
              global::com.zenradex.proto.CCHamper.Builder subBuilder = global::com.zenradex.proto.CCHamper.CreateBuilder();
              // Seeding the sub-builder with the current hamper makes a repeated field 3 merge
              // into the earlier value instead of replacing it, as protocol buffers require for
              // embedded messages.
              if (result.hasHamper) {
                subBuilder.MergeFrom(Hamper);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Hamper = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              global::com.zenradex.proto.CCHamperItem.Builder subBuilder = global::com.zenradex.proto.CCHamperItem.CreateBuilder();
              if (result.hasItem) {
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Item = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              global::com.zenradex.proto.CCItem.Builder subBuilder = global::com.zenradex.proto.CCItem.CreateBuilder();
              if (result.hasOpenCost) {
                subBuilder.MergeFrom(OpenCost);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              OpenCost = subBuilder.BuildPartial();
              break;
            }
            case 50: {
              global::com.zenradex.proto.CCItem.Builder subBuilder = global::com.zenradex.proto.CCItem.CreateBuilder();
              if (result.hasRefreshCost) {
                subBuilder.MergeFrom(RefreshCost);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              RefreshCost = subBuilder.BuildPartial();
              break;
            }
            case 58: {
              global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
              break;
            }
            // Same last-value-wins handling as field 1, for tag 64.
            case 64: {
              result.hasActivityId = input.ReadInt32(ref result.activityId_);
              break;
            }
            // Same merge-then-store handling as field 3, here for tag 74 and activity_goods.
            case 74: {
              global::com.zenradex.proto.CCActivityGoods.Builder subBuilder = global::com.zenradex.proto.CCActivityGoods.CreateBuilder();
              if (result.hasActivityGoods) {
                subBuilder.MergeFrom(ActivityGoods);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ActivityGoods = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result without PrepareBuilder, so looking at values never forces a
      /// copy.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Every mutator calls PrepareBuilder first, so writes never reach a shared instance.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, so a cleared builder writes nothing for this
      /// field and compares equal to one that never set it.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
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
      
      public bool HasHamper {
        get { return result.hasHamper; }
      }
      public global::com.zenradex.proto.CCHamper Hamper {
        get { return result.Hamper; }
        set { SetHamper(value); }
      }
      /// <summary>
      /// Null is rejected before any copy is made; the value is stored by reference, replacing any
      /// earlier hamper.
      /// </summary>
      public Builder SetHamper(global::com.zenradex.proto.CCHamper value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHamper = true;
        result.hamper_ = value;
        return this;
      }
      /// <summary>
      /// Build() runs on the sub-builder now, so later changes to that sub-builder do not reach
      /// this message.
      /// </summary>
      public Builder SetHamper(global::com.zenradex.proto.CCHamper.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasHamper = true;
        result.hamper_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default hamper by building a combined copy; otherwise value is
      /// stored as is. Either way the field ends up marked present.
      /// </summary>
      public Builder MergeHamper(global::com.zenradex.proto.CCHamper value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // When the current hamper is unset or is the shared default there is nothing to keep, so
        // value is stored directly with no merge.
        if (result.hasHamper &&
            result.hamper_ != global::com.zenradex.proto.CCHamper.DefaultInstance) {
            result.hamper_ = global::com.zenradex.proto.CCHamper.CreateBuilder(result.hamper_).MergeFrom(value).BuildPartial();
        } else {
          result.hamper_ = value;
        }
        result.hasHamper = true;
        return this;
      }
      /// <summary>
      /// Storing null makes the Hamper getter return the default instance again, and the false flag
      /// keeps the field out of output, hash and equality.
      /// </summary>
      public Builder ClearHamper() {
        PrepareBuilder();
        result.hasHamper = false;
        result.hamper_ = null;
        return this;
      }
      
      public bool HasItem {
        get { return result.hasItem; }
      }
      public global::com.zenradex.proto.CCHamperItem Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      /// <summary>
      /// Item follows the same Set, Set-from-builder, Merge and Clear rules as Hamper.
      /// </summary>
      public Builder SetItem(global::com.zenradex.proto.CCHamperItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      public Builder SetItem(global::com.zenradex.proto.CCHamperItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for item: it combines with a present, non-default item_, otherwise it stores value
      /// directly.
      /// </summary>
      public Builder MergeItem(global::com.zenradex.proto.CCHamperItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasItem &&
            result.item_ != global::com.zenradex.proto.CCHamperItem.DefaultInstance) {
            result.item_ = global::com.zenradex.proto.CCHamperItem.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
        } else {
          result.item_ = value;
        }
        result.hasItem = true;
        return this;
      }
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        result.item_ = null;
        return this;
      }
      
      public bool HasOpenCost {
        get { return result.hasOpenCost; }
      }
      public global::com.zenradex.proto.CCItem OpenCost {
        get { return result.OpenCost; }
        set { SetOpenCost(value); }
      }
      /// <summary>
      /// Open cost and refresh cost share the CCItem type but are separate fields, numbered 5 and
      /// 6.
      /// </summary>
      public Builder SetOpenCost(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOpenCost = true;
        result.openCost_ = value;
        return this;
      }
      public Builder SetOpenCost(global::com.zenradex.proto.CCItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOpenCost = true;
        result.openCost_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeHamper, applied to openCost_.
      /// </summary>
      public Builder MergeOpenCost(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasOpenCost &&
            result.openCost_ != global::com.zenradex.proto.CCItem.DefaultInstance) {
            result.openCost_ = global::com.zenradex.proto.CCItem.CreateBuilder(result.openCost_).MergeFrom(value).BuildPartial();
        } else {
          result.openCost_ = value;
        }
        result.hasOpenCost = true;
        return this;
      }
      public Builder ClearOpenCost() {
        PrepareBuilder();
        result.hasOpenCost = false;
        result.openCost_ = null;
        return this;
      }
      
      public bool HasRefreshCost {
        get { return result.hasRefreshCost; }
      }
      public global::com.zenradex.proto.CCItem RefreshCost {
        get { return result.RefreshCost; }
        set { SetRefreshCost(value); }
      }
      public Builder SetRefreshCost(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRefreshCost = true;
        result.refreshCost_ = value;
        return this;
      }
      public Builder SetRefreshCost(global::com.zenradex.proto.CCItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRefreshCost = true;
        result.refreshCost_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeHamper, applied to refreshCost_.
      /// </summary>
      public Builder MergeRefreshCost(global::com.zenradex.proto.CCItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRefreshCost &&
            result.refreshCost_ != global::com.zenradex.proto.CCItem.DefaultInstance) {
            result.refreshCost_ = global::com.zenradex.proto.CCItem.CreateBuilder(result.refreshCost_).MergeFrom(value).BuildPartial();
        } else {
          result.refreshCost_ = value;
        }
        result.hasRefreshCost = true;
        return this;
      }
      public Builder ClearRefreshCost() {
        PrepareBuilder();
        result.hasRefreshCost = false;
        result.refreshCost_ = null;
        return this;
      }
      
      public bool HasPlayer {
        get { return result.hasPlayer; }
      }
      public global::com.zenradex.proto.CCPlayer Player {
        get { return result.Player; }
        set { SetPlayer(value); }
      }
      /// <summary>
      /// Player is the only nested field checked by IsInitialized, so the value set here decides
      /// whether the message counts as initialized.
      /// </summary>
      public Builder SetPlayer(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      public Builder SetPlayer(global::com.zenradex.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into the current player when one is present and not the default; otherwise it
      /// replaces it.
      /// </summary>
      public Builder MergePlayer(global::com.zenradex.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlayer &&
            result.player_ != global::com.zenradex.proto.CCPlayer.DefaultInstance) {
            result.player_ = global::com.zenradex.proto.CCPlayer.CreateBuilder(result.player_).MergeFrom(value).BuildPartial();
        } else {
          result.player_ = value;
        }
        result.hasPlayer = true;
        return this;
      }
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }
      
      public bool HasActivityId {
        get { return result.hasActivityId; }
      }
      public int ActivityId {
        get { return result.ActivityId; }
        set { SetActivityId(value); }
      }
      /// <summary>
      /// Int field 8: setting 0 still marks it present, so it is serialized and counted in
      /// equality.
      /// </summary>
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
      
      public bool HasActivityGoods {
        get { return result.hasActivityGoods; }
      }
      public global::com.zenradex.proto.CCActivityGoods ActivityGoods {
        get { return result.ActivityGoods; }
        set { SetActivityGoods(value); }
      }
      /// <summary>
      /// Stored by reference after the null check, like the other nested fields.
      /// </summary>
      public Builder SetActivityGoods(global::com.zenradex.proto.CCActivityGoods value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasActivityGoods = true;
        result.activityGoods_ = value;
        return this;
      }
      public Builder SetActivityGoods(global::com.zenradex.proto.CCActivityGoods.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasActivityGoods = true;
        result.activityGoods_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeHamper, applied to activityGoods_.
      /// </summary>
      public Builder MergeActivityGoods(global::com.zenradex.proto.CCActivityGoods value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasActivityGoods &&
            result.activityGoods_ != global::com.zenradex.proto.CCActivityGoods.DefaultInstance) {
            result.activityGoods_ = global::com.zenradex.proto.CCActivityGoods.CreateBuilder(result.activityGoods_).MergeFrom(value).BuildPartial();
        } else {
          result.activityGoods_ = value;
        }
        result.hasActivityGoods = true;
        return this;
      }
      /// <summary>
      /// After clearing, ActivityGoods returns CCActivityGoods.DefaultInstance and HasActivityGoods
      /// is false.
      /// </summary>
      public Builder ClearActivityGoods() {
        PrepareBuilder();
        result.hasActivityGoods = false;
        result.activityGoods_ = null;
        return this;
      }
    }
  }
  
  #endregion
  
}
