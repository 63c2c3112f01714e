// Stand-in for the protobuf-lite runtime's ThrowHelper (Google.ProtocolBuffers).
using System;

namespace Google.ProtocolBuffers
{
    public static class ThrowHelper
    {
        public static void ThrowIfNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }
}
