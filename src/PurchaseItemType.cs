/// <summary>
/// Item type of a purchase, for the statistics; the values of EnumRewardType and the BuyItem
/// types (avatar icons 14, chat 15).
/// </summary>
public enum PurchaseItemType
{
    COIN = (int)EnumRewardType.CHIP,
    GEM = (int)EnumRewardType.DIAMON,
    CUE = (int)EnumRewardType.CUE,
    TABLE = (int)EnumRewardType.TABEL,
    CUEBOX = (int)EnumRewardType.TRANS_TIMES,
    TABLEICON = 14,
    CHAT = 15,
    LTO_BUY = (int)EnumRewardType.PACKS,
}
