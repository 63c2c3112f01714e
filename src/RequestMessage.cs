using RenvoRa;
using System;
using System.Runtime.CompilerServices;

/// <summary>
/// Outgoing request framed as command code, then transaction number, then content.
/// </summary>
public class RequestMessage : NetMessage
{
    public long transaction_id;

    /// <summary>
    /// Per-request timeout, starting from TIME_OUT_DEFAULT.
    /// </summary>
    public int time_time_out = TIME_OUT_DEFAULT;

    public bool handle_time_out;

    public bool quiet;

    public override byte[] Pack()
    {
        byte[] sourceArray = NetUtils.intToByteArray(this.api);
        byte[] sourceArray2 = NetUtils.longToByteArray(this.transaction_id);
        // Layout is command code bytes, transaction bytes, then content, with no length prefix.
        byte[] array = new byte[sourceArray.Length + sourceArray2.Length + this.content.Length];
        Array.Copy(sourceArray, 0, array, 0, sourceArray.Length);
        Array.Copy(sourceArray2, 0, array, sourceArray.Length, sourceArray2.Length);
        Array.Copy(this.content, 0, array, sourceArray.Length + sourceArray2.Length, this.content.Length);
        return array;
    }

    public override byte[] PackWithLength()
    {
        byte[] sourceArray = NetUtils.intToByteArray(this.api);
        byte[] sourceArray2 = NetUtils.longToByteArray(this.transaction_id);
        // The length counts the header and content but not the length field itself.
        int num = sourceArray.Length + sourceArray2.Length + this.content.Length;
        byte[] sourceArray3 = NetUtils.intToByteArray(num);
        // The extra 4 bytes hold that length field, which comes first in the output.
        byte[] array = new byte[num + 4];
        int num2 = 0;
        Array.Copy(sourceArray3, 0, array, num2, sourceArray3.Length);
        num2 += sourceArray3.Length;
        Array.Copy(sourceArray, 0, array, num2, sourceArray.Length);
        num2 += sourceArray.Length;
        Array.Copy(sourceArray2, 0, array, num2, sourceArray2.Length);
        num2 += sourceArray2.Length;
        Array.Copy(this.content, 0, array, num2, this.content.Length);
        return array;
    }

    public static int TIME_OUT_DEFAULT = 1000;
}
