using System.Collections.Generic;
using com.zenradex.proto;
using PeldeRia.GameItem;

/// <summary>
/// The prize row that sells letters for coins: a price row whose cost is letters. It has no
/// exchange row, so it is bought as goods.
/// </summary>
public class FestivalPrizeItemJustCoin : FestivalPrizeItem
{
	ActivityGoodsPriceData _priceData;

	public void Init(ActivityGoodsPriceData data, Dictionary<int, CCItem> letters, FestivalGetPrizeDlgCtr ctrl)
	{
		_priceData = data;
		_letters = letters;
		_ctrl = ctrl;

		ShowReward(_priceData.GoodsItem);
		titleLabel.text = string.Empty;
		costLabel.text = CostText(new CostItem[] { _priceData.CostItem });
		limitLabel.enabled = false;
		getBtn.isEnabled = CanGet();
	}

	protected override bool CanGet()
	{
		return _priceData != null && OwnedNum(_priceData.CostItem) >= _priceData.CostItem.Num;
	}

	protected override void OnClick()
	{
		if (!CanGet())
		{
			return;
		}

		AudioManager.PlaySound_Btn();
		NetMgr.Instance().ActivityGoodsDealRequest(_priceData.m_ActivityId, new ActivityGoodsDealItem[] { new ActivityGoodsDealItem(_priceData.m_Id, 1) });
		UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(null);
	}
}
