/*
 * Shows a rewarded-video dialog that polls for an available video and switches to an "unavailable"
 * message after too many misses. ShowIn plays the pop-in sequence and calls Enter: type 0 starts
 * polling through a SimpleTimer ticked from Update, and type 1 shows the failure text and pauses
 * the timer. When a video is found, OnPlayVideo calls the scene controller's OnBack and sets
 * callBack_HideOver so that Platform.playVideo runs when HideOver is reached. HideOut pauses the
 * timer before the hide sequence runs.
 */
using DG.Tweening;
using UnityEngine;
/// <summary>
/// 看视频
/// </summary>
public class VideoDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;

    public UILabel dsp_Title_UILabel;
    public UILabel dsp_Content_UILabel;

    /// <summary>
    /// Gates CheckVideoAvailable, so ticks that still arrive after a search ends do nothing.
    /// </summary>
    private bool isCheckVideo = false;
    private int checkVideoTimes = 0;  //检测是否有视频次数
    private SimpleTimer checkTimer;  //检测是否有视频，
    /// <summary>
    /// Polling fails on the sixth miss, because the count must exceed this value.
    /// </summary>
    private int maxCheckVideoTimes = 5;  //超过都这个时间 黑看广告失败 

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration, int type)
    {
        content.transform.localScale = Vector3.one * 0.5f;

        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1f, 0.2f)).SetAutoKill(false)
                .OnComplete(() => ShowOver());
        }
        else
        {
            m_ShowInSequence.Restart();
        }

        Util3D.SetItemVisible(this, true);
        Enter(type);
        m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        // Polling stops as soon as hiding starts, not when the animation ends.
        PauseTimer();
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration ))
                .SetAutoKill(false).OnComplete(() => HideOver());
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
            callBack_HideOver = null;
        }
    }

    public void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }

    void OnPlayVideo()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
        // PlayVideo runs only when HideOver is later reached, and HideOver clears the callback
        // after calling it.
        callBack_HideOver = PlayVideo;
    }

    void PlayVideo()
    {
        Platform.playVideo(); 
    }

    void OnGetVideoFailed()
    {
        // Shows the failure text in place and stops polling, without closing the dialog.
        Enter(1);
    }

    void GetVideoFailed()
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowVideoDlg(1);
    }

    /// <summary>
    /// 0 搜寻视频 1 视频不可播
    /// </summary>
    /// <param name="type"></param>
    public void Enter(int type)
    {
        switch (type)
        {
            case 0:
                dsp_Title_UILabel.text = "WATCH A VIDEO";
                dsp_Content_UILabel.text = "Looking for videos.\nPlease wait...";
                // A new search resets the miss count and restarts the timer, so each search gets
                // the full number of misses.
                isCheckVideo = true;
                checkVideoTimes = 0;
                InitTimer();
                break;
            case 1:
                dsp_Title_UILabel.text = "VIDEO UNAVAILABLE";
                dsp_Content_UILabel.text = "Sorry, there aren't any videos available right now. Please try again later.";
                isCheckVideo = false;
                // The timer may be null here if type 1 is entered before any search has started.
                if (checkTimer != null)
                    checkTimer.Pause();
                break;
        }
    }

    void CheckVideoAvailable()
    {
        // Ticks that arrive after a video was found or the search failed do nothing.
        if (!isCheckVideo) return;

        if (Platform.isVideoAvailable())//有视频
        {
            // Cleared before OnPlayVideo so later ticks cannot trigger it again.
            isCheckVideo = false;
            OnPlayVideo();
        }
        else
        {
            checkVideoTimes++;
            // e.g. with a maximum of 5, misses 1 to 5 keep polling and the sixth calls
            // OnGetVideoFailed.
            if (checkVideoTimes > maxCheckVideoTimes)
            {
                OnGetVideoFailed();
            }
        }
    }

    void InitTimer()
    {
        // The timer is created and hooked up once; later searches only restart it.
        if (checkTimer == null)
        {
            checkTimer = new SimpleTimer(1f);
            checkTimer.Init();
            checkTimer.Delegate_OnTime = CheckVideoAvailable;
        }
        checkTimer.Restart();
    }


    void PauseTimer()
    {
        if (checkTimer != null)
            checkTimer.Pause();
    }

    void Update()
    {
        // The SimpleTimer advances only through this call each frame, so polling progresses only
        // while this component's Update is running.
        if (checkTimer != null)
            checkTimer.Update();
    }
}
