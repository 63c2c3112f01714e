/*
 * Shows the local player's summary above a weekly ranking: level, name, flag, avatar, weekly
 * winnings, rank, the three prize tiers for the player's league and this ranking type, and a
 * countdown to the week's end. UpdateUI stores the type id and a validity flag and then refreshes
 * each part. When the flag is false, winnings, rank and countdown show placeholders and the timer
 * is paused. A SimpleTimer, ticked from Update, redraws the countdown against an end time taken
 * from the server clock.
 */
using UnityEngine;
using SGF;

public class RankTopGroupCtr : MonoBehaviour
{

    public UILabel lv_UILabel;
    public UILabel name_UILabel;
    public UISprite flag_UISprite;

    public UILabel win_UILabel;
    public UILabel rank_UILabel;

    public UILabel[] prizes_UILabel;
    public UISprite[] prizes_UISprite;
    public UILabel leftTime_UILabel;

    public AvatarCtr avatarCtr;

    // Value.
    private int m_TypeId;
    /// <summary>
    /// When false, the winnings, rank and countdown are blanked and OnLastWeekResult does nothing.
    /// </summary>
    private bool m_Valid;

    private SimpleTimer timer;
    /// <summary>
    /// Absolute server time, in milliseconds, when the week ends; recomputed on every valid
    /// UpdateUI.
    /// </summary>
    private long endTime;


    void Update()
    {
        if (timer != null)
        {
            timer.Update();
        }
    }

    /// <summary>
    /// Created on first use and left paused; OnUpdateUILeftTime runs on its ticks once Restart is
    /// called.
    /// </summary>
    private void Init_Timer()
    {
        timer = new SimpleTimer(1);

        timer.Delegate_OnTime = OnUpdateUILeftTime;
        timer.Pause();
    }

    private void UpdateAvatar(PlayerData data)
    {
        if (avatarCtr)
        {
            avatarCtr.UpdateUi(data);
        }
        else
        {
            this.LogError("No AvatarCtr found.");
        }
    }

    public void UpdateUI(int typeId, bool valid)
    {
        m_TypeId = typeId;
        m_Valid = valid;

        PlayerData info = GameData.Instance().playerData;

        lv_UILabel.text = info.str_lv;
        name_UILabel.text = info.name;

        UpdateUI_WinAndRank();
        UpdateUI_Prized();
        UpdateUI_LeftTime();
        UpdateUI_Flag();

        UpdateAvatar(info);
    }
    
    public void UpdateUI_Flag()
    {
        int regionId = GameData.Instance().playerData.region;
        flag_UISprite.spriteName = CountryData.GetIconNameById(regionId);
    }

    private void UpdateUI_LeftTime()
    {
        if (timer == null)
        {
            Init_Timer();
        }

        if (!m_Valid)
        {
            leftTime_UILabel.text = "End In: " + "######";
            timer.Pause();
        }
        else
        {
            // Recomputing endTime on each refresh resyncs the countdown with the remaining time
            // the server last reported.
            endTime = TimeUtil.CurrentTimeMills_Server() + GameData.Instance().netData.rankData.leftTime;
            timer.Restart(true);
        }
    }

    void OnUpdateUILeftTime()
    {
        // leftTime is in milliseconds and is divided by 1000 for the h:m:s text; for example,
        // 3,723,000 ms becomes 3723 s.
        long leftTime = endTime - TimeUtil.CurrentTimeMills_Server();
        leftTime_UILabel.text = "End In: " + TimeUtil.GetTimeString_hms(leftTime / 1000);
    }

    private void UpdateUI_WinAndRank()
    {
        if (!m_Valid)
        {
            win_UILabel.text = "####";
            rank_UILabel.text = "# " + "####";
            return;
        }

        win_UILabel.text = GameData.Instance().playerData.other_data.weekly_winnings + string.Empty;
        WeekScoreStatis statis = GameData.Instance().netData.rankData.GetWeekSocreStatis(m_TypeId, false);

        // selfRank is zero based, so a stored 0 shows as "# 1".
        rank_UILabel.text = "# " + (statis.selfRank + 1);
    }

    /// <summary>
    /// Reads three consecutive reward rows, starting at the id for this league and type, so each
    /// prize array needs at least three entries.
    /// </summary>
    private void UpdateUI_Prized()
    {
        int league_lv = GameData.Instance().playerData.league_lv;
        int idx_start = WeekRankRewardData.GetId(league_lv, m_TypeId);

        for (int id = 0; id < 3; ++id)
        {
            WeekRankRewardData data = WeekRankRewardData.GetDataById(idx_start + id);

            int type = data.m_RewardType;
            int num = data.m_Reward;

            SpriteName.UpdateUISpriteName(type, 0, prizes_UISprite[id]);

            prizes_UILabel[id].text = string.Empty + num;
        }
    }

    public void OnInfo()
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowRankRuleDlg(m_TypeId);
    }

    public void OnLastWeekResult()
    {
        if (!m_Valid)
        {
            return;
        }

        WeekScoreStatis weekStatis = GameData.Instance().netData.rankData.GetWeekSocreStatis(m_TypeId, true);

        // Negative winnings in last week's data mean the player did not play, so a notice replaces
        // the result dialog.
        if (weekStatis.selfItem.weeklyWinnings < 0)
            UIMgr2D.Instance().dlgPanelCtr.ShowSpecialTipDlg("LAST WEEK RESULT", "There are no results available since you didn't play last week.");
        else
            UIMgr2D.Instance().dlgPanelCtr.ShowRankResultDlg(m_TypeId);
    }
}
