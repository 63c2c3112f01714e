// Stand-in for the protobuf-lite runtime's ByteString (Google.ProtocolBuffers): an unchangeable run of bytes.
namespace Google.ProtocolBuffers
{
    public sealed class ByteString
    {
        private readonly byte[] m_Bytes;

        private ByteString(byte[] bytes)
        {
            m_Bytes = bytes;
        }

        public static ByteString CopyFrom(byte[] bytes)
        {
            return new ByteString((byte[])bytes.Clone());
        }

        public byte[] ToByteArray()
        {
            return (byte[])m_Bytes.Clone();
        }
    }
}
