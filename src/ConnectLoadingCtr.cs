/*
 * Loading overlay shown while a connection is pending. Show displays it at once, or defers through
 * DelayShow when useDelay is set. In the deferred path a SimpleTimer, advanced in Update, calls
 * OnDelayShow to fill in the text and activate the object. Hide stops the timer, hides the overlay
 * and runs a one-shot callback, while ForceHide deactivates it without the callback. OnOffline
 * retries through the menu scene and re-enables UI events.
 */
using System;
using DG.Tweening;
using UnityEngine;

public class ConnectLoadingCtr : MonoBehaviour
{
    public UILabel dsp_UILabel;
    public UIButton offLineBtn;

    private Action callBack_HideOver;
    
    //-------------------
    private bool useDelay = false;
    private bool isDelay = false;
    private string delayTip;
    private SimpleTimer delayTimer = null;
    
    public void Show(string tip, bool showText = false)
    {
        if (useDelay)
        {
            DelayShow(tip, 2.0f);
            return;
        }

        // The label text is set even when showText is false and its container is hidden.
        this.dsp_UILabel.text = tip;
        Util3D.SetItemVisible(this, true);
        //----------------------------
        if (!showText)
        {
            Util3D.SetItemVisible(this.dsp_UILabel.parent, false);
        }
        // The offline button starts hidden on each show; ShowOffLineBtn reveals it.
        Util3D.SetItemVisible(this.offLineBtn, false);
        
    }

    public void Hide()
    {
        StopDelayShow();
        Util3D.SetItemVisible(this, false);
        //----------------
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            // The callback is cleared after it runs, so it fires at most once.
            callBack_HideOver = null;
        }
    }

    //强制关闭
    public void ForceHide()
    {
        StopDelayShow();
        // This path skips callBack_HideOver.
        this.gameObject.SetActiveRecursively(false);
    }

    public void OnOffline()
    {
        AudioManager.PlaySound_Btn();
        
        GameMgr.Instance().M_MenuSceneCtr.OnOffLine_Reconnect();
        ForceHide();
        GameMgr.Instance().M_UIEventEnable = true;
    }

    public void ShowOffLineBtn()
    {
        Util3D.SetItemVisible(this.offLineBtn, true);
    }

    public void DelayShow(string tip, float delay)
    {
        this.delayTip = tip;
        isDelay = true;
        Util3D.SetItemVisible(this, true, false);
        
        // The timer is created on the first call using that call's delay; later calls only restart
        // it and do not pass their own delay.
        if (this.delayTimer == null)
        {
            delayTimer = new SimpleTimer(delay);
            delayTimer.Init();
            delayTimer.Delegate_OnTime = OnDelayShow;
        }
        this.delayTimer.Restart(false);
    }

    private void OnDelayShow()
    {
        this.dsp_UILabel.text = delayTip;
        this.gameObject.SetActiveRecursively(true);
        Util3D.SetItemVisible(this.offLineBtn, false);
    }

    private void StopDelayShow()
    {
        if (this.delayTimer != null)
        {
            delayTimer.Pause();
        }
    }

    void Update()
    {
        // The timer advances only here, so it counts only while this component receives Update.
        if (this.delayTimer != null)
        {
            this.delayTimer.Update();
        }
    }
}
