/*
 * Shows a tip dialog with a title and text supplied by the caller, using pop-in and shrink-out
 * DOTween sequences. ShowIn builds its show sequence on first use and restarts it afterwards, then
 * sets both labels and marks the panel visible. The Close, Done and Back handlers all call the
 * current scene controller's OnBack instead of hiding directly. The back-key path IOnBackHide
 * calls HideOut, whose completion runs HideOver and then fires and clears callBack_HideOver.
 */
using UnityEngine;
using DG.Tweening;

public class SpecialTipDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;

    public UILabel title_UILabel;
    public UILabel dsp_UILabel;

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    void   Awake()
    {
    }

    public void ShowIn(float duration,string title,string dsp)
    {
        content.transform.localScale = Vector3.one * 0.5f;

        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            // The fade and a grow to 1.1 run together, then the content settles back to 1.
            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1f, 0.2f)).SetAutoKill(false)
                .OnComplete(()=>ShowOver());
        }
        else
        {
            m_ShowInSequence.Restart();
        }

        Util3D.SetItemVisible(this, true);
        title_UILabel.text = title;
        dsp_UILabel.text = dsp;
        m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            // Grows to 1.1 over 0.2 s, then shrinks to 0.4 over 0.5 s while the fade of the given
            // duration runs alongside the shrink.
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration ))
                .SetAutoKill(false).OnComplete(()=>HideOver());
        }
        else
        {
            m_HideOutSequence.Restart();
        }
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            // Cleared after running, so one assignment fires only once.
            callBack_HideOver = null;
        }
    }

    public void OnClose()
    {
        OnBack();
    }

    public void OnDone()
    {
        OnBack();
    }

    public void OnBack()
    {
        // Closing goes through the scene controller; this panel does not call HideOut here itself.
        GameMgr.Instance().M_CurSceneCtr.OnBack();   
    }
}
