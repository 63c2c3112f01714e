/*
 * Carries three optional 32-bit integer fields, result, type and bet, as an immutable protocol
 * buffer message with presence flags, built and parsed through the Google.ProtocolBuffers lite
 * runtime. Parsing creates a builder, merges the tags from the input into it and returns the built
 * message. Every write to the message goes through the nested Builder, which shares its message
 * while it is marked read-only and copies it before the first change. Serialization writes only
 * present fields, in field-number order, and caches the computed byte size.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCSpinChangeBetResponse : pb::GeneratedMessageLite<CCSpinChangeBetResponse, CCSpinChangeBetResponse.Builder> {
    private CCSpinChangeBetResponse() { }
    private static readonly CCSpinChangeBetResponse defaultInstance = new CCSpinChangeBetResponse().MakeReadOnly();
    /// <summary>
    /// Sorted alphabetically for the binary search in MergeFrom. _cCSpinChangeBetResponseFieldTags
    /// holds each name's tag at the same index, so "bet" at index 0 maps to 24.
    /// </summary>
    private static readonly string[] _cCSpinChangeBetResponseFieldNames = new string[] { "bet", "result", "type" };
    /// <summary>
    /// All three fields use wire type 0 (varint), so each tag is the field number times eight: 8,
    /// 16 and 24 for fields 1, 2 and 3.
    /// </summary>
    private static readonly uint[] _cCSpinChangeBetResponseFieldTags = new uint[] { 24, 8, 16 };
    public static CCSpinChangeBetResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCSpinChangeBetResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCSpinChangeBetResponse ThisMessage {
      get { return this; }
    }
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value. A Result of 0 that was set explicitly is still
    /// written, while an unset one is not.
    /// </summary>
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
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
    
    public const int BetFieldNumber = 3;
    private bool hasBet;
    private int bet_;
    public bool HasBet {
      get { return hasBet; }
    }
    public int Bet {
      get { return bet_; }
    }
    
    /// <summary>
    /// There are no required fields, so this always reports true.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // The indexes pick the alphabetical name that matches each field number: result is index 1,
      // type is index 2 and bet is index 0.
      string[] field_names = _cCSpinChangeBetResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[1], Result);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[2], Type);
      }
      if (hasBet) {
        output.WriteInt32(3, field_names[0], Bet);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. CalcSerializedSize replaces it with the real total on
    /// first use.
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
    /// Adds a one-byte tag plus the varint length of each present value. For example, Result 1,
    /// Type 2 and Bet 150 give 2 + 2 + 3 = 7 bytes, since 150 needs two varint bytes. A negative
    /// int32 is sign-extended and takes ten value bytes.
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
      if (hasBet) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Bet);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      // XORs the hashes of the present fields onto the type's hash. Because XOR ignores order,
      // swapping the values of Result and Type gives the same hash, and only Equals tells the two
      // messages apart.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasBet) hash ^= bet_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// A mismatch in presence makes two messages unequal even when the stored values match, for
    /// instance an unset Bet against a Bet set to 0.
    /// </summary>
    public override bool Equals(object obj) {
      CCSpinChangeBetResponse other = obj as CCSpinChangeBetResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasBet != other.hasBet || (hasBet && !bet_.Equals(other.bet_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("bet", hasBet, bet_, writer);
    }
    #endregion
    
    /// <summary>
    /// Each overload starts from an empty builder, merges all of data and returns the result of
    /// BuildParsed. When an extension registry is given, it is passed down to the merge.
    /// </summary>
    public static CCSpinChangeBetResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSpinChangeBetResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSpinChangeBetResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSpinChangeBetResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSpinChangeBetResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSpinChangeBetResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix and then exactly that many bytes, so the stream is left at the start
    /// of the next message.
    /// </summary>
    public static CCSpinChangeBetResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCSpinChangeBetResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCSpinChangeBetResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSpinChangeBetResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing is frozen here; the message is protected by the builder's resultIsReadOnly flag.
    /// </summary>
    private CCSpinChangeBetResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCSpinChangeBetResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCSpinChangeBetResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Begins on the shared default, marked read-only so that it is copied before any write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying it; the read-only flag puts off the copy until the first
      /// change.
      /// </summary>
      internal Builder(CCSpinChangeBetResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCSpinChangeBetResponse result;
      
      /// <summary>
      /// Called before every write: a read-only result is replaced by a new instance filled from
      /// it. The flag flips first so that the nested MergeFrom, which also calls this method, finds
      /// the result writable and does not copy again.
      /// </summary>
      private CCSpinChangeBetResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSpinChangeBetResponse original = result;
          result = new CCSpinChangeBetResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCSpinChangeBetResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared between the two builders. A writable one is copied into a new
      /// builder so that later changes to either stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCSpinChangeBetResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCSpinChangeBetResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before returning it. Any later setter on this builder then copies
      /// first, and the returned message keeps its values.
      /// </summary>
      public override CCSpinChangeBetResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCSpinChangeBetResponse) {
          return MergeFrom((CCSpinChangeBetResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCSpinChangeBetResponse other) {
        // Merging the default instance would change nothing, so the method returns before
        // PrepareBuilder can trigger a copy. Each field present in other replaces the value here,
        // and the setters mark it present.
        if (other == global::com.zenradex.proto.CCSpinChangeBetResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasBet) {
          Bet = other.Bet;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end of the input; a field that appears again overwrites
      /// its earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A field identified by name arrives as tag 0. Its name is looked up in the sorted names
          // and replaced by the tag at the same index, or handed to ParseUnknownField when it is
          // not found.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCSpinChangeBetResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCSpinChangeBetResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is being read as a group. Other
              // unknown tags are passed to ParseUnknownField, and the loop goes on.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The flag is the return value of the read call, so the field is marked present only
              // if the read reports a value.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 16: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 24: {
              result.hasBet = input.ReadInt32(ref result.bet_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// The getters read result without calling PrepareBuilder, so inspecting a builder never
      /// copies its message.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value and the flag together, so the field is no longer written and its getter
      /// returns 0.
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
      
      public bool HasBet {
        get { return result.hasBet; }
      }
      public int Bet {
        get { return result.Bet; }
        set { SetBet(value); }
      }
      public Builder SetBet(int value) {
        PrepareBuilder();
        result.hasBet = true;
        result.bet_ = value;
        return this;
      }
      public Builder ClearBet() {
        PrepareBuilder();
        result.hasBet = false;
        result.bet_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor makes sure PoolProto's static state is initialized first; the
    /// result of the comparison is not used.
    /// </summary>
    static CCSpinChangeBetResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
