/// <summary>
/// Content of the league rule dialog: the league overview, or the rank rules opened from the cue
/// page or the shop.
/// </summary>
public enum LeagueRuleDlgType
{
    INFO = 0,
    MID_CUE = 1,
    BOTTOM_SHOP = 2,
}
