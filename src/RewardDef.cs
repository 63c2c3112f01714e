/// <summary>
/// Reward types that the showing widgets count up (ShowingWidgetMgr); the values of EnumRewardType,
/// cue pieces 4 (price type 4) and the hamper's lucky-spin coin 1000.
/// </summary>
public class RewardDef
{
    public const int COIN = (int)EnumRewardType.CHIP;
    public const int GEM = (int)EnumRewardType.DIAMON;
    public const int FREE_SPIN = (int)EnumRewardType.FREE_SPIN_TIME;
    public const int CUE_PIECE = 4;
    public const int BOX = (int)EnumRewardType.TRANS_TIMES;
    public const int LUCKYSPIN_COIN = 1000;
}
