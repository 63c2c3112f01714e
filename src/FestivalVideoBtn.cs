/*
 * Drives a video-reward button that shows either a watch icon or a countdown. UpdateUi acts only
 * when the given activity item matches ActivityContentData.VideoData; once the watch limit is
 * reached it starts a repeating one-second Timer that counts leftTimeSec down. At zero the icon
 * returns and a refresh request for that activity is sent. Clicks do nothing while the countdown
 * is above zero.
 */
using UnityEngine;
using PeldeRia.TimerUtil;
using System;
using System.Collections.Generic;
using PeldeRia.VALVIVIO.Framework;

public class FestivalVideoBtn : MonoBehaviour
{
    [SerializeField]
    private UISprite watchSprite;
    [SerializeField]
    private UILabel leftTimeLabel;

    private com.zenradex.proto.CCActivityContentDataItem _data;
    private Timer updateLeftTimeTimer;
    public long leftTimeSec = 0;
    public TimeSpan leftTimeSpan;
    private FestivalModule module;

    public void UpdateUi(com.zenradex.proto.CCActivityContentDataItem data)
    {
        _data = data;
        ActivityContentData activityData = ActivityContentData.VideoData;
        if(data == null || activityData == null || activityData.m_Id != data.Id)
        {
            return;
        }
        updateLeftTimeTimer.Stop();
        if(data.DoneTimes >= activityData.m_TopLimit)
        {
            watchSprite.enabled = false;
            leftTimeLabel.enabled = true;
            // Server times are in milliseconds; a refresh 90,000 ms away gives 90 seconds, shown
            // as "01:30".
            leftTimeSec = (data.NextRefreshTime - TimeUtil.CurrentTimeMills_Server())/1000;
            updateLeftTimeTimer = Timer.Start(1, UpdateLeftTime, true);
            // Called once directly so the label is filled immediately instead of after the first
            // timer tick.
            UpdateLeftTime();
        }
        else
        {
            watchSprite.enabled = true;
            leftTimeLabel.enabled = false;
        }
    }

    private void UpdateLeftTime()
    {
        if(leftTimeSec <= 0)
        {
            watchSprite.enabled = true;
            leftTimeLabel.enabled = false;
            updateLeftTimeTimer.Stop();
            NetMgr.Instance().HandleActivityContentRequest(2, 2, new List<int> { _data.Id}, new List<int>{1});
            return;
        }
        leftTimeSec = leftTimeSec < 0 ? 0 : leftTimeSec;
        leftTimeSpan = new TimeSpan(0, 0, 0, (int)leftTimeSec);
        // Only the Minutes and Seconds components are shown, so 3,700 seconds displays as "01:40".
        leftTimeLabel.text = string.Format("{0:D2}:{1:D2}", leftTimeSpan.Minutes,  leftTimeSpan.Seconds);
        // Decremented after display, so the label shows the current value before it drops.
        leftTimeSec--;
    }

    void OnClick()
    {
        if (leftTimeSec > 0)
        {
            return;
        }
        if(module == null)
        {
            module = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule;
        }
        // The video plays only when the festival status check returns a positive value.
        if(module.CheckFestivalStatus(true) > 0)
        {
            UIMgr2D.Instance().menuPanelCtr.OnPlayVideo();
        }

    }
}
