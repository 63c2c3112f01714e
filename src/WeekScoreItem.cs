/*
 * Turns a CCWeekScoreItem, or plain values, into one rank row, keeping display strings for level
 * and winnings.
 */
using com.zenradex.proto;

/// <summary>
/// One row of a weekly rank, from a CCWeekScoreItem; lv is the shown level, one above the
/// server's.
/// </summary>
public class WeekScoreItem
{
    public string id;
    public string name;
    public string lv;
    public int region;
    public long weeklyWinnings;
    public string str_weeklyWinnings;
    public int iconId;
    public int avatarFrameId;
    public string facebookId;

    /// <summary>
    /// Runs the five-value constructor first, then fills the icon, frame and third-party id,
    /// replacing the empty facebookId it set.
    /// </summary>
    public WeekScoreItem(CCWeekScoreItem item)
        : this(item.UserId, item.Name, item.Lv, item.WeeklyWinnings, item.Region)
    {
        iconId = item.IconId;
        avatarFrameId = item.IconFrameId;
        facebookId = item.ThirdId;
    }

    public WeekScoreItem(string id, string name, int lv, long weeklyWinnings, int region)
    {
        this.id = id;
        this.name = name;
        // A server level of 0 becomes "1".
        this.lv = "" + (lv + 1);
        this.region = region;
        facebookId = string.Empty;
        SetWeeklyWinnings(weeklyWinnings);
    }

    /// <summary>
    /// Keeps the number and its display string in step.
    /// </summary>
    public void SetWeeklyWinnings(long weeklyWinnings)
    {
        this.weeklyWinnings = weeklyWinnings;
        str_weeklyWinnings = "" + weeklyWinnings;
    }
}
