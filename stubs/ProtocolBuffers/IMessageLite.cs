// Stand-in for the protobuf-lite runtime's IMessageLite (Google.ProtocolBuffers, as the generated messages use it).
using System.IO;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// What the coded streams need of any message: its size and writer, and a builder of the same
    /// type for reading a nested or repeated one.
    /// </summary>
    public interface IMessageLite
    {
        int SerializedSize { get; }

        void WriteTo(ICodedOutputStream output);

        void PrintTo(TextWriter writer);

        IBuilderLite WeakCreateBuilderForType();
    }
}
