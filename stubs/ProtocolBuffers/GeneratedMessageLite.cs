// Stand-in for the protobuf-lite runtime's GeneratedMessageLite<,> (Google.ProtocolBuffers): the text form used by PrintTo.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Google.ProtocolBuffers
{
    public abstract class GeneratedMessageLite<TMessage, TBuilder> : AbstractMessageLite<TMessage, TBuilder>
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>
    {
        protected abstract TMessage ThisMessage { get; }

        public override string ToString()
        {
            using (StringWriter writer = new StringWriter())
            {
                PrintTo(writer);
                return writer.ToString();
            }
        }

        protected static void PrintField<T>(string name, IList<T> value, TextWriter writer)
        {
            foreach (T item in value)
            {
                PrintField(name, true, item, writer);
            }
        }

        /// <summary>
        /// One line "name: value" for a set field; a sub-message is printed as a block in braces.
        /// </summary>
        protected static void PrintField(string name, bool hasValue, object value, TextWriter writer)
        {
            if (!hasValue)
            {
                return;
            }
            IMessageLite message = value as IMessageLite;
            if (message != null)
            {
                writer.WriteLine("{0} {{", name);
                message.PrintTo(writer);
                writer.WriteLine("}");
            }
            else if (value is string)
            {
                // The string goes between quotes as it stands, unlike the library, which escapes
                // quotes and control characters in it.
                writer.WriteLine("{0}: \"{1}\"", name, value);
            }
            else if (value is bool)
            {
                writer.WriteLine("{0}: {1}", name, (bool)value ? "true" : "false");
            }
            else
            {
                writer.WriteLine("{0}: {1}", name, ((IConvertible)value).ToString(CultureInfo.InvariantCulture));
            }
        }
    }
}
