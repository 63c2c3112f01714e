using System;
namespace RenvoRa
{
    /// <summary>
    /// A message as it travels on the wire: its command code and its protobuf body. A received
    /// message with an empty body has content null.
    /// </summary>
    public class NetMessage
    {
        public int api;
        public byte[] content;

        public NetMessage()
        {
        }

        public NetMessage(int api, byte[] content)
        {
            this.api = api;
            this.content = content;
        }

        /// <summary>
        /// Command code, then content, with no length prefix.
        /// </summary>
        public virtual byte[] Pack()
        {
            byte[] apiBytes = NetUtils.intToByteArray(this.api);
            int length = this.content == null ? 0 : this.content.Length;
            byte[] array = new byte[apiBytes.Length + length];
            Array.Copy(apiBytes, 0, array, 0, apiBytes.Length);
            if (length > 0)
            {
                Array.Copy(this.content, 0, array, apiBytes.Length, length);
            }
            return array;
        }

        /// <summary>
        /// The response framing that ReceiveThread cuts: the length counts the command code and the
        /// content, not itself.
        /// </summary>
        public virtual byte[] PackWithLength()
        {
            byte[] body = Pack();
            byte[] lengthBytes = NetUtils.intToByteArray(body.Length);
            byte[] array = new byte[lengthBytes.Length + body.Length];
            Array.Copy(lengthBytes, 0, array, 0, lengthBytes.Length);
            Array.Copy(body, 0, array, lengthBytes.Length, body.Length);
            return array;
        }
    }
}
