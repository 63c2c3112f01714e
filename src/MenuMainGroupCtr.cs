/*
 * Main mode selection panel, shown and hidden together with the shared top and bottom bars through
 * DOTween sequences that are built once and then replayed. ShowIn returns the strip to the last
 * selected entry and asks the menu panel to check the push entry. FirstShowIn opens on card 0 with
 * an eased fade. Show chooses between the animated path and an immediate one. A more-games tip is
 * shown only while the game is online and the setting data has not marked the more-games screen as
 * seen.
 */
using DG.Tweening;
using UnityEngine;
using SGF;

//主游戏模式选择面板类
public class MenuMainGroupCtr : DoTweenAnimationPanel
{
    public MainGroupDragCtr mainGroupDragCtr;

    public UISprite moreGameTip_UISprite;

    /// <summary>
    /// Returning here while a game is in play keeps the panel hidden.
    /// </summary>
    override public void IOnBackShow()
    {
        Debug.LogError("MenuMainGroupCtr BackShow: " + GameMgr.Instance().IsInPlay());
        if (GameMgr.Instance().IsInPlay())
        {
            return;
        }
        ShowIn(1);
    }

    public void ShowIn(float duration)
    {
        DebugerExtension.Log(this, "ShowIn");
        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;

        // Auto-kill is off so the same sequence can be restarted on later calls.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).
                 Join(topGroupCtr.MoveIn(duration)).
                 Join(bottomGroupCtr.MoveIn(duration)).
                 SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);

        topGroupCtr.Show();
        // The bottom bar receives false here, where the mode panels pass true.
        bottomGroupCtr.Show(false);

        m_IsVisible = true;

        // Re-centres on the entry selected before leaving instead of going back to 0.
        UpdateUI(mainGroupDragCtr.M_CurSelectedId);

        UIMgr2D.Instance().menuPanelCtr.CheckPush();
    }

    public void FirstShowIn(float duration)
    {
        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;

        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration).SetEase(Ease.InSine)).
                 Join(topGroupCtr.MoveIn(duration)).
                 Join(bottomGroupCtr.MoveIn(duration)).
                 SetAutoKill(false).OnComplete(ShowOver);
            m_ShowInSequence = null;
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);

        topGroupCtr.Show();
        bottomGroupCtr.Show(false);

        // Opens on card 0 whatever was selected before.
        UpdateUI(0);

        m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;

        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();

            m_HideOutSequence.Append(FadeOut(duration)).
                Join(topGroupCtr.MoveOut(duration)).
                Join(bottomGroupCtr.MoveOut(duration)).
                SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    /// <summary>
    /// If play started during the show animation, the bars are hidden again when it ends.
    /// </summary>
    override public void ShowOver()
    {
        base.ShowOver();
        if (GameMgr.Instance().IsInPlay())
        {
            TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
            BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;

            topGroupCtr.Hide();
            bottomGroupCtr.Hide();
        }
    }

    /// <summary>
    /// Completion callback of the hide sequence; here the base logic runs before the panel and bars
    /// are hidden.
    /// </summary>
    override public void HideOver()
    {
        base.HideOver();

        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;
        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;

        topGroupCtr.Hide();
        bottomGroupCtr.Hide();
    }

    /// <summary>
    /// Works only while visible. Example: playOnOffline false and isShowedMoreGame false show the
    /// tip; either flag true hides it.
    /// </summary>
    public void UpdateUI_Out()
    {
        if (m_IsVisible)
        {
            mainGroupDragCtr._Reset();
            bool showMoreGameTip = !GameData.Instance().netData.playOnOffline && 
                !GameData.Instance().settingData.isShowedMoreGame;
            Util3D.SetItemVisible(moreGameTip_UISprite, showMoreGameTip);
        }
    }

    /// <summary>
    /// Always moves the strip to cardId, then applies the same tip rule as UpdateUI_Out.
    /// </summary>
    public void UpdateUI(int cardId)
    {
        mainGroupDragCtr.Show(cardId);
        if (!GameData.Instance().settingData.isShowedMoreGame)
        {
            Util3D.SetItemVisible(moreGameTip_UISprite, true && !GameData.Instance().netData.playOnOffline);
        }
        else
        {
            Util3D.SetItemVisible(moreGameTip_UISprite, false);
        }
    }

    /// <summary>
    /// Redraws the strip at the current selection and refreshes both bars, with no animation and no
    /// change of visibility.
    /// </summary>
    public void UpdateUI_AddMainPanelOnly()
    {
        mainGroupDragCtr.Show(mainGroupDragCtr.M_CurSelectedId);
        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;

        topGroupCtr.UpdateUI();
        bottomGroupCtr.UpdateUI();
    }

    public void HideMoreGameTip()
    {
        Util3D.SetItemVisible(moreGameTip_UISprite, false);
    }

    /// <summary>
    /// The animated path lets ShowIn centre on the saved selection and then re-centres on cardId.
    /// The immediate path sets full alpha directly and does not touch the bars or call CheckPush.
    /// </summary>
    public void Show(bool isAnimation, float duration, int cardId)
    {
        if (isAnimation)
        {
            ShowIn(duration);
            UpdateUI(cardId);
        }
        else
        {
            Util3D.SetItemVisible(this, true);
            gameObject.GetComponent<UIWidget>().alpha = 1f;
            UpdateUI(cardId);
            m_IsVisible = true;
        }
    }
}
