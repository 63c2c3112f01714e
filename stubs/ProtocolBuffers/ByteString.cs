// Stand-in for the protobuf-lite runtime's ByteString (Google.ProtocolBuffers): an unchangeable run of bytes.
namespace Google.ProtocolBuffers
{
    public sealed class ByteString
    {
        private readonly byte[] m_Bytes;

        public byte[] ToByteArray()
        {
            return (byte[])m_Bytes.Clone();
        }
    }
}
