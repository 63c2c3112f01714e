/// <summary>
/// Item type of a pack reward; the values of EnumRewardType.
/// </summary>
public enum PackItemsType
{
    COIN = (int)EnumRewardType.CHIP,
    GEM = (int)EnumRewardType.DIAMON,
    FREE_SLOT = (int)EnumRewardType.FREE_SPIN_TIME,
    CHEST = (int)EnumRewardType.TRANS_TIMES,
}
