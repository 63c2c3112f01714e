/*
 * Festival slot machine built on Slot3dCtr. Init fills its items from SlotFestivalData, and Spin
 * requests a spin only while festival spins remain, otherwise opening the purchase dialog. Each
 * server reply refreshes the gem and spin counters. ShowAward turns the reply's single item into a
 * reward dialog entry and shows the festival award screen when that dialog finishes. Show and
 * ShowAward each log a first-time analytics event once, guarded by flags in settings data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SlotFestival3dCtr : Slot3dCtr
{
    public AudioClip festivalSlotOpenningAudio;
    private readonly int SPIN_TYPE = 3;

    public override void Init()
    {
        // Guards against building the item list twice; the items are filled before base.Init runs.
        if(inited)
            return;
        this.itemNum = SlotFestivalData.NUM;

        Debug.LogWarning("ItemNum: " + itemNum);

        slotItems = new List<Slot3dItem>(itemNum);
        for (int i = 0; i < itemNum; i++)
        {
            Slot3dItem item = new Slot3dItem();
            item.Init(SlotFestivalData.GetSlotFestivalData(i));
            slotItems.Add(item);
        }
        base.Init();
    }

    public override void Show()
    {
        base.Show();

        if (festivalSlotOpenningAudio)
        {
            SoundManager.Instance().PlaySound2D(festivalSlotOpenningAudio);
        }
        Platform.FlurryLog_HalloweenShow();
        if (!GameData.Instance().settingData.HalloweenSlotShown)
        {
            GameData.Instance().settingData.HalloweenSlotShown = true;
            Platform.FlurryLog_HalloweenOpenSpinPlayerNum();
        }
    }

    public override void Hide(Action hideOverCallback = null)
    {
        // Hide requests are ignored while a spin is running.
        if (isSpinning)
            return;
        base.Hide(hideOverCallback);
    }

    protected override bool CheckCanSpin()
    {
        return GameData.Instance().assetData.festival_spin_times > 0;
    }

    public override void Spin()
    {
        if (CheckCanSpin())
        {
            Request();
        }
        else
        {
            // With no festival spins left, the purchase dialog opens instead of a request.
            UIMgr2D.Instance().dlgPanelCtr.SlotFestivalChoiceDlgCtr.ShowIn(0.5f);
            // The dialog calls this callback once when it finishes hiding, then clears it, so the
            // spin count is refreshed after a purchase.
            UIMgr2D.Instance().dlgPanelCtr.SlotFestivalChoiceDlgCtr.callBack_HideOver = SlotCtr.Instance.slotUICtr.UpdateFestivalSpinCnt;
            // The spinner is reset because no spin request was sent.
            SlotCtr.Instance.slotUICtr.ResetSpinner();
        }

    }

    public void OnBuy(string sku)
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg((int)OperationResponseDlgCtr.OperateType.Operation, false);
        // In test mode a purchase request goes straight to NetMgr with the debug token instead of
        // platform billing.
        if (Var.TEST)
        {
            NetMgr.Instance().BuyItem((int)PayDefine.ItemType.Gem, 16, 1, string.Empty, sku, Var.DEBUG_TOKEN, string.Empty);
        }
        else
        {
            Platform.Billing(sku);
        }
    }

    public void OnBuyOver()
    {
        SlotCtr.Instance.slotUICtr.ResetSpinner();
    }

    protected override void Request()
    {
        // Spin type 3 matches the festival branch of SlotCtr.ResponseSpin, and the server request
        // is sent before base.Request runs.
        NetMgr.Instance().SpinRequest(SPIN_TYPE, 2);
        base.Request();
    }

    public override void Response(com.zenradex.proto.CCSpinResponse res)
    {
        // The gem and spin counters are refreshed after the base class has handled the reply.
        base.Response(res);
        SlotCtr.Instance.slotUICtr.UpdateUIGem();
        SlotCtr.Instance.slotUICtr.UpdateFestivalSpinCnt();
    }

    protected override void ShowAward()
    {
        base.ShowAward();
        this.isSpinning = false;
        // The award is the reply's single item, copied into a pooled reward entry.
        com.zenradex.proto.CCItem item = responseSpin.Item;
        isSpinning = false;
        List<RewardDlgData> items = new List<RewardDlgData>();
        RewardDlgData rewardData = RewardDlgData.Instance().pool.Obtain();
        rewardData.id = item.Id;
        rewardData.type = item.Type;
        rewardData.num = item.Num;
        items.Add(rewardData);
        // ShowFestivalAward runs as the reward dialog's completion callback.
        UIMgr2D.Instance().slot3dUiCtr.ShowAward(items, ShowFestivalAward);
        SlotCtr.Instance.slotUICtr.UpdateFestivalEnergyBar();
        Platform.FlurryLog_HalloweenSpin();
        if (!GameData.Instance().settingData.HalloweenSlotPlayed)
        {
            GameData.Instance().settingData.HalloweenSlotPlayed = true;
            Platform.FlurryLog_HalloweenPlaySpinPlayerNum();
        }
    }

    /// <summary>
    /// Virtual so that a subclass can replace the follow-up screen.
    /// </summary>
    protected virtual void ShowFestivalAward()
    {
        UIMgr2D.Instance().slot3dUiCtr.ShowFestivalAward();
    }
}
