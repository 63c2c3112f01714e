/// <summary>
/// Item type of a reward or purchase (CCItem.Type, the type of BuyItem). Coins are 0 and gems 1, the
/// same as the price types; cues 10, tables 11 and cue boxes 12 are the types DealMgr buys with; packs
/// are 100, the type of a limited-time offer.
/// </summary>
public enum EnumRewardType
{
    CHIP = 0,
    DIAMON = 1,
    COIN = 2,
    FREE_SPIN_TIME = 3,
    GIFT = 5,
    SPECIAL_DIAMOND = 6,
    TABLE_FABRIC = 7,
    TABLE_FABRIC_FRAGMENT = 8,
    CUE = 10,
    TABEL = 11,
    TRANS_TIMES = 12,
    CUE_FRAGMENT = 13,
    REWARD_BOX = 15,
    PACKS = 100,
}
