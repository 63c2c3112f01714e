/*
 * Holds an immutable response message with an optional 32-bit result, a repeated list of friend
 * items and an optional 64-bit t_id, encoded and decoded in the protocol-buffers lite format. All
 * construction goes through the nested Builder, and each ParseFrom creates a builder, merges the
 * input into it and freezes it with BuildParsed. The builder shares a frozen message until the
 * first change, then copies it and edits the copy, so a built message is never changed afterwards.
 * Because of this, the serialized size can be computed once and cached.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.zenradex.proto
{
	[DebuggerNonUserCode]
	public sealed class CCGetFriendsResponse : GeneratedMessageLite<CCGetFriendsResponse, CCGetFriendsResponse.Builder>
	{
		/// <summary>
		/// Field numbers on the wire; each tag is (number &lt;&lt; 3) | wire type, so result gives
		/// 8, items (length-delimited, type 2) gives 18 and t_id gives 24.
		/// </summary>
		public const int ResultFieldNumber = 1;

		public const int ItemsFieldNumber = 2;

		public const int TIdFieldNumber = 3;

		private static readonly CCGetFriendsResponse defaultInstance;

		/// <summary>
		/// Kept in ordinal sort order so the parser can binary-search a field name; the tag array
		/// at the same index belongs to that name.
		/// </summary>
		private static readonly string[] _cCGetFriendsResponseFieldNames;

		private static readonly uint[] _cCGetFriendsResponseFieldTags;

		/// <summary>
		/// Presence flags: a field counts as set only when its flag is true, so an explicit 0 and
		/// an absent value are told apart in writing, equality and hashing.
		/// </summary>
		private bool hasResult;

		private int result_;

		private bool hasTId;

		private long tId_;

		private PopsicleList<CCFriendItemEx> items_ = new PopsicleList<CCFriendItemEx>();

		/// <summary>
		/// -1 means the size has not been computed yet; any real size is 0 or more.
		/// </summary>
		private int memoizedSerializedSize = -1;

		private CCGetFriendsResponse()
		{
		}

		static CCGetFriendsResponse()
		{
			// The shared empty instance has its items list frozen, so no builder can add to it in
			// place.
			defaultInstance = new CCGetFriendsResponse().MakeReadOnly();
			_cCGetFriendsResponseFieldNames = new string[] { "items", "result", "t_id" };
			_cCGetFriendsResponseFieldTags = new uint[] { 18u, 8u, 24u };
			// The comparison result is discarded; only the read of PoolProto.Descriptor has an
			// effect.
			object.ReferenceEquals(PoolProto.Descriptor, null);
		}

		public static CCGetFriendsResponse DefaultInstance
		{
			get
			{
				return defaultInstance;
			}
		}

		public override CCGetFriendsResponse DefaultInstanceForType
		{
			get
			{
				return DefaultInstance;
			}
		}

		protected override CCGetFriendsResponse ThisMessage
		{
			get
			{
				return this;
			}
		}

		public bool HasResult
		{
			get
			{
				return hasResult;
			}
		}

		public int Result
		{
			get
			{
				return result_;
			}
		}

		public IList<CCFriendItemEx> ItemsList
		{
			get
			{
				return items_;
			}
		}

		public int ItemsCount
		{
			get
			{
				return items_.Count;
			}
		}

		public CCFriendItemEx GetItems(int index)
		{
			return items_[index];
		}

		public bool HasTId
		{
			get
			{
				return hasTId;
			}
		}

		public long TId
		{
			get
			{
				return tId_;
			}
		}

		public override bool IsInitialized
		{
			get
			{
				return true;
			}
		}

		public override void WriteTo(ICodedOutputStream output)
		{
			// Fills the size cache before any bytes are written.
			CalcSerializedSize();
			string[] fieldNames = _cCGetFriendsResponseFieldNames;
			// Fields are written in field-number order; the name array is alphabetical, so index 1
			// is "result", 0 is "items" and 2 is "t_id".
			if (hasResult)
			{
				output.WriteInt32(1, fieldNames[1], Result);
			}
			// An empty list writes nothing, so it reads back as an empty list.
			if (items_.Count > 0)
			{
				output.WriteMessageArray(2, fieldNames[0], items_);
			}
			if (hasTId)
			{
				output.WriteInt64(3, fieldNames[2], TId);
			}
		}

		public override int SerializedSize
		{
			get
			{
				int size = memoizedSerializedSize;
				if (size != -1)
				{
					return size;
				}
				return CalcSerializedSize();
			}
		}

		private int CalcSerializedSize()
		{
			// Caching is valid because a built message cannot change; the builder edits a separate
			// instance.
			int size = memoizedSerializedSize;
			if (size != -1)
			{
				return size;
			}
			size = 0;
			if (hasResult)
			{
				size += CodedOutputStream.ComputeInt32Size(1, Result);
			}
			// Each item adds its tag, its length prefix and its body; with no items and no flags
			// set the total is 0.
			foreach (CCFriendItemEx item in ItemsList)
			{
				size += CodedOutputStream.ComputeMessageSize(2, item);
			}
			if (hasTId)
			{
				size += CodedOutputStream.ComputeInt64Size(3, TId);
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override int GetHashCode()
		{
			// XOR makes the hash independent of item order, while Equals compares items in order;
			// messages that are equal still get equal hashes.
			int hash = GetType().GetHashCode();
			if (hasResult)
			{
				hash ^= result_.GetHashCode();
			}
			foreach (CCFriendItemEx item in items_)
			{
				hash ^= item.GetHashCode();
			}
			if (hasTId)
			{
				hash ^= tId_.GetHashCode();
			}
			return hash;
		}

		public override bool Equals(object obj)
		{
			CCGetFriendsResponse other = obj as CCGetFriendsResponse;
			if ((object)other == null)
			{
				return false;
			}
			// Presence must match first; the values are compared only when both sides have the
			// field.
			if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_)))
			{
				return false;
			}
			if (items_.Count != other.items_.Count)
			{
				return false;
			}
			for (int i = 0; i < items_.Count; i++)
			{
				if (!items_[i].Equals(other.items_[i]))
				{
					return false;
				}
			}
			if (hasTId != other.hasTId || (hasTId && !tId_.Equals(other.tId_)))
			{
				return false;
			}
			return true;
		}

		public override void PrintTo(TextWriter writer)
		{
			PrintField("result", hasResult, result_, writer);
			PrintField("items", items_, writer);
			PrintField("t_id", hasTId, tId_, writer);
		}

		public static CCGetFriendsResponse ParseFrom(ByteString data)
		{
			return CreateBuilder().MergeFrom(data).BuildParsed();
		}

		public static CCGetFriendsResponse ParseFrom(ByteString data, ExtensionRegistry extensionRegistry)
		{
			return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
		}

		public static CCGetFriendsResponse ParseFrom(byte[] data)
		{
			return CreateBuilder().MergeFrom(data).BuildParsed();
		}

		public static CCGetFriendsResponse ParseFrom(byte[] data, ExtensionRegistry extensionRegistry)
		{
			return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
		}

		public static CCGetFriendsResponse ParseFrom(Stream input)
		{
			return CreateBuilder().MergeFrom(input).BuildParsed();
		}

		public static CCGetFriendsResponse ParseFrom(Stream input, ExtensionRegistry extensionRegistry)
		{
			return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
		}

		public static CCGetFriendsResponse ParseDelimitedFrom(Stream input)
		{
			return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
		}

		public static CCGetFriendsResponse ParseDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
		{
			return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
		}

		public static CCGetFriendsResponse ParseFrom(ICodedInputStream input)
		{
			return CreateBuilder().MergeFrom(input).BuildParsed();
		}

		public static CCGetFriendsResponse ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
		{
			return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
		}

		/// <summary>
		/// Freezes the list in place and returns the same object; scalar fields are only written by
		/// the builder.
		/// </summary>
		private CCGetFriendsResponse MakeReadOnly()
		{
			items_.MakeReadOnly();
			return this;
		}

		public static Builder CreateBuilder()
		{
			return new Builder();
		}

		public override Builder ToBuilder()
		{
			return CreateBuilder(this);
		}

		public override Builder CreateBuilderForType()
		{
			return new Builder();
		}

		public static Builder CreateBuilder(CCGetFriendsResponse prototype)
		{
			return new Builder(prototype);
		}

		[DebuggerNonUserCode]
		public sealed class Builder : GeneratedBuilderLite<CCGetFriendsResponse, Builder>
		{
			private bool resultIsReadOnly;

			private CCGetFriendsResponse result;

			public Builder()
			{
				// Starts by sharing the frozen default instance; the first change triggers a copy
				// in PrepareBuilder.
				result = DefaultInstance;
				resultIsReadOnly = true;
			}

			internal Builder(CCGetFriendsResponse cloneFrom)
			{
				// The given message is shared, not copied, until the builder is first changed.
				result = cloneFrom;
				resultIsReadOnly = true;
			}

			protected override Builder ThisBuilder
			{
				get
				{
					return this;
				}
			}

			/// <summary>
			/// Copy-on-write: if result is shared, a fresh instance is made and the old fields are
			/// merged into it. The flag is cleared before MergeFrom, because MergeFrom calls
			/// PrepareBuilder again and would otherwise copy again.
			/// </summary>
			private CCGetFriendsResponse PrepareBuilder()
			{
				if (resultIsReadOnly)
				{
					CCGetFriendsResponse original = result;
					result = new CCGetFriendsResponse();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}

			public override bool IsInitialized
			{
				get
				{
					return result.IsInitialized;
				}
			}

			protected override CCGetFriendsResponse MessageBeingBuilt
			{
				get
				{
					return PrepareBuilder();
				}
			}

			public override Builder Clear()
			{
				// Drops the current message without changing it; the next change starts from an
				// empty copy.
				result = DefaultInstance;
				resultIsReadOnly = true;
				return this;
			}

			public override Builder Clone()
			{
				// A frozen message can be shared by both builders; an editable one must be copied,
				// or the two builders would change the same object.
				if (resultIsReadOnly)
				{
					return new Builder(result);
				}
				return new Builder().MergeFrom(result);
			}

			public override CCGetFriendsResponse DefaultInstanceForType
			{
				get
				{
					return DefaultInstance;
				}
			}

			public override CCGetFriendsResponse BuildPartial()
			{
				// Calling this twice returns the same object. After freezing, any further change
				// on this builder works on a new copy, so the returned message stays unchanged.
				if (resultIsReadOnly)
				{
					return result;
				}
				resultIsReadOnly = true;
				return result.MakeReadOnly();
			}

			public override Builder MergeFrom(IMessageLite other)
			{
				if (other is CCGetFriendsResponse)
				{
					return MergeFrom((CCGetFriendsResponse)other);
				}
				base.MergeFrom(other);
				return this;
			}

			public override Builder MergeFrom(CCGetFriendsResponse other)
			{
				// Merging the empty default changes nothing, so the copy is skipped.
				if ((object)other == (object)DefaultInstance)
				{
					return this;
				}
				PrepareBuilder();
				// Scalars set in other overwrite this builder's values; unset ones leave them as
				// they are.
				if (other.HasResult)
				{
					Result = other.Result;
				}
				if (other.items_.Count != 0)
				{
					// Items are appended, not replaced: 2 existing items merged with 3 give 5.
					result.items_.Add(other.items_);
				}
				if (other.HasTId)
				{
					TId = other.TId;
				}
				return this;
			}

			public override Builder MergeFrom(ICodedInputStream input)
			{
				return MergeFrom(input, ExtensionRegistry.Empty);
			}

			public override Builder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
			{
				PrepareBuilder();
				uint tag;
				string fieldName;
				while (input.ReadTag(out tag, out fieldName))
				{
					// A tag of 0 with a field name comes from a named-field reader; the name is
					// mapped to its binary tag through the sorted name table, and unknown names go
					// to ParseUnknownField.
					if (tag == 0 && fieldName != null)
					{
						int fieldIndex = Array.BinarySearch(_cCGetFriendsResponseFieldNames, fieldName, StringComparer.Ordinal);
						if (fieldIndex >= 0)
						{
							tag = _cCGetFriendsResponseFieldTags[fieldIndex];
						}
						else
						{
							ParseUnknownField(input, extensionRegistry, tag, fieldName);
							continue;
						}
					}
					switch (tag)
					{
					case 0:
						// A 0 tag with no name is not a valid field.
						throw InvalidProtocolBufferException.InvalidTag();
					default:
						// An end-group tag stops this merge and hands control back to the caller
						// reading the enclosing group.
						if (WireFormat.IsEndGroupTag(tag))
						{
							return this;
						}
						ParseUnknownField(input, extensionRegistry, tag, fieldName);
						break;
					case 8:
						// The read result becomes the presence flag, so a field that is read
						// counts as set even when its value is 0.
						result.hasResult = input.ReadInt32(ref result.result_);
						break;
					case 18:
						// Each item read is appended, so repeated occurrences of field 2 add up in
						// the list.
						input.ReadMessageArray(tag, fieldName, result.items_, CCFriendItemEx.DefaultInstance, extensionRegistry);
						break;
					case 24:
						result.hasTId = input.ReadInt64(ref result.tId_);
						break;
					}
				}
				return this;
			}

			public bool HasResult
			{
				get
				{
					return result.hasResult;
				}
			}

			public int Result
			{
				get
				{
					return result.Result;
				}
				set
				{
					SetResult(value);
				}
			}

			public Builder SetResult(int value)
			{
				PrepareBuilder();
				result.hasResult = true;
				result.result_ = value;
				return this;
			}

			public Builder ClearResult()
			{
				PrepareBuilder();
				result.hasResult = false;
				result.result_ = 0;
				return this;
			}

			public IPopsicleList<CCFriendItemEx> ItemsList
			{
				get
				{
					// Returns the editable list of the prepared copy, so changes made through it
					// go straight into the message being built.
					return PrepareBuilder().items_;
				}
			}

			public int ItemsCount
			{
				get
				{
					// Reads the current message without copying it, so count and lookup calls cost
					// no copy.
					return result.ItemsCount;
				}
			}

			public CCFriendItemEx GetItems(int index)
			{
				return result.GetItems(index);
			}

			public Builder SetItems(int index, CCFriendItemEx value)
			{
				// Null is rejected before the copy is made; an index out of range fails in the
				// list itself.
				ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.items_[index] = value;
				return this;
			}

			public Builder SetItems(int index, CCFriendItemEx.Builder builderForValue)
			{
				ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				// The item builder is built at once, so later changes to it do not reach this
				// list.
				result.items_[index] = builderForValue.Build();
				return this;
			}

			public Builder AddItems(CCFriendItemEx value)
			{
				ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.items_.Add(value);
				return this;
			}

			public Builder AddItems(CCFriendItemEx.Builder builderForValue)
			{
				ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.items_.Add(builderForValue.Build());
				return this;
			}

			public Builder AddRangeItems(IEnumerable<CCFriendItemEx> values)
			{
				PrepareBuilder();
				// The values are appended after any items already in the list.
				result.items_.Add(values);
				return this;
			}

			public Builder ClearItems()
			{
				PrepareBuilder();
				result.items_.Clear();
				return this;
			}

			public bool HasTId
			{
				get
				{
					return result.hasTId;
				}
			}

			public long TId
			{
				get
				{
					return result.TId;
				}
				set
				{
					SetTId(value);
				}
			}

			public Builder SetTId(long value)
			{
				PrepareBuilder();
				result.hasTId = true;
				result.tId_ = value;
				return this;
			}

			public Builder ClearTId()
			{
				PrepareBuilder();
				result.hasTId = false;
				result.tId_ = 0L;
				return this;
			}
		}
	}
}
