/*
 * Base panel that builds show and hide animations with DOTween. Each move, fade and scale helper
 * calls the _In or _Out hook, sets the starting state at once and returns a tween. ShowIn and
 * HideOut compose these into sequences that are created once with auto-kill off and restarted on
 * later calls, so the duration counts only on the first call. HideOver, run when the hide sequence
 * completes, hides the object and clears m_IsVisible.
 */
using UnityEngine;
using DG.Tweening;

public class DoTweenAnimationPanel : AnimationPanel
{
    public delegate void Callback();
    /// <summary>
    /// The HideOver overrides in DlgPanel and AvatarIconItemDlgCtr invoke this once and then clear
    /// it; this class's own HideOver does not call it.
    /// </summary>
    public Callback callBack_HideOver;

    protected Sequence m_ShowInSequence;
    protected Sequence m_HideOutSequence;
    public Sequence M_ShowInSequence
    {
        get { return m_ShowInSequence; }
        set { m_ShowInSequence = value; }
    }

    public Sequence M_HideOutSequence
    {
        get { return m_HideOutSequence; }
        set { m_HideOutSequence = value; }
    }

    /// <summary>
    /// MoveIn travels from endPot to startPot, and MoveOut from startPot to endPot.
    /// </summary>
    public Vector3 startPot = new Vector3(0, 200f, 0);

    public Vector3 endPot = new Vector3(0, 280f, 0);

    /// <summary>
    /// Alpha range for the fades: FadeIn goes from startAlpha (0 by default) to endAlpha, and
    /// FadeOut goes back.
    /// </summary>
    public float startAlpha;

    public float endAlpha = 1;

	public virtual void _In()
    {

    }

    public virtual void _Out()
    {

    }


    public virtual Tween MoveIn(float duration)
    {
        _In();
        transform.localPosition = endPot;
        return transform.DOLocalMove(startPot, duration);
    }

    public virtual Tween MoveOut(float duration)
    {
        _Out();
        transform.localPosition = startPot;
        return transform.DOLocalMove(endPot, duration);
    }

    /// <summary>
    /// Fades the UIWidget on this object if there is one, otherwise the UIPanel; with neither it
    /// returns null.
    /// </summary>
    public virtual Tween FadeIn(float duration)
    {
        _In();
        UIWidget widget = GetComponent<UIWidget>();
        if (widget)
        {
            widget.alpha = startAlpha;
            return DOTween.To(() => widget.alpha, (x) => widget.alpha = x, endAlpha, duration);
        }
        else
        {
            UIPanel panel = GetComponent<UIPanel>();
            if (panel)
            {
                panel.alpha = startAlpha;
                return DOTween.To(() => panel.alpha, (x) => panel.alpha = x, endAlpha, duration);
            }
        }
        return null;
    }

    public virtual Tween FadeOut(float duration)
    {
        _Out();
        UIWidget widget = GetComponent<UIWidget>();
        if (widget)
        {
            widget.alpha = endAlpha;
            return DOTween.To(() => widget.alpha, (x) => widget.alpha = x, startAlpha, duration);
        }
        else
        {
            UIPanel panel = GetComponent<UIPanel>();
            if (panel)
            {
                panel.alpha = endAlpha;
                return DOTween.To(() => panel.alpha, (x) => panel.alpha = x, startAlpha, duration);
            }
        }
        return null;
    }

    /// <summary>
    /// Fades only a UIWidget. With setAlpha false it starts from the current alpha, so a partly
    /// faded widget continues from where it is.
    /// </summary>
    public virtual Tween FadeOut(float duration, bool setAlpha)
    {
        _Out();
        UIWidget widget = GetComponent<UIWidget>();
        if (setAlpha)
        widget.alpha = endAlpha;
        return DOTween.To(() => widget.alpha, (x) => widget.alpha = x, startAlpha, duration);
    }

    /// <summary>
    /// Only end.x is used, giving a uniform scale, while start sets all three axes at once.
    /// </summary>
    public virtual Tween ScaleIn(float duration, Vector3 start, Vector3 end)
    {
        _In();
        transform.localScale = start;
        return transform.DOScale(end.x, duration);
    }

    public virtual Tween ScaleOut(float duration, Vector3 start, Vector3 end)
    {
        _Out();
        transform.localScale = start;
        return transform.DOScale(end.x, duration);
    }

    public virtual void ShowIn(float duration = 0.5f, object arg = null)
    {
       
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
    }

    public override bool IOnBackHide()
    {
        HideOut(0.4f);
        return true;
    }

    public virtual void HideOut(float duration = 0.4f)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(FadeOut(duration))
                .SetAutoKill(false).OnComplete(HideOver);
        }
        else
            m_HideOutSequence.Restart(true);

        // After the hide starts, startPot becomes the origin and the panel is moved there, so a
        // later MoveIn ends at the origin.
        startPot = new Vector3(0, 0, 0);
        transform.localPosition = startPot;
    }

    public override void HideOver()
    {
        base.HideOver();
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;
    }

    public virtual void OnClose()
    {
        AudioManager.PlaySound_Btn();
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }

}
