/*
 * Shows one player's profile. ShowIn stores the player, hooks up the two tab buttons, fades the
 * page in and fills it, always starting on the 8-ball tab. UpdateUI writes the name, level, coins
 * and flag, creates the avatar once, and then refreshes the statistics. The tabs redraw only the
 * statistics, through UpdateUI_Statis. The change buttons open dialogs for the local player, and
 * UpdateUI_Out and ShowChangeCountrySuccess bring the page up to date afterwards. The fade
 * sequences are built once and replayed, and M_Showing follows whether the page is up.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Player profile page: name, level, coins, country and the match statistics of 8-ball or 9-ball,
/// picked with two tab buttons. The info panel shows the local player with it; PlayerInfDlgCtr
/// builds the dialog for any player on it.
/// </summary>
public class PlayerInfGroupCtr : DoTweenAnimationPanel
{
    public UILabel name_UILabel;
    public UILabel lv_UILabel;
    public UILabel coin_UILabel;
    public UISprite flag_UISprite;
    public Transform avatarNode;

    public SimpleBtn simpleBtn_8Ball;
    public SimpleBtn simpleBtn_9Ball;

    public UILabel played_UILabel;
    public UILabel win_UILabel;
    public UILabel winRate_UILabel;
    public UILabel winStreak_UILabel;
    public UILabel ballsPot_UILabel;
    public UILabel tourWin_UILabel;

    public UILabel tip_UILabel;

    /// <summary>
    /// The player whose page is shown; every refresh returns early while this is null.
    /// </summary>
    protected PlayerData data;

    /// <summary>
    /// 0 shows the 8-ball statistics, 1 the 9-ball ones.
    /// </summary>
    protected int statisType = 0;

    /// <summary>
    /// Created on the first refresh, parented under avatarNode, and reused for every later player.
    /// </summary>
    private AvatarCtr avatarCtr;

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    /// <summary>
    /// Shows the page for the given player, the local one when opened from the top bar.
    /// </summary>
    public void ShowIn(float duration, PlayerData data)
    {
        this.data = data;
        // The tab callbacks are reassigned on each show, replacing any handler set earlier.
        simpleBtn_8Ball.Callback_TouchDown = On8Ball;
        simpleBtn_9Ball.Callback_TouchDown = On9Ball;

        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);
        // The country tip stays hidden until a country change succeeds while the page is showing.
        Util3D.SetItemVisible(tip_UILabel, false);
        m_IsVisible = true;
        M_Showing = true;

        // Each show starts on the 8-ball tab, whichever tab was picked last time.
        statisType = 0;
        UpdateUI();
    }

    public override void HideOut(float duration = 0.4f)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(FadeOut(duration))
                .SetAutoKill(false)
                .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    public override void HideOver()
    {
        base.HideOver();
        M_Showing = false;
    }

    public override void OnClose()
    {
        AudioManager.PlaySound_Btn();
        // Closing goes through the scene's back navigation instead of hiding the page directly.
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }

    public void On8Ball()
    {
        statisType = 0;
        UpdateUI_Statis();
    }

    public void On9Ball()
    {
        statisType = 1;
        UpdateUI_Statis();
    }

    public void UpdateUI()
    {
        if (data == null)
        {
            return;
        }
        name_UILabel.text = data.name;
        lv_UILabel.text = data.lv.ToString();
        coin_UILabel.text = data.coin.ToString();
        flag_UISprite.spriteName = CountryData.GetIconNameById(data.region);
        UpdateAvatar();
        UpdateUI_Statis();
    }

    /// <summary>
    /// Refreshes the local player's page after the player data changed; other players' pages are
    /// left alone.
    /// </summary>
    public void UpdateUI_Out()
    {
        // Only a visible page for the local player is refreshed; pages for other players return
        // here.
        if (!m_IsVisible || data == null || data.id != GameData.Instance().playerData.id)
        {
            return;
        }
        // The page then switches to selfData from the pool, so later refreshes read that object
        // instead of the one passed to ShowIn.
        data = GameData.Instance().poolData.selfData;
        UpdateUI();
    }

    public void ShowChangeCountrySuccess()
    {
        // The stored copy is updated only when it belongs to the local player, but the flag always
        // shows the local player's region.
        if (data != null && data.id == GameData.Instance().playerData.id)
        {
            data.region = GameData.Instance().playerData.region;
        }
        flag_UISprite.spriteName = CountryData.GetIconNameById(GameData.Instance().playerData.region);
        Util3D.SetItemVisible(tip_UILabel, true);
        tip_UILabel.text = "Country changed.";
    }

    public void OnChangeAvatar()
    {
        AudioManager.PlaySound_Btn();
        GameMgr.Instance().M_CurSceneCtr.AddPanel(UIMgr2D.Instance().dlgPanelCtr.avatarIconItemDlgCtr);
        UIMgr2D.Instance().dlgPanelCtr.avatarIconItemDlgCtr.ShowIn(0.5f);
    }

    public void OnChangeName()
    {
        AudioManager.PlaySound_Btn();
        UIMgr2D.Instance().dlgPanelCtr.ShowChangeNameDlg(GameData.Instance().playerData.name);
    }

    public void OnChangeCountry()
    {
        AudioManager.PlaySound_Btn();
        UIMgr2D.Instance().dlgPanelCtr.ChangeCountryDlgCtr.ShowIn(0.4f);
    }

    void UpdateUI_Statis()
    {
        if (data == null)
        {
            return;
        }
        Statis statis = statisType == 0 ? data.statis_8ball : data.statis_9ball;
        // Tab highlights are set before the null check, so the selected tab still lights up when
        // that statistics entry is missing, and the labels keep their old numbers.
        simpleBtn_8Ball.bg_UISprite.spriteName = statisType == 0 ? "Tab_Selected" : "Tab_Normal";
        simpleBtn_9Ball.bg_UISprite.spriteName = statisType == 1 ? "Tab_Selected" : "Tab_Normal";
        if (statis == null)
        {
            return;
        }
        // The win rate below divides by this count with integer division, rounding down: 2 wins of
        // 3 shows 66%, and no games shows 0%.
        int played = statis.PlayCount;
        played_UILabel.text = played.ToString();
        win_UILabel.text = statis.win.ToString();
        // For example 3 wins of 4 games shows 75%.
        winRate_UILabel.text = (played > 0 ? statis.win * 100 / played : 0) + "%";
        winStreak_UILabel.text = statis.winstreak.ToString();
        ballsPot_UILabel.text = statis.ballsPot.ToString();
        tourWin_UILabel.text = statis.tournamentWin.ToString();
    }

    void UpdateAvatar()
    {
        // Unity's bool check also treats a destroyed avatar as missing, so a new one is generated
        // in that case.
        if (!avatarCtr)
        {
            avatarCtr = AvatarMgr.Instance.GenAvatarCtr();
            // If no avatar was generated, the node stays empty and the next refresh tries again.
            if (avatarCtr)
            {
                Util3D.SetParent(avatarNode, avatarCtr.transform);
            }
        }
        if (avatarCtr)
        {
            avatarCtr.UpdateUi(data);
        }
    }
}
