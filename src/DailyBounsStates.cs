/// <summary>
/// State of one day of the daily bonus (CCOtherData.DailyBounsStates): locked, to collect, collected.
/// </summary>
public enum DailyBounsStates
{
    BOUNS_NOT_OPEN = 0,
    BOUNS_NOT_GET = 1,
    BOUNS_GETTED = 2,
}
