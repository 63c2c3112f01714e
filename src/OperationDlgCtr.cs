/// <summary>
/// The operation response dialog by its older name; only its type ids are reached through it
/// (see OperationResponseDlgCtr.OperateType and OperationType).
/// </summary>
public static class OperationDlgCtr
{
    public static class Type
    {
        public const int Spin = (int)OperationResponseDlgCtr.OperateType.Spin;
    }
}
