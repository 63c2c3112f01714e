/// <summary>
/// Nine-ball push-out stage, as PushOutCtr.UpdateUI shows it.
/// </summary>
public enum VS_PushOutState
{
    /// <summary>
    /// 等待对方选择
    /// </summary>
    WAITING = 0,
    /// <summary>
    /// 可以推杆
    /// </summary>
    IN_PUSHOUT = 1,
    /// <summary>
    /// 可以让杆
    /// </summary>
    IN_GIVEUP = 2,
}
