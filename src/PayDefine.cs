/// <summary>
/// Store payments.
/// </summary>
public class PayDefine
{
    /// <summary>
    /// Item type paid for; the values of EnumRewardType.
    /// </summary>
    public enum ItemType
    {
        Gem = (int)EnumRewardType.DIAMON,
    }
}
