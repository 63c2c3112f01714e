/*
 * Carries an int result code and a list of CCFriendAddRequestItemEx entries, with a nested Builder
 * used both to fill it in and to parse it. Parsing runs a new Builder through MergeFrom, which
 * reads the int and appends each list element, and BuildParsed then freezes the list and returns
 * the message. The Builder shares a read-only instance until its first change and then copies it,
 * so built messages and their lists never change afterwards. Writing emits the result only when
 * set and the list only when non-empty, and the serialized size is cached on the instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGetFriendAddRequestsResponse : pb::GeneratedMessageLite<CCGetFriendAddRequestsResponse, CCGetFriendAddRequestsResponse.Builder> {
    private CCGetFriendAddRequestsResponse() { }
    private static readonly CCGetFriendAddRequestsResponse defaultInstance = new CCGetFriendAddRequestsResponse().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the BinarySearch in Builder.MergeFrom and kept parallel to the tag
    /// array, so "result" sits at index 1.
    /// </summary>
    private static readonly string[] _cCGetFriendAddRequestsResponseFieldNames = new string[] { "itemexs", "result" };
    /// <summary>
    /// 18 is field 2 as a length-delimited entry (2 * 8 + 2) and 8 is field 1 as a varint (1 * 8 +
    /// 0).
    /// </summary>
    private static readonly uint[] _cCGetFriendAddRequestsResponseFieldTags = new uint[] { 18, 8 };
    public static CCGetFriendAddRequestsResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGetFriendAddRequestsResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGetFriendAddRequestsResponse ThisMessage {
      get { return this; }
    }
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so a result set to 0 is still written and told
    /// apart from an unset one.
    /// </summary>
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int ItemexsFieldNumber = 2;
    /// <summary>
    /// Each message owns its own list; MakeReadOnly freezes it when the message is built, after
    /// which adding to it fails.
    /// </summary>
    private pbc::PopsicleList<global::com.zenradex.proto.CCFriendAddRequestItemEx> itemexs_ = new pbc::PopsicleList<global::com.zenradex.proto.CCFriendAddRequestItemEx>();
    public scg::IList<global::com.zenradex.proto.CCFriendAddRequestItemEx> ItemexsList {
      get { return itemexs_; }
    }
    public int ItemexsCount {
      get { return itemexs_.Count; }
    }
    public global::com.zenradex.proto.CCFriendAddRequestItemEx GetItemexs(int index) {
      return itemexs_[index];
    }
    
    public override bool IsInitialized {
      get {
        // Result carries no requirement; the message is initialized only when every list element
        // is, and an empty list passes.
        foreach (global::com.zenradex.proto.CCFriendAddRequestItemEx element in ItemexsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The unused size still fills the memoized size before writing.
      int size = SerializedSize;
      string[] field_names = _cCGetFriendAddRequestsResponseFieldNames;
      if (hasResult) {
        // field_names[1] is "result" in the sorted array.
        output.WriteInt32(1, field_names[1], Result);
      }
      // An empty list writes nothing, so a message with no entries and no result serializes to
      // zero bytes.
      if (itemexs_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], itemexs_);
      }
    }
    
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
      if (hasResult) {
        // ComputeInt32Size covers the tag byte plus the varint: Result = 1 gives 1 + 1 = 2 bytes,
        // while a negative value is sign-extended to ten varint bytes, so -1 gives 1 + 10 = 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      // Each element is counted with its own tag and length prefix, matching WriteMessageArray,
      // which writes one entry per element.
      foreach (global::com.zenradex.proto.CCFriendAddRequestItemEx element in ItemexsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      // XOR makes the hash independent of element order; equal messages still hash alike because
      // Equals below requires the same order.
      foreach(global::com.zenradex.proto.CCFriendAddRequestItemEx i in itemexs_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCGetFriendAddRequestsResponse other = obj as CCGetFriendAddRequestsResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      // Lists compare by count first and then element by element in order, so the same entries in
      // a different order are not equal.
      if(itemexs_.Count != other.itemexs_.Count) return false;
      for(int ix=0; ix < itemexs_.Count; ix++)
        if(!itemexs_[ix].Equals(other.itemexs_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("itemexs", itemexs_, writer);
    }
    #endregion
    
    public static CCGetFriendAddRequestsResponse ParseFrom(pb::ByteString data) {
      // Every overload goes through a fresh Builder and BuildParsed, which refuses an
      // uninitialized result instead of returning it.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetFriendAddRequestsResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetFriendAddRequestsResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetFriendAddRequestsResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetFriendAddRequestsResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetFriendAddRequestsResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGetFriendAddRequestsResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      // Expects a varint length prefix before the message bytes and reads only that many.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCGetFriendAddRequestsResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCGetFriendAddRequestsResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetFriendAddRequestsResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCGetFriendAddRequestsResponse MakeReadOnly() {
      // Freezes the list so a built message cannot be changed through ItemexsList; this is what
      // makes BuildPartial's result immutable.
      itemexs_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message read-only and copies it, list included, on its first
    /// change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGetFriendAddRequestsResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGetFriendAddRequestsResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // The shared default instance is only ever read here; PrepareBuilder copies it before any
        // change.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCGetFriendAddRequestsResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private CCGetFriendAddRequestsResponse result;
      
      /// <summary>
      /// Run before every change: a shared result is swapped for a new instance and the old
      /// contents are merged in. The flag is cleared first because MergeFrom calls PrepareBuilder
      /// too; the new instance has a fresh list, so the frozen list of the old one is never
      /// written.
      /// </summary>
      private CCGetFriendAddRequestsResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetFriendAddRequestsResponse original = result;
          result = new CCGetFriendAddRequestsResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCGetFriendAddRequestsResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Instead of emptying the list in place, which may be frozen or already handed out, the
      /// builder goes back to the shared default.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing is fine while the result is read-only; otherwise the contents are copied into a
      /// new builder so the two lists stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGetFriendAddRequestsResponse DefaultInstanceForType {
        get { return global::com.zenradex.proto.CCGetFriendAddRequestsResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the instance and marks it shared; MakeReadOnly freezes its list, so later changes
      /// on this builder start from a copy.
      /// </summary>
      public override CCGetFriendAddRequestsResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGetFriendAddRequestsResponse) {
          return MergeFrom((CCGetFriendAddRequestsResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCGetFriendAddRequestsResponse other) {
        // The empty default contributes nothing, so the copy PrepareBuilder would make is skipped.
        if (other == global::com.zenradex.proto.CCGetFriendAddRequestsResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        // Entries are appended, not replaced: merging a message with 3 entries into a builder
        // holding 2 leaves 5.
        if (other.itemexs_.Count != 0) {
          result.itemexs_.Add(other.itemexs_);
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
          // Tag 0 together with a name means the input named the field instead of numbering it; a
          // known name is turned into its tag, and an unknown one goes to ParseUnknownField before
          // the loop continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGetFriendAddRequestsResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGetFriendAddRequestsResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is never a valid tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group, so the merge
              // ends there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into result_ and returns whether a value was read, which
              // becomes the has-flag; a later occurrence overwrites an earlier one.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 18: {
              // Each length-delimited entry for field 2 is parsed against the element default
              // instance and appended, keeping input order.
              input.ReadMessageArray(tag, field_name, result.itemexs_, global::com.zenradex.proto.CCFriendAddRequestItemEx.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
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
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Also resets the value to 0 so Result reads as on a fresh message.
        result.result_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.zenradex.proto.CCFriendAddRequestItemEx> ItemexsList {
        // Calls PrepareBuilder so the caller gets this builder's own mutable list; once the
        // builder builds, that same list is frozen.
        get { return PrepareBuilder().itemexs_; }
      }
      public int ItemexsCount {
        get { return result.ItemexsCount; }
      }
      public global::com.zenradex.proto.CCFriendAddRequestItemEx GetItemexs(int index) {
        // Reads without PrepareBuilder, so a shared result is not copied just to look at it.
        return result.GetItemexs(index);
      }
      /// <summary>
      /// index must lie within the current list; this overwrites an entry and never grows the list.
      /// </summary>
      public Builder SetItemexs(int index, global::com.zenradex.proto.CCFriendAddRequestItemEx value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.itemexs_[index] = value;
        return this;
      }
      public Builder SetItemexs(int index, global::com.zenradex.proto.CCFriendAddRequestItemEx.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.itemexs_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItemexs(global::com.zenradex.proto.CCFriendAddRequestItemEx value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.itemexs_.Add(value);
        return this;
      }
      /// <summary>
      /// The given builder is built right away, so its later changes do not reach this list.
      /// </summary>
      public Builder AddItemexs(global::com.zenradex.proto.CCFriendAddRequestItemEx.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.itemexs_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value in order after the existing entries.
      /// </summary>
      public Builder AddRangeItemexs(scg::IEnumerable<global::com.zenradex.proto.CCFriendAddRequestItemEx> values) {
        PrepareBuilder();
        result.itemexs_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's own list; PrepareBuilder has already replaced any shared
      /// instance, so built messages keep their entries.
      /// </summary>
      public Builder ClearItemexs() {
        PrepareBuilder();
        result.itemexs_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading PoolProto.Descriptor makes that type's static initialization run before this type is
    /// used; the comparison result is thrown away.
    /// </summary>
    static CCGetFriendAddRequestsResponse() {
      object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
