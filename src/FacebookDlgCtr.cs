/*
 * Facebook-link dialog that pops in with a fade and a scale overshoot and shrinks out the same
 * way. Each DOTween sequence is built once and replayed afterwards. Closing and connecting both go
 * through the current scene's OnBack. Connecting also stores HandleConnect in callBack_HideOver,
 * so the link request runs from HideOver when the hide sequence completes. The don't-show-again
 * toggle is loaded from settings on every show and written back on close.
 */
using UnityEngine;
using DG.Tweening;
using com.zenradex.proto;
using Google.ProtocolBuffers;

public class FacebookDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;
    public UILabel dsp_Title_UILabel;
    public UILabel dsp_Content_UILabel;
    public UIToggle dontShowAgainCbx;//不再显示

    private string facebookId = "YOUR_FACEBOOK_APP_ID";
    private string facebookToken = "YOUR_FACEBOOK_ACCESS_TOKEN";
    #region implemented abstract members of IDlgBase

    public override bool IOnBackHide ()
    {
        HideOut (0.5f);
        
        return true;
    }
    #endregion

    void Awake()
    {

    }

    public override void ShowIn(float duration = 0.5f,object arg = null)
    {
        // The content starts at half scale so the sequence visibly grows to 1.1 and settles at
        // 1.0; Restart replays from this reset state.
        content.transform.localScale = Vector3.one * 0.5f;
        if(m_ShowInSequence == null)
        {
            m_ShowInSequence = DG.Tweening.DOTween.Sequence();
            // SetAutoKill(false) keeps the finished sequence alive so later shows can Restart it
            // instead of building a new one.
            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(1.0f, 0.2f)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }
        UpdateUI ();
        Util3D.SetItemVisible (this, true);
        m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        if(m_HideOutSequence == null)
        {
            m_HideOutSequence = DG.Tweening.DOTween.Sequence();
            // The shrink to 0.4 runs alongside the fade, and OnComplete hands control to HideOver
            // once both finish.
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f)).Join(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible (this, false);
        m_IsVisible = false;

        // The callback is cleared after its single call so a later plain close does not repeat the
        // Facebook link.
        if(callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }

    public void OnClose()
    {
        OnBack ();
        AudioManager.PlaySound_Btn ();
        // The toggle state is persisted after OnBack, so an unchanged toggle simply writes back
        // the value UpdateUI loaded.
        GameData.Instance ().settingData.facebookDlgDontShow = dontShowAgainCbx.value;
    }
    public void OnBack()
    {
        GameMgr.Instance ().M_CurSceneCtr.OnBack ();
    }
    
    public void OnConnect()
    {
        OnBack ();
        // HideOver reads this callback when the hide sequence completes and calls HandleConnect
        // then.
        callBack_HideOver = HandleConnect;

        AudioManager.PlaySound_Btn ();

        Flurry.FlurryLogEvent (Flurry.VIEW_FACEBOOK, 1);
    }

    void HandleConnect ()
    {
        Platform.FacebookLink (false,null);
    }

    public void UpdateUI()
    {
        dontShowAgainCbx.value = GameData.Instance ().settingData.facebookDlgDontShow;
    }
}
