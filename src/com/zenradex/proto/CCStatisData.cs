/*
 * Holds fifteen optional numeric counters as a protocol buffer lite message, fourteen of them
 * 32-bit and one 64-bit, and converts them to and from the wire format. Each counter is a value
 * field paired with a has flag, and only fields whose flag is set are written, sized, hashed,
 * compared or merged. A message is not changed after it is built: the nested Builder shares a
 * message until its first write, then copies it into a private instance that it changes directly,
 * and BuildPartial hands that instance out and marks it shared again. Parsing goes through a fresh
 * Builder that reads tags from a coded stream and fills the result's fields in place.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCStatisData : pb::GeneratedMessageLite<CCStatisData, CCStatisData.Builder> {
    /// <summary>
    /// Shared empty message, with every has flag false and every value zero. New builders start
    /// from it, and the typed MergeFrom recognises it by reference as having nothing to copy.
    /// MakeReadOnly does nothing, so this instance stays unchanged because of the builder's
    /// copy-before-write rule, not because of any frozen state.
    /// </summary>
    private static readonly CCStatisData defaultInstance = new CCStatisData().MakeReadOnly();
    /// <summary>
    /// Protobuf field names in ordinal sorted order, which the binary search in MergeFrom depends
    /// on. Entry i pairs with entry i of the tag array below, and WriteTo indexes into this order.
    /// A new field must therefore be inserted at its sorted position, with both arrays and every
    /// WriteTo index shifted to match.
    /// </summary>
    private static readonly string[] _cCStatisDataFieldNames = new string[] { "ballspot_8", "ballspot_9", "draw_8", "draw_9", "lose_8", "lose_9", "max_winstreak_8", "max_winstreak_9", "total_wincoin", "tourwin_8", "tourwin_9", "win_8", "win_9", "winstreak_8", "winstreak_9" };
    /// <summary>
    /// Wire tags that match the names above, each being the field number shifted left by three with
    /// varint wire type 0. For example total_wincoin is field 15, giving 15 &lt;&lt; 3 = 120, and
    /// ballspot_8 is field 7, giving 56.
    /// </summary>
    private static readonly uint[] _cCStatisDataFieldTags = new uint[] { 56, 112, 24, 80, 16, 72, 48, 104, 120, 40, 96, 8, 64, 32, 88 };
    
    /// <summary>
    /// Each field below follows one pattern: a public field-number constant, a has flag that
    /// records whether the value was set or parsed, and the value itself, which stays 0 while
    /// unset.
    /// </summary>
    public const int Win8FieldNumber = 1;
    private bool hasWin8;
    private int win8_;
    
    public const int Lose8FieldNumber = 2;
    private bool hasLose8;
    private int lose8_;
    
    public const int Draw8FieldNumber = 3;
    private bool hasDraw8;
    private int draw8_;
    
    public const int Winstreak8FieldNumber = 4;
    private bool hasWinstreak8;
    private int winstreak8_;
    
    public const int Tourwin8FieldNumber = 5;
    private bool hasTourwin8;
    private int tourwin8_;
    
    public const int MaxWinstreak8FieldNumber = 6;
    private bool hasMaxWinstreak8;
    private int maxWinstreak8_;
    
    public const int Ballspot8FieldNumber = 7;
    private bool hasBallspot8;
    private int ballspot8_;
    
    public const int Win9FieldNumber = 8;
    private bool hasWin9;
    private int win9_;
    
    public const int Lose9FieldNumber = 9;
    private bool hasLose9;
    private int lose9_;
    
    public const int Draw9FieldNumber = 10;
    private bool hasDraw9;
    private int draw9_;
    
    public const int Winstreak9FieldNumber = 11;
    private bool hasWinstreak9;
    private int winstreak9_;
    
    public const int Tourwin9FieldNumber = 12;
    private bool hasTourwin9;
    private int tourwin9_;
    
    public const int MaxWinstreak9FieldNumber = 13;
    private bool hasMaxWinstreak9;
    private int maxWinstreak9_;
    
    public const int Ballspot9FieldNumber = 14;
    private bool hasBallspot9;
    private int ballspot9_;
    
    public const int TotalWincoinFieldNumber = 15;
    private bool hasTotalWincoin;
    /// <summary>
    /// The only 64-bit field, so it is sized, written and read with the Int64 calls instead of the
    /// Int32 ones.
    /// </summary>
    private long totalWincoin_;
    
    /// <summary>
    /// Cached wire size, where -1 means not yet computed. Neither this class nor its Builder resets
    /// it, and builder writes go to a freshly copied instance whose cache starts at -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Private, so outside code gets instances through DefaultInstance, the ParseFrom methods or a
    /// Builder.
    /// </summary>
    private CCStatisData() { }
    
    public static CCStatisData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCStatisData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCStatisData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each value getter returns 0 for an unset field, so a caller that needs to tell unset from a
    /// real zero must check the matching Has property.
    /// </summary>
    public bool HasWin8 {
      get { return hasWin8; }
    }
    public int Win8 {
      get { return win8_; }
    }
    
    public bool HasLose8 {
      get { return hasLose8; }
    }
    public int Lose8 {
      get { return lose8_; }
    }
    
    public bool HasDraw8 {
      get { return hasDraw8; }
    }
    public int Draw8 {
      get { return draw8_; }
    }
    
    public bool HasWinstreak8 {
      get { return hasWinstreak8; }
    }
    public int Winstreak8 {
      get { return winstreak8_; }
    }
    
    public bool HasTourwin8 {
      get { return hasTourwin8; }
    }
    public int Tourwin8 {
      get { return tourwin8_; }
    }
    
    public bool HasMaxWinstreak8 {
      get { return hasMaxWinstreak8; }
    }
    public int MaxWinstreak8 {
      get { return maxWinstreak8_; }
    }
    
    public bool HasBallspot8 {
      get { return hasBallspot8; }
    }
    public int Ballspot8 {
      get { return ballspot8_; }
    }
    
    public bool HasWin9 {
      get { return hasWin9; }
    }
    public int Win9 {
      get { return win9_; }
    }
    
    public bool HasLose9 {
      get { return hasLose9; }
    }
    public int Lose9 {
      get { return lose9_; }
    }
    
    public bool HasDraw9 {
      get { return hasDraw9; }
    }
    public int Draw9 {
      get { return draw9_; }
    }
    
    public bool HasWinstreak9 {
      get { return hasWinstreak9; }
    }
    public int Winstreak9 {
      get { return winstreak9_; }
    }
    
    public bool HasTourwin9 {
      get { return hasTourwin9; }
    }
    public int Tourwin9 {
      get { return tourwin9_; }
    }
    
    public bool HasMaxWinstreak9 {
      get { return hasMaxWinstreak9; }
    }
    public int MaxWinstreak9 {
      get { return maxWinstreak9_; }
    }
    
    public bool HasBallspot9 {
      get { return hasBallspot9; }
    }
    public int Ballspot9 {
      get { return ballspot9_; }
    }
    
    public bool HasTotalWincoin {
      get { return hasTotalWincoin; }
    }
    public long TotalWincoin {
      get { return totalWincoin_; }
    }
    
    /// <summary>
    /// No field is checked as required, so every instance, including the empty default, reports
    /// itself as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes each set field in ascending field-number order and pairs each number with its name
    /// from the sorted name array. Unset fields produce no bytes, so the default instance writes
    /// nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _cCStatisDataFieldNames;
      if (hasWin8) {
        // The 11 is the index of win_8 in the sorted name array, not a field number. Each call
        // below looks up its own name in the same way.
        output.WriteInt32(1, field_names[11], Win8);
      }
      if (hasLose8) {
        output.WriteInt32(2, field_names[4], Lose8);
      }
      if (hasDraw8) {
        output.WriteInt32(3, field_names[2], Draw8);
      }
      if (hasWinstreak8) {
        output.WriteInt32(4, field_names[13], Winstreak8);
      }
      if (hasTourwin8) {
        output.WriteInt32(5, field_names[9], Tourwin8);
      }
      if (hasMaxWinstreak8) {
        output.WriteInt32(6, field_names[6], MaxWinstreak8);
      }
      if (hasBallspot8) {
        output.WriteInt32(7, field_names[0], Ballspot8);
      }
      if (hasWin9) {
        output.WriteInt32(8, field_names[12], Win9);
      }
      if (hasLose9) {
        output.WriteInt32(9, field_names[5], Lose9);
      }
      if (hasDraw9) {
        output.WriteInt32(10, field_names[3], Draw9);
      }
      if (hasWinstreak9) {
        output.WriteInt32(11, field_names[14], Winstreak9);
      }
      if (hasTourwin9) {
        output.WriteInt32(12, field_names[10], Tourwin9);
      }
      if (hasMaxWinstreak9) {
        output.WriteInt32(13, field_names[7], MaxWinstreak9);
      }
      if (hasBallspot9) {
        output.WriteInt32(14, field_names[1], Ballspot9);
      }
      if (hasTotalWincoin) {
        // Field 15 is written as a 64-bit varint so that the full long value fits.
        output.WriteInt64(15, field_names[8], TotalWincoin);
      }
    }
    
    /// <summary>
    /// Returns the cached size when there is one; otherwise it computes the size and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) {
          return size;
        }
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up, for each set field, the bytes of its tag plus its varint value. For example Win8 =
    /// 5 costs 1 tag byte + 1 value byte = 2. A negative int32 such as -1 is sign-extended to 10
    /// value bytes, so it costs 11. An empty message sizes to 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (hasWin8) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Win8);
      }
      if (hasLose8) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Lose8);
      }
      if (hasDraw8) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Draw8);
      }
      if (hasWinstreak8) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Winstreak8);
      }
      if (hasTourwin8) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Tourwin8);
      }
      if (hasMaxWinstreak8) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, MaxWinstreak8);
      }
      if (hasBallspot8) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Ballspot8);
      }
      if (hasWin9) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, Win9);
      }
      if (hasLose9) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, Lose9);
      }
      if (hasDraw9) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, Draw9);
      }
      if (hasWinstreak9) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, Winstreak9);
      }
      if (hasTourwin9) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, Tourwin9);
      }
      if (hasMaxWinstreak9) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, MaxWinstreak9);
      }
      if (hasBallspot9) {
        size += pb::CodedOutputStream.ComputeInt32Size(14, Ballspot9);
      }
      if (hasTotalWincoin) {
        size += pb::CodedOutputStream.ComputeInt64Size(15, TotalWincoin);
      }
      // Caches the result so that later calls return at once.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each set field, so unset fields add
    /// nothing. A set field that holds 0 also adds nothing, because the hash of an int or a long of
    /// 0 is 0. Such messages therefore get equal hashes, but Equals still tells them apart by their
    /// has flags.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasWin8) hash ^= win8_.GetHashCode();
      if (hasLose8) hash ^= lose8_.GetHashCode();
      if (hasDraw8) hash ^= draw8_.GetHashCode();
      if (hasWinstreak8) hash ^= winstreak8_.GetHashCode();
      if (hasTourwin8) hash ^= tourwin8_.GetHashCode();
      if (hasMaxWinstreak8) hash ^= maxWinstreak8_.GetHashCode();
      if (hasBallspot8) hash ^= ballspot8_.GetHashCode();
      if (hasWin9) hash ^= win9_.GetHashCode();
      if (hasLose9) hash ^= lose9_.GetHashCode();
      if (hasDraw9) hash ^= draw9_.GetHashCode();
      if (hasWinstreak9) hash ^= winstreak9_.GetHashCode();
      if (hasTourwin9) hash ^= tourwin9_.GetHashCode();
      if (hasMaxWinstreak9) hash ^= maxWinstreak9_.GetHashCode();
      if (hasBallspot9) hash ^= ballspot9_.GetHashCode();
      if (hasTotalWincoin) hash ^= totalWincoin_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns true only when obj is a CCStatisData whose has flags all match this one's and whose
    /// values match wherever a flag is set. Values of unset fields are not compared. A null obj or
    /// one of another type returns false.
    /// </summary>
    public override bool Equals(object obj) {
      CCStatisData other = obj as CCStatisData;
      if (other == null) {
        return false;
      }
      
      if (hasWin8 != other.hasWin8 || (hasWin8 && !win8_.Equals(other.win8_))) {
        return false;
      }
      if (hasLose8 != other.hasLose8 || (hasLose8 && !lose8_.Equals(other.lose8_))) {
        return false;
      }
      if (hasDraw8 != other.hasDraw8 || (hasDraw8 && !draw8_.Equals(other.draw8_))) {
        return false;
      }
      if (hasWinstreak8 != other.hasWinstreak8 || (hasWinstreak8 && !winstreak8_.Equals(other.winstreak8_))) {
        return false;
      }
      if (hasTourwin8 != other.hasTourwin8 || (hasTourwin8 && !tourwin8_.Equals(other.tourwin8_))) {
        return false;
      }
      if (hasMaxWinstreak8 != other.hasMaxWinstreak8 || (hasMaxWinstreak8 && !maxWinstreak8_.Equals(other.maxWinstreak8_))) {
        return false;
      }
      if (hasBallspot8 != other.hasBallspot8 || (hasBallspot8 && !ballspot8_.Equals(other.ballspot8_))) {
        return false;
      }
      if (hasWin9 != other.hasWin9 || (hasWin9 && !win9_.Equals(other.win9_))) {
        return false;
      }
      if (hasLose9 != other.hasLose9 || (hasLose9 && !lose9_.Equals(other.lose9_))) {
        return false;
      }
      if (hasDraw9 != other.hasDraw9 || (hasDraw9 && !draw9_.Equals(other.draw9_))) {
        return false;
      }
      if (hasWinstreak9 != other.hasWinstreak9 || (hasWinstreak9 && !winstreak9_.Equals(other.winstreak9_))) {
        return false;
      }
      if (hasTourwin9 != other.hasTourwin9 || (hasTourwin9 && !tourwin9_.Equals(other.tourwin9_))) {
        return false;
      }
      if (hasMaxWinstreak9 != other.hasMaxWinstreak9 || (hasMaxWinstreak9 && !maxWinstreak9_.Equals(other.maxWinstreak9_))) {
        return false;
      }
      if (hasBallspot9 != other.hasBallspot9 || (hasBallspot9 && !ballspot9_.Equals(other.ballspot9_))) {
        return false;
      }
      if (hasTotalWincoin != other.hasTotalWincoin || (hasTotalWincoin && !totalWincoin_.Equals(other.totalWincoin_))) {
        return false;
      }
      return true;
    }
    
    /// <summary>
    /// Passes each field's proto name, has flag and value to the base PrintField, in field-number
    /// order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("win_8", hasWin8, win8_, writer);
      PrintField("lose_8", hasLose8, lose8_, writer);
      PrintField("draw_8", hasDraw8, draw8_, writer);
      PrintField("winstreak_8", hasWinstreak8, winstreak8_, writer);
      PrintField("tourwin_8", hasTourwin8, tourwin8_, writer);
      PrintField("max_winstreak_8", hasMaxWinstreak8, maxWinstreak8_, writer);
      PrintField("ballspot_8", hasBallspot8, ballspot8_, writer);
      PrintField("win_9", hasWin9, win9_, writer);
      PrintField("lose_9", hasLose9, lose9_, writer);
      PrintField("draw_9", hasDraw9, draw9_, writer);
      PrintField("winstreak_9", hasWinstreak9, winstreak9_, writer);
      PrintField("tourwin_9", hasTourwin9, tourwin9_, writer);
      PrintField("max_winstreak_9", hasMaxWinstreak9, maxWinstreak9_, writer);
      PrintField("ballspot_9", hasBallspot9, ballspot9_, writer);
      PrintField("total_wincoin", hasTotalWincoin, totalWincoin_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload creates an empty Builder, merges the input into it and returns the
    /// result of BuildParsed. The overloads differ only in the source of the input and in whether
    /// an extension registry is passed.
    /// </summary>
    public static CCStatisData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCStatisData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCStatisData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCStatisData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCStatisData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCStatisData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix and then a message of that length through
    /// MergeDelimitedFrom, so several messages can follow one another on a single stream.
    /// </summary>
    public static CCStatisData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCStatisData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCStatisData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCStatisData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Freezes nothing and only returns this. Read-only behaviour comes from the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCStatisData MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the shared default. ToBuilder and CreateBuilder(prototype) start
    /// a builder that shares the given message and copies it only on the builder's first write.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCStatisData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCStatisData, Builder> {
      /// <summary>
      /// True while result is shared with other code, as the default instance, a prototype or an
      /// already built message. Any write must first copy it through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message under construction. While resultIsReadOnly is false, only this builder holds
      /// it, and its fields are written in place.
      /// </summary>
      private CCStatisData result;
      
      /// <summary>
      /// Starts out sharing the default instance, so building with no writes returns
      /// DefaultInstance itself.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares cloneFrom without copying it, so ToBuilder followed by BuildPartial with no writes
      /// returns that same instance.
      /// </summary>
      internal Builder(CCStatisData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. If result is shared, it is replaced by a new empty instance, the flag
      /// is cleared and the old values are merged in, so set fields and flags carry over. The flag
      /// must be cleared before MergeFrom, because MergeFrom calls PrepareBuilder again. Without
      /// that, each call would copy again and the recursion would never end. Merging from the
      /// default instance returns at once and leaves the new instance empty.
      /// </summary>
      private CCStatisData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCStatisData original = result;
          result = new CCStatisData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so reading this property turns a shared result into a private
      /// copy.
      /// </summary>
      protected override CCStatisData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result without copying and shares the default again. A message built
      /// earlier from this builder keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can also be shared by the clone. A private result is copied into a new
      /// builder, so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      /// <summary>
      /// Refers to the outer class's default, the same shared empty instance that new builders
      /// start from.
      /// </summary>
      public override CCStatisData DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCStatisData.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so the next write on this builder copies it instead
      /// of changing the returned message. When result is already shared, it is returned as it is,
      /// for example the default instance for a fresh builder.
      /// </summary>
      public override CCStatisData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Sends a message of this type to the typed merge below and any other message to the base
      /// builder's merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCStatisData) {
          return MergeFrom((CCStatisData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields that are set in other and overwrites this builder's value for each
      /// of them. Fields that other leaves unset keep their current value and flag. For example,
      /// merging {Win8 = 3} into {Win8 = 1, Lose8 = 2} gives {Win8 = 3, Lose8 = 2}. The default
      /// instance is recognised by reference and skipped without forcing a copy.
      /// </summary>
      public override Builder MergeFrom(CCStatisData other) {
        if (other == global::com.zenradex.proto.CCStatisData.DefaultInstance) return this;
        // Makes result private first, so the setter calls below find it already copied.
        PrepareBuilder();
        if (other.HasWin8) {
          // Each copy goes through the public setter, which sets the has flag as well as the
          // value.
          Win8 = other.Win8;
        }
        if (other.HasLose8) {
          Lose8 = other.Lose8;
        }
        if (other.HasDraw8) {
          Draw8 = other.Draw8;
        }
        if (other.HasWinstreak8) {
          Winstreak8 = other.Winstreak8;
        }
        if (other.HasTourwin8) {
          Tourwin8 = other.Tourwin8;
        }
        if (other.HasMaxWinstreak8) {
          MaxWinstreak8 = other.MaxWinstreak8;
        }
        if (other.HasBallspot8) {
          Ballspot8 = other.Ballspot8;
        }
        if (other.HasWin9) {
          Win9 = other.Win9;
        }
        if (other.HasLose9) {
          Lose9 = other.Lose9;
        }
        if (other.HasDraw9) {
          Draw9 = other.Draw9;
        }
        if (other.HasWinstreak9) {
          Winstreak9 = other.Winstreak9;
        }
        if (other.HasTourwin9) {
          Tourwin9 = other.Tourwin9;
        }
        if (other.HasMaxWinstreak9) {
          MaxWinstreak9 = other.MaxWinstreak9;
        }
        if (other.HasBallspot9) {
          Ballspot9 = other.Ballspot9;
        }
        if (other.HasTotalWincoin) {
          TotalWincoin = other.TotalWincoin;
        }
        return this;
      }
      
      /// <summary>
      /// Parses with no extensions by passing the empty registry to the overload below.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads one tag after another until the stream ends or an end-group tag arrives, and stores
      /// each known field straight into result. A field that appears more than once keeps its last
      /// value, because each read overwrites the one before.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Result must be private before the case blocks write its fields through ref.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 together with a name means that the input identified the field by name
          // instead of by number. The name is looked up in the sorted name array and replaced by
          // its tag; for example "draw_9" is found at index 3, which gives tag 80. An unknown name
          // is passed to ParseUnknownField, and the loop moves on.
          if(tag == 0 && field_name != null) {
            // Ordinal comparison matches the order in which the name array is sorted, which the
            // binary search relies on.
            int field_ordinal = global::System.Array.BinarySearch(_cCStatisDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCStatisDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name that matches is not a valid field, and parsing stops with
              // an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message, and the fields read so far are kept.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other tag that matches no case goes to ParseUnknownField and is not stored in
              // result.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores the value through the ref, and its return value becomes the has
              // flag. Each case below reads its field in the same way, and each case label is the
              // field number times 8.
              result.hasWin8 = input.ReadInt32(ref result.win8_);
              break;
            }
            case 16: {
              result.hasLose8 = input.ReadInt32(ref result.lose8_);
              break;
            }
            case 24: {
              result.hasDraw8 = input.ReadInt32(ref result.draw8_);
              break;
            }
            case 32: {
              result.hasWinstreak8 = input.ReadInt32(ref result.winstreak8_);
              break;
            }
            case 40: {
              result.hasTourwin8 = input.ReadInt32(ref result.tourwin8_);
              break;
            }
            case 48: {
              result.hasMaxWinstreak8 = input.ReadInt32(ref result.maxWinstreak8_);
              break;
            }
            case 56: {
              result.hasBallspot8 = input.ReadInt32(ref result.ballspot8_);
              break;
            }
            case 64: {
              result.hasWin9 = input.ReadInt32(ref result.win9_);
              break;
            }
            case 72: {
              result.hasLose9 = input.ReadInt32(ref result.lose9_);
              break;
            }
            case 80: {
              result.hasDraw9 = input.ReadInt32(ref result.draw9_);
              break;
            }
            case 88: {
              result.hasWinstreak9 = input.ReadInt32(ref result.winstreak9_);
              break;
            }
            case 96: {
              result.hasTourwin9 = input.ReadInt32(ref result.tourwin9_);
              break;
            }
            case 104: {
              result.hasMaxWinstreak9 = input.ReadInt32(ref result.maxWinstreak9_);
              break;
            }
            case 112: {
              result.hasBallspot9 = input.ReadInt32(ref result.ballspot9_);
              break;
            }
            case 120: {
              // Tag 120 is field 15, the only long field, so it is read as a 64-bit varint.
              result.hasTotalWincoin = input.ReadInt64(ref result.totalWincoin_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly without copying. Assigning a value goes through the
      /// matching Set method, which copies first if result is shared.
      /// </summary>
      public bool HasWin8 {
        get { return result.hasWin8; }
      }
      public int Win8 {
        get { return result.Win8; }
        set { SetWin8(value); }
      }
      /// <summary>
      /// Each Set and Clear method calls PrepareBuilder before writing and returns this, so calls
      /// can be chained.
      /// </summary>
      public Builder SetWin8(int value) {
        PrepareBuilder();
        result.hasWin8 = true;
        result.win8_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to 0. A cleared field then compares, hashes
      /// and serializes like a field that was never set.
      /// </summary>
      public Builder ClearWin8() {
        PrepareBuilder();
        result.hasWin8 = false;
        result.win8_ = 0;
        return this;
      }
      
      public bool HasLose8 {
        get { return result.hasLose8; }
      }
      public int Lose8 {
        get { return result.Lose8; }
        set { SetLose8(value); }
      }
      public Builder SetLose8(int value) {
        PrepareBuilder();
        result.hasLose8 = true;
        result.lose8_ = value;
        return this;
      }
      public Builder ClearLose8() {
        PrepareBuilder();
        result.hasLose8 = false;
        result.lose8_ = 0;
        return this;
      }
      
      public bool HasDraw8 {
        get { return result.hasDraw8; }
      }
      public int Draw8 {
        get { return result.Draw8; }
        set { SetDraw8(value); }
      }
      public Builder SetDraw8(int value) {
        PrepareBuilder();
        result.hasDraw8 = true;
        result.draw8_ = value;
        return this;
      }
      public Builder ClearDraw8() {
        PrepareBuilder();
        result.hasDraw8 = false;
        result.draw8_ = 0;
        return this;
      }
      
      public bool HasWinstreak8 {
        get { return result.hasWinstreak8; }
      }
      public int Winstreak8 {
        get { return result.Winstreak8; }
        set { SetWinstreak8(value); }
      }
      public Builder SetWinstreak8(int value) {
        PrepareBuilder();
        result.hasWinstreak8 = true;
        result.winstreak8_ = value;
        return this;
      }
      public Builder ClearWinstreak8() {
        PrepareBuilder();
        result.hasWinstreak8 = false;
        result.winstreak8_ = 0;
        return this;
      }
      
      public bool HasTourwin8 {
        get { return result.hasTourwin8; }
      }
      public int Tourwin8 {
        get { return result.Tourwin8; }
        set { SetTourwin8(value); }
      }
      public Builder SetTourwin8(int value) {
        PrepareBuilder();
        result.hasTourwin8 = true;
        result.tourwin8_ = value;
        return this;
      }
      public Builder ClearTourwin8() {
        PrepareBuilder();
        result.hasTourwin8 = false;
        result.tourwin8_ = 0;
        return this;
      }
      
      public bool HasMaxWinstreak8 {
        get { return result.hasMaxWinstreak8; }
      }
      public int MaxWinstreak8 {
        get { return result.MaxWinstreak8; }
        set { SetMaxWinstreak8(value); }
      }
      public Builder SetMaxWinstreak8(int value) {
        PrepareBuilder();
        result.hasMaxWinstreak8 = true;
        result.maxWinstreak8_ = value;
        return this;
      }
      public Builder ClearMaxWinstreak8() {
        PrepareBuilder();
        result.hasMaxWinstreak8 = false;
        result.maxWinstreak8_ = 0;
        return this;
      }
      
      public bool HasBallspot8 {
        get { return result.hasBallspot8; }
      }
      public int Ballspot8 {
        get { return result.Ballspot8; }
        set { SetBallspot8(value); }
      }
      public Builder SetBallspot8(int value) {
        PrepareBuilder();
        result.hasBallspot8 = true;
        result.ballspot8_ = value;
        return this;
      }
      public Builder ClearBallspot8() {
        PrepareBuilder();
        result.hasBallspot8 = false;
        result.ballspot8_ = 0;
        return this;
      }
      
      public bool HasWin9 {
        get { return result.hasWin9; }
      }
      public int Win9 {
        get { return result.Win9; }
        set { SetWin9(value); }
      }
      public Builder SetWin9(int value) {
        PrepareBuilder();
        result.hasWin9 = true;
        result.win9_ = value;
        return this;
      }
      public Builder ClearWin9() {
        PrepareBuilder();
        result.hasWin9 = false;
        result.win9_ = 0;
        return this;
      }
      
      public bool HasLose9 {
        get { return result.hasLose9; }
      }
      public int Lose9 {
        get { return result.Lose9; }
        set { SetLose9(value); }
      }
      public Builder SetLose9(int value) {
        PrepareBuilder();
        result.hasLose9 = true;
        result.lose9_ = value;
        return this;
      }
      public Builder ClearLose9() {
        PrepareBuilder();
        result.hasLose9 = false;
        result.lose9_ = 0;
        return this;
      }
      
      public bool HasDraw9 {
        get { return result.hasDraw9; }
      }
      public int Draw9 {
        get { return result.Draw9; }
        set { SetDraw9(value); }
      }
      public Builder SetDraw9(int value) {
        PrepareBuilder();
        result.hasDraw9 = true;
        result.draw9_ = value;
        return this;
      }
      public Builder ClearDraw9() {
        PrepareBuilder();
        result.hasDraw9 = false;
        result.draw9_ = 0;
        return this;
      }
      
      public bool HasWinstreak9 {
        get { return result.hasWinstreak9; }
      }
      public int Winstreak9 {
        get { return result.Winstreak9; }
        set { SetWinstreak9(value); }
      }
      public Builder SetWinstreak9(int value) {
        PrepareBuilder();
        result.hasWinstreak9 = true;
        result.winstreak9_ = value;
        return this;
      }
      public Builder ClearWinstreak9() {
        PrepareBuilder();
        result.hasWinstreak9 = false;
        result.winstreak9_ = 0;
        return this;
      }
      
      public bool HasTourwin9 {
        get { return result.hasTourwin9; }
      }
      public int Tourwin9 {
        get { return result.Tourwin9; }
        set { SetTourwin9(value); }
      }
      public Builder SetTourwin9(int value) {
        PrepareBuilder();
        result.hasTourwin9 = true;
        result.tourwin9_ = value;
        return this;
      }
      public Builder ClearTourwin9() {
        PrepareBuilder();
        result.hasTourwin9 = false;
        result.tourwin9_ = 0;
        return this;
      }
      
      public bool HasMaxWinstreak9 {
        get { return result.hasMaxWinstreak9; }
      }
      public int MaxWinstreak9 {
        get { return result.MaxWinstreak9; }
        set { SetMaxWinstreak9(value); }
      }
      public Builder SetMaxWinstreak9(int value) {
        PrepareBuilder();
        result.hasMaxWinstreak9 = true;
        result.maxWinstreak9_ = value;
        return this;
      }
      public Builder ClearMaxWinstreak9() {
        PrepareBuilder();
        result.hasMaxWinstreak9 = false;
        result.maxWinstreak9_ = 0;
        return this;
      }
      
      public bool HasBallspot9 {
        get { return result.hasBallspot9; }
      }
      public int Ballspot9 {
        get { return result.Ballspot9; }
        set { SetBallspot9(value); }
      }
      public Builder SetBallspot9(int value) {
        PrepareBuilder();
        result.hasBallspot9 = true;
        result.ballspot9_ = value;
        return this;
      }
      public Builder ClearBallspot9() {
        PrepareBuilder();
        result.hasBallspot9 = false;
        result.ballspot9_ = 0;
        return this;
      }
      
      public bool HasTotalWincoin {
        get { return result.hasTotalWincoin; }
      }
      public long TotalWincoin {
        get { return result.TotalWincoin; }
        set { SetTotalWincoin(value); }
      }
      /// <summary>
      /// The same pattern as the 32-bit fields, for the one 64-bit field, which Clear resets to 0L.
      /// </summary>
      public Builder SetTotalWincoin(long value) {
        PrepareBuilder();
        result.hasTotalWincoin = true;
        result.totalWincoin_ = value;
        return this;
      }
      public Builder ClearTotalWincoin() {
        PrepareBuilder();
        result.hasTotalWincoin = false;
        result.totalWincoin_ = 0L;
        return this;
      }
    }
    /// <summary>
    /// Reads PoolProto.Descriptor and discards the comparison, so that PoolProto's static
    /// initialization runs when this type is first used. The static field initializers above,
    /// including the default instance, run before this body.
    /// </summary>
    static CCStatisData() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
}
