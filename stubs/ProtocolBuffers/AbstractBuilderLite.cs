// Stand-in for the protobuf-lite runtime's AbstractBuilderLite<,> (Google.ProtocolBuffers); bytes are coded by Google.Protobuf.
using System.IO;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    public abstract class AbstractBuilderLite<TMessage, TBuilder> : IBuilderLite
        where TMessage : AbstractMessageLite<TMessage, TBuilder>
        where TBuilder : AbstractBuilderLite<TMessage, TBuilder>
    {
        protected abstract TBuilder ThisBuilder { get; }

        public abstract bool IsInitialized { get; }

        public abstract TBuilder Clear();

        public abstract TBuilder Clone();

        public abstract TMessage BuildPartial();

        public abstract TMessage DefaultInstanceForType { get; }

        public abstract TBuilder MergeFrom(IMessageLite other);

        public abstract TBuilder MergeFrom(ICodedInputStream input);

        public abstract TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);

        IBuilderLite IBuilderLite.WeakMergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            return MergeFrom(input, extensionRegistry);
        }

        IMessageLite IBuilderLite.WeakBuildPartial()
        {
            return BuildPartial();
        }

        public TBuilder MergeFrom(ByteString data)
        {
            return MergeFrom(data, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return MergeFrom(data.ToByteArray(), extensionRegistry);
        }

        public TBuilder MergeFrom(byte[] data)
        {
            return MergeFrom(data, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            return MergeCoded(new gp.CodedInputStream(data), extensionRegistry);
        }

        public TBuilder MergeFrom(Stream input)
        {
            return MergeFrom(input, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return MergeCoded(new gp.CodedInputStream(input, true), extensionRegistry);
        }

        public TBuilder MergeDelimitedFrom(Stream input)
        {
            return MergeDelimitedFrom(input, ExtensionRegistry.Empty);
        }

        /// <summary>
        /// Reads one message written by WriteDelimitedTo: a varint size, then that many bytes. The
        /// stream is left just after them.
        /// </summary>
        public TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            int size = 0;
            for (int shift = 0; ; shift += 7)
            {
                int b = input.ReadByte();
                if (b < 0 || shift > 28)
                {
                    throw InvalidProtocolBufferException.TruncatedMessage();
                }
                size |= (b & 0x7f) << shift;
                if ((b & 0x80) == 0)
                {
                    break;
                }
            }
            byte[] data = new byte[size];
            int read = 0;
            while (read < size)
            {
                int n = input.Read(data, read, size - read);
                if (n <= 0)
                {
                    throw InvalidProtocolBufferException.TruncatedMessage();
                }
                read += n;
            }
            return MergeFrom(data, extensionRegistry);
        }

        /// <summary>
        /// Google.Protobuf reports bad or cut input with its own exception; callers of this runtime
        /// catch Google.ProtocolBuffers.InvalidProtocolBufferException.
        /// </summary>
        private TBuilder MergeCoded(gp.CodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            try
            {
                // Returns whatever the abstract MergeFrom returns, whatever tag it stopped on.
                // This differs from the protobuf-lite runtime: there, the byte array, ByteString
                // and Stream overloads call CheckLastTagWas(0) after merging. That call throws
                // InvalidProtocolBufferException if reading ended on an end-group tag rather than
                // at the end of the input.
                return MergeFrom(new CodedInputStream(input), extensionRegistry);
            }
            catch (gp.InvalidProtocolBufferException e)
            {
                throw new InvalidProtocolBufferException(e.Message);
            }
        }
    }
}
