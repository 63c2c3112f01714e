/*
 * Defines an immutable protocol-buffer message with ten optional or repeated fields, plus a nested
 * Builder that is the only way to fill one in. ParseFrom creates instances by running a fresh
 * Builder's MergeFrom over encoded input; code can also set fields on a Builder and call
 * BuildPartial, which freezes the repeated lists and hands over that same object. The Builder
 * shares its current message until the first change, when PrepareBuilder copies it into a private
 * instance, so a message already handed out is not altered. Serialization caches the encoded size
 * before WriteTo emits fields in ascending field number. Equals, GetHashCode and PrintTo consult
 * the same presence flags, so unset fields play no part.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.zenradex.proto
{
	#region Messages

	/// <summary>
	/// Each optional scalar or message field is stored as a value plus a has-flag. The flag, not
	/// the value, decides whether the field is written, compared, hashed or printed, so a field set
	/// to 0 differs from one never set. Repeated fields have no flag and take part when non-empty.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class CCHandleActivityContentResponse : global::Google.ProtocolBuffers.GeneratedMessageLite<CCHandleActivityContentResponse, CCHandleActivityContentResponse.Builder> {
		private CCHandleActivityContentResponse() { }
		/// <summary>
		/// Shared empty message, frozen when the type initializes. New Builders start from it,
		/// Clear returns to it, and MergeFrom skips it by reference as having nothing to merge.
		/// </summary>
		private static readonly CCHandleActivityContentResponse defaultInstance =
			new CCHandleActivityContentResponse().MakeReadOnly();

		/// <summary>
		/// Names are kept in ordinal sort order so the parser can binary-search them. WriteTo
		/// indexes this array by sorted position, so result is entry 8 and type is entry 9;
		/// reordering the array breaks both uses.
		/// </summary>
		private static readonly string[] _cCHandleActivityContentResponseFieldNames = new string[] { "activity_id", "com_act_valid", "com_activity_data", "content_data_items", "goods", "items", "player", "response_type", "result", "type" };
		/// <summary>
		/// Runs parallel to the names array, and each entry is that field's wire tag: field number
		/// times 8 plus wire type. For example, activity_id is field 2 varint, 2*8+0 = 16, and
		/// content_data_items is field 4 length-delimited, 4*8+2 = 34.
		/// </summary>
		private static readonly uint[] _cCHandleActivityContentResponseFieldTags = new uint[] { 16, 80, 74, 34, 50, 42, 58, 64, 8, 24 };

		public static CCHandleActivityContentResponse DefaultInstance {
			get { return defaultInstance; }
		}

		public override CCHandleActivityContentResponse DefaultInstanceForType {
			get { return DefaultInstance; }
		}

		protected override CCHandleActivityContentResponse ThisMessage {
			get { return this; }
		}

		/// <summary>
		/// Reading PoolProto.Descriptor and discarding the comparison makes the runtime run
		/// PoolProto's static initialization before this type is first used.
		/// </summary>
		static CCHandleActivityContentResponse() {
			object.ReferenceEquals(PoolProto.Descriptor, null);
		}

		public const int ResultFieldNumber = 1;
		/// <summary>
		/// Only the Builder or the parser sets hasResult. Result reads 0 when unset, so callers
		/// must check HasResult to tell an absent value from zero.
		/// </summary>
		private bool hasResult;
		private int result_;
		public bool HasResult {
			get { return hasResult; }
		}
		public int Result {
			get { return result_; }
		}

		public const int ActivityIdFieldNumber = 2;
		private bool hasActivityId;
		private int activityId_;
		public bool HasActivityId {
			get { return hasActivityId; }
		}
		public int ActivityId {
			get { return activityId_; }
		}

		public const int TypeFieldNumber = 3;
		private bool hasType;
		private int type_;
		public bool HasType {
			get { return hasType; }
		}
		public int Type {
			get { return type_; }
		}

		public const int ContentDataItemsFieldNumber = 4;
		/// <summary>
		/// Starts empty and mutable, and MakeReadOnly freezes it once the message is built, so the
		/// list exposed by a finished message cannot be changed. Builders that append to it work on
		/// a copy made by PrepareBuilder.
		/// </summary>
		private global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.zenradex.proto.CCActivityContentDataItem> contentDataItems_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.zenradex.proto.CCActivityContentDataItem>();
		public scg::IList<global::com.zenradex.proto.CCActivityContentDataItem> ContentDataItemsList {
			get { return contentDataItems_; }
		}
		public int ContentDataItemsCount {
			get { return contentDataItems_.Count; }
		}
		public global::com.zenradex.proto.CCActivityContentDataItem GetContentDataItems(int index) {
			return contentDataItems_[index];
		}

		public const int ItemsFieldNumber = 5;
		private global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.zenradex.proto.CCItemEx> items_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.zenradex.proto.CCItemEx>();
		public scg::IList<global::com.zenradex.proto.CCItemEx> ItemsList {
			get { return items_; }
		}
		public int ItemsCount {
			get { return items_.Count; }
		}
		public global::com.zenradex.proto.CCItemEx GetItems(int index) {
			return items_[index];
		}

		public const int GoodsFieldNumber = 6;
		private bool hasGoods;
		private global::com.zenradex.proto.CCActivityGoods goods_;
		public bool HasGoods {
			get { return hasGoods; }
		}
		public global::com.zenradex.proto.CCActivityGoods Goods {
			// When goods were never set or were cleared to null, this returns the shared empty
			// CCActivityGoods rather than null. Callers can then read nested fields without a null
			// check and use HasGoods as the presence test.
			get { return goods_ ?? global::com.zenradex.proto.CCActivityGoods.DefaultInstance; }
		}

		public const int PlayerFieldNumber = 7;
		private bool hasPlayer;
		private global::com.zenradex.proto.CCPlayer player_;
		public bool HasPlayer {
			get { return hasPlayer; }
		}
		public global::com.zenradex.proto.CCPlayer Player {
			get { return player_ ?? global::com.zenradex.proto.CCPlayer.DefaultInstance; }
		}

		public const int ResponseTypeFieldNumber = 8;
		private bool hasResponseType;
		private int responseType_;
		public bool HasResponseType {
			get { return hasResponseType; }
		}
		public int ResponseType {
			get { return responseType_; }
		}

		public const int ComActivityDataFieldNumber = 9;
		private bool hasComActivityData;
		private global::com.zenradex.proto.CCComActivityData comActivityData_;
		public bool HasComActivityData {
			get { return hasComActivityData; }
		}
		public global::com.zenradex.proto.CCComActivityData ComActivityData {
			get { return comActivityData_ ?? global::com.zenradex.proto.CCComActivityData.DefaultInstance; }
		}

		public const int ComActValidFieldNumber = 10;
		private bool hasComActValid;
		private bool comActValid_;
		public bool HasComActValid {
			get { return hasComActValid; }
		}
		public bool ComActValid {
			get { return comActValid_; }
		}

		/// <summary>
		/// Checks only the player sub-message, and only when it is present. An absent player,
		/// whatever the other fields hold, leaves the message initialized.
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
		/// Writes each field only when its has-flag is set or its list is non-empty. The string
		/// argument is the field's name, taken by sorted position from the names array.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) {
			// Computing the size first fills memoizedSerializedSize and, through
			// ComputeMessageSize, the cached sizes of the nested messages whose length prefixes
			// are written below.
			CalcSerializedSize();
			string[] field_names = _cCHandleActivityContentResponseFieldNames;
			if (hasResult) {
				output.WriteInt32(1, field_names[8], Result);
			}
			if (hasActivityId) {
				output.WriteInt32(2, field_names[0], ActivityId);
			}
			if (hasType) {
				output.WriteInt32(3, field_names[9], Type);
			}
			// An empty repeated field emits nothing; a non-empty one writes each element as its
			// own field-4 entry.
			if (contentDataItems_.Count > 0) {
				output.WriteMessageArray<global::com.zenradex.proto.CCActivityContentDataItem>(4, field_names[3], contentDataItems_);
			}
			if (items_.Count > 0) {
				output.WriteMessageArray<global::com.zenradex.proto.CCItemEx>(5, field_names[5], items_);
			}
			if (hasGoods) {
				output.WriteMessage(6, field_names[4], Goods);
			}
			if (hasPlayer) {
				output.WriteMessage(7, field_names[6], Player);
			}
			if (hasResponseType) {
				output.WriteInt32(8, field_names[7], ResponseType);
			}
			if (hasComActivityData) {
				output.WriteMessage(9, field_names[2], ComActivityData);
			}
			if (hasComActValid) {
				// ComActValidFieldNumber equals 10, so this matches the literal numbers used for
				// the other fields.
				output.WriteBool(ComActValidFieldNumber, field_names[1], ComActValid);
			}
		}

		/// <summary>
		/// A value of -1 means the size has not been computed yet. Once set, the size is reused,
		/// which relies on a built message's fields no longer changing.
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
		/// Adds the tag size plus the value size of each present field. For example, a message
		/// holding only result = 5 needs one tag byte and one varint byte, so the size is 2; a
		/// negative int32 value takes ten varint bytes.
		/// </summary>
		private int CalcSerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (hasResult) {
				size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
			}
			if (hasActivityId) {
				size += pb::CodedOutputStream.ComputeInt32Size(2, ActivityId);
			}
			if (hasType) {
				size += pb::CodedOutputStream.ComputeInt32Size(3, Type);
			}
			// Each list element adds its own tag, length prefix and body; an empty list adds
			// nothing.
			foreach (global::com.zenradex.proto.CCActivityContentDataItem element in ContentDataItemsList) {
				size += pb::CodedOutputStream.ComputeMessageSize(4, element);
			}
			foreach (global::com.zenradex.proto.CCItemEx element in ItemsList) {
				size += pb::CodedOutputStream.ComputeMessageSize(5, element);
			}
			if (hasGoods) {
				size += pb::CodedOutputStream.ComputeMessageSize(6, Goods);
			}
			if (hasPlayer) {
				size += pb::CodedOutputStream.ComputeMessageSize(7, Player);
			}
			if (hasResponseType) {
				size += pb::CodedOutputStream.ComputeInt32Size(8, ResponseType);
			}
			if (hasComActivityData) {
				size += pb::CodedOutputStream.ComputeMessageSize(9, ComActivityData);
			}
			if (hasComActValid) {
				size += pb::CodedOutputStream.ComputeBoolSize(ComActValidFieldNumber, ComActValid);
			}
			memoizedSerializedSize = size;
			return size;
		}
	
		/// <summary>
		/// Starts from the runtime type's hash and XORs in each present field's value and every
		/// list element, so unset fields leave the hash unchanged.
		/// </summary>
		public override int GetHashCode() {
			int hash = GetType().GetHashCode();
			if (hasResult) hash ^= result_.GetHashCode();
			if (hasActivityId) hash ^= activityId_.GetHashCode();
			if (hasType) hash ^= type_.GetHashCode();
			foreach(CCActivityContentDataItem i in contentDataItems_)
				hash ^= i.GetHashCode();
			foreach(CCItemEx i in items_)
				hash ^= i.GetHashCode();
			if (hasGoods) hash ^= goods_.GetHashCode();
			if (hasPlayer) hash ^= player_.GetHashCode();
			if (hasResponseType) hash ^= responseType_.GetHashCode();
			if (hasComActivityData) hash ^= comActivityData_.GetHashCode();
			if (hasComActValid) hash ^= comActValid_.GetHashCode();
			return hash;
		}
		
		/// <summary>
		/// Two messages are equal when they agree on every has-flag, on each present value, and on
		/// both lists element by element in order. Null or an object of any other type is unequal.
		/// </summary>
		public override bool Equals(object obj) {
			CCHandleActivityContentResponse other = obj as CCHandleActivityContentResponse;
			if (other == null) return false;
			if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
			if (hasActivityId != other.hasActivityId || (hasActivityId && !activityId_.Equals(other.activityId_))) return false;
			if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
			// Comparing lengths first keeps the index loop below from reading past the end of the
			// other list.
			if(contentDataItems_.Count != other.contentDataItems_.Count) return false;
			for(int ix=0; ix < contentDataItems_.Count; ix++)
				if(!contentDataItems_[ix].Equals(other.contentDataItems_[ix])) return false;
			if(items_.Count != other.items_.Count) return false;
			for(int ix=0; ix < items_.Count; ix++)
				if(!items_[ix].Equals(other.items_[ix])) return false;
			if (hasGoods != other.hasGoods || (hasGoods && !goods_.Equals(other.goods_))) return false;
			if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
			if (hasResponseType != other.hasResponseType || (hasResponseType && !responseType_.Equals(other.responseType_))) return false;
			if (hasComActivityData != other.hasComActivityData || (hasComActivityData && !comActivityData_.Equals(other.comActivityData_))) return false;
			if (hasComActValid != other.hasComActValid || (hasComActValid && !comActValid_.Equals(other.comActValid_))) return false;
			return true;
		}
		
		/// <summary>
		/// Writes each field under its schema name. Scalar and message fields pass their has-flag
		/// so PrintField can skip absent ones.
		/// </summary>
		public override void PrintTo(global::System.IO.TextWriter writer) {
			PrintField("result", hasResult, result_, writer);
			PrintField("activity_id", hasActivityId, activityId_, writer);
			PrintField("type", hasType, type_, writer);
			PrintField("content_data_items", contentDataItems_, writer);
			PrintField("items", items_, writer);
			PrintField("goods", hasGoods, goods_, writer);
			PrintField("player", hasPlayer, player_, writer);
			PrintField("response_type", hasResponseType, responseType_, writer);
			PrintField("com_activity_data", hasComActivityData, comActivityData_, writer);
			PrintField("com_act_valid", hasComActValid, comActValid_, writer);
		}

		/// <summary>
		/// Every ParseFrom overload starts from a new Builder, merges the input into it and returns
		/// BuildParsed's result. The registry overloads pass extensionRegistry through to the
		/// parser.
		/// </summary>
		public static CCHandleActivityContentResponse ParseFrom(pb::ByteString data) {
			return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
		}

		public static CCHandleActivityContentResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
		}

		public static CCHandleActivityContentResponse ParseFrom(byte[] data) {
			return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
		}

		public static CCHandleActivityContentResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
		}

		public static CCHandleActivityContentResponse ParseFrom(global::System.IO.Stream input) {
			return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
		}

		public static CCHandleActivityContentResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
		}

		/// <summary>
		/// The delimited variants first read a varint length prefix and then parse only that many
		/// bytes, so several messages can be read one after another from one stream.
		/// </summary>
		public static CCHandleActivityContentResponse ParseDelimitedFrom(global::System.IO.Stream input) {
			return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
		}
		public static CCHandleActivityContentResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
		}
		public static CCHandleActivityContentResponse ParseFrom(pb::ICodedInputStream input) {
			return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
		}

		public static CCHandleActivityContentResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
		}

		/// <summary>
		/// Freezes both repeated lists and returns the same instance. Scalar and message fields
		/// need no freezing because only the Builder assigns them.
		/// </summary>
		private CCHandleActivityContentResponse MakeReadOnly() {
			contentDataItems_.MakeReadOnly();
			items_.MakeReadOnly();
			return this;
		}

		public static Builder CreateBuilder() { return new Builder(); }
		/// <summary>
		/// ToBuilder wraps this message without copying it; a copy is made only if the new Builder
		/// is then changed.
		/// </summary>
		public override Builder ToBuilder() { return CreateBuilder(this); }
		public override Builder CreateBuilderForType() { return new Builder(); }
		public static Builder CreateBuilder(CCHandleActivityContentResponse prototype) {
			return new Builder(prototype);
		}

		/// <summary>
		/// Builder holds one message in result and a flag saying whether that message may be shared
		/// with others. While the flag is true, reads go straight to result; every mutator calls
		/// PrepareBuilder first so that it writes into a private copy.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<CCHandleActivityContentResponse, Builder> {
			private bool resultIsReadOnly;
			private CCHandleActivityContentResponse result;

			/// <summary>
			/// Starts by sharing the frozen default instance, so a new Builder allocates no message
			/// until its first change.
			/// </summary>
			public Builder() {
				result = DefaultInstance;
				resultIsReadOnly = true;
			}

			/// <summary>
			/// Shares cloneFrom as read-only; CreateBuilder(prototype) and ToBuilder rely on this
			/// to avoid copying an unchanged message.
			/// </summary>
			internal Builder(CCHandleActivityContentResponse cloneFrom) {
				result = cloneFrom;
				resultIsReadOnly = true;
			}

			protected override Builder ThisBuilder {
				get { return this; }
			}
			/// <summary>
			/// Copy-on-write step. If result may be shared, it is replaced by a new mutable
			/// message, the old contents are merged in, and the flag is cleared so later calls
			/// return the same private copy.
			/// </summary>
			private CCHandleActivityContentResponse PrepareBuilder() {
				if (resultIsReadOnly) {
					CCHandleActivityContentResponse original = result;
					result = new CCHandleActivityContentResponse();
					resultIsReadOnly = false;
					// The flag is cleared before this call because MergeFrom itself calls
					// PrepareBuilder, which would otherwise start another copy and recurse without
					// end. When original is the default instance, MergeFrom returns at once and
					// the copy stays empty.
					MergeFrom(original);
				}
				return result;
			}

			public override bool IsInitialized {
				get { return result.IsInitialized; }
			}

			protected override CCHandleActivityContentResponse MessageBeingBuilt {
				get { return PrepareBuilder(); }
			}

			/// <summary>
			/// Drops any pending changes by pointing back at the shared default instance, without
			/// clearing fields one by one.
			/// </summary>
			public override Builder Clear() {
				result = DefaultInstance;
				resultIsReadOnly = true;
				return this;
			}

			/// <summary>
			/// A clone can share a read-only result. A mutable one must be copied into a fresh
			/// Builder, or both Builders would write into the same message.
			/// </summary>
			public override Builder Clone() {
				if (resultIsReadOnly) {
					return new Builder(result);
				} else {
					return new Builder().MergeFrom(result);
				}
			}

			public override CCHandleActivityContentResponse DefaultInstanceForType {
				get { return global::com.zenradex.proto.CCHandleActivityContentResponse.DefaultInstance; }
			}

			/// <summary>
			/// Marks result read-only, freezes its lists and returns it without checking
			/// IsInitialized. The Builder keeps the reference, so any later change makes
			/// PrepareBuilder copy first and the returned message stays as it was. Calling this
			/// twice with no change in between returns the same instance.
			/// </summary>
			public override CCHandleActivityContentResponse BuildPartial() {
				if (resultIsReadOnly) {
					return result;
				}
				resultIsReadOnly = true;
				return result.MakeReadOnly();
			}

			/// <summary>
			/// A message of this exact type takes the field-by-field merge below; any other message
			/// type is handed to the base class.
			/// </summary>
			public override Builder MergeFrom(pb::IMessageLite other) {
				if (other is CCHandleActivityContentResponse) {
					return MergeFrom((CCHandleActivityContentResponse) other);
				} else {
					base.MergeFrom(other);
					return this;
				}
			}

			/// <summary>
			/// Scalar fields present in other overwrite this builder's values, repeated lists are
			/// appended, and present sub-messages are merged through MergeGoods, MergePlayer and
			/// MergeComActivityData. For example, items [a] merged with other's items [b, c] gives
			/// [a, b, c], while result 3 merged with other's result 7 gives 7.
			/// </summary>
			public override Builder MergeFrom(CCHandleActivityContentResponse other) {
				// The default instance has no fields set, so merging it would change nothing;
				// skipping it also avoids an unneeded copy in PrepareBuilder.
				if (other == global::com.zenradex.proto.CCHandleActivityContentResponse.DefaultInstance) return this;
				PrepareBuilder();
				if (other.HasResult) {
					Result = other.Result;
				}
				if (other.HasActivityId) {
					ActivityId = other.ActivityId;
				}
				if (other.HasType) {
					Type = other.Type;
				}
				// Add with a whole list appends each element of other's list in order.
				if (other.contentDataItems_.Count != 0) {
					result.contentDataItems_.Add(other.contentDataItems_);
				}
				if (other.items_.Count != 0) {
					result.items_.Add(other.items_);
				}
				if (other.HasGoods) {
					MergeGoods(other.Goods);
				}
				if (other.HasPlayer) {
					MergePlayer(other.Player);
				}
				if (other.HasResponseType) {
					ResponseType = other.ResponseType;
				}
				if (other.HasComActivityData) {
					MergeComActivityData(other.ComActivityData);
				}
				if (other.HasComActValid) {
					ComActValid = other.ComActValid;
				}
				return this;
			}

			/// <summary>
			/// Reads the raw bytes from input and merges them into this builder. Only
			/// values, which are no message type fields, will be replaced.
			/// </summary>
			public override Builder MergeFrom(pb::ICodedInputStream input) {
				return MergeFrom(input, pb::ExtensionRegistry.Empty);
			}

			/// <summary>
			/// Reads the raw bytes from input and merges them into this builder. Only
			/// values, which are no message type fields, will be replaced.
			/// </summary>
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				// Parsing writes straight into result's fields, so the builder must own a private
				// copy before the first field is read.
				PrepareBuilder();
				uint tag;
				string field_name;
				while (input.ReadTag(out tag, out field_name)) {
					// A tag of 0 that comes with a field name identifies the field by name. The
					// name is mapped to its numeric tag through the sorted names array; an unknown
					// name goes to ParseUnknownField and the loop moves on.
					if(tag == 0 && field_name != null) {
						// Ordinal comparison matches the ordinal sort of the names array; a
						// negative result means no match.
						int field_ordinal = global::System.Array.BinarySearch(_cCHandleActivityContentResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
						if(field_ordinal >= 0)
							tag = _cCHandleActivityContentResponseFieldTags[field_ordinal];
						else {
							ParseUnknownField(input, extensionRegistry, tag, field_name);
							continue;
						}
					}
					switch (tag) {
						// A tag of 0 with no name cannot be a valid field, so parsing stops with
						// an exception.
						case 0: {
							throw pb::InvalidProtocolBufferException.InvalidTag();
						}
						default: {
							// An end-group tag ends this message when it is being read as a group
							// inside another one. Any other unrecognized tag is handed to
							// ParseUnknownField and the loop continues.
							if (pb::WireFormat.IsEndGroupTag(tag)) {
								return this;
							}
							ParseUnknownField(input, extensionRegistry, tag, field_name);
							break;
						}
						// Each varint case stores the value read and sets the has-flag from
						// ReadInt32's return value, so a field that appears twice keeps its last
						// value.
						case 8: {
							result.hasResult = input.ReadInt32(ref result.result_);
							break;
						}
						case 16: {
							result.hasActivityId = input.ReadInt32(ref result.activityId_);
							break;
						}
						case 24: {
							result.hasType = input.ReadInt32(ref result.type_);
							break;
						}
						// Each occurrence of tag 34 appends the parsed elements to the list, so
						// repeated entries accumulate rather than replace each other.
						case 34: {
							input.ReadMessageArray(tag, field_name, result.contentDataItems_, global::com.zenradex.proto.CCActivityContentDataItem.DefaultInstance, extensionRegistry);
							break;
						}
						case 42: {
							input.ReadMessageArray(tag, field_name, result.items_, global::com.zenradex.proto.CCItemEx.DefaultInstance, extensionRegistry);
							break;
						}
						// If goods already appeared earlier in the input, the new bytes are merged
						// onto the existing value rather than replacing it. BuildPartial means the
						// sub-message is not checked for initialization here.
						case 50: {
							global::com.zenradex.proto.CCActivityGoods.Builder subBuilder = global::com.zenradex.proto.CCActivityGoods.CreateBuilder();
							if (result.hasGoods) {
								subBuilder.MergeFrom(Goods);
							}
							input.ReadMessage(subBuilder, extensionRegistry);
							// Assigning through the Goods property calls SetGoods, which also sets
							// hasGoods.
							Goods = subBuilder.BuildPartial();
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
						case 64: {
							result.hasResponseType = input.ReadInt32(ref result.responseType_);
							break;
						}
						case 74: {
							global::com.zenradex.proto.CCComActivityData.Builder subBuilder = global::com.zenradex.proto.CCComActivityData.CreateBuilder();
							if (result.hasComActivityData) {
								subBuilder.MergeFrom(ComActivityData);
							}
							input.ReadMessage(subBuilder, extensionRegistry);
							ComActivityData = subBuilder.BuildPartial();
							break;
						}
						// Wire tag 80 is field 10 as a varint, read as a bool into comActValid_.
						case 80: {
							result.hasComActValid = input.ReadBool(ref result.comActValid_);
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
			/// <summary>
			/// Every setter calls PrepareBuilder first so the write lands in the builder's private
			/// copy, then sets both the value and the has-flag. Setting 0 still marks the field
			/// present.
			/// </summary>
			public Builder SetResult(int value) {
				PrepareBuilder();
				result.hasResult = true;
				result.result_ = value;
				return this;
			}
			/// <summary>
			/// Resets both the flag and the value, so the field reads 0 and is no longer written,
			/// compared or hashed.
			/// </summary>
			public Builder ClearResult() {
				PrepareBuilder();
				result.hasResult = false;
				result.result_ = 0;
				return this;
			}

			public bool HasActivityId {
				get { return result.hasActivityId; }
			}
			public int ActivityId {
				get { return result.ActivityId; }
				set { SetActivityId(value); }
			}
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

			/// <summary>
			/// Copies the message first if needed, then returns the builder's own mutable list, so
			/// changes through it go straight into the message being built. The count and index
			/// getters below only read, so they skip the copy.
			/// </summary>
			public pbc::IPopsicleList<global::com.zenradex.proto.CCActivityContentDataItem> ContentDataItemsList {
				get { return PrepareBuilder().contentDataItems_; }
			}
			public int ContentDataItemsCount {
				get { return result.ContentDataItemsCount; }
			}
			public global::com.zenradex.proto.CCActivityContentDataItem GetContentDataItems(int index) {
				return result.GetContentDataItems(index);
			}
			/// <summary>
			/// A null value is rejected before PrepareBuilder, which leaves the builder unchanged
			/// on that failure. The index must already exist in the list.
			/// </summary>
			public Builder SetContentDataItems(int index, global::com.zenradex.proto.CCActivityContentDataItem value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.contentDataItems_[index] = value;
				return this;
			}
			/// <summary>
			/// The element is built with Build rather than BuildPartial as in the parse path, so it
			/// is finished and checked at this point.
			/// </summary>
			public Builder SetContentDataItems(int index, global::com.zenradex.proto.CCActivityContentDataItem.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.contentDataItems_[index] = builderForValue.Build();
				return this;
			}
			public Builder AddContentDataItems(global::com.zenradex.proto.CCActivityContentDataItem value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.contentDataItems_.Add(value);
				return this;
			}
			public Builder AddContentDataItems(global::com.zenradex.proto.CCActivityContentDataItem.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.contentDataItems_.Add(builderForValue.Build());
				return this;
			}
			/// <summary>
			/// Appends the values in order to the builder's private copy.
			/// </summary>
			public Builder AddRangeContentDataItems(scg::IEnumerable<global::com.zenradex.proto.CCActivityContentDataItem> values) {
				PrepareBuilder();
				result.contentDataItems_.Add(values);
				return this;
			}
			public Builder ClearContentDataItems() {
				PrepareBuilder();
				result.contentDataItems_.Clear();
				return this;
			}

			/// <summary>
			/// Behaves like ContentDataItemsList, but for items: the message is copied first if
			/// needed, then its mutable list is returned.
			/// </summary>
			public pbc::IPopsicleList<global::com.zenradex.proto.CCItemEx> ItemsList {
				get { return PrepareBuilder().items_; }
			}
			public int ItemsCount {
				get { return result.ItemsCount; }
			}
			public global::com.zenradex.proto.CCItemEx GetItems(int index) {
				return result.GetItems(index);
			}
			public Builder SetItems(int index, global::com.zenradex.proto.CCItemEx value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.items_[index] = value;
				return this;
			}
			public Builder SetItems(int index, global::com.zenradex.proto.CCItemEx.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.items_[index] = builderForValue.Build();
				return this;
			}
			public Builder AddItems(global::com.zenradex.proto.CCItemEx value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.items_.Add(value);
				return this;
			}
			public Builder AddItems(global::com.zenradex.proto.CCItemEx.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.items_.Add(builderForValue.Build());
				return this;
			}
			public Builder AddRangeItems(scg::IEnumerable<global::com.zenradex.proto.CCItemEx> values) {
				PrepareBuilder();
				result.items_.Add(values);
				return this;
			}
			public Builder ClearItems() {
				PrepareBuilder();
				result.items_.Clear();
				return this;
			}

			public bool HasGoods {
				get { return result.hasGoods; }
			}
			public global::com.zenradex.proto.CCActivityGoods Goods {
			  get { return result.Goods; }
				set { SetGoods(value); }
			}
			/// <summary>
			/// Replaces goods outright, unlike MergeGoods. Null is rejected, so a present field
			/// does not hold null.
			/// </summary>
			public Builder SetGoods(global::com.zenradex.proto.CCActivityGoods value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasGoods = true;
				result.goods_ = value;
				return this;
			}
			public Builder SetGoods(global::com.zenradex.proto.CCActivityGoods.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.hasGoods = true;
				result.goods_ = builderForValue.Build();
				return this;
			}
			/// <summary>
			/// If goods are already present and are not the shared empty instance, the two are
			/// combined through a CCActivityGoods builder's MergeFrom. Otherwise value is stored as
			/// it is. Either way hasGoods ends true.
			/// </summary>
			public Builder MergeGoods(global::com.zenradex.proto.CCActivityGoods value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				if (result.hasGoods &&
					result.goods_ != global::com.zenradex.proto.CCActivityGoods.DefaultInstance) {
						result.goods_ = global::com.zenradex.proto.CCActivityGoods.CreateBuilder(result.goods_).MergeFrom(value).BuildPartial();
				} else {
					result.goods_ = value;
				}
				result.hasGoods = true;
				return this;
			}
			/// <summary>
			/// Setting goods_ to null makes the Goods getter fall back to the default instance.
			/// </summary>
			public Builder ClearGoods() {
				PrepareBuilder();
				result.hasGoods = false;
				result.goods_ = null;
				return this;
			}

			public bool HasPlayer {
				get { return result.hasPlayer; }
			}
			public global::com.zenradex.proto.CCPlayer Player {
			  get { return result.Player; }
				set { SetPlayer(value); }
			}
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
			/// Applies the same merge rule as MergeGoods to player. The merged value comes from
			/// BuildPartial, so an incomplete player shows up only through IsInitialized on the
			/// built message.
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

			public bool HasResponseType {
				get { return result.hasResponseType; }
			}
			public int ResponseType {
				get { return result.ResponseType; }
				set { SetResponseType(value); }
			}
			public Builder SetResponseType(int value) {
				PrepareBuilder();
				result.hasResponseType = true;
				result.responseType_ = value;
				return this;
			}
			public Builder ClearResponseType() {
				PrepareBuilder();
				result.hasResponseType = false;
				result.responseType_ = 0;
				return this;
			}

			public bool HasComActivityData {
				get { return result.hasComActivityData; }
			}
			public global::com.zenradex.proto.CCComActivityData ComActivityData {
			  get { return result.ComActivityData; }
				set { SetComActivityData(value); }
			}
			public Builder SetComActivityData(global::com.zenradex.proto.CCComActivityData value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasComActivityData = true;
				result.comActivityData_ = value;
				return this;
			}
			public Builder SetComActivityData(global::com.zenradex.proto.CCComActivityData.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.hasComActivityData = true;
				result.comActivityData_ = builderForValue.Build();
				return this;
			}
			/// <summary>
			/// Applies the same rule to com_activity_data: merge onto an existing non-default
			/// value, otherwise store value directly.
			/// </summary>
			public Builder MergeComActivityData(global::com.zenradex.proto.CCComActivityData value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				if (result.hasComActivityData &&
					result.comActivityData_ != global::com.zenradex.proto.CCComActivityData.DefaultInstance) {
						result.comActivityData_ = global::com.zenradex.proto.CCComActivityData.CreateBuilder(result.comActivityData_).MergeFrom(value).BuildPartial();
				} else {
					result.comActivityData_ = value;
				}
				result.hasComActivityData = true;
				return this;
			}
			public Builder ClearComActivityData() {
				PrepareBuilder();
				result.hasComActivityData = false;
				result.comActivityData_ = null;
				return this;
			}

			public bool HasComActValid {
				get { return result.hasComActValid; }
			}
			public bool ComActValid {
				get { return result.ComActValid; }
				set { SetComActValid(value); }
			}
			/// <summary>
			/// Once the flag is set, false is still written, because presence comes from
			/// hasComActValid and not from the value.
			/// </summary>
			public Builder SetComActValid(bool value) {
				PrepareBuilder();
				result.hasComActValid = true;
				result.comActValid_ = value;
				return this;
			}
			/// <summary>
			/// Restores false and drops the flag, so field 10 is no longer written.
			/// </summary>
			public Builder ClearComActValid() {
				PrepareBuilder();
				result.hasComActValid = false;
				result.comActValid_ = false;
				return this;
			}
		}
	}

	#endregion
}
