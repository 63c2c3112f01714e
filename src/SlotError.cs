/// <summary>
/// Slot errors raised by the client itself; shown as a failed request.
/// </summary>
public class SlotError
{
    public const int Network = (int)SpinResult.OPERATION_FAILD;
}
