/*
 * Free-spin slot machine built on Slot3dCtr. Init fills its items from SlotData, spins are sent as
 * type 1, and a spin is allowed whenever one isn't already running. Each reply logs the bonus and
 * updates the free-spin counter. When the award dialog closes, CheckSwitchToPaySlot hides this
 * machine and calls SlotCtr.Show once no free spins remain, letting it choose the next mode.
 * isHideOutByShowPay marks that switch so the close analytics event can tell it apart from other
 * closes.
 */
using System;
using System.Collections.Generic;

public class SlotFree3dCtr : Slot3dCtr
{
    private readonly int SPIN_TYPE = 1; // Spin type must be the same value of server
    private bool isHideOutByShowPay = false;

    public override void Init()
    {
        if (inited)
            return;
        this.itemNum = SlotData.NUM;
        this.slotItems = new List<Slot3dItem>(itemNum);
        for (int i = 0; i < itemNum; i++)
        {
            Slot3dItem item = new Slot3dItem();
            item.Init(SlotData.GetSlotData(i));
            this.slotItems.Add(item);
        }
        base.Init();
    }

    protected override bool CheckCanSpin()
    {
        // Only rejects spins while one is running; the remaining free-spin count isn't checked
        // here.
        return !isSpinning;
    }

    public override void Show()
    {
        base.Show();
        Platform.FlurryLog_SpinFreeShow();
    }

    public override void Hide(Action hideOverCallback = null)
    {
        if (isSpinning)
        {
            return;
        }
        base.Hide(hideOverCallback);
        // Logs false when the close came from the switch in CheckSwitchToPaySlot, and true
        // otherwise.
        if (isHideOutByShowPay)
        {
            Platform.FlurryLog_SpinFreeClose(false);
        }
        else
        {
            Platform.FlurryLog_SpinFreeClose(true);
        }
    }

    protected override void Request()
    {
        // Spin type 1 matches the free branch of SlotCtr.ResponseSpin.
        NetMgr.Instance().SpinRequest(SPIN_TYPE, 2);
        base.Request();
        Platform.FlurryLog_SpinFreePlay();
    }

    public override void Response(com.zenradex.proto.CCSpinResponse res)
    {
        base.Response(res);

        Platform.FlurryLog_SpinFreeGetBonus(responseSpin.Id);
        SlotCtr.Instance.slotUICtr.UpdateFreeSpinCnt();

    }

    protected override void ShowAward()
    {
        base.ShowAward();
        this.isSpinning = false;
        com.zenradex.proto.CCItem item = responseSpin.Item;

        isSpinning = false;
        List<RewardDlgData> items = new List<RewardDlgData>();
        RewardDlgData rewardData = RewardDlgData.Instance().pool.Obtain();
        rewardData.id = item.Id;
        rewardData.type = item.Type;
        rewardData.num = item.Num;
        items.Add(rewardData);
        // CheckSwitchToPaySlot runs once the reward dialog completes.
        UIMgr2D.Instance().slot3dUiCtr.ShowAward(items, CheckSwitchToPaySlot);
        // The energy bar shows the special-offer progress from player data.
        SlotCtr.Instance.slotUICtr.UpdateEnergyBar(GameData.Instance().playerData.other_data.GetFreeSpinSpecialOfferProgress());
    }

    private void CheckSwitchToPaySlot()
    {
        if (GameData.Instance().assetData.freeSpinTimes <= 0)
        {
            // Set before Hide so that Hide's analytics call records this close as a switch.
            isHideOutByShowPay = true;
            this.Hide();
            SlotCtr.Instance.Show();
        }
        else
        {
            isHideOutByShowPay = false;
        }
    }
}
