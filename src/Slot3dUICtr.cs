/*
 * Controls the 2D overlay of the slot screen. It shows the gem count, the name of the pointed
 * prize, spin counters and energy bars in three modes: free, pay and festival. The spinner lever
 * and the 3D wheel route spins, awards and errors through this panel, which forwards them to
 * shared dialogs and resets the lever afterwards. The show and hide animations are built once and
 * replayed. The IsShowing flag prevents a second show. The festival mode also runs a one-second
 * countdown timer to the end of the activity.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using DG.Tweening;
using SGF;

using com.zenradex.proto;
using PeldeRia.TimerUtil;

public class Slot3dUICtr : DoTweenAnimationPanel {

    public UIPanel Slot3dUiBgPanel;
    public UILabel gemNumLabel;
    public Slot3dSpinner spinner;
    private RewardDlgCtr rdc;
    /// <summary>
    /// Caller's callback for when the reward dialog closes. AwardDlgHideOver runs it once and then
    /// clears it.
    /// </summary>
    DoTweenAnimationPanel.Callback awardDlgHideOverCallbackExtra;

    public UISprite energyBar;
    public GameObject aboutEnergy;

    public UILabel freeSpinCntLabel;

    public UILabel pointingAwardLabel;

    public GameObject freeUiGroup;
    public GameObject payUiGroup;
    public GameObject festivalUiGroup;

    public UISprite priceSprite;

    //festival
    public UILabel festivalSpinCntLabel;
    public GameObject festivalEnergy;
    public UISprite festivalEnergyBar;
    public UILabel festvalEnergyLabel;
    public UIButton getCueBtn;
    public UISprite receivedSprite;
    public FestivialActivityData festivalData;
    public UILabel leftTimeLabel;

    public long leftTimeSec;
    public TimeSpan leftTimeSpan;
    public Timer updateTimeLeftTimer;

    /// <summary>
    /// Returning false keeps the panel open while the wheel reports it cannot close, for example
    /// during a spin.
    /// </summary>
    public override bool IOnBackHide()
    {
        if (SlotCtr.Instance.CanClose())
        {
            AudioManager.PlaySound_Btn();
            SlotCtr.Instance.Hide();
            HideOut(0.4f);
            return true;
        }
        return false;
    }

    public void ShowIn(float duration = 0.4f)
    {
        // The IsShowing guard stops a second registration and animation restart while the panel is
        // already up. HideOver clears it.
        if (IsShowing)
        {
            return;
        }
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);

        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence
                .Append(FadeIn(duration))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart();
        }

        // The panel moves to the Slot3DUI layer, while its background panel is placed on the MUI
        // layer.
        Slot3dLayer = LayerMask.NameToLayer("Slot3DUI");
        NGUITools.SetLayer(gameObject, Slot3dLayer);
        NGUITools.SetLayer(Slot3dUiBgPanel.gameObject, LayerMask.NameToLayer("MUI"));
        transform.localPosition = startPot;
        Util3D.SetItemVisible(this, true);

        IsShowing = true;

        UpdateUIGem();

    }

    public override void ShowOver()
    {
        base.ShowOver();
        // The tutorial hand is shown only after the fade-in finishes, and only until the first
        // spin sets the flag.
        if (!GameData.Instance().settingData.tutorialSlot3dShown)
        {
            spinner.ShowSpinTutorial();
        }
    }

    public void HideOut(float duration = 0.4f)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence
                .Append(FadeOut(duration))
                .SetAutoKill(false)
                .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart();
        }
        // Starting Fade out
        Vector3 endPos = new Vector3(0, 0, 0);
        // The position is reset at once, before the fade-out finishes.
        transform.localPosition = endPos;
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.UpdateUI_Tip();
        m_IsVisible = false;

        // Outside pay mode, closing the slot screen opens the daily bonus panel if a daily bonus
        // has not been collected.
        if (SlotCtr.Instance.status != SlotCtr.ShowingStatus.SlotPay)
        {
            // If Has DailyBonus, Show this instead of that...
            bool hasDailyBonusNotGet = GameData.Instance().playerData.other_data.HasDailyBounsNotGet();
            if (hasDailyBonusNotGet)
            {
                // Add DailyBonus Panel
                UIMgr2D.Instance().menuPanelCtr.OnDailyBounsShow();
            }
        }

        IsShowing = false;
    }

    public override void ForceHide()
    {
        base.ForceHide();
    }


    // UI Event
    public void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }
    
    public void OnSpin()
    {
        SlotCtr.Instance.Spin();
    }


    public bool IsShowing
    {
        get;
        set;
    }

    public int Slot3dLayer
    {
        get;
        set;
    }

    public void ShowAward(List<RewardDlgData> datas, Callback hideOverCallback)
    {
        string tit = "You get a new gift!";
        rdc = UIMgr2D.Instance().dlgPanelCtr.rewardDlgCtr;
        rdc.StartShowRewardData(datas, tit);
        // The reward dialog's hide callback is replaced, so the caller's callback runs through
        // AwardDlgHideOver only when that dialog closes.
        rdc.callBack_HideOver = AwardDlgHideOver;
        awardDlgHideOverCallbackExtra = hideOverCallback;
        // The lever is reset right away, while the reward dialog is still open.
        spinner.Reset();
    }

    void AwardDlgHideOver()
    {
        if (awardDlgHideOverCallbackExtra != null)
        {
            awardDlgHideOverCallbackExtra();
            awardDlgHideOverCallbackExtra = null;
        }
    }

    public void ShowFestivalAward()
    {
    }

    public void ShowBuyGemDlg()
    {
        Debug.LogWarning("ShowBuyGemDlg");
        UIMgr2D.Instance().dlgPanelCtr.ShowGemDlg();
        spinner.Reset();
    }

    public void UpdateUIGem()
    {
        long gemNum = GameData.Instance().playerData.gem;
        gemNumLabel.text = gemNum.ToString();
    }

    public void ShowError(string title, string content)
    {
        OperationResponseDlgCtr ordc = UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr;
        // The dialog is opened before the error text is passed to its controller.
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg((int)OperationResponseData.Id.SLOT_BAD_NET);
        ordc.OnResponse_SpinError(title, content);
        spinner.Reset();
    }

    public void UpdateEnergyBar(float energy)
    {
        // An energy of exactly zero hides the bar.
        if (Mathf.Abs(energy) < float.Epsilon)
        {
            energyBar.enabled = false;
        }
        else
        {
            energyBar.enabled = true;
        }
        // The bar spans 200 units. For example, an energy of 0.25 gives -(int)(200 × 0.75) = -150.
        energyBar.topAnchor.absolute = -(int)(200 * (1 - energy));
    }

    public void UpdatePointing(Slot3dItem item)
    {
        if (item == null)
        {
            return;
        }
        int num = item.AwardNum;
        int id = item.Id;
        int subId = item.SubId;
        Slot3dItem.ItemType type = item.Type;
        string info = string.Empty;

        switch (type)
        {
            case Slot3dItem.ItemType.Coin:
                info = num + " Coins";
                break;
            case Slot3dItem.ItemType.Gem:
                info = num + " Golds";
                break;
            // Box sub-IDs 0, 1 and 2 have names; any other sub-ID, and the Cue type, leave the
            // label empty.
            case Slot3dItem.ItemType.Box:

                if (subId == 0)
                {
                    info = "Normal Box";
                }
                else if (subId == 1)
                {
                    info = "Rare Box";
                }
                else if (subId == 2)
                {
                    info = "Epic Box";
                }
                break;
            case Slot3dItem.ItemType.FreeSpin:
                info = "Free Spin";
                break;
        }
        pointingAwardLabel.text = info;
    }

    public void UpdateFreeSpinCnt()
    {
        bool freeSlotFlag = GameData.Instance().playerData.other_data.freeSlot;
        // Adds one spin while the free-slot flag is set. For example, 2 stored spins plus the flag
        // show "Spins: 3".
        freeSpinCntLabel.text = "Spins: " + (GameData.Instance().assetData.freeSpinTimes + (freeSlotFlag ? 1 : 0));
    }
    
    public void ShowFree()
    {
        UpdateFreeSpinCnt();
        float energy = GameData.Instance().playerData.other_data.GetFreeSpinSpecialOfferProgress();
        UpdateEnergyBar(energy);
        freeUiGroup.SetActiveRecursively(true);
        payUiGroup.SetActiveRecursively(false);
        festivalUiGroup.SetActiveRecursively(false);
        spinner.UpdateSpinner(false);
    }

    public void ShowPay()
    {
        freeUiGroup.SetActiveRecursively(false);
        payUiGroup.SetActiveRecursively(true);
        festivalUiGroup.SetActiveRecursively(false);
        spinner.UpdateSpinner(false);
    }

    public void ShowFestival()
    {
        freeUiGroup.SetActiveRecursively(false);
        payUiGroup.SetActiveRecursively(false);
        festivalUiGroup.SetActiveRecursively(true);
        spinner.UpdateSpinner(true);
        InitLeftTime();
        UpdateFestivalSpinCnt();
        UpdateFestivalEnergyBar();

        // The festival info dialog opens automatically only the first time festival mode is shown.
        if (!GameData.Instance().settingData.HalloweenSlotInfoShown)
        {
            OnFestivalInfo();
            GameData.Instance().settingData.HalloweenSlotInfoShown = true;
        }
    }

    public void UpdateFestivalSpinCnt()
    {
        festivalSpinCntLabel.text = "x " + GameData.Instance().assetData.festival_spin_times;
    }

    public void UpdateFestivalEnergyBar()
    {
        OtherData data = GameData.Instance().playerData.other_data;
        if (data.festivalActivityDatas == null || data.festivalActivityDatas.Count == 0)
        {
            this.LogError("festivalActivityDatas is null or empty");
            return;
        }

        // Only the first festival activity drives the bar, and it is also kept in festivalData for
        // OnGetCue.
        FestivialActivityData act = data.festivalActivityDatas[0];
        if (act == null)
        {
            return;
        }
        festivalData = act;

        int prog = act.progress;
        int max = act.target;
        // Progress is capped at the target, so the label never shows more than max/max.
        if (prog > max)
        {
            prog = max;
        }
        this.Log("Completed: {0}, Rewarded: {1}, progress: {2}, target: {3}", act.completed, act.rewarded, act.progress, act.target);


        float minEnergy = 0.21f; // the offset of image
        float energyStart = (float)prog / max;
        // Maps the progress into the range 0.21 to 1 so the visible fill starts past the image's
        // offset. For example, 5 of 10 gives 0.5 × 0.79 + 0.21 = 0.605.
        float energy = energyStart * (1 - minEnergy) + minEnergy;
        festvalEnergyLabel.text = string.Format("({0}/{1})", prog, max);
        Debug.Log("festival energy: " + energy);
        festivalEnergyBar.fillAmount = energy;
        if (Mathf.Abs(energy) < float.Epsilon)
        {
            festivalEnergyBar.enabled = false;
        }
        else
        {
            festivalEnergyBar.enabled = true;
        }
        // The claim button shows only when the activity is completed but not yet rewarded. The
        // received mark shows once it is rewarded.
        getCueBtn.gameObject.SetActiveRecursively(act.completed && !act.rewarded);
        receivedSprite.enabled = act.rewarded;
        if (act.completed)
        {
            festivalEnergy.SetActiveRecursively(false);
        }
    }

    public void OnGetCue()
    {
        if (festivalData != null)
        {
            UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg((int)OperationResponseData.Id.SLOT_GET_CUE);
            NetMgr.Instance().GetRewardRequest((int)ActivityType.SPIN_ENERGY, festivalData.id);
            // Once the response dialog closes, the bar and buttons are rebuilt from the updated
            // activity data.
            UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.callBack_HideOver = UpdateFestivalEnergyBar;
        }
    }

    void InitLeftTime()
    {
        List<FestivialActivityData> festivalDatas = GameData.Instance().playerData.other_data.festivalActivityDatas;
        if (festivalDatas == null || festivalDatas.Count == 0)
        {
            return;
        }
        FestivialActivityData data = festivalDatas[0];
        // Both times are in milliseconds, so dividing by 1000 gives the whole seconds left.
        leftTimeSec = (data.endTime - TimeUtil.CurrentTimeMills_Server()) / 1000;

        UpdateLeftTime();
        // The previous countdown is stopped first, so showing festival mode again does not start a
        // second timer.
        updateTimeLeftTimer.Stop();
        updateTimeLeftTimer = Timer.Start(1, UpdateLeftTime, true);
    }


    void UpdateLeftTime()
    {
        leftTimeSpan = new TimeSpan(0, 0, 0, (int)leftTimeSec);
        // Days, hours, minutes and seconds, each with two digits. For example, 90061 seconds shows
        // as ENDS IN 01:01:01:01.
        leftTimeLabel.text = string.Format("ENDS IN {0:D2}:{1:D2}:{2:D2}:{3:D2}",
                                           leftTimeSpan.Days,
                                           leftTimeSpan.Hours,
                                           leftTimeSpan.Minutes,
                                           leftTimeSpan.Seconds);
        // The local count goes down by one on each one-second tick and stops at zero.
        leftTimeSec--;
        if (leftTimeSec < 0)
        {
            leftTimeSec = 0;
        }
    }

    public void ResetSpinner()
    {
        spinner.Reset();
    }

    public void OnFestivalInfo()
    {
        UIMgr2D.Instance().dlgPanelCtr.SlotFestivalChoiceDlgCtr.ShowIn();
        // The spin count is refreshed when the info dialog closes.
        UIMgr2D.Instance().dlgPanelCtr.SlotFestivalChoiceDlgCtr.callBack_HideOver = SlotCtr.Instance.slotUICtr.UpdateFestivalSpinCnt;
    }
}
