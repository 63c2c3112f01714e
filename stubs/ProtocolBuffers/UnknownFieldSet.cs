// Stand-in for the protobuf-lite runtime's UnknownFieldSet (Google.ProtocolBuffers): one generated file declares an unused local of its Builder.
namespace Google.ProtocolBuffers
{
    public sealed class UnknownFieldSet
    {
        private UnknownFieldSet()
        {
        }

        public sealed class Builder
        {
            private Builder()
            {
            }
        }
    }
}
