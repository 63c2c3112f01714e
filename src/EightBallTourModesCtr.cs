/*
 * Menu panel holding the tournament mode cards, animated with the shared top and bottom bars in
 * the same way as the one-versus-one panel. ShowIn and HideOut each build their DOTween sequence
 * once and replay it on later calls. HideOver, the exit's completion callback, hides the panel and
 * both bars. Unlike the one-versus-one panel, it has no tutorial case and always opens on the id
 * GetCanPlayModeMaxId gives for argument 1. Init and ReInit build the strip with the arguments 3,
 * 200 and 1.
 */
using DG.Tweening;
using UnityEngine;

public class EightBallTourModesCtr : DoTweenAnimationPanel
{
    public VsGroupDragCtr vsGroupDragCtr;

    private bool m_IsInited = false;

    /// <summary>
    /// Back navigation plays a one-second exit animation and returns true.
    /// </summary>
    public override bool IOnBackHide()
    {
        HideOut(1);
        return true;
    }

    /// <summary>
    /// Returning to this panel while a game is in play leaves it hidden.
    /// </summary>
    public override void IOnBackShow()
    {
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

        // The sequence is created with auto-kill off, so later calls can Restart it rather than
        // rebuild it.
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

        // The panel becomes visible before the animation plays, so the fade runs on a shown
        // object.
        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;

        topGroupCtr.Show();
        bottomGroupCtr.Show(true);

        // The strip opens on the id returned for argument 1.
        int cardId = DealMgr.Instance().GetCanPlayModeMaxId(1);
        vsGroupDragCtr.Show(cardId);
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
    /// Runs when the hide sequence completes: the panel and then both shared bars are hidden.
    /// </summary>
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

    /// <summary>
    /// Bars are hidden again at the end of the show animation if play began meanwhile.
    /// </summary>
    public override void ShowOver()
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
    /// Builds the strip only on the first call; ReInit bypasses this guard.
    /// </summary>
    public void Init()
    {
        if (m_IsInited)
        {
            return;
        }
        GameObject resource_Obj = ResourceMgr.Instance().M_ObjResourceMgr.m_VsModeCard_Prefab;

        vsGroupDragCtr.Init(resource_Obj, 3, 200, 1);

        m_IsInited = true;
    }

    public void ReInit()
    {
        GameObject resource_Obj = ResourceMgr.Instance().M_ObjResourceMgr.m_VsModeCard_Prefab;
        vsGroupDragCtr.ReInit(resource_Obj, 3, 200, 1);
    }
}
