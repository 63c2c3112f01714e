/*
 * Defines a protocol-buffers-lite message with its builder. The message carries a required user
 * id, an optional win value, a repeated list of CCBall entries and an optional balls_pot count. A
 * built message is not changed afterwards: the Builder keeps a result instance, copies it on the
 * first write through PrepareBuilder, and freezes it again in BuildPartial. Parsing goes from the
 * static ParseFrom overloads into a fresh Builder's MergeFrom, which reads tags from the stream
 * into the result's fields. WriteTo and CalcSerializedSize send the same fields back out in
 * field-number order. Presence is tracked by has-flags, so an unset int and an explicit zero
 * differ on the wire, in Equals and in GetHashCode.
 */
namespace com.zenradex.proto {
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class CCWinRequest : Google.ProtocolBuffers.GeneratedMessageLite<CCWinRequest, CCWinRequest.Builder> {
        /// <summary>
        /// Field numbers from the schema. Each wire tag used below is the field number shifted left
        /// three bits and ORed with the wire type: user_id is 1&lt;&lt;3|2 = 10 (length-delimited),
        /// and win is 2&lt;&lt;3|0 = 16 (varint).
        /// </summary>
        public const int UserIdFieldNumber = 1;
        public const int WinFieldNumber = 2;
        public const int BallPosFieldNumber = 3;
        public const int BallsPotFieldNumber = 4;
        /// <summary>
        /// Shared, frozen empty message. Every new Builder starts from it, and MergeFrom treats it
        /// as a no-op. It must never be changed, which is why builders copy before writing.
        /// </summary>
        private static readonly CCWinRequest defaultInstance;
        private static readonly string[] _cCWinRequestFieldNames;
        private static readonly uint[] _cCWinRequestFieldTags;
        /// <summary>
        /// A field counts as set only while its flag is true, so Win returning 0 with HasWin false
        /// means absent, not zero.
        /// </summary>
        private bool hasUserId;
        private bool hasWin;
        private int win_;
        private bool hasBallsPot;
        private int ballsPot_;
        private string userId_ = string.Empty;
        /// <summary>
        /// Repeated field. After MakeReadOnly the list is frozen, so only a builder's own copy is
        /// ever appended to.
        /// </summary>
        private Google.ProtocolBuffers.Collections.PopsicleList<CCBall> ballPos_ = new Google.ProtocolBuffers.Collections.PopsicleList<CCBall>();
        /// <summary>
        /// -1 marks the size as not yet computed; nothing here resets it once it is set.
        /// </summary>
        private int memoizedSerializedSize = -1;
        private CCWinRequest() {
        }
        static CCWinRequest() {
            // MakeReadOnly freezes the empty ball list so that this one instance can be shared by
            // every builder.
            defaultInstance = new CCWinRequest().MakeReadOnly();
            // Names are in ordinal sorted order so MergeFrom can binary search them, and the tag
            // array runs parallel to it: ball_pos->26, balls_pot->32, user_id->10, win->16.
            _cCWinRequestFieldNames = new string[]{"ball_pos", "balls_pot", "user_id", "win"};
            _cCWinRequestFieldTags = new uint[]{26u, 32u, 10u, 16u};
            // Reading PoolProto.Descriptor runs that type's static initialization; the comparison
            // result is discarded.
            object.ReferenceEquals(PoolProto.Descriptor, null);
        }
        public static CCWinRequest DefaultInstance {
            get {
                return defaultInstance;
            }
        }
        public override CCWinRequest DefaultInstanceForType {
            get {
                return DefaultInstance;
            }
        }
        protected override CCWinRequest ThisMessage {
            get {
                return this;
            }
        }
        public bool HasUserId {
            get {
                return hasUserId;
            }
        }
        public string UserId {
            get {
                return userId_;
            }
        }
        public bool HasWin {
            get {
                return hasWin;
            }
        }
        public int Win {
            get {
                return win_;
            }
        }
        public System.Collections.Generic.IList<CCBall> BallPosList {
            get {
                return ballPos_;
            }
        }
        public int BallPosCount {
            get {
                return ballPos_.Count;
            }
        }
        public CCBall GetBallPos(int index) {
            return ballPos_[index];
        }
        public bool HasBallsPot {
            get {
                return hasBallsPot;
            }
        }
        public int BallsPot {
            get {
                return ballsPot_;
            }
        }
        /// <summary>
        /// Only user_id is required; win and balls_pot may be absent. Each nested ball must also
        /// report itself initialized, so one incomplete CCBall makes the whole request
        /// uninitialized.
        /// </summary>
        public override bool IsInitialized {
            get {
                if (!hasUserId) {
                    return false;
                }
                foreach (CCBall ccBall in BallPosList) {
                    if (!ccBall.IsInitialized) {
                        return false;
                    }
                }
                return true;
            }
        }
        public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
            // Computing the size first fills this message's size cache, and its ComputeMessageSize
            // calls walk every CCBall, before anything is written.
            CalcSerializedSize();
            // Because the names array is sorted, index 2 is user_id, 3 is win, 0 is ball_pos and 1
            // is balls_pot. Fields go out in field-number order and only when set, and ball_pos is
            // skipped when empty.
            string[] cCWinRequestFieldNames = _cCWinRequestFieldNames;
            if (hasUserId) {
                output.WriteString(1, cCWinRequestFieldNames[2], UserId);
            }
            if (hasWin) {
                output.WriteInt32(2, cCWinRequestFieldNames[3], Win);
            }
            if (ballPos_.Count > 0) {
                output.WriteMessageArray<CCBall>(3, cCWinRequestFieldNames[0], ballPos_);
            }
            if (hasBallsPot) {
                output.WriteInt32(4, cCWinRequestFieldNames[1], BallsPot);
            }
        }
        public override int SerializedSize {
            get {
                int num = memoizedSerializedSize;
                if (num != -1) {
                    return num;
                }
                return CalcSerializedSize();
            }
        }
        /// <summary>
        /// Adds up the encoded size of each set field (tag plus value) and of each ball as a
        /// length-prefixed message, then caches it. For example, user_id "abc" alone gives 1 tag
        /// byte + 1 length byte + 3 bytes = 5.
        /// </summary>
        private int CalcSerializedSize() {
            int num = memoizedSerializedSize;
            if (num != -1) {
                return num;
            }
            num = 0;
            if (hasUserId) {
                num += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(1, UserId);
            }
            if (hasWin) {
                num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Win);
            }
            foreach (CCBall ccBall in BallPosList) {
                num += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(3, ccBall);
            }
            if (hasBallsPot) {
                num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, BallsPot);
            }
            memoizedSerializedSize = num;
            return num;
        }
        /// <summary>
        /// Starts from the type's hash and XORs in each set field and every ball. Because XOR
        /// ignores order, reordering the balls leaves the hash unchanged, while Equals still
        /// compares them position by position.
        /// </summary>
        public override int GetHashCode() {
            int num = GetType().GetHashCode();
            if (hasUserId) {
                num ^= userId_.GetHashCode();
            }
            if (hasWin) {
                num ^= win_.GetHashCode();
            }
            foreach (CCBall ccBall in ballPos_) {
                num ^= ccBall.GetHashCode();
            }
            if (hasBallsPot) {
                num ^= ballsPot_.GetHashCode();
            }
            return num;
        }
        public override bool Equals(object obj) {
            CCWinRequest ccWinRequest = obj as CCWinRequest;
            if (ccWinRequest == null) {
                return false;
            }
            // Presence must match before values are compared, so an unset field and a set field
            // holding the default value are not equal.
            if (hasUserId != ccWinRequest.hasUserId || (hasUserId && !userId_.Equals(ccWinRequest.userId_))) {
                return false;
            }
            if (hasWin != ccWinRequest.hasWin || (hasWin && !win_.Equals(ccWinRequest.win_))) {
                return false;
            }
            // Ball lists must have the same length and equal elements at each position.
            if (ballPos_.Count != ccWinRequest.ballPos_.Count) {
                return false;
            }
            for (int i=0; i < ballPos_.Count; i++) {
                if (!ballPos_[i].Equals(ccWinRequest.ballPos_[i])) {
                    return false;
                }
            }
            return hasBallsPot == ccWinRequest.hasBallsPot && (!hasBallsPot || ballsPot_.Equals(ccWinRequest.ballsPot_));
        }
        /// <summary>
        /// Writes each field under its schema name, passing the has-flag alongside each scalar
        /// value.
        /// </summary>
        public override void PrintTo(System.IO.TextWriter writer) {
            PrintField("user_id", hasUserId, userId_, writer);
            PrintField("win", hasWin, win_, writer);
            PrintField<CCBall>("ball_pos", ballPos_, writer);
            PrintField("balls_pot", hasBallsPot, ballsPot_, writer);
        }
        /// <summary>
        /// Every ParseFrom overload starts a fresh builder, merges the input into it and finishes
        /// with BuildParsed. The overloads differ only in the input source and in whether an
        /// extension registry is passed.
        /// </summary>
        public static CCWinRequest ParseFrom(Google.ProtocolBuffers.ByteString data) {
            return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static CCWinRequest ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static CCWinRequest ParseFrom(byte[] data) {
            return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static CCWinRequest ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static CCWinRequest ParseFrom(System.IO.Stream input) {
            return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static CCWinRequest ParseFrom(System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// The delimited forms read a varint length prefix first, so several messages can be read
        /// one after another from one stream.
        /// </summary>
        public static CCWinRequest ParseDelimitedFrom(System.IO.Stream input) {
            return ((Builder)CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
        }
        public static CCWinRequest ParseDelimitedFrom(System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder)CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static CCWinRequest ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static CCWinRequest ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Freezes the ball list in place and returns this same instance. The message itself has no
        /// setters for its scalar fields, so only the list needs locking.
        /// </summary>
        private CCWinRequest MakeReadOnly() {
            ballPos_.MakeReadOnly();
            return this;
        }
        public static Builder CreateBuilder() {
            return new Builder();
        }
        public override Builder ToBuilder() {
            return CreateBuilder(this);
        }
        public override Builder CreateBuilderForType() {
            return new Builder();
        }
        /// <summary>
        /// The builder shares prototype until its first change, so ToBuilder makes no copy up
        /// front.
        /// </summary>
        public static Builder CreateBuilder(CCWinRequest prototype) {
            return new Builder(prototype);
        }
        /// <summary>
        /// Mutable builder that edits its own copy of the message. resultIsReadOnly tells whether
        /// result is still shared (the default, a prototype, or an already built message) and must
        /// be copied before any write.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<CCWinRequest, Builder> {
            private bool resultIsReadOnly;
            private CCWinRequest result;
            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }
            /// <summary>
            /// Shares cloneFrom without copying. PrepareBuilder copies it before the first edit, so
            /// the prototype is never changed.
            /// </summary>
            internal Builder(CCWinRequest cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }
            protected override Builder ThisBuilder {
                get {
                    return this;
                }
            }
            /// <summary>
            /// Copy-on-write step that every mutator calls first. When result is shared, it swaps
            /// in a new empty message and merges the old contents into it. The flag is cleared
            /// before MergeFrom, so MergeFrom's own PrepareBuilder call returns at once instead of
            /// copying again.
            /// </summary>
            private CCWinRequest PrepareBuilder() {
                if (resultIsReadOnly) {
                    CCWinRequest ccWinRequest = result;
                    result = new CCWinRequest();
                    resultIsReadOnly = false;
                    MergeFrom(ccWinRequest);
                }
                return result;
            }
            public override bool IsInitialized {
                get {
                    return result.IsInitialized;
                }
            }
            protected override CCWinRequest MessageBeingBuilt {
                get {
                    return PrepareBuilder();
                }
            }
            /// <summary>
            /// Points back at the shared default instead of clearing fields, so no copy is made
            /// until the next write.
            /// </summary>
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }
            /// <summary>
            /// A shared result can simply be shared again. An editable one is copied through
            /// MergeFrom, so the two builders never edit the same instance.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                }
                return new Builder().MergeFrom(result);
            }
            public override CCWinRequest DefaultInstanceForType {
                get {
                    return DefaultInstance;
                }
            }
            /// <summary>
            /// Freezes result and hands it out. The flag is set again, so a later edit on this
            /// builder copies first and the returned message stays unchanged. No IsInitialized
            /// check is made here.
            /// </summary>
            public override CCWinRequest BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }
            /// <summary>
            /// Only another CCWinRequest is merged field by field; any other message type goes to
            /// the base class.
            /// </summary>
            public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
                if (other is CCWinRequest) {
                    return MergeFrom((CCWinRequest)other);
                }
                base.MergeFrom(other);
                return this;
            }
            /// <summary>
            /// Set scalar fields in other overwrite ours, and its balls are appended: merging a
            /// message with 3 balls into a builder holding 2 leaves 5. Merging the default
            /// instance, compared by reference, changes nothing.
            /// </summary>
            public override Builder MergeFrom(CCWinRequest other) {
                if (other == DefaultInstance) {
                    return this;
                }
                PrepareBuilder();
                if (other.HasUserId) {
                    UserId = other.UserId;
                }
                if (other.HasWin) {
                    Win = other.Win;
                }
                if (other.ballPos_.Count != 0) {
                    result.ballPos_.Add(other.ballPos_);
                }
                if (other.HasBallsPot) {
                    BallsPot = other.BallsPot;
                }
                return this;
            }
            public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
                return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
            }
            /// <summary>
            /// Reads tags until ReadTag reports no more input. Each known field is stored straight
            /// into result, and unknown ones go to ParseUnknownField.
            /// </summary>
            public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                uint num;
                string b;
                while (input.ReadTag(out num, out b)) {
                    // A zero tag paired with a field name comes from name-based input. The name is
                    // looked up in the sorted array and mapped to its binary tag, so "win" becomes
                    // 16. An unknown name is skipped as an unknown field.
                    if (num == 0 && b != null) {
                        int num2 = System.Array.BinarySearch(_cCWinRequestFieldNames, b, System.StringComparer.Ordinal);
                        if (num2 >= 0) {
                            num = _cCWinRequestFieldTags[num2];
                        } else {
                            ParseUnknownField(input, extensionRegistry, num, b);
                            continue;
                        }
                    }
                    switch (num) {
                    // A real tag of zero is invalid and aborts the parse with an exception.
                    case 0u:
                        throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
                    default:
                        // An end-group tag ends this message when it is being read as a group,
                        // returning without reading further.
                        if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(num)) {
                            return this;
                        }
                        ParseUnknownField(input, extensionRegistry, num, b);
                        break;
                    case 10u:
                        // Each read writes directly into result's field and returns whether it
                        // succeeded, so the has-flag follows the read.
                        result.hasUserId = input.ReadString(ref result.userId_);
                        break;
                    case 16u:
                        result.hasWin = input.ReadInt32(ref result.win_);
                        break;
                    case 26u:
                        // Repeated ball entries append to the existing list, so balls from earlier
                        // occurrences or earlier merges are kept.
                        input.ReadMessageArray<CCBall>(num, b, result.ballPos_, CCBall.DefaultInstance, extensionRegistry);
                        break;
                    case 32u:
                        result.hasBallsPot = input.ReadInt32(ref result.ballsPot_);
                        break;
                    }
                }
                return this;
            }
            public bool HasUserId {
                get {
                    return result.hasUserId;
                }
            }
            public string UserId {
                get {
                    return result.UserId;
                }
                set {
                    SetUserId(value);
                }
            }
            /// <summary>
            /// Null is rejected before PrepareBuilder, so a failed call leaves the builder
            /// untouched.
            /// </summary>
            public Builder SetUserId(string value) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasUserId = true;
                result.userId_ = value;
                return this;
            }
            /// <summary>
            /// Resets to the empty string and clears the flag, so the field is absent again and
            /// IsInitialized becomes false.
            /// </summary>
            public Builder ClearUserId() {
                PrepareBuilder();
                result.hasUserId = false;
                result.userId_ = string.Empty;
                return this;
            }
            public bool HasWin {
                get {
                    return result.hasWin;
                }
            }
            public int Win {
                get {
                    return result.Win;
                }
                set {
                    SetWin(value);
                }
            }
            public Builder SetWin(int value) {
                PrepareBuilder();
                result.hasWin = true;
                result.win_ = value;
                return this;
            }
            public Builder ClearWin() {
                PrepareBuilder();
                result.hasWin = false;
                result.win_ = 0;
                return this;
            }
            /// <summary>
            /// Returns the editable list of the builder's copy, so callers can change it directly.
            /// Reading it counts as a write and forces a copy.
            /// </summary>
            public Google.ProtocolBuffers.Collections.IPopsicleList<CCBall> BallPosList {
                get {
                    return PrepareBuilder().ballPos_;
                }
            }
            public int BallPosCount {
                get {
                    return result.BallPosCount;
                }
            }
            public CCBall GetBallPos(int index) {
                return result.GetBallPos(index);
            }
            /// <summary>
            /// Replaces an existing position only, so index must be within the current count.
            /// </summary>
            public Builder SetBallPos(int index, CCBall value) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.ballPos_[index] = value;
                return this;
            }
            /// <summary>
            /// Stores the message that builderForValue builds at the time of this call.
            /// </summary>
            public Builder SetBallPos(int index, CCBall.Builder builderForValue) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.ballPos_[index] = builderForValue.Build();
                return this;
            }
            public Builder AddBallPos(CCBall value) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.ballPos_.Add(value);
                return this;
            }
            public Builder AddBallPos(CCBall.Builder builderForValue) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.ballPos_.Add(builderForValue.Build());
                return this;
            }
            /// <summary>
            /// Appends every value from values in order, after the usual copy-on-write step.
            /// </summary>
            public Builder AddRangeBallPos(System.Collections.Generic.IEnumerable<CCBall> values) {
                PrepareBuilder();
                result.ballPos_.Add(values);
                return this;
            }
            public Builder ClearBallPos() {
                PrepareBuilder();
                result.ballPos_.Clear();
                return this;
            }
            public bool HasBallsPot {
                get {
                    return result.hasBallsPot;
                }
            }
            public int BallsPot {
                get {
                    return result.BallsPot;
                }
                set {
                    SetBallsPot(value);
                }
            }
            public Builder SetBallsPot(int value) {
                PrepareBuilder();
                result.hasBallsPot = true;
                result.ballsPot_ = value;
                return this;
            }
            /// <summary>
            /// Clears the flag and zeroes the value, so balls_pot is absent again rather than set
            /// to 0.
            /// </summary>
            public Builder ClearBallsPot() {
                PrepareBuilder();
                result.hasBallsPot = false;
                result.ballsPot_ = 0;
                return this;
            }
        }
    }
}
