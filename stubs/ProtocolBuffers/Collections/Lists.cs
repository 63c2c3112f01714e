// Stand-in for the protobuf-lite runtime's Lists helper (Google.ProtocolBuffers.Collections).
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Google.ProtocolBuffers.Collections
{
    public static class Lists
    {
        public static IList<T> AsReadOnly<T>(IList<T> list)
        {
            return list.IsReadOnly ? list : new ReadOnlyCollection<T>(list);
        }
    }
}
