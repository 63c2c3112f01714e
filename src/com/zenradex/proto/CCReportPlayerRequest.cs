/*
 * Defines a protocol buffer lite message with two optional fields, a uid string as field 1 and a
 * type int32 as field 2, plus its Builder. Each field has a has-flag, and only flagged fields are
 * written, sized, hashed, compared and printed. The Builder shares a read-only result and copies
 * it into a new instance on the first change, in PrepareBuilder. Every ParseFrom overload creates
 * a Builder, merges the input into it and calls BuildParsed.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenradex.proto
{
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public sealed class CCReportPlayerRequest : pb::GeneratedMessageLite<CCReportPlayerRequest, CCReportPlayerRequest.Builder> {
	  private CCReportPlayerRequest() { }
	  /// <summary>
	  /// Shared instance with no field set; new and cleared Builders point at it until their first
	  /// change.
	  /// </summary>
	  private static readonly CCReportPlayerRequest defaultInstance = new CCReportPlayerRequest().MakeReadOnly();
	  /// <summary>
	  /// Names are in ordinal order for the binary search in MergeFrom, and each tag sits at its
	  /// name's index. A tag is the field number times 8 plus the wire type, so uid is 1*8+2 = 10
	  /// (length-delimited) and type is 2*8+0 = 16 (varint).
	  /// </summary>
	  private static readonly string[] _cCReportPlayerRequestFieldNames = new string[] { "type", "uid" };
	  private static readonly uint[] _cCReportPlayerRequestFieldTags = new uint[] { 16, 10 };
	  private bool hasUid;
	  private bool hasType;		
	  
	 static CCReportPlayerRequest() {
	    // Reading PoolProto.Descriptor makes that type's static initialization run before this
	    // message is used; the comparison's result is discarded.
	    object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
	  }

	public const int UidFieldNumber = 1;
	private string uid_ = "";
	public bool HasUid {
	  get { return hasUid; }
	}

	public string Uid {
	  get { return uid_; }
	}

	public const int TypeFieldNumber = 2;
	private int type_ = 0;
	public bool HasType {
	  get { return hasType; }
	}

	public int Type {
	  get { return type_; }
	}

	public static CCReportPlayerRequest DefaultInstance {
	  get { return defaultInstance; }
	}

	public override CCReportPlayerRequest DefaultInstanceForType {
	  get { return DefaultInstance; }
	}

	protected override CCReportPlayerRequest ThisMessage {
	  get { return this; }
	}

	public override bool IsInitialized {
	  get { 
	    return true;
	  }
	}

	public override void WriteTo(pb::ICodedOutputStream output) {
	  // Fills the memoized size before writing. The name array is indexed by sorted order, not by
	  // field number, so index 1 is "uid" and index 0 is "type".
	  CalcSerializedSize();
	  string[] field_names = _cCReportPlayerRequestFieldNames;
	  if (hasUid) {
	    output.WriteString(1, field_names[1], Uid);
	  }
	  if (hasType) {
	    output.WriteInt32(2, field_names[0], Type);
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
	
	/// <summary>
	/// Adds each set field's tag, length and payload bytes. For example, uid "ab" takes 1 tag + 1
	/// length + 2 = 4 bytes and type 5 takes 1 + 1 = 2, so the size is 6.
	/// </summary>
	private int CalcSerializedSize() {
	  int size = memoizedSerializedSize;
	  if (size != -1) return size;
	  
	  size = 0; 
	  if (hasUid) {
	    size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
	  }
	  if (hasType) {
	    size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
	  }
	  memoizedSerializedSize = size;
	  return size;
	}

	public override int GetHashCode() {
	  int hash = GetType().GetHashCode();
	  if (hasUid) hash ^= uid_.GetHashCode();
	  if (hasType) hash ^= type_.GetHashCode();
	  return hash;
	}
	
	public override bool Equals(object obj) {
	  CCReportPlayerRequest other = obj as CCReportPlayerRequest;
	  if (other == null) return false;
	  if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
	  if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
	  return true;
	}

	public override void PrintTo(global::System.IO.TextWriter writer) {
	  PrintField("uid", hasUid, uid_, writer);
	  PrintField("type", hasType, type_, writer);
	}

	public static CCReportPlayerRequest ParseFrom(pb::ByteString data) {
	  return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
	}
	public static CCReportPlayerRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
	  return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
	}
	public static CCReportPlayerRequest ParseFrom(byte[] data) {
	  return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
	}
	public static CCReportPlayerRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
	  return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
	}
	public static CCReportPlayerRequest ParseFrom(global::System.IO.Stream input) {
	  return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
	}
	public static CCReportPlayerRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
	  return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
	}
	public static CCReportPlayerRequest ParseDelimitedFrom(global::System.IO.Stream input) {
	  return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
	}
	public static CCReportPlayerRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
	  return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
	} 		
	public static CCReportPlayerRequest ParseFrom(pb::ICodedInputStream input) {
	  return ((Builder)CreateBuilder().MergeFrom(input)).BuildParsed();
	}
	public static CCReportPlayerRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
	  return ((Builder)CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
	}
	private CCReportPlayerRequest MakeReadOnly() {
	  return this;
	}

	public static Builder CreateBuilder() { return new Builder(); }
	public override Builder ToBuilder() { return CreateBuilder(this); }
	public override Builder CreateBuilderForType() { return new Builder(); }
	public static Builder CreateBuilder(CCReportPlayerRequest prototype) {
	  return new Builder(prototype);
	}
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class Builder : pb::GeneratedBuilderLite<CCReportPlayerRequest, Builder> {
	  /// <summary>
	  /// True while result may be shared (the default instance, a prototype or an already built
	  /// message); any change must go through PrepareBuilder first.
	  /// </summary>
	  private bool resultIsReadOnly;
	  private CCReportPlayerRequest result;

	  public Builder() {
	    result = CCReportPlayerRequest.DefaultInstance;
	    resultIsReadOnly = true;
	  }
	  internal Builder(CCReportPlayerRequest cloneFrom) {
	    result = cloneFrom;
	    resultIsReadOnly = true;
	  }

	  protected override Builder ThisBuilder {
	    get { return this; }
	  }

	  /// <summary>
	  /// Copy-on-write: swaps in a fresh message and copies the old one's set fields into it. The
	  /// flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again, which would
	  /// otherwise repeat this step without end.
	  /// </summary>
	  private CCReportPlayerRequest PrepareBuilder() {
	    if (resultIsReadOnly) {
		  CCReportPlayerRequest original = result;
	      result = new CCReportPlayerRequest();
	      resultIsReadOnly = false;
	      MergeFrom(original);
	    }
	    return result;
	  }

	  public override bool IsInitialized {
	    get { return result.IsInitialized; }
	  }

	  protected override CCReportPlayerRequest MessageBeingBuilt {
	  	get { return PrepareBuilder(); }
	  }

	  public override Builder Clear() {
	    result = CCReportPlayerRequest.DefaultInstance;
	    resultIsReadOnly = true;
	    return this;
	  }

	  /// <summary>
	  /// A read-only result can be shared by both builders; a result still being changed is copied,
	  /// so the two builders don't edit the same message.
	  /// </summary>
	  public override Builder Clone() {
	    if (resultIsReadOnly) {
	      return new Builder(result);
	    } else {
	      return new Builder().MergeFrom(result);
	    }
	  }

	  public override CCReportPlayerRequest DefaultInstanceForType {
	    get { return global::com.zenradex.proto.CCReportPlayerRequest.DefaultInstance; }
	  }
	  
	  /// <summary>
	  /// Marks the result read-only before returning it, so later setter calls copy it instead of
	  /// changing the returned message.
	  /// </summary>
	  public override CCReportPlayerRequest BuildPartial() {
	    if (resultIsReadOnly) {
	      return result;
	    }
	    resultIsReadOnly = true;
	    return result.MakeReadOnly();
	  }

	  public override Builder MergeFrom(pb::IMessageLite other) {
	    if (other is CCReportPlayerRequest) {
	      return MergeFrom((CCReportPlayerRequest) other);
	    } else {
	      base.MergeFrom(other);
	      return this;
	    }
	  }

	  public override Builder MergeFrom(CCReportPlayerRequest other) {
	    // Merging the default instance changes nothing; otherwise only fields set in other
	    // overwrite this builder's values.
	    if (other == global::com.zenradex.proto.CCReportPlayerRequest.DefaultInstance) return this;
	    PrepareBuilder();
	    if (other.HasUid) {
	      Uid = other.Uid;
	    }
	    if (other.HasType) {
	      Type = other.Type;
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
	    // ReadTag returns false at the end of input. When it gives tag 0 with a field name, the
	    // name is looked up in the sorted name array and replaced by its tag; an unknown name is
	    // handed to ParseUnknownField and skipped.
	    while (input.ReadTag(out tag, out field_name)) {
	    if(tag == 0 && field_name != null) {
	      int field_ordinal = global::System.Array.BinarySearch(_cCReportPlayerRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
	      if(field_ordinal >= 0)
	        tag = _cCReportPlayerRequestFieldTags[field_ordinal];
	      else {
	        ParseUnknownField(input, extensionRegistry, tag, field_name);
	        continue;
	      }
	    }
	    switch (tag) {
	      // Tag 0 with no name is not a valid field, so parsing stops with an exception.
	      case 0: {
	        throw pb::InvalidProtocolBufferException.InvalidTag();
	      }
	      default: {
	        // An end-group tag ends this message early; any other unmatched tag is passed to
	        // ParseUnknownField.
	        if (pb::WireFormat.IsEndGroupTag(tag)) {
	          return this;
	        }
	        ParseUnknownField(input, extensionRegistry, tag, field_name);
		  break;
	      }
	      case 10: {
	        // ReadString stores the value in uid_, and its return value becomes the has-flag.
	        result.hasUid = input.ReadString(ref result.uid_);
	        break;
	      }
	      case 16: {
	        result.hasType = input.ReadInt32(ref result.type_);
	        break;
	      }
	    }
	    }
	    return this;
	  }


	  public bool HasUid {
	    get { return result.hasUid; }
	  }
	  public string Uid {
	    get { return result.Uid; }
	    set { SetUid(value); }
	  }
	  public Builder SetUid(string value) {
	    pb::ThrowHelper.ThrowIfNull(value, "value");
	    PrepareBuilder();
	    result.hasUid = true;
	    result.uid_ = value;
	    return this;
	  }
	  /// <summary>
	  /// Resets the value to its default and the has-flag to false, so the field is left out of
	  /// output and size.
	  /// </summary>
	  public Builder ClearUid() {
	    PrepareBuilder();
	    result.hasUid = false;
	    result.uid_ = "";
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
	}
	}
}
