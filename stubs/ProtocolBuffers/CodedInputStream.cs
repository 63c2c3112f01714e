// Stand-in for the protobuf-lite runtime's CodedInputStream (Google.ProtocolBuffers); the wire decoding is Google.Protobuf's.
using System.Collections.Generic;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    public sealed class CodedInputStream : ICodedInputStream
    {
        private readonly gp.CodedInputStream m_Input;

        internal CodedInputStream(gp.CodedInputStream input)
        {
            m_Input = input;
        }

        /// <summary>
        /// False at the end of the input. Binary input carries numbers, never names, so fieldName
        /// is always null.
        /// </summary>
        public bool ReadTag(out uint fieldTag, out string fieldName)
        {
            fieldName = null;
            fieldTag = m_Input.ReadTag();
            return fieldTag != 0;
        }

        public bool ReadInt32(ref int value)
        {
            value = m_Input.ReadInt32();
            return true;
        }

        public bool ReadInt64(ref long value)
        {
            value = m_Input.ReadInt64();
            return true;
        }

        public bool ReadBool(ref bool value)
        {
            value = m_Input.ReadBool();
            return true;
        }

        public bool ReadFloat(ref float value)
        {
            value = m_Input.ReadFloat();
            return true;
        }

        public bool ReadString(ref string value)
        {
            value = m_Input.ReadString();
            return true;
        }

        /// <summary>
        /// A nested message is length-delimited: its bytes are read whole and merged into the
        /// builder from a stream of their own.
        /// </summary>
        public void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry)
        {
            byte[] data = m_Input.ReadBytes().ToByteArray();
            builder.WeakMergeFrom(new CodedInputStream(new gp.CodedInputStream(data)), extensionRegistry);
        }

        /// <summary>
        /// Adds the one element that the last tag announced; the generated loop calls again for
        /// each further element.
        /// </summary>
        public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite
        {
            IBuilderLite builder = messageType.WeakCreateBuilderForType();
            ReadMessage(builder, registry);
            list.Add((T)builder.WeakBuildPartial());
        }

        /// <summary>
        /// Takes the packed form (wire type 2, all values in one run) as well as a single value.
        /// </summary>
        public void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list)
        {
            if ((fieldTag & 7) == 2)
            {
                gp.CodedInputStream packed = new gp.CodedInputStream(m_Input.ReadBytes().ToByteArray());
                while (!packed.IsAtEnd)
                {
                    list.Add(packed.ReadInt32());
                }
            }
            else
            {
                list.Add(m_Input.ReadInt32());
            }
        }

        public bool SkipField()
        {
            m_Input.SkipLastField();
            return true;
        }
    }
}
