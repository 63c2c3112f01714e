/*
 * Outgoing network request that serializes its api code, transaction id and content into one byte
 * array, either bare or with a leading length prefix. It also carries timeout settings and a quiet
 * flag, which neither packing method reads.
 */
using RenvoRa;
using System;
using System.Runtime.CompilerServices;

public class RequestMessage : NetMessage
{
    public long transaction_id;

    /// <summary>
    /// Copied from the static default when each instance is created.
    /// </summary>
    public int time_time_out = TIME_OUT_DEFAULT;

    public bool handle_time_out;

    public bool quiet;

    public override byte[] Pack()
    {
        byte[] apiBytes = NetUtils.intToByteArray(this.api);
        byte[] transactionBytes = NetUtils.longToByteArray(this.transaction_id);
        // The layout is api bytes, then transaction bytes, then content. A null content throws
        // here because its Length is read.
        byte[] array = new byte[apiBytes.Length + transactionBytes.Length + this.content.Length];
        Array.Copy(apiBytes, 0, array, 0, apiBytes.Length);
        Array.Copy(transactionBytes, 0, array, apiBytes.Length, transactionBytes.Length);
        Array.Copy(this.content, 0, array, apiBytes.Length + transactionBytes.Length, this.content.Length);
        return array;
    }

    public override byte[] PackWithLength()
    {
        byte[] apiBytes = NetUtils.intToByteArray(this.api);
        byte[] transactionBytes = NetUtils.longToByteArray(this.transaction_id);
        // The prefix counts only the body, not itself. For example, if the api and id encode to 4
        // and 8 bytes and content is 10 bytes, length is 22.
        int length = apiBytes.Length + transactionBytes.Length + this.content.Length;
        byte[] lengthBytes = NetUtils.intToByteArray(length);
        // The extra 4 bytes hold the length prefix, so the example above gives a 26-byte array.
        byte[] array = new byte[length + 4];
        int offset = 0;
        Array.Copy(lengthBytes, 0, array, offset, lengthBytes.Length);
        offset += lengthBytes.Length;
        Array.Copy(apiBytes, 0, array, offset, apiBytes.Length);
        offset += apiBytes.Length;
        Array.Copy(transactionBytes, 0, array, offset, transactionBytes.Length);
        offset += transactionBytes.Length;
        Array.Copy(this.content, 0, array, offset, this.content.Length);
        return array;
    }

    /// <summary>
    /// This field is mutable and static, so changing it shifts the default for every request
    /// created afterwards.
    /// </summary>
    public static int TIME_OUT_DEFAULT = 1000;
}
