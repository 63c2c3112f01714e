/// <summary>
/// Cue charge operation, sent with the charge request and echoed in the reply's OperateType.
/// </summary>
public enum ChargeType
{
    BEGAIN_CHARGE = 0,
    OPEN_AUTOCHARGE = 1,
    CLOSE_AUTOCHARGE = 2,
}
