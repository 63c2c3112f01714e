/*
 * Scales and fades a dialog's content together, shrinking to 0.2 on hide and growing from it on
 * show.
 */
using DG.Tweening;
using UnityEngine;

public class OperaitonDlgContentCtr : DoTweenAnimationPanel {

    /// <summary>
    /// The sequence is built on the first call and replayed afterwards, so later durations are
    /// ignored.
    /// </summary>
    public void ShowIn(float duration )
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
        // The panel is made visible right away, so the animation can be seen from its first frame.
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
