/*
 * Slides the panel in and out together with the shared top and bottom bars, building each DOTween
 * sequence once and replaying it on later calls. ShowIn makes the panel visible at once and asks
 * the drag group to show the card that DealMgr picks for type 2. HideOut only starts the fade;
 * HideOver runs when it ends and hides the panel and both bars. Init builds the card group once
 * per instance, while ReInit rebuilds it on every call. Going back hides the panel with a
 * one-second fade, and it only shows again while no game is in play.
 */
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Mode panel for 9-ball 1v1 (mode ids 100 to 105): fades in with the top and bottom bars and shows
/// the card for the highest playable mode.
/// </summary>
public class NineBall1V1ModesCtr : DoTweenAnimationPanel
{
    public VsGroupDragCtr vsGroupDragCtr;

    /// <summary>
    /// Guards Init so the six cards are created only once; ReInit neither checks nor sets it.
    /// </summary>
    private bool m_IsInited = false;

    public override bool IOnBackHide()
    {
        HideOut(1);
        return true;
    }

    public override void IOnBackShow()
    {
        // During a match the panel stays hidden when the player navigates back.
        if (GameMgr.Instance().IsInPlay())
        {
            return;
        }
        ShowIn(1);
    }

    public void ShowIn(float duration)
    {
        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;

        // SetAutoKill(false) keeps the sequence alive so it can be replayed, which means the
        // duration from the first call stays in use and later values are ignored.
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

        // Visibility is switched on right away, before the fade finishes, whereas hiding waits for
        // HideOver.
        Util3D.SetItemVisible(this, true);

        topGroupCtr.Show();
        bottomGroupCtr.Show(true);

        m_IsVisible = true;

        // The card shown is the highest playable mode id for type 2, the same type passed to Init
        // and ReInit.
        int cardId = DealMgr.Instance().GetCanPlayModeMaxId(2);
        vsGroupDragCtr.Show(cardId);
    }

    public override void HideOut(float duration)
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

    public override void HideOver()
    {
        m_IsVisible = false;
        Util3D.SetItemVisible(this, false);
        base.HideOver();
        TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
        BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;

        topGroupCtr.Hide();
        bottomGroupCtr.Hide();
    }

    public override void ShowOver()
    {
        base.ShowOver();
        // If a game started while the panel was fading in, both bars are hidden again once the
        // show finishes.
        if (GameMgr.Instance().IsInPlay())
        {
            TopGroupCtr topGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.topGroupCtr;
            BottomGroupCtr bottomGroupCtr = GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.bottomGroupCtr;

            topGroupCtr.Hide();
            bottomGroupCtr.Hide();
        }
    }

    public void Init()
    {
        if (m_IsInited)
        {
            return;
        }
        GameObject resource_Obj = ResourceMgr.Instance().M_ObjResourceMgr.m_VsModeCard_Prefab;

        // Six cards with mode ids 100 to 105; type 2 tells the cards they are 9-ball.
        vsGroupDragCtr.Init(resource_Obj, 6, 100, 2);

        m_IsInited = true;
    }

    public void ReInit()
    {
        GameObject resource_Obj = ResourceMgr.Instance().M_ObjResourceMgr.m_VsModeCard_Prefab;
        vsGroupDragCtr.ReInit(resource_Obj, 6, 100, 2);
    }
}
