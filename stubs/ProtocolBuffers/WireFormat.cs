// Stand-in for the protobuf-lite runtime's WireFormat (Google.ProtocolBuffers).
namespace Google.ProtocolBuffers
{
    public static class WireFormat
    {
        /// <summary>
        /// The low three bits of a tag are the wire type; 4 closes a group.
        /// </summary>
        public static bool IsEndGroupTag(uint tag)
        {
            return (tag & 7) == 4;
        }
    }
}
