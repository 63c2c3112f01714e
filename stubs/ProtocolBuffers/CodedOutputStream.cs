// Stand-in for the protobuf-lite runtime's CodedOutputStream (Google.ProtocolBuffers); the wire encoding is Google.Protobuf's.
using System.Collections.Generic;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    public sealed class CodedOutputStream : ICodedOutputStream
    {
        private readonly gp.CodedOutputStream m_Output;

        internal CodedOutputStream(gp.CodedOutputStream output)
        {
            m_Output = output;
        }

        public void WriteInt32(int fieldNumber, string fieldName, int value)
        {
            m_Output.WriteTag(fieldNumber, gp.WireFormat.WireType.Varint);
            m_Output.WriteInt32(value);
        }

        public void WriteInt64(int fieldNumber, string fieldName, long value)
        {
            m_Output.WriteTag(fieldNumber, gp.WireFormat.WireType.Varint);
            m_Output.WriteInt64(value);
        }

        public void WriteBool(int fieldNumber, string fieldName, bool value)
        {
            m_Output.WriteTag(fieldNumber, gp.WireFormat.WireType.Varint);
            m_Output.WriteBool(value);
        }

        public void WriteFloat(int fieldNumber, string fieldName, float value)
        {
            m_Output.WriteTag(fieldNumber, gp.WireFormat.WireType.Fixed32);
            m_Output.WriteFloat(value);
        }

        public void WriteString(int fieldNumber, string fieldName, string value)
        {
            m_Output.WriteTag(fieldNumber, gp.WireFormat.WireType.LengthDelimited);
            m_Output.WriteString(value);
        }

        /// <summary>
        /// The size goes first, so the message's SerializedSize must match what its WriteTo writes.
        /// </summary>
        public void WriteMessage(int fieldNumber, string fieldName, IMessageLite value)
        {
            m_Output.WriteTag(fieldNumber, gp.WireFormat.WireType.LengthDelimited);
            m_Output.WriteLength(value.SerializedSize);
            value.WriteTo(this);
        }

        public void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite
        {
            foreach (T value in list)
            {
                WriteMessage(fieldNumber, fieldName, value);
            }
        }

        /// <summary>
        /// Not packed: each value with its own tag, as the generated size counts it.
        /// </summary>
        public void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list)
        {
            foreach (int value in list)
            {
                WriteInt32(fieldNumber, fieldName, value);
            }
        }

        public static int ComputeInt32Size(int fieldNumber, int value)
        {
            return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeInt32Size(value);
        }

        public static int ComputeInt32SizeNoTag(int value)
        {
            return gp.CodedOutputStream.ComputeInt32Size(value);
        }

        public static int ComputeInt64Size(int fieldNumber, long value)
        {
            return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeInt64Size(value);
        }

        public static int ComputeBoolSize(int fieldNumber, bool value)
        {
            return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeBoolSize(value);
        }

        public static int ComputeFloatSize(int fieldNumber, float value)
        {
            return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeFloatSize(value);
        }

        public static int ComputeStringSize(int fieldNumber, string value)
        {
            return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeStringSize(value);
        }

        public static int ComputeMessageSize(int fieldNumber, IMessageLite value)
        {
            int size = value.SerializedSize;
            return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeLengthSize(size) + size;
        }
    }
}
