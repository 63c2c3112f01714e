/*
 * Holds a login-reply message of eleven fields and the Builder that creates it, with presence
 * tracked by a has-flag per field rather than by the field's value. Reading goes through the
 * static ParseFrom overloads, which make a Builder, let its MergeFrom read tag by tag from the
 * input into the builder's working message, and finish with BuildParsed. Writing goes through
 * WriteTo, which first memoizes the encoded size and then emits each present field in field-number
 * order. The Builder shares its working message copy-on-write: every setter calls PrepareBuilder
 * to copy a shared instance before changing it, and BuildPartial hands the instance out and marks
 * it shared again.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

namespace com {
    namespace zenradex {
        namespace proto {
            /// <summary>
            /// Tells the debugger to step over this type's members instead of stopping inside them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed class CCLoginResponse : pb::GeneratedMessageLite<CCLoginResponse, CCLoginResponse.Builder> {
                /// <summary>
                /// Private so that instances come only from the shared default, from the Builder's
                /// PrepareBuilder, or from parsing; outside code can change fields only through a
                /// Builder.
                /// </summary>
                private CCLoginResponse() { }
                
                /// <summary>
                /// Single shared empty message, with no has-flag set, that new and cleared builders
                /// start from and that absent nested fields of other messages resolve to; MergeFrom
                /// also compares against it by reference to skip merging an empty message.
                /// </summary>
                private static readonly CCLoginResponse defaultInstance = new CCLoginResponse().MakeReadOnly();
                /// <summary>
                /// Wire names sorted in ordinal order, because MergeFrom looks names up with
                /// Array.BinarySearch; an entry added out of order would make the search miss it
                /// and the field would be treated as unknown.
                /// </summary>
                private static readonly string[] _cCLoginResponseFieldNames = new string[] { "curr_timestamp", "old_user", "other", "player", "server_config_data", "server_version", "status", "token", "token_state", "type", "version_state" };
                /// <summary>
                /// Wire tags matched to the name array by position, each being field number times
                /// eight plus the wire type: status is field 1, length-delimited type 2, so 1*8+2 =
                /// 10; old_user is field 2, varint type 0, so 16.
                /// </summary>
                private static readonly uint[] _cCLoginResponseFieldTags = new uint[] { 32, 16, 74, 26, 82, 66, 10, 58, 48, 88, 40 };
                /// <summary>
                /// Shared empty instance, used as the starting point of new builders and as the
                /// fallback value of absent nested fields.
                /// </summary>
                public static CCLoginResponse DefaultInstance {
                    get { return defaultInstance; }
                }
                
                /// <summary>
                /// Returns the same shared instance as DefaultInstance, as the base message type
                /// requires.
                /// </summary>
                public override CCLoginResponse DefaultInstanceForType {
                    get { return DefaultInstance; }
                }
                
                /// <summary>
                /// Gives the generic base class a strongly typed reference to this message.
                /// </summary>
                protected override CCLoginResponse ThisMessage {
                    get { return this; }
                }
                
                /// <summary>
                /// Field number 1 on the wire; together with the message wire type it gives tag 10
                /// in the tag table.
                /// </summary>
                public const int StatusFieldNumber = 1;
                /// <summary>
                /// True only when status was set or parsed; IsInitialized requires it, so a message
                /// without it is not complete.
                /// </summary>
                private bool hasStatus;
                private global::com.zenradex.proto.CCStatus status_;
                public bool HasStatus {
                    get { return hasStatus; }
                }
                /// <summary>
                /// Never returns null: when status_ is unset it falls back to
                /// CCStatus.DefaultInstance, so callers should test HasStatus to tell absent from
                /// empty.
                /// </summary>
                public global::com.zenradex.proto.CCStatus Status {
                    get { return status_ ?? global::com.zenradex.proto.CCStatus.DefaultInstance; }
                }
                
                /// <summary>
                /// Field number 2, written as a varint bool under tag 16; IsInitialized requires
                /// its has-flag too.
                /// </summary>
                public const int OldUserFieldNumber = 2;
                private bool hasOldUser;
                private bool oldUser_;
                public bool HasOldUser {
                    get { return hasOldUser; }
                }
                /// <summary>
                /// Returns false both when the field is absent and when it was sent as false;
                /// HasOldUser separates the two.
                /// </summary>
                public bool OldUser {
                    get { return oldUser_; }
                }
                
                public const int PlayerFieldNumber = 3;
                private bool hasPlayer;
                private global::com.zenradex.proto.CCPlayer player_;
                public bool HasPlayer {
                    get { return hasPlayer; }
                }
                /// <summary>
                /// Falls back to CCPlayer.DefaultInstance when absent, so reading it never yields
                /// null.
                /// </summary>
                public global::com.zenradex.proto.CCPlayer Player {
                    get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
                }
                
                /// <summary>
                /// Field number 4, a 64-bit integer under tag 32; the value is carried as given,
                /// with no unit conversion here.
                /// </summary>
                public const int CurrTimestampFieldNumber = 4;
                private bool hasCurrTimestamp;
                private long currTimestamp_;
                public bool HasCurrTimestamp {
                    get { return hasCurrTimestamp; }
                }
                /// <summary>
                /// Returns 0 when absent, which cannot be told apart from a sent 0 without
                /// HasCurrTimestamp.
                /// </summary>
                public long CurrTimestamp {
                    get { return currTimestamp_; }
                }
                
                /// <summary>
                /// Field number 5, an int32 under tag 40; the meaning of each integer value is left
                /// to the caller.
                /// </summary>
                public const int VersionStateFieldNumber = 5;
                private bool hasVersionState;
                private int versionState_;
                public bool HasVersionState {
                    get { return hasVersionState; }
                }
                public int VersionState {
                    get { return versionState_; }
                }
                
                /// <summary>
                /// Field number 6, an int32 under tag 48.
                /// </summary>
                public const int TokenStateFieldNumber = 6;
                private bool hasTokenState;
                private int tokenState_;
                public bool HasTokenState {
                    get { return hasTokenState; }
                }
                public int TokenState {
                    get { return tokenState_; }
                }
                
                public const int TokenFieldNumber = 7;
                private bool hasToken;
                /// <summary>
                /// Starts as an empty string so Token is never null, even before any value is set.
                /// </summary>
                private string token_ = "";
                public bool HasToken {
                    get { return hasToken; }
                }
                /// <summary>
                /// Returns "" when absent; HasToken tells whether an empty value was actually sent.
                /// </summary>
                public string Token {
                    get { return token_; }
                }
                
                public const int ServerVersionFieldNumber = 8;
                private bool hasServerVersion;
                /// <summary>
                /// Empty-string default, like token_, so the getter never returns null.
                /// </summary>
                private string serverVersion_ = "";
                public bool HasServerVersion {
                    get { return hasServerVersion; }
                }
                public string ServerVersion {
                    get { return serverVersion_; }
                }
                
                /// <summary>
                /// Field number 9, a nested message under tag 74.
                /// </summary>
                public const int OtherFieldNumber = 9;
                private bool hasOther;
                private global::com.zenradex.proto.CCLoginResponseOther other_;
                public bool HasOther {
                    get { return hasOther; }
                }
                /// <summary>
                /// Resolves to CCLoginResponseOther.DefaultInstance when absent.
                /// </summary>
                public global::com.zenradex.proto.CCLoginResponseOther Other {
                    get { return other_ ?? global::com.zenradex.proto.CCLoginResponseOther.DefaultInstance; }
                }
                
                /// <summary>
                /// Field number 10, a nested message under tag 82; IsInitialized does not look into
                /// this one.
                /// </summary>
                public const int ServerConfigDataFieldNumber = 10;
                private bool hasServerConfigData;
                private global::com.zenradex.proto.CCServerConfigData serverConfigData_;
                public bool HasServerConfigData {
                    get { return hasServerConfigData; }
                }
                /// <summary>
                /// Resolves to CCServerConfigData.DefaultInstance when absent.
                /// </summary>
                public global::com.zenradex.proto.CCServerConfigData ServerConfigData {
                    get { return serverConfigData_ ?? global::com.zenradex.proto.CCServerConfigData.DefaultInstance; }
                }
                
                /// <summary>
                /// Field number 11, an int32 under tag 88, the highest field number and therefore
                /// the last field written.
                /// </summary>
                public const int TypeFieldNumber = 11;
                private bool hasType;
                private int type_;
                public bool HasType {
                    get { return hasType; }
                }
                public int Type {
                    get { return type_; }
                }
                
                /// <summary>
                /// Complete only when both status and old_user are present and every nested message
                /// that must be checked is itself complete.
                /// </summary>
                public override bool IsInitialized {
                    get {
                        if (!hasStatus) return false;
                        if (!hasOldUser) return false;
                        // Status is checked after the has-flag test, so the fallback default
                        // instance is never the value examined here.
                        if (!Status.IsInitialized) return false;
                        // Player and Other are optional, so their inner completeness is checked
                        // only when they are present.
                        if (HasPlayer) {
                            if (!Player.IsInitialized) return false;
                        }
                        if (HasOther) {
                            if (!Other.IsInitialized) return false;
                        }
                        return true;
                    }
                }
                
                /// <summary>
                /// Emits the present fields in ascending field-number order, each with its tag
                /// number, its name for name-based output streams, and its value.
                /// </summary>
                public override void WriteTo(pb::ICodedOutputStream output) {
                    // Fills memoizedSerializedSize before anything is written, so a later
                    // SerializedSize read returns the stored value without walking the fields
                    // again.
                    CalcSerializedSize();
                    // Indexes below point into the sorted name array, not into field numbers:
                    // status is field 1 but sits at index 6, between server_version and token.
                    string[] field_names = _cCLoginResponseFieldNames;
                    if (hasStatus) {
                        output.WriteMessage(1, field_names[6], Status);
                    }
                    if (hasOldUser) {
                        output.WriteBool(2, field_names[1], OldUser);
                    }
                    if (hasPlayer) {
                        output.WriteMessage(3, field_names[3], Player);
                    }
                    if (hasCurrTimestamp) {
                        output.WriteInt64(4, field_names[0], CurrTimestamp);
                    }
                    if (hasVersionState) {
                        output.WriteInt32(5, field_names[10], VersionState);
                    }
                    if (hasTokenState) {
                        output.WriteInt32(6, field_names[8], TokenState);
                    }
                    if (hasToken) {
                        output.WriteString(7, field_names[7], Token);
                    }
                    if (hasServerVersion) {
                        output.WriteString(8, field_names[5], ServerVersion);
                    }
                    if (hasOther) {
                        output.WriteMessage(9, field_names[2], Other);
                    }
                    if (hasServerConfigData) {
                        output.WriteMessage(10, field_names[4], ServerConfigData);
                    }
                    if (hasType) {
                        output.WriteInt32(11, field_names[9], Type);
                    }
                }
                
                /// <summary>
                /// -1 marks a size not yet computed; any other value is returned as it stands, so
                /// the size is worked out at most once per instance.
                /// </summary>
                private int memoizedSerializedSize = -1;
                /// <summary>
                /// Returns the byte length that WriteTo will produce, computing it on first use.
                /// </summary>
                public override int SerializedSize {
                    get {
                        int size = memoizedSerializedSize;
                        if (size != -1) return size;
                        
                        return CalcSerializedSize();
                    }
                }
                
                /// <summary>
                /// Adds up the encoded length of each present field and stores the total for later
                /// calls. For example, a message with only old_user = true costs one tag byte plus
                /// one value byte, giving 2; absent fields add nothing.
                /// </summary>
                private int CalcSerializedSize() {
                    int size = memoizedSerializedSize;
                    if (size != -1) return size;
                    
                    // An empty message, with no has-flags set, has size 0.
                    size = 0;
                    if (hasStatus) {
                        size += pb::CodedOutputStream.ComputeMessageSize(1, Status);
                    }
                    if (hasOldUser) {
                        size += pb::CodedOutputStream.ComputeBoolSize(2, OldUser);
                    }
                    if (hasPlayer) {
                        size += pb::CodedOutputStream.ComputeMessageSize(3, Player);
                    }
                    if (hasCurrTimestamp) {
                        size += pb::CodedOutputStream.ComputeInt64Size(4, CurrTimestamp);
                    }
                    if (hasVersionState) {
                        size += pb::CodedOutputStream.ComputeInt32Size(5, VersionState);
                    }
                    if (hasTokenState) {
                        size += pb::CodedOutputStream.ComputeInt32Size(6, TokenState);
                    }
                    if (hasToken) {
                        size += pb::CodedOutputStream.ComputeStringSize(7, Token);
                    }
                    if (hasServerVersion) {
                        size += pb::CodedOutputStream.ComputeStringSize(8, ServerVersion);
                    }
                    if (hasOther) {
                        size += pb::CodedOutputStream.ComputeMessageSize(9, Other);
                    }
                    if (hasServerConfigData) {
                        size += pb::CodedOutputStream.ComputeMessageSize(10, ServerConfigData);
                    }
                    if (hasType) {
                        size += pb::CodedOutputStream.ComputeInt32Size(11, Type);
                    }
                    // Stored so SerializedSize and WriteTo reuse the same figure on later calls.
                    memoizedSerializedSize = size;
                    return size;
                }
                /// <summary>
                /// Starts from the runtime type's hash and XORs in the hash of each present field,
                /// so absent fields leave it unchanged and equal messages get equal hashes.
                /// </summary>
                public override int GetHashCode() {
                    int hash = GetType().GetHashCode();
                    if (hasStatus) hash ^= Status.GetHashCode();
                    if (hasOldUser) hash ^= OldUser.GetHashCode();
                    if (hasPlayer) hash ^= Player.GetHashCode();
                    if (hasCurrTimestamp) hash ^= CurrTimestamp.GetHashCode();
                    if (hasVersionState) hash ^= VersionState.GetHashCode();
                    if (hasTokenState) hash ^= TokenState.GetHashCode();
                    if (hasToken) hash ^= Token.GetHashCode();
                    if (hasServerVersion) hash ^= ServerVersion.GetHashCode();
                    if (hasOther) hash ^= Other.GetHashCode();
                    if (hasServerConfigData) hash ^= ServerConfigData.GetHashCode();
                    if (hasType) hash ^= Type.GetHashCode();
                    return hash;
                }
                
                /// <summary>
                /// Two messages are equal only when every field has the same presence on both sides
                /// and, where present, equal values; a value stored under an unset flag is ignored.
                /// </summary>
                public override bool Equals(object obj) {
                    CCLoginResponse other = obj as CCLoginResponse;
                    if (other == null) return false;
                    // When both flags are set the backing fields are compared directly; the
                    // setters reject null, so a set flag comes with a non-null value.
                    if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
                    if (hasOldUser != other.hasOldUser || (hasOldUser && !oldUser_.Equals(other.oldUser_))) return false;
                    if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
                    if (hasCurrTimestamp != other.hasCurrTimestamp || (hasCurrTimestamp && !currTimestamp_.Equals(other.currTimestamp_))) return false;
                    if (hasVersionState != other.hasVersionState || (hasVersionState && !versionState_.Equals(other.versionState_))) return false;
                    if (hasTokenState != other.hasTokenState || (hasTokenState && !tokenState_.Equals(other.tokenState_))) return false;
                    if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
                    if (hasServerVersion != other.hasServerVersion || (hasServerVersion && !serverVersion_.Equals(other.serverVersion_))) return false;
                    if (hasOther != other.hasOther || (hasOther && !other_.Equals(other.other_))) return false;
                    if (hasServerConfigData != other.hasServerConfigData || (hasServerConfigData && !serverConfigData_.Equals(other.serverConfigData_))) return false;
                    if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
                    return true;
                }
                
                /// <summary>
                /// Writes each field through the base PrintField helper in field-number order,
                /// passing the has-flag so the helper can tell which fields are present; raw
                /// backing fields are passed, not the default-falling getters.
                /// </summary>
                public override void PrintTo(global::System.IO.TextWriter writer) {
                    PrintField("status", hasStatus, status_, writer);
                    PrintField("old_user", hasOldUser, oldUser_, writer);
                    PrintField("player", hasPlayer, player_, writer);
                    PrintField("curr_timestamp", hasCurrTimestamp, currTimestamp_, writer);
                    PrintField("version_state", hasVersionState, versionState_, writer);
                    PrintField("token_state", hasTokenState, tokenState_, writer);
                    PrintField("token", hasToken, token_, writer);
                    PrintField("server_version", hasServerVersion, serverVersion_, writer);
                    PrintField("other", hasOther, other_, writer);
                    PrintField("server_config_data", hasServerConfigData, serverConfigData_, writer);
                    PrintField("type", hasType, type_, writer);
                }
                #region MessageLite methods
                
                
                /// <summary>
                /// Each ParseFrom overload runs the same chain: a fresh Builder, a MergeFrom over
                /// the given source, then BuildParsed on the result; only the input type and the
                /// optional extension registry differ.
                /// </summary>
                public static CCLoginResponse ParseFrom(pb::ByteString data) {
                    return ((Builder)CreateBuilder().MergeFrom(data)).BuildParsed();
                }
                public static CCLoginResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
                    return ((Builder)CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
                }
                public static CCLoginResponse ParseFrom(byte[] data) {
                    return ((Builder)CreateBuilder().MergeFrom(data)).BuildParsed();
                }
                public static CCLoginResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
                    return ((Builder)CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
                }
                public static CCLoginResponse ParseFrom(global::System.IO.Stream input) {
                    return ((Builder)CreateBuilder().MergeFrom(input)).BuildParsed();
                }
                public static CCLoginResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
                    return ((Builder)CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
                }
                /// <summary>
                /// Reads a length-prefixed message from the stream via MergeDelimitedFrom, so
                /// several messages can follow one another in a single stream.
                /// </summary>
                public static CCLoginResponse ParseDelimitedFrom(global::System.IO.Stream input) {
                    return ((Builder)CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
                }
                public static CCLoginResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
                    return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
                }
                /// <summary>
                /// Takes an already opened coded stream, the same reader type the Builder's own tag
                /// loop consumes.
                /// </summary>
                public static CCLoginResponse ParseFrom(pb::ICodedInputStream input) {
                    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
                }
                public static CCLoginResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
                }
                #endregion
                /// <summary>
                /// Returns the same instance unchanged; whether a message may still be written to
                /// is tracked only by the Builder's resultIsReadOnly flag.
                /// </summary>
                private CCLoginResponse MakeReadOnly() {
                    return this;
                }
                
                /// <summary>
                /// A new builder starts from the shared default instance and copies it only when
                /// first changed.
                /// </summary>
                public static Builder CreateBuilder() { return new Builder(); }
                /// <summary>
                /// Makes a builder that starts from this message; this message itself is not
                /// modified, because the builder copies it before any change.
                /// </summary>
                public override Builder ToBuilder() { return CreateBuilder(this); }
                public override Builder CreateBuilderForType() { return new Builder(); }
                public static Builder CreateBuilder(CCLoginResponse prototype) {
                    return new Builder(prototype);
                }
                
                /// <summary>
                /// Builder holding one working message; setters write straight into it once
                /// PrepareBuilder has made it private to the builder.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public sealed class Builder : pb::GeneratedBuilderLite<CCLoginResponse, Builder> {
                    
                    /// <summary>
                    /// True while result may be shared with other code (the default instance, a
                    /// prototype, or a message already handed out by BuildPartial) and so must be
                    /// copied before any change.
                    /// </summary>
                    private bool resultIsReadOnly;
                    /// <summary>
                    /// Working message; read through the getters at any time, written only after
                    /// PrepareBuilder.
                    /// </summary>
                    private CCLoginResponse result;
                    
                    /// <summary>
                    /// Shares the default instance instead of allocating, and the shared flag keeps
                    /// that instance from being changed.
                    /// </summary>
                    public Builder() {
                        result = DefaultInstance;
                        resultIsReadOnly = true;
                    }
                    
                    /// <summary>
                    /// Shares the given message; the first setter call copies it, so the caller's
                    /// message is left as it was.
                    /// </summary>
                    internal Builder(CCLoginResponse cloneFrom) {
                        result = cloneFrom;
                        resultIsReadOnly = true;
                    }
                    
                    protected override Builder ThisBuilder {
                        get { return this; }
                    }
                    /// <summary>
                    /// Copy-on-write step that every mutating method calls first. When result is
                    /// shared it allocates a fresh message, clears the flag, and copies the old
                    /// fields in through MergeFrom; the nested PrepareBuilder call inside MergeFrom
                    /// then finds the flag already clear and does nothing, so there is no
                    /// recursion.
                    /// </summary>
                    private CCLoginResponse PrepareBuilder() {
                        if (resultIsReadOnly) {
                            CCLoginResponse original = result;
                            result = new CCLoginResponse();
                            resultIsReadOnly = false;
                            // When original is the default instance this MergeFrom returns at
                            // once, leaving the new, empty message as the result.
                            MergeFrom(original);
                        }
                        return result;
                    }
                    
                    /// <summary>
                    /// Reports whether the working message as it stands now would pass the
                    /// required-field checks.
                    /// </summary>
                    public override bool IsInitialized {
                        get { return result.IsInitialized; }
                    }
                    
                    /// <summary>
                    /// Reading MessageBeingBuilt forces a private copy, so the caller may change
                    /// what it gets back.
                    /// </summary>
                    protected override CCLoginResponse MessageBeingBuilt {
                        get { return PrepareBuilder(); }
                    }
                    
                    /// <summary>
                    /// Drops all fields by going back to the shared default instance; no copy is
                    /// made until the next change.
                    /// </summary>
                    public override Builder Clear() {
                        result = DefaultInstance;
                        resultIsReadOnly = true;
                        return this;
                    }

                    /// <summary>
                    /// A shared result can be shared again at no cost; a private one is copied
                    /// field by field into a new builder, so later changes to either builder do not
                    /// reach the other.
                    /// </summary>
                    public override Builder Clone() {
                        if (resultIsReadOnly) {
                            return new Builder(result);
                        } else {
                            return new Builder().MergeFrom(result);
                        }
                    }
                    
                    public override CCLoginResponse DefaultInstanceForType {
                        get { return global::com.zenradex.proto.CCLoginResponse.DefaultInstance; }
                    }
                    
                    /// <summary>
                    /// Hands out the working message without checking required fields. Marking it
                    /// shared first means any later setter copies before writing, so the returned
                    /// message never changes after it is returned.
                    /// </summary>
                    public override CCLoginResponse BuildPartial() {
                        // A result that is already shared is returned as it is, so two calls in a
                        // row with nothing changed in between return the same instance.
                        if (resultIsReadOnly) {
                            return result;
                        }
                        resultIsReadOnly = true;
                        return result.MakeReadOnly();
                    }
                    
                    /// <summary>
                    /// Dispatches a message of this type to the typed overload; any other message
                    /// type goes to the base class.
                    /// </summary>
                    public override Builder MergeFrom(pb::IMessageLite other) {
                        if (other is CCLoginResponse) {
                            return MergeFrom((CCLoginResponse) other);
                        } else {
                            base.MergeFrom(other);
                            return this;
                        }
                    }
                    
                    /// <summary>
                    /// Copies every field present in other into this builder: ints, bools and
                    /// strings overwrite, while nested messages are merged field by field through
                    /// the Merge methods.
                    /// </summary>
                    public override Builder MergeFrom(CCLoginResponse other) {
                        // The default instance has no fields set, so merging it would change
                        // nothing; the reference check skips the copy-on-write step as well.
                        if (other == global::com.zenradex.proto.CCLoginResponse.DefaultInstance) return this;
                        // Forces a private copy before the setters below, although each one would
                        // also call it.
                        PrepareBuilder();
                        if (other.HasStatus) {
                            MergeStatus(other.Status);
                        }
                        if (other.HasOldUser) {
                            // Assigning through the builder properties routes the value through
                            // the setters, which set the matching has-flag.
                            OldUser = other.OldUser;
                        }
                        if (other.HasPlayer) {
                            MergePlayer(other.Player);
                        }
                        if (other.HasCurrTimestamp) {
                            CurrTimestamp = other.CurrTimestamp;
                        }
                        if (other.HasVersionState) {
                            VersionState = other.VersionState;
                        }
                        if (other.HasTokenState) {
                            TokenState = other.TokenState;
                        }
                        if (other.HasToken) {
                            Token = other.Token;
                        }
                        if (other.HasServerVersion) {
                            ServerVersion = other.ServerVersion;
                        }
                        if (other.HasOther) {
                            MergeOther(other.Other);
                        }
                        if (other.HasServerConfigData) {
                            MergeServerConfigData(other.ServerConfigData);
                        }
                        if (other.HasType) {
                            Type = other.Type;
                        }
                        return this;
                    }
                    
                    /// <summary>
                    /// Reads with no extension registry.
                    /// </summary>
                    public override Builder MergeFrom(pb::ICodedInputStream input) {
                        return MergeFrom(input, pb::ExtensionRegistry.Empty);
                    }
                    
                    /// <summary>
                    /// Reads fields until the input runs out or an end-group tag appears, merging
                    /// into what the builder already holds, so a field that appears twice keeps its
                    /// last scalar value, and nested messages combine.
                    /// </summary>
                    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                        // Must run before the loop, because the scalar cases below write into
                        // result's fields by reference.
                        PrepareBuilder();
                        uint tag;
                        string field_name;
                        // ReadTag gives either a numeric tag or, for inputs that identify fields
                        // by name, a name with tag 0.
                        while (input.ReadTag(out tag, out field_name)) {

                        // A field known only by name is turned into its numeric tag: "token" is
                        // found at index 7 of the sorted names, and index 7 of the tag table is
                        // 58.
                        if(tag == 0 && field_name != null) {
                            // Ordinal comparison matches the order of the name table; a negative
                            // result means the name is not one of this message's fields.
                            int field_ordinal = global::System.Array.BinarySearch(_cCLoginResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
                            if(field_ordinal >= 0)
                                tag = _cCLoginResponseFieldTags[field_ordinal];
                            else {
                                // An unknown name is handed to the base class and the loop moves
                                // to the next field without reaching the switch.
                                ParseUnknownField(input, extensionRegistry, tag, field_name);
                                continue;
                            }
                        }
                        // Cases are the full wire tags from the tag table, so a known field number
                        // sent with a different wire type lands in default and is handled as
                        // unknown.
                        switch (tag) {
                            // Tag 0 with no name is not a valid field and ends the parse with an
                            // exception.
                            case 0: {
                                throw pb::InvalidProtocolBufferException.InvalidTag();
                            }
                            default: {
                                // Returning at an end-group tag lets this builder read a message
                                // nested as a group, leaving the closing tag to the caller.
                                if (pb::WireFormat.IsEndGroupTag(tag)) {
                                    return this;
                                }
                                // Unrecognised tags are passed to the base class and parsing goes
                                // on with the next field.
                                ParseUnknownField(input, extensionRegistry, tag, field_name);
                                break;
                            }
                            // Status arrives as a length-delimited message under tag 10.
                            case 10: {
                                global::com.zenradex.proto.CCStatus.Builder subBuilder = global::com.zenradex.proto.CCStatus.CreateBuilder();
                                // When status was already read, its earlier fields go into the
                                // sub-builder first, so a repeated occurrence merges into it
                                // instead of replacing it.
                                if (result.hasStatus) {
                                    subBuilder.MergeFrom(Status);
                                }
                                // Reads the nested bytes into the sub-builder, which parses them
                                // with the same tag loop of CCStatus.
                                input.ReadMessage(subBuilder, extensionRegistry);
                                // BuildPartial skips the required-field check of the nested
                                // message; the assignment goes through SetStatus, which sets the
                                // has-flag.
                                Status = subBuilder.BuildPartial();
                                break;
                            }
                            case 16: {
                                // Read writes the value straight into the backing field and its
                                // returned bool becomes the has-flag.
                                result.hasOldUser = input.ReadBool(ref result.oldUser_);
                                break;
                            }
                            case 26: {
                                global::com.zenradex.proto.CCPlayer.Builder subBuilder = global::com.zenradex.proto.CCPlayer.CreateBuilder();
                                if (result.hasPlayer) {
                                    subBuilder.MergeFrom(Player);
                                }
                                input.ReadMessage(subBuilder, extensionRegistry);
                                Player = subBuilder.BuildPartial();
                                break;
                            }
                            case 32: {
                                // Same direct write for the 64-bit timestamp under tag 32.
                                result.hasCurrTimestamp = input.ReadInt64(ref result.currTimestamp_);
                                break;
                            }
                            case 40: {
                                result.hasVersionState = input.ReadInt32(ref result.versionState_);
                                break;
                            }
                            case 48: {
                                result.hasTokenState = input.ReadInt32(ref result.tokenState_);
                                break;
                            }
                            case 58: {
                                // Strings are read into the backing field by reference; a later
                                // occurrence of tag 58 replaces the earlier value.
                                result.hasToken = input.ReadString(ref result.token_);
                                break;
                            }
                            case 66: {
                                result.hasServerVersion = input.ReadString(ref result.serverVersion_);
                                break;
                            }
                            case 74: {
                                // Same merge-then-read pattern as status, for the nested message
                                // under tag 74.
                                global::com.zenradex.proto.CCLoginResponseOther.Builder subBuilder = global::com.zenradex.proto.CCLoginResponseOther.CreateBuilder();
                                if (result.hasOther) {
                                    subBuilder.MergeFrom(Other);
                                }
                                input.ReadMessage(subBuilder, extensionRegistry);
                                Other = subBuilder.BuildPartial();
                                break;
                            }
                            case 82: {
                                // Same pattern for the nested message under tag 82.
                                global::com.zenradex.proto.CCServerConfigData.Builder subBuilder = global::com.zenradex.proto.CCServerConfigData.CreateBuilder();
                                if (result.hasServerConfigData) {
                                    subBuilder.MergeFrom(ServerConfigData);
                                }
                                input.ReadMessage(subBuilder, extensionRegistry);
                                ServerConfigData = subBuilder.BuildPartial();
                                break;
                            }
                            case 88: {
                                // Tag 88 is the last known field; the switch ends here and control
                                // returns to ReadTag.
                                result.hasType = input.ReadInt32(ref result.type_);
                                break;
                            }
                        }
                        }
                        // Reached when ReadTag reports no more input, meaning the whole stream or
                        // nested length has been read.
                        return this;
                    }
                    
                    public bool HasStatus {
                        get { return result.hasStatus; }
                    }
                    public global::com.zenradex.proto.CCStatus Status {
                        get { return result.Status; }
                        set { SetStatus(value); }
                    }
                    /// <summary>
                    /// Rejects null with an exception; the value is stored as given, replacing any
                    /// earlier status without merging.
                    /// </summary>
                    public Builder SetStatus(global::com.zenradex.proto.CCStatus value) {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        result.hasStatus = true;
                        result.status_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Builds the sub-builder at the time of this call with Build, so later changes
                    /// to that sub-builder are not seen here.
                    /// </summary>
                    public Builder SetStatus(global::com.zenradex.proto.CCStatus.Builder builderForValue) {
                        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                        PrepareBuilder();
                        result.hasStatus = true;
                        result.status_ = builderForValue.Build();
                        return this;
                    }
                    /// <summary>
                    /// Combines value with the status already held. When none is held, or the held
                    /// one is the shared default instance, value is stored as given; otherwise the
                    /// two are merged into a new message through a CCStatus builder.
                    /// </summary>
                    public Builder MergeStatus(global::com.zenradex.proto.CCStatus value) {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        // Comparing against the default instance saves a pointless merge when the
                        // field holds only the empty fallback.
                        if (result.hasStatus &&
                            result.status_ != global::com.zenradex.proto.CCStatus.DefaultInstance) {
                            result.status_ = global::com.zenradex.proto.CCStatus.CreateBuilder(result.status_).MergeFrom(value).BuildPartial();
                        } else {
                            // Stores the caller's instance itself, not a copy.
                            result.status_ = value;
                        }
                        result.hasStatus = true;
                        return this;
                    }
                    /// <summary>
                    /// Clears the flag and the reference, after which Status falls back to the
                    /// default instance and IsInitialized fails until status is set again.
                    /// </summary>
                    public Builder ClearStatus() {
                        PrepareBuilder();
                        result.hasStatus = false;
                        result.status_ = null;
                        return this;
                    }
                    
                    public bool HasOldUser {
                        get { return result.hasOldUser; }
                    }
                    public bool OldUser {
                        get { return result.OldUser; }
                        set { SetOldUser(value); }
                    }
                    /// <summary>
                    /// Setting false still sets the has-flag, so an explicit false is written to
                    /// the wire while an unset field is not.
                    /// </summary>
                    public Builder SetOldUser(bool value) {
                        PrepareBuilder();
                        result.hasOldUser = true;
                        result.oldUser_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Resets both flag and value, so the message no longer carries old_user and
                    /// IsInitialized reports false.
                    /// </summary>
                    public Builder ClearOldUser() {
                        PrepareBuilder();
                        result.hasOldUser = false;
                        result.oldUser_ = false;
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
                    /// Replaces any stored player with value, without merging; null is rejected.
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
                    /// Merges into an existing non-default player, otherwise stores value, in the
                    /// same way as MergeStatus.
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
                    /// <summary>
                    /// After this the Player getter returns the default instance and IsInitialized
                    /// no longer checks the player.
                    /// </summary>
                    public Builder ClearPlayer() {
                        PrepareBuilder();
                        result.hasPlayer = false;
                        result.player_ = null;
                        return this;
                    }
                    
                    public bool HasCurrTimestamp {
                        get { return result.hasCurrTimestamp; }
                    }
                    public long CurrTimestamp {
                        get { return result.CurrTimestamp; }
                        set { SetCurrTimestamp(value); }
                    }
                    /// <summary>
                    /// Any long is accepted; no range is checked.
                    /// </summary>
                    public Builder SetCurrTimestamp(long value) {
                        PrepareBuilder();
                        result.hasCurrTimestamp = true;
                        result.currTimestamp_ = value;
                        return this;
                    }
                    public Builder ClearCurrTimestamp() {
                        PrepareBuilder();
                        result.hasCurrTimestamp = false;
                        result.currTimestamp_ = 0L;
                        return this;
                    }
                    
                    public bool HasVersionState {
                        get { return result.hasVersionState; }
                    }
                    public int VersionState {
                        get { return result.VersionState; }
                        set { SetVersionState(value); }
                    }
                    /// <summary>
                    /// Any int is accepted, including negatives.
                    /// </summary>
                    public Builder SetVersionState(int value) {
                        PrepareBuilder();
                        result.hasVersionState = true;
                        result.versionState_ = value;
                        return this;
                    }
                    public Builder ClearVersionState() {
                        PrepareBuilder();
                        result.hasVersionState = false;
                        result.versionState_ = 0;
                        return this;
                    }
                    
                    public bool HasTokenState {
                        get { return result.hasTokenState; }
                    }
                    public int TokenState {
                        get { return result.TokenState; }
                        set { SetTokenState(value); }
                    }
                    /// <summary>
                    /// Any int is accepted; no range is checked.
                    /// </summary>
                    public Builder SetTokenState(int value) {
                        PrepareBuilder();
                        result.hasTokenState = true;
                        result.tokenState_ = value;
                        return this;
                    }
                    public Builder ClearTokenState() {
                        PrepareBuilder();
                        result.hasTokenState = false;
                        result.tokenState_ = 0;
                        return this;
                    }
                    
                    public bool HasToken {
                        get { return result.hasToken; }
                    }
                    public string Token {
                        get { return result.Token; }
                        set { SetToken(value); }
                    }
                    /// <summary>
                    /// Null is rejected, but an empty string is allowed and still sets HasToken.
                    /// </summary>
                    public Builder SetToken(string value) {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        result.hasToken = true;
                        result.token_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Restores the empty-string default so the getter stays non-null.
                    /// </summary>
                    public Builder ClearToken() {
                        PrepareBuilder();
                        result.hasToken = false;
                        result.token_ = "";
                        return this;
                    }
                    
                    public bool HasServerVersion {
                        get { return result.hasServerVersion; }
                    }
                    public string ServerVersion {
                        get { return result.ServerVersion; }
                        set { SetServerVersion(value); }
                    }
                    /// <summary>
                    /// Same null rule as SetToken: an empty string counts as present.
                    /// </summary>
                    public Builder SetServerVersion(string value) {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        result.hasServerVersion = true;
                        result.serverVersion_ = value;
                        return this;
                    }
                    public Builder ClearServerVersion() {
                        PrepareBuilder();
                        result.hasServerVersion = false;
                        result.serverVersion_ = "";
                        return this;
                    }
                    
                    public bool HasOther {
                        get { return result.hasOther; }
                    }
                    public global::com.zenradex.proto.CCLoginResponseOther Other {
                        get { return result.Other; }
                        set { SetOther(value); }
                    }
                    /// <summary>
                    /// Replaces any stored value with the given one; null is rejected.
                    /// </summary>
                    public Builder SetOther(global::com.zenradex.proto.CCLoginResponseOther value) {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        result.hasOther = true;
                        result.other_ = value;
                        return this;
                    }
                    public Builder SetOther(global::com.zenradex.proto.CCLoginResponseOther.Builder builderForValue) {
                        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                        PrepareBuilder();
                        result.hasOther = true;
                        result.other_ = builderForValue.Build();
                        return this;
                    }
                    /// <summary>
                    /// Merges into an existing non-default value, otherwise stores value as given.
                    /// </summary>
                    public Builder MergeOther(global::com.zenradex.proto.CCLoginResponseOther value) {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        if (result.hasOther &&
                            result.other_ != global::com.zenradex.proto.CCLoginResponseOther.DefaultInstance) {
                            result.other_ = global::com.zenradex.proto.CCLoginResponseOther.CreateBuilder(result.other_).MergeFrom(value).BuildPartial();
                        } else {
                            result.other_ = value;
                        }
                        result.hasOther = true;
                        return this;
                    }
                    /// <summary>
                    /// Getter falls back to the default instance after this.
                    /// </summary>
                    public Builder ClearOther() {
                        PrepareBuilder();
                        result.hasOther = false;
                        result.other_ = null;
                        return this;
                    }
                    
                    public bool HasServerConfigData {
                        get { return result.hasServerConfigData; }
                    }
                    public global::com.zenradex.proto.CCServerConfigData ServerConfigData {
                        get { return result.ServerConfigData; }
                        set { SetServerConfigData(value); }
                    }
                    /// <summary>
                    /// Replaces the stored config data; null is rejected.
                    /// </summary>
                    public Builder SetServerConfigData(global::com.zenradex.proto.CCServerConfigData value) {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        result.hasServerConfigData = true;
                        result.serverConfigData_ = value;
                        return this;
                    }
                    public Builder SetServerConfigData(global::com.zenradex.proto.CCServerConfigData.Builder builderForValue) {
                        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                        PrepareBuilder();
                        result.hasServerConfigData = true;
                        result.serverConfigData_ = builderForValue.Build();
                        return this;
                    }
                    /// <summary>
                    /// Merge works as in MergeStatus: a field by field combine only when a
                    /// non-default value is already held.
                    /// </summary>
                    public Builder MergeServerConfigData(global::com.zenradex.proto.CCServerConfigData value) {
                        pb::ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        if (result.hasServerConfigData &&
                            result.serverConfigData_ != global::com.zenradex.proto.CCServerConfigData.DefaultInstance) {
                            result.serverConfigData_ = global::com.zenradex.proto.CCServerConfigData.CreateBuilder(result.serverConfigData_).MergeFrom(value).BuildPartial();
                        } else {
                            result.serverConfigData_ = value;
                        }
                        result.hasServerConfigData = true;
                        return this;
                    }
                    /// <summary>
                    /// Clears presence; the getter then returns CCServerConfigData.DefaultInstance.
                    /// </summary>
                    public Builder ClearServerConfigData() {
                        PrepareBuilder();
                        result.hasServerConfigData = false;
                        result.serverConfigData_ = null;
                        return this;
                    }
                    
                    public bool HasType {
                        get { return result.hasType; }
                    }
                    public int Type {
                        get { return result.Type; }
                        set { SetType(value); }
                    }
                    /// <summary>
                    /// Any int is accepted; no range is checked.
                    /// </summary>
                    public Builder SetType(int value) {
                        PrepareBuilder();
                        result.hasType = true;
                        result.type_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Resets to 0 and clears presence, so type is left out of WriteTo and of the
                    /// size.
                    /// </summary>
                    public Builder ClearType() {
                        PrepareBuilder();
                        result.hasType = false;
                        result.type_ = 0;
                        return this;
                    }
                }
                /// <summary>
                /// Runs once before this type is first used.
                /// </summary>
                static CCLoginResponse() {
                    // Reading PoolProto.Descriptor makes PoolProto's static initialization run
                    // before this message is used; the comparison result is thrown away.
                    object.ReferenceEquals(com.zenradex.proto.PoolProto.Descriptor, null);
                }
            }
            
        }
    }
}
