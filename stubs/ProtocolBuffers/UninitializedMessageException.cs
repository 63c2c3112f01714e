// Stand-in for the protobuf-lite runtime's UninitializedMessageException (Google.ProtocolBuffers), thrown by Build.
using System;

namespace Google.ProtocolBuffers
{
    public class UninitializedMessageException : Exception
    {
        public UninitializedMessageException(string messageType)
            : base("Message missing required fields: " + messageType)
        {
        }
    }
}
