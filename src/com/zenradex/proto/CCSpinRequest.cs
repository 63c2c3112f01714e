/*
 * Defines a protocol buffers message with a required user id string and optional integer type and
 * bet, plus a nested builder that creates, merges and parses instances. The builder keeps a
 * read-only message until the first change. PrepareBuilder then copies it into a new writable
 * instance, and BuildPartial hands that instance out and marks it read-only again. The static
 * ParseFrom overloads create a builder, feed it input through the MergeFrom overloads and finish
 * with BuildParsed. Serialization writes only fields whose has-flag is set, and the computed size
 * is cached in a field.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
    #region Messages

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed class CCSpinRequest : pb::GeneratedMessageLite<CCSpinRequest, CCSpinRequest.Builder> {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<CCSpinRequest, Builder> {
            protected override Builder ThisBuilder {
              get { return this; }
            }
            /// <summary>
            /// Starts from the shared default instance without allocating, so a builder that is
            /// never changed allocates no new message.
            /// </summary>
            public Builder() {
              result = DefaultInstance;
              resultIsReadOnly = true;
            }
            /// <summary>
            /// Wraps an existing message read-only, so ToBuilder costs nothing until the first
            /// change.
            /// </summary>
            internal Builder(CCSpinRequest cloneFrom) {
              result = cloneFrom;
              resultIsReadOnly = true;
            }

            /// <summary>
            /// True while result may be shared with callers or with DefaultInstance and so must not
            /// be written to.
            /// </summary>
            private bool resultIsReadOnly;
            private CCSpinRequest result;

            /// <summary>
            /// Every mutator calls this first. It swaps a shared result for a fresh private copy,
            /// so later writes cannot reach a message already handed out.
            /// </summary>
            private CCSpinRequest PrepareBuilder() {
              if (resultIsReadOnly) {
                CCSpinRequest original = result;
                result = new CCSpinRequest();
                resultIsReadOnly = false;
                // Copies only the set fields. If original is DefaultInstance, this merge returns
                // at once and the copy keeps its defaults.
                MergeFrom(original);
              }
              return result;
            }

            public override bool IsInitialized {
              get { return result.IsInitialized; }
            }

            protected override CCSpinRequest MessageBeingBuilt {
              get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Drops the current result and points back at the shared default. Messages already
            /// built from this builder are untouched.
            /// </summary>
            public override Builder Clear() {
              result = DefaultInstance;
              resultIsReadOnly = true;
              return this;
            }

            /// <summary>
            /// A read-only result can be shared by both builders. A writable one is copied through
            /// MergeFrom so the two builders never write to the same message.
            /// </summary>
            public override Builder Clone() {
              if (resultIsReadOnly) {
                return new Builder(result);
              } else {
                return new Builder().MergeFrom(result);
              }
            }

            public override CCSpinRequest DefaultInstanceForType {
              get { return global::com.zenradex.proto.CCSpinRequest.DefaultInstance; }
            }

            /// <summary>
            /// Does not check IsInitialized. After it returns, the next setter call makes a new
            /// copy, so the returned message stays unchanged.
            /// </summary>
            public override CCSpinRequest BuildPartial() {
              if (resultIsReadOnly) {
                return result;
              }
              resultIsReadOnly = true;
              return result.MakeReadOnly();
            }

            public override Builder MergeFrom(pb::IMessageLite other) {
              if (other is CCSpinRequest) {
                return MergeFrom((CCSpinRequest) other);
              } else {
                base.MergeFrom(other);
                return this;
              }
            }

            /// <summary>
            /// Fields set on other overwrite this builder's values, and unset fields leave them
            /// alone. Merging {bet=5} into {user_id="a", bet=1} gives {user_id="a", bet=5}.
            /// </summary>
            public override Builder MergeFrom(CCSpinRequest other) {
              // Reference shortcut: the default instance has no set fields, so merging it would
              // change nothing.
              if (other == global::com.zenradex.proto.CCSpinRequest.DefaultInstance) return this;
              PrepareBuilder();
              if (other.HasUserId) {
                UserId = other.UserId;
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
            /// Reads tags until the stream ends or an end-group tag arrives, storing known fields
            /// and passing any others to ParseUnknownField.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
              PrepareBuilder();
              uint tag;
              string field_name;
              while (input.ReadTag(out tag, out field_name)) {
                // A zero tag with a field name marks input addressed by name. The binary search
                // needs the names array sorted ordinally and kept parallel to the tags array.
                if (tag == 0 && field_name != null) {
                  int field_ordinal = global::System.Array.BinarySearch(_cCSpinRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
                  if (field_ordinal >= 0) {
                    tag = _cCSpinRequestFieldTags[field_ordinal];
                  } else {
                    ParseUnknownField(input, extensionRegistry, tag, field_name);
                    continue;
                  }
                }
                // Each tag is the field number shifted left by three, ORed with the wire type: 10
                // is field 1 length-delimited, 16 is field 2 varint, 24 is field 3 varint.
                switch (tag) {
                  case 0: {
                    throw pb::InvalidProtocolBufferException.InvalidTag();
                  }
                  default: {
                    // An end-group tag ends this message when it is parsed as a nested group, so
                    // control returns to the enclosing reader.
                    if (pb::WireFormat.IsEndGroupTag(tag)) {
                      return this;
                    }
                    ParseUnknownField(input, extensionRegistry, tag, field_name);
                    break;
                  }
                  case 10: {
                    // The has-flag takes ReadString's return value, so it is set only when the
                    // read succeeds.
                    result.hasUserId = input.ReadString(ref result.userId_);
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

            public bool HasUserId {
              get { return result.hasUserId; }
            }
            public string UserId {
              get { return result.UserId; }
              set { SetUserId(value); }
            }
            public Builder SetUserId(string value) {
              // Null is rejected before PrepareBuilder, so a failed call leaves the builder
              // unchanged.
              pb::ThrowHelper.ThrowIfNull(value, "value");
              PrepareBuilder();
              result.hasUserId = true;
              result.userId_ = value;
              return this;
            }
            public Builder ClearUserId() {
              PrepareBuilder();
              result.hasUserId = false;
              // Resets to the empty string rather than null, so the UserId getter never returns
              // null after a clear.
              result.userId_ = "";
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
              // The default zero is restored along with the flag, so Type reads 0 once cleared.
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
        /// Private, so instances come only from the builder or the static default instance.
        /// </summary>
        private CCSpinRequest() { }

        public const int UserIdFieldNumber = 1;
        private bool hasUserId;
        /// <summary>
        /// Empty until set, so the getter returns "" for a message without a user id.
        /// </summary>
        private string userId_ = "";

        public const int TypeFieldNumber = 2;
        private bool hasType;
        private int type_;

        public const int BetFieldNumber = 3;
        private bool hasBet;
        private int bet_;

        public bool HasUserId {
          get { return hasUserId; }
        }
        public string UserId {
          get { return userId_; }
        }

        public bool HasType {
          get { return hasType; }
        }
        public int Type {
          get { return type_; }
        }

        public bool HasBet {
          get { return hasBet; }
        }
        public int Bet {
          get { return bet_; }
        }

        /// <summary>
        /// user_id is the only required field. type and bet may be missing and the message still
        /// counts as initialized.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasUserId) return false;
            return true;
          }
        }

        /// <summary>
        /// field_names is in alphabetical order, so index 2 is user_id, 1 is type and 0 is bet.
        /// Fields are written in field-number order.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          string[] field_names = _cCSpinRequestFieldNames;
          if (hasUserId) {
            output.WriteString(1, field_names[2], UserId);
          }
          if (hasType) {
            output.WriteInt32(2, field_names[1], Type);
          }
          if (hasBet) {
            output.WriteInt32(3, field_names[0], Bet);
          }
        }

        /// <summary>
        /// -1 means the size has not been computed yet. Any other value is returned as is.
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
        /// Sums the encoded size of each set field only. A message with just user_id "ab" takes 1
        /// tag byte, 1 length byte and 2 data bytes, giving 4.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;

          size = 0;
          if (hasUserId) {
            size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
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
        /// <summary>
        /// XORs in only set fields, so a message with nothing set hashes to its type's hash alone.
        /// </summary>
        public override int GetHashCode() {
          int hash = GetType().GetHashCode();
          if (hasUserId) hash ^= userId_.GetHashCode();
          if (hasType) hash ^= type_.GetHashCode();
          if (hasBet) hash ^= bet_.GetHashCode();
          return hash;
        }

        /// <summary>
        /// Compares has-flags before values, so Type left unset differs from Type set to 0 even
        /// though both read as 0.
        /// </summary>
        public override bool Equals(object obj) {
          CCSpinRequest other = obj as CCSpinRequest;
          if (other == null) return false;
          if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
          if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
          if (hasBet != other.hasBet || (hasBet && !bet_.Equals(other.bet_))) return false;
          return true;
        }

        /// <summary>
        /// Prints each field under its wire name. The has-flag passed along tells PrintField
        /// whether the field is set.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("user_id", hasUserId, userId_, writer);
          PrintField("type", hasType, type_, writer);
          PrintField("bet", hasBet, bet_, writer);
        }

        #region Static Methods
        /// <summary>
        /// Each overload builds through a fresh builder, so parsed messages never share state with
        /// one another.
        /// </summary>
        public static CCSpinRequest ParseFrom(pb::ByteString data) {
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static CCSpinRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static CCSpinRequest ParseFrom(byte[] data) {
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static CCSpinRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static CCSpinRequest ParseFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static CCSpinRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Reads a length prefix first and parses only that many bytes, so several messages can
        /// follow each other on one stream.
        /// </summary>
        public static CCSpinRequest ParseDelimitedFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static CCSpinRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static CCSpinRequest ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static CCSpinRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        #endregion

        /// <summary>
        /// Returns the same instance. Read-only status is tracked by the builder's flag, not by
        /// anything stored in the message.
        /// </summary>
        private CCSpinRequest MakeReadOnly() {
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The new builder shares this message until its first change, thanks to the copy-on-write
        /// constructor.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(CCSpinRequest prototype) {
          return new Builder(prototype);
        }

        /// <summary>
        /// Reads PoolProto.Descriptor only to run that type's static initialization before this
        /// class is used.
        /// </summary>
        static CCSpinRequest() {
          object.ReferenceEquals(global::com.zenradex.proto.PoolProto.Descriptor, null);
        }
        /// <summary>
        /// Shared by every default-constructed builder and by Clear. Builders copy it before
        /// writing, so it keeps its empty state.
        /// </summary>
        private static readonly CCSpinRequest defaultInstance = new CCSpinRequest().MakeReadOnly();
        /// <summary>
        /// Sorted ordinally for the binary search in MergeFrom, and indexed by position in WriteTo.
        /// </summary>
        private static readonly string[] _cCSpinRequestFieldNames = new string[] { "bet", "type", "user_id" };
        /// <summary>
        /// Parallel to the names array: bet has tag 24, type 16 and user_id 10.
        /// </summary>
        private static readonly uint[] _cCSpinRequestFieldTags = new uint[] { 24, 16, 10 };
        
        public static CCSpinRequest DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override CCSpinRequest DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override CCSpinRequest ThisMessage {
          get { return this; }
        }
      }
    #endregion
    
}
