// Stand-in for the protobuf-lite runtime's GeneratedBuilderLite<,> (Google.ProtocolBuffers).
namespace Google.ProtocolBuffers
{
    public abstract class GeneratedBuilderLite<TMessage, TBuilder> : AbstractBuilderLite<TMessage, TBuilder>
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>
    {
        protected abstract TMessage MessageBeingBuilt { get; }

        /// <summary>
        /// The lite runtime does not merge messages of another type; nothing changes.
        /// </summary>
        public override TBuilder MergeFrom(IMessageLite other)
        {
            return ThisBuilder;
        }

        public abstract TBuilder MergeFrom(TMessage other);

        /// <summary>
        /// Unknown fields are skipped, not kept.
        /// </summary>
        protected virtual bool ParseUnknownField(ICodedInputStream input, ExtensionRegistry extensionRegistry, uint tag, string field_name)
        {
            return input.SkipField();
        }

        public TMessage Build()
        {
            if (!IsInitialized)
            {
                throw new UninitializedMessageException(typeof(TMessage).Name);
            }
            return BuildPartial();
        }

        /// <summary>
        /// As Build, but a message read without its required fields is bad input.
        /// </summary>
        public TMessage BuildParsed()
        {
            if (!IsInitialized)
            {
                throw new InvalidProtocolBufferException("Message missing required fields: " + typeof(TMessage).Name);
            }
            return BuildPartial();
        }
    }
}
