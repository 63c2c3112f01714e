// Stand-in for the protobuf runtime namespaces that the generated files import but take nothing from.
namespace Google.ProtocolBuffers.Descriptors
{
    internal static class Imported
    {
    }
}

namespace Google.ProtocolBuffers.DescriptorProtos
{
    internal static class Imported
    {
    }
}

namespace Google.ProtocolBuffers.FieldAccess
{
    internal static class Imported
    {
    }
}

namespace Google.ProtocolBuffers.Serialization
{
    internal static class Imported
    {
    }
}
