// Stand-in for the protobuf-lite runtime's ICodedInputStream (Google.ProtocolBuffers, as the generated MergeFrom reads).
using System.Collections.Generic;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// Each ReadXxx(ref value) stores the value and answers true; the generated code keeps that
    /// answer as the field's has-flag.
    /// </summary>
    public interface ICodedInputStream
    {
        bool ReadTag(out uint fieldTag, out string fieldName);

        bool ReadInt32(ref int value);

        bool ReadInt64(ref long value);

        bool ReadBool(ref bool value);

        bool ReadFloat(ref float value);

        bool ReadString(ref string value);

        void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry);

        void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite;

        void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list);

        bool SkipField();
    }
}
