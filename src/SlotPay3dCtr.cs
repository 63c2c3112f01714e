/*
 * Paid variant of the 3D slot. It fills the base controller's cell list from SlotPayData, requires
 * 20 gems per spin, and adds analytics and gem refreshes around the base show, hide, request and
 * response steps. A spin is refused when gems are short, which opens the buy-gem dialog, and
 * hiding is refused while a spin runs.
 */
using UnityEngine;
using com.zenradex.proto;
using System.Collections.Generic;

public class SlotPay3dCtr : Slot3dCtr
{
	private const int SPIN_PRICE = 20;

	private readonly int SPIN_TYPE = (int)SlotGroupPayCtr.SlotState.PaySpin;

	public override void Init()
	{
		// The body runs only once, and the cell list is filled before base.Init runs.
		if (inited)
			return;

		//没有图片存在配置文件
		itemNum = SlotPayData.NUM;

		slotItems = new System.Collections.Generic.List<Slot3dItem>(itemNum);
		for (int i = 0; i < itemNum; i++)
		{
			Slot3dItem item = new Slot3dItem();
			item.Init(SlotPayData.GetSlotPayData(i));

			slotItems.Add(item);
		}

		base.Init();
	}

	public override void Show()
	{
		base.Show();

		Platform.FlurryLog_SpinPayShow();
	}
	public override void Hide(System.Action hideOverCallback = null)
	{
		if (isSpinning)
			return;

		base.Hide(hideOverCallback);

		Platform.FlurryLog_SpinPayClose();
	}

	//对话框返回true 表示还可以继续购买
	private bool IsGemEnough(int need)
	{
		if (GameData.Instance().playerData.gem >= need)
		{
			return true;
		}
		else
		{
			UIMgr2D.Instance().slot3dUiCtr.ShowBuyGemDlg();
			return false;
		}

	}


	protected override bool CheckCanSpin()
	{
		if (isSpinning)
			return false;

		bool isCan = IsGemEnough(SPIN_PRICE);

		if(!isCan)
		{
			Flurry.CUR_CHARGESOURCE = Flurry.CHARGESOURCE_SPIN_PAY;
			Flurry.Statis_ChargeSource(Flurry.SHOW);
		}
		return isCan;
	}
	protected override void Request()
	{
		// Both arguments come out as the PaySpin value of SlotState.
		NetMgr.Instance().SpinRequest(SPIN_TYPE, (int)SlotGroupPayCtr.SlotState.PaySpin);

		base.Request();

		Platform.FlurryLog_SpinPayPlay();
	}

	public override void Response(CCSpinResponse res)
	{
		base.Response(res);

		SlotCtr.Instance.slotUICtr.UpdateUIGem();

		// Logs the id from responseSpin after base.Response has handled res.
		Platform.FlurryLog_SpinPayGetBonus(responseSpin.Id);
	}

	protected override void ShowAward()
	{
		base.ShowAward();

		isSpinning = false;

		// The reward is built from the item carried in the server response, not from local cell
		// config.
		com.zenradex.proto.CCItem retItem = responseSpin.Item;
		isSpinning = false;
		List<RewardDlgData> rewardList = new List<RewardDlgData>();
		RewardDlgData rewardData = RewardDlgData.Instance().pool.Obtain();
		rewardData.id = retItem.Id;
		rewardData.type =retItem.Type;
		rewardData.num = retItem.Num;
		rewardList.Add(rewardData);
		
		UIMgr2D.Instance().slot3dUiCtr.ShowAward(rewardList, null);
	}
}
