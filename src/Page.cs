/*
 * A page variant of DlgPanel. ShowIn always registers with the menu scene controller, animates
 * with a fade only (0.1 s by default, no scale pop) and calls Init. HideOut also only fades.
 */
using UnityEngine;
using DG.Tweening;

//  页面
public class Page : DlgPanel
{

    /// <summary>
    /// Unlike DlgPanel.ShowIn, this version does not store arg in _arg.
    /// </summary>
    public override void ShowIn(float duration = 0.1f, object arg = null)
    {
        if (!_content)
        {
            _content = transform.Find("Content");
            if (!_content)
                throw new UnityException("Cannot find Content of Page: " + name);
        }

        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).
                SetAutoKill(false).
                OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
        Init();
    }

    /// <summary>
    /// Unlike the DoTweenAnimationPanel HideOut, this does not reset startPot or the position.
    /// </summary>
    public override void HideOut(float duration = 0.1f)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(FadeOut(duration))
                .SetAutoKill(false).OnComplete(HideOver);
        }
        else
            m_HideOutSequence.Restart(true);
    }
}
