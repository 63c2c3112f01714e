/*
 * Purchase dialog for festival spins, opened when none remain. ShowIn does nothing if the dialog
 * is already visible or there is no activity, and shows a toast if the first activity has ended.
 * Otherwise it registers with the menu scene, plays a fade-and-bounce tween and starts a countdown
 * of the activity's remaining time. HideOut plays the closing tween, and its completion, HideOver,
 * runs the one-shot callback and resets the slot spinner. The two buy buttons pass fixed SKUs to
 * SlotCtr.
 */
using UnityEngine;
using System;
using DG.Tweening;
using PeldeRia.TimerUtil;
using SGF;

public class SlotFestivalChoiceDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;

    public long leftTimeSec;
    public TimeSpan leftTimeSpan;
    public UILabel leftTimeLabel;

    public PeldeRia.TimerUtil.Timer updateTimeLeftTimer;

    private FestivialActivityData data;

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public override void ShowIn(float duration = 0.5F, object arg = null)
    {
        if (m_IsVisible)
        {
            return;
        }

        var datas = GameData.Instance().playerData.other_data.festivalActivityDatas;
        if (datas == null || datas.Count == 0)
            return;

        // Only the first activity is used, as in SlotCtr.CanShowFestival.
        data = GameData.Instance().playerData.other_data.festivalActivityDatas[0];
        if(data == null || data.endTime < TimeUtil.CurrentTimeMills_Server())
        {
            this.LogError("Festival activity is over.");
            Platform.ToastShort("Festival activity is over.");
            return;
        }

        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
        if (m_ShowInSequence == null)
        {
            // Each sequence is built once with auto-kill off, so later openings replay it with
            // Restart instead of building a new one.
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration))
                .Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1, 0.2f))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }
        Util3D.SetItemVisible(this, true);

        m_IsVisible = true;

        // End time is in milliseconds, e.g. 90,061,000 ms left gives 90061 s, shown as
        // 01:01:01:01.
        leftTimeSec = (data.endTime - TimeUtil.CurrentTimeMills_Server()) / 1000;
        UpdateLeftTime();
        // The previous timer is stopped first, so reopening the dialog doesn't leave two
        // countdowns running.
        updateTimeLeftTimer.Stop();
        updateTimeLeftTimer = PeldeRia.TimerUtil.Timer.Start(1, UpdateLeftTime, true);
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f))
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

    public override void HideOver()
    {
        // On hide completion the callback is invoked once and then cleared, so a later close won't
        // run it again.
        Util3D.SetItemVisible(this, false);

        m_IsVisible = false;
        if (callBack_HideOver != null)
        {
            this.callBack_HideOver.Invoke();
            this.callBack_HideOver = null;
        }

        SlotCtr.Instance.OnFestivalBuyOver();
    }

    public void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }

    public void UpdateLeftTime()
    {
        // The TimeSpan constructor splits the seconds into days, hours, minutes and seconds for
        // the label.
        leftTimeSpan = new TimeSpan(0, 0, 0, (int)(leftTimeSec));
        this.leftTimeLabel.text = string.Format("{0:D2}:{1:D2}:{2:D2}:{3:D2}",
            leftTimeSpan.Days,
            leftTimeSpan.Hours,
            leftTimeSpan.Minutes,
            leftTimeSpan.Seconds);
        // The count drops after it is drawn and stays at 0, so the label stops at 00:00:00:00.
        leftTimeSec--;

        if (leftTimeSec < 0)
            leftTimeSec = 0;

    }

    public void On199()
    {
        SlotCtr.Instance.OnFestivalBuy("s_sku_199_0");
    }

    public void On799()
    {
        SlotCtr.Instance.OnFestivalBuy("s_sku_799_0");
    }
}
