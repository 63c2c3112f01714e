/// <summary>
/// Operation response dialog data.
/// </summary>
public class OperationResponseData
{
    /// <summary>
    /// Dialog types of the 3D slot; the values of OperationType.
    /// </summary>
    public enum Id
    {
        SLOT_BAD_NET = (int)OperationType.SPIN,
        SLOT_GET_CUE = (int)OperationType.GET_REWARD,
    }
}
