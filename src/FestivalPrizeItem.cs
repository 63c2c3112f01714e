using System.Collections.Generic;
using com.zenradex.proto;
using PeldeRia.GameItem;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

/// <summary>
/// One prize of the festival's prize dialog: what it gives, the letters it costs against the
/// letters owned, and how often it was exchanged out of its limit (a negative limit has none).
/// Tapping it while enough letters are owned exchanges it.
/// </summary>
public class FestivalPrizeItem : MonoBehaviour
{
	public UISprite rewardSprite;
	public UILabel rewardNumLabel;
	public UILabel titleLabel;
	public UILabel costLabel;
	public UILabel limitLabel;
	public UIButton getBtn;

	protected ActivityExchangeData _data;
	protected Dictionary<int, CCItem> _letters;
	protected FestivalGetPrizeDlgCtr _ctrl;
	protected int _exchangeTimes;

	public ActivityExchangeData Data
	{
		get { return _data; }
	}

	public void Init(ActivityExchangeData data, Dictionary<int, CCItem> letters, FestivalGetPrizeDlgCtr ctrl)
	{
		_data = data;
		_letters = letters;
		_ctrl = ctrl;

		if (_data.ExchangeItems != null && _data.ExchangeItems.Length > 0)
		{
			ShowReward(_data.ExchangeItems[0]);
		}
		titleLabel.text = _data.m_Title;
		costLabel.text = CostText(_data.CostItems);
		limitLabel.enabled = _data.m_TopLimit >= 0;
		limitLabel.text = _exchangeTimes + "/" + _data.m_TopLimit;
		getBtn.isEnabled = CanGet();
	}

	public void SetProgressData(CCActivityExchangeDataItem progressData)
	{
		_exchangeTimes = progressData.ExhangeTimes;
	}

	protected void ShowReward(GameItem item)
	{
		SpriteName.UpdateUISpriteName_B(item.Type, item.Id, rewardSprite);
		rewardNumLabel.text = item.Num.ToString();
	}

	/// <summary>
	/// The letters wanted with the owned count, e.g. "A 1/2  B 0/1".
	/// </summary>
	protected string CostText(CostItem[] costs)
	{
		if (costs == null)
		{
			return string.Empty;
		}

		var module = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule;
		string text = string.Empty;
		for (int i = 0; i < costs.Length; i++)
		{
			string letter;
			if (module == null || !module.Model.LetterIdDict.TryGetValue(costs[i].Id, out letter))
			{
				letter = costs[i].Id.ToString();
			}
			text += (i > 0 ? "  " : string.Empty) + letter + " " + OwnedNum(costs[i]) + "/" + costs[i].Num;
		}
		return text;
	}

	protected int OwnedNum(CostItem cost)
	{
		CCItem owned;
		if (cost.Type == FestivalModel.LetterType && _letters != null && _letters.TryGetValue(cost.Id, out owned))
		{
			return owned.Num;
		}
		return 0;
	}

	protected virtual bool CanGet()
	{
		if (_data.m_TopLimit >= 0 && _exchangeTimes >= _data.m_TopLimit)
		{
			return false;
		}

		for (int i = 0; _data.CostItems != null && i < _data.CostItems.Length; i++)
		{
			if (OwnedNum(_data.CostItems[i]) < _data.CostItems[i].Num)
			{
				return false;
			}
		}
		return true;
	}

	protected virtual void OnClick()
	{
		if (CanGet())
		{
			_ctrl.OnGetPrize(this);
		}
	}
}
