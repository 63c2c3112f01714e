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
            byte[] sourceArray = NetUtils.intToByteArray(this.api);
            int length = this.content == null ? 0 : this.content.Length;
            byte[] array = new byte[sourceArray.Length + length];
            Array.Copy(sourceArray, 0, array, 0, sourceArray.Length);
            if (length > 0)
            {
                Array.Copy(this.content, 0, array, sourceArray.Length, length);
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
            byte[] sourceArray = NetUtils.intToByteArray(body.Length);
            byte[] array = new byte[sourceArray.Length + body.Length];
            Array.Copy(sourceArray, 0, array, 0, sourceArray.Length);
            Array.Copy(body, 0, array, sourceArray.Length, body.Length);
            return array;
        }
    }
}
