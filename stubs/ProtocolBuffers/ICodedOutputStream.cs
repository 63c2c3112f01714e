// Stand-in for the protobuf-lite runtime's ICodedOutputStream (Google.ProtocolBuffers, as the generated WriteTo writes).
using System.Collections.Generic;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// Each write puts the field's tag, then its value. The name is for text writers; the binary
    /// form does not use it.
    /// </summary>
    public interface ICodedOutputStream
    {
        void WriteInt32(int fieldNumber, string fieldName, int value);

        void WriteInt64(int fieldNumber, string fieldName, long value);

        void WriteBool(int fieldNumber, string fieldName, bool value);

        void WriteFloat(int fieldNumber, string fieldName, float value);

        void WriteString(int fieldNumber, string fieldName, string value);

        void WriteMessage(int fieldNumber, string fieldName, IMessageLite value);

        void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite;

        void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list);
    }
}
