/*
 * Animates the inner panel of the player info dialog: show scales it from 0.2 to full size while
 * fading in, and hide does the reverse, both over the given duration. Each sequence is built on
 * the first call and kept alive with SetAutoKill(false), so PlayerInfDlgCtr can restart it through
 * M_ShowInSequence and M_HideOutSequence.
 */
using UnityEngine;
using SGF;
using DG.Tweening;

public class PlayerInfDlgContentCtr : DoTweenAnimationPanel
{
    public void ShowIn(float duration)
    {
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(ScaleIn(duration, new Vector3(0.2f, 0.2f, 0.2f), Vector3.one))
                .Join(FadeIn(duration))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(ScaleOut(duration, Vector3.one, new Vector3(0.2f, 0.2f, 0.2f)))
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
