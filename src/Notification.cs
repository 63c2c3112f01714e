/// <summary>
/// Local notifications; the value is the notification id (0 to 3, see Platform.cancleAllNotification).
/// </summary>
public enum Notification
{
    DailyReward = 1,
    HintLogin = 2,
    FreeCoins = 3,
}
