/*
 * Base for pop-up dialogs whose animated child is named Content. ShowIn finds that child once and
 * registers the dialog with the menu or play scene controller. It then fades the dialog in with a
 * pop from half size, stores the argument and calls Init. HideOut shrinks and fades, and HideOver
 * marks the dialog hidden. The close button is wired in Awake and unwired in OnDestroy.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class DlgPanel : DoTweenAnimationPanel
{
    protected Transform _content;
    public UIButton closeBtn;

    protected virtual void Awake()
    {
        EventDelegate.Add(closeBtn.onClick, OnClose);
    }

    protected virtual void OnDestroy()
    {
        EventDelegate.Remove(closeBtn.onClick, OnClose);
    }

    protected object _arg;
    protected bool _inited = false;

    public override void ShowIn(float duration = 0.5f, object arg = null)
    {
        if (!_content)
        {
            // Looked up lazily on the first show; a dialog without a Content child throws here.
            _content = transform.Find("Content");
            if (!_content)
                throw new UnityException("Cannot find Content of Dlg: " + name);
        }

		// In neither menu nor play state the dialog is not registered with any scene controller.
		if(GameMgr.Instance().IsInMenu()){
			GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
		}else if(GameMgr.Instance().IsInPlay()){
			GameMgr.Instance().M_PlaySceneCtr.AddPanel(this);
		}
       
        _content.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).
                Join(_content.DOScale(1.1f, 0.2f)).
                Append(_content.DOScale(1f, 0.2f)).
                SetAutoKill(false).
                OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
        // Stored before Init, so subclasses can read the argument there.
        _arg = arg;
        Init();
    }

    public override void HideOut(float duration = 0.4f)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(_content.DOScale(1.1f, 0.2f))
                .Append(_content.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration))
                .SetAutoKill(false).OnComplete(HideOver);
        }
        else
            m_HideOutSequence.Restart(true);
    }

    public override void HideOver()
    {
        // The one-shot callback runs before the dialog is hidden and is then cleared; the base
        // HideOver is not called.
        m_IsVisible = false;
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
        Util3D.SetItemVisible(this, false);
    }

    protected virtual void Init()
    {
        if (_inited) return;
    }
}
