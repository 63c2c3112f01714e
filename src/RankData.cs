/*
 * Holds the weekly rank tables built from a CCRankResponse: three WeekScoreStatis slots per week,
 * one per type, filled by Update and read through GetWeekSocreStatis. The constructor creates
 * every slot and Update fills them in place, so readers such as the rank page always get a
 * non-null table, even before any response and across refreshes. isValid tells them whether data
 * has arrived.
 */
using com.zenradex.proto;

/// <summary>
/// The weekly ranks of a CCRankResponse, this week's and last week's, each by type: 0 world,
/// 1 region, 2 league level. leftTime is the time left in this week, in milliseconds.
/// </summary>
public class RankData
{
    public const int TYPE_NUM = 3;

    public bool isValid;
    public long leftTime;
    public int prizedState;
    public bool leagueLvChange;

    private WeekScoreStatis[] m_CurWeek;
    private WeekScoreStatis[] m_LastWeek;

    public RankData()
    {
        m_CurWeek = new WeekScoreStatis[TYPE_NUM];
        m_LastWeek = new WeekScoreStatis[TYPE_NUM];
        for (int i = 0; i < TYPE_NUM; i++)
        {
            m_CurWeek[i] = new WeekScoreStatis();
            m_LastWeek[i] = new WeekScoreStatis();
        }
    }

    /// <summary>
    /// An out-of-range typeId falls back to 0, so GetWeekSocreStatis(5, false) returns this week's
    /// world table rather than throwing.
    /// </summary>
    public WeekScoreStatis GetWeekSocreStatis(int typeId, bool lastWeek)
    {
        if (typeId < 0 || typeId >= TYPE_NUM)
        {
            typeId = 0;
        }
        return lastWeek ? m_LastWeek[typeId] : m_CurWeek[typeId];
    }

    public void Update(CCRankResponse response)
    {
        OtherData otherData = GameData.Instance().playerData.other_data;
        leftTime = response.LeftTime;
        prizedState = response.PrizedState;
        leagueLvChange = response.LeagueLvChange;

        CCWeekScoreRank cur = response.CurWeekRank;
        CCWeekResult curResult = response.CurWeekResult;
        // All three current-week tables get the same weekly_winnings from the player's own data;
        // the last-week tables below use last_weekly_winnings instead.
        m_CurWeek[0].Update(curResult.WorldItem, cur.WorldItemsList, otherData.weekly_winnings, cur.WorldItemsCount);
        m_CurWeek[1].Update(curResult.RegionItem, cur.RegionItemsList, otherData.weekly_winnings, cur.RegionItemsCount);
        m_CurWeek[2].Update(curResult.LeaguelvItem, cur.LeaguelvItemsList, otherData.weekly_winnings, cur.LeaguelvItemsCount);

        CCWeekScoreRank last = response.LastWeekRank;
        CCWeekResult lastResult = response.LastWeekResult;
        m_LastWeek[0].UpdateLastWeek(lastResult.WorldItem, last.WorldItemsList, otherData.last_weekly_winnings, last.WorldItemsCount);
        m_LastWeek[1].UpdateLastWeek(lastResult.RegionItem, last.RegionItemsList, otherData.last_weekly_winnings, last.RegionItemsCount);
        m_LastWeek[2].UpdateLastWeek(lastResult.LeaguelvItem, last.LeaguelvItemsList, otherData.last_weekly_winnings, last.LeaguelvItemsCount);
        // Set only after every table is filled, and never cleared here.
        isValid = true;
    }
}
