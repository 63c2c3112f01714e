/*
 * Shows and hides the festival letter shop page with DOTween and reacts to letter purchase
 * replies. ShowIn registers the panel with the menu scene and plays a fade with a scale pop.
 * HideOut plays a bounce and shrink with a fade. Each sequence is built on first use, kept with
 * auto-kill off, and restarted on later calls.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using com.zenradex.proto;

/// <summary>
/// Festival letter shop page; a letter deal answered while it is open ends the wait and closes it.
/// </summary>
public class FestivalSellLetterDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration)
    {
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
        // The content starts at half size, so the show sequence grows it to 1.1 during the fade
        // and then settles it at 1.
        content.transform.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence()
                .Append(FadeIn(duration))
                .Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1f, 0.2f))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }
        Util3D.SetItemVisible(this, true);
        // ResponseBuyLetter checks this flag to decide whether to act on a reply.
        m_IsVisible = true;
    }

    public override void HideOut(float duration = 0.4f)
    {
        if (m_HideOutSequence == null)
        {
            // After a 0.2s bounce to 1.1, the fade runs alongside the 0.5s shrink to 0.4.
            m_HideOutSequence = DOTween.Sequence()
                .Append(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration))
                .SetAutoKill(false)
                .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    public void ResponseBuyLetter(IList<CCItemEx> rewards)
    {
        // A reply for the letter dialog is ignored here while this page is closed.
        if (!m_IsVisible)
        {
            return;
        }
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }
}
