/*
 * Updates the two players' panels during play: turn highlight and the round timer for the current
 * player, the score or coin display, and the player info, chat and opponent chat actions. An
 * all-gray flag, set by SetAllInvalid, makes UpdateUI dim both players until SetAllValid clears
 * it. _Reset re-initializes and picks the coin display for online matches or the score display
 * otherwise.
 */
using UnityEngine;

public class RoleGroupCtr : MonoBehaviour
{
    public UILabel score_UILabel;
    public UIWidget coin_UIWidget;
    public UILabel turn_UILabel;
    public PlayRoleCtr playRole1Ctr;
    public PlayRoleCtr playRole2Ctr;
    public UISprite coinmask_UISprite;

    private bool m_IsAllGray;
    /// <summary>
    /// While true, UpdateUI only dims both players, with no highlight and empty timers.
    /// </summary>
    public bool M_IsAllGray
    {
        get
        {
            return m_IsAllGray;
        }
        set
        {
            m_IsAllGray = value;
        }
    }

    public void UpdateUI()
    {
        // 出杆全黑，转移控制权的时候
        if (m_IsAllGray)
        {
            SetAllGray();
            return;
        }


        RunningData runningData = GameData.Instance().runningData;

        // Only ids 0 and 1 are handled; any other id leaves both panels as they were. The waiting
        // player's timer is set to 0.
        if (runningData.curPlayId == 0)
        {
            playRole1Ctr.UpdateUI_TimeProgress(runningData.RoundTimePrecent);
            playRole2Ctr.UpdateUI_TimeProgress(0);

            playRole1Ctr.SetHighLight(true); //我方加亮
            playRole2Ctr.SetHighLight(false); //对方减弱
        }
        else if (runningData.curPlayId == 1)
        {
            playRole2Ctr.UpdateUI_TimeProgress(runningData.RoundTimePrecent);
            playRole1Ctr.UpdateUI_TimeProgress(0);

            playRole2Ctr.SetHighLight(true);
            playRole1Ctr.SetHighLight(false);
        }
    }

    /// <summary>
    /// 练习模式 得分不进币
    /// </summary>
    public void UpdateScore()
    {
        // Returns without changes when this object is inactive.
        if (!gameObject.active)
            return;

        Util3D.SetItemVisible(coin_UIWidget, false);
        Util3D.SetItemVisible(coinmask_UISprite, false);
        Util3D.SetItemVisible(turn_UILabel, true);
        RunningData runningData = GameData.Instance().runningData;

        // Shows the scores as "2 - 1", with player 1 first.
        turn_UILabel.text = runningData.play1Score + " - " + runningData.play2Score;
    }

    public void UpdateUI_Coin()
    {
        PoolData PoolData = GameData.Instance().poolData;
        // showRightInf is true for non-tour games and for tour games in round index 2.
        bool showRightInf = !PoolData.isTour || (PoolData.isTour && PoolData.tourTurn == 2);
        Util3D.SetItemVisible(coin_UIWidget, true);
        Util3D.SetItemVisible(turn_UILabel, true);
        Util3D.SetItemVisible(coinmask_UISprite, true);
        score_UILabel.text = MathUtil.GetNumByUnit(PoolData.GetWinCoin()) + string.Empty;
        if (PoolData.isTour)
        {
            // The round index is zero-based, so tourTurn 0 shows "Round1".
            turn_UILabel.text = "Round" + (PoolData.tourTurn + 1);
        }
        else
        {
            PoolData poolData = GameData.Instance().poolData;

            Debug.LogError(" s1=" + poolData.playScores[0] + " s2=" + poolData.playScores[1]);

            // When both scores are zero, the label and its mask are hidden instead of showing "0 :
            // 0".
            if (poolData.playScores[0] != 0 || poolData.playScores[1] != 0)
            {
                turn_UILabel.text = poolData.playScores[0] + " : " + poolData.playScores[1];
            }
            else
            {
                Util3D.SetItemVisible(turn_UILabel, false);
                Util3D.SetItemVisible(coinmask_UISprite, false);
            }
        }
    }

    public void Init()
    {
        m_IsAllGray = false;
        playRole1Ctr.Init();
        playRole2Ctr.Init();
    }


    /// <summary>
    /// Clears the gray flag and resets both roles, then fills the coin display for online matches
    /// or the score display otherwise, and finally refreshes both players' info.
    /// </summary>
    public void _Reset()
    {
        Init();

        if (GameData.Instance().poolData.isNetVs)
        {
            UpdateUI_Coin();
        }
        else
        {
            UpdateScore();
        }


        UpdateVsPlayInof();
    }


    public void UpdateVsPlayInof()
    {
        playRole1Ctr.UpdateUI(true);
        playRole2Ctr.UpdateUI(false);
    }

    /// <summary>
    /// Sets the flag and dims at once; later UpdateUI calls keep everything dimmed.
    /// </summary>
    public void SetAllInvalid()
    {
        m_IsAllGray = true;
        SetAllGray();
    }

    /// <summary>
    /// Only clears the flag. The highlight comes back on the next UpdateUI call.
    /// </summary>
    public void SetAllValid()
    {
        m_IsAllGray = false;
    }

    private void SetAllGray()
    {
        playRole1Ctr.UpdateUI_TimeProgress(0);
        playRole2Ctr.UpdateUI_TimeProgress(0);

        playRole1Ctr.SetHighLight(false);
        playRole2Ctr.SetHighLight(false);
    }

    /// <summary>
    /// Player info exists only in online matches. pos tells the dialog which player it is for: 0
    /// for self, 1 for the opponent.
    /// </summary>
    public void OnShowSelfInf()
    {
        if (!GameData.Instance().poolData.isNetVs)
            return;

        PlayerData curPlayData = GameData.Instance().poolData.selfData;
        int pos = 0;

        UIMgr2D.Instance().playPanelCtr.ShowPlayerInfDlg(1f, curPlayData, pos);
        AudioManager.PlaySound_Btn();
    }

    public void OnShowOppoInf()
    {
        if (!GameData.Instance().poolData.isNetVs)
            return;

        PlayerData curPlayData = GameData.Instance().poolData.opponentData;
        int pos = 1;

        UIMgr2D.Instance().playPanelCtr.ShowPlayerInfDlg(1f, curPlayData, pos);
        UIMgr2D.Instance().playPanelCtr.helpInfoGroupCtr.HandleCurTip(Var.HELP_OPPOSTATE);
        AudioManager.PlaySound_Btn();
    }

    public void OnTalk()
    {
        UIMgr2D.Instance().playPanelCtr.chatGroupCtr.Show();
        UIMgr2D.Instance().playPanelCtr.helpInfoGroupCtr.HandleCurTip(Var.HELP_CHAT);
        AudioManager.PlaySound_Btn();
    }


    /// <summary>
    /// 显示聊天
    /// </summary>
    public void ShowOppoChat(int id, int packId)
    {
        // Opponent chat is shown only while a game is in play; otherwise the message is dropped.
        if (GameMgr.Instance().IsInPlay())
        {
            playRole2Ctr.Chat(id, packId);
        }
    }
}
