/*
 * Shows one rules dialog that holds two pages and picks the festival page or the hamper page each
 * time it opens. ShowIn registers the panel with the menu scene, resets the content to half size
 * and plays a fade with a scale pop. HideOut plays a pop, then a shrink alongside a fade. Both
 * tweens are built on first use, kept with auto-kill off and restarted on later calls, and they
 * end in the base ShowOver and HideOver.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Rules of the festival letters or of the gift hamper, whichever page opened it.
/// </summary>
public class FestivalInfoDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;
    public GameObject festivalInfo;
    public GameObject hamperInfo;

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(bool isHamper, float duration)
    {
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
        // Reset before the tween plays, so every show grows from half size, including restarts of
        // the kept sequence.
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
        // Exactly one of the two pages is visible: isHamper true shows the hamper rules and hides
        // the festival rules.
        Util3D.SetItemVisible(festivalInfo, !isHamper);
        Util3D.SetItemVisible(hamperInfo, isHamper);
        m_IsVisible = true;
    }

    /// <summary>
    /// Later calls replay the sequence as it was first built, so only the duration of the first
    /// call takes effect.
    /// </summary>
    public override void HideOut(float duration = 0.4f)
    {
        if (m_HideOutSequence == null)
        {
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
}
