// Stand-in for the protobuf-lite runtime's IPopsicleList<T> (Google.ProtocolBuffers.Collections).
using System.Collections.Generic;

namespace Google.ProtocolBuffers.Collections
{
    public interface IPopsicleList<T> : IList<T>
    {
    }
}
