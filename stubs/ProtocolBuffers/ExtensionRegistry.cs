// Stand-in for the protobuf-lite runtime's ExtensionRegistry (Google.ProtocolBuffers); the messages declare no extensions.
namespace Google.ProtocolBuffers
{
    public sealed class ExtensionRegistry
    {
        private static readonly ExtensionRegistry g_Empty = new ExtensionRegistry();

        private ExtensionRegistry()
        {
        }

        public static ExtensionRegistry Empty
        {
            get { return g_Empty; }
        }
    }
}
