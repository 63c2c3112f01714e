// Stand-in for the protobuf-lite runtime's AbstractMessageLite<,> (Google.ProtocolBuffers); bytes are coded by Google.Protobuf.
using System.IO;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    public abstract class AbstractMessageLite<TMessage, TBuilder> : IMessageLite
        where TMessage : AbstractMessageLite<TMessage, TBuilder>
        where TBuilder : AbstractBuilderLite<TMessage, TBuilder>
    {
        public abstract TBuilder CreateBuilderForType();

        public abstract TBuilder ToBuilder();

        public abstract TMessage DefaultInstanceForType { get; }

        public abstract bool IsInitialized { get; }

        public abstract void WriteTo(ICodedOutputStream output);

        public abstract int SerializedSize { get; }

        public abstract void PrintTo(TextWriter writer);

        IBuilderLite IMessageLite.WeakCreateBuilderForType()
        {
            return CreateBuilderForType();
        }

        public byte[] ToByteArray()
        {
            byte[] data = new byte[SerializedSize];
            gp.CodedOutputStream output = new gp.CodedOutputStream(data);
            WriteTo(new CodedOutputStream(output));
            output.CheckNoSpaceLeft();
            return data;
        }
    }
}
