// Stand-in for the protobuf-lite runtime's IBuilderLite (Google.ProtocolBuffers, as the generated builders use it).
namespace Google.ProtocolBuffers
{
    public interface IBuilderLite
    {
        IBuilderLite WeakMergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);

        IMessageLite WeakBuildPartial();
    }
}
