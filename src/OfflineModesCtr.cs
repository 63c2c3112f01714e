/*
 * Drives the offline mode card panel, fading it in and out together with the menu's shared top and
 * bottom bars. ShowIn and HideOut build their DOTween sequence on first use and restart it on
 * later calls. The completion callbacks ShowOver and HideOver then finish the visibility changes.
 */
using UnityEngine;
using DG.Tweening;

public class OfflineModesCtr :  DoTweenAnimationPanel {

    public OffLineModeCardBtn [] btns;

    /// <summary>
    /// Always accepts the back action: it starts the one-second hide and reports the action as
    /// handled.
    /// </summary>
    public override bool IOnBackHide()
    {
        HideOut(1.0f);
        return true;
    }
    
    public override void IOnBackShow()
    {
        ShowIn(1.0f);
    }
    
    public void ShowIn(float duration)
    {
        TopGroupCtr topCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr botCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;
        // The sequence is built once and kept alive with SetAutoKill(false), so later calls can
        // Restart it. The bar moves are joined, so all three tweens run in parallel.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).Join(topCtr.MoveIn(duration)).Join(botCtr.MoveIn(duration)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);

        topCtr.Show();
        botCtr.Show(true);

        m_IsVisible = true;
        
        UpdateUI();
    }
    
    public void HideOut(float duration)
    {
        TopGroupCtr topCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr botCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(FadeOut(duration))
                                            .Join(topCtr.MoveOut(duration))
                                            .Join(botCtr.MoveOut(duration))
                .SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }


    }


    public override void HideOver()
    {
        base.HideOver();
        m_IsVisible = false;
        
        Util3D.SetItemVisible(this, false);
        
        TopGroupCtr topCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr botCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;
        
        topCtr.Hide();
        botCtr.Hide();
    }
    
    /// <summary>
    /// Runs when the show sequence completes. If a game is in play by then, the bars that were just
    /// moved in are hidden again.
    /// </summary>
    public override void ShowOver()
    {
        base.ShowOver();
        
        if (GameMgr.Instance().IsInPlay())
        {
            TopGroupCtr topCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
            BottomGroupCtr botCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;
            topCtr.Hide();
            botCtr.Hide();
        }
    }
    
    /// <summary>
    /// Refreshes only the first two card buttons, so btns must hold at least two entries.
    /// </summary>
    public void UpdateUI()
    {
        btns[0].UpdateUI();
        btns[1].UpdateUI();
    }

}
