/// <summary>
/// Operation dialog types by the names the achievement page uses; the values are OperationType's.
/// </summary>
public static class OperationgResponseDlgType
{
    public const int ACH_COLLECT = (int)OperationType.GET_REWARD;
}
