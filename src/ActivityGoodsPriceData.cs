/*
 * Loads goods price rows and parses each row's goods and cost text into items. Lookups are linear,
 * either by goods item or by cost item within one activity.
 */
using PeldeRia.GameItem;
using UnityEngine;
using PeldeRia.ConfigData;

public class ActivityGoodsPriceData : ConfigDataEx<ActivityGoodsPriceData>
{
	public string m_Item;
	public string m_CostItem;
	public int m_ActivityId;
	public string m_PerformanceLevel;

	public ActivityGoodsPriceData() { }
	public ActivityGoodsPriceData(string name): base(name) { }
	
	public RewardItem GoodsItem;
	public CostItem CostItem;
	public override void LoadData()
	{
		base.LoadData();

		for (int i = 0;i<datas.Length;i++)
		{
			datas[i].CostItem = CostItem.ConvertItem(datas[i].m_CostItem);
			datas[i].GoodsItem = RewardItem.ConvertItem(datas[i].m_Item);
		}		
	}

	/// <summary>
	/// Returns the first row whose goods item matches both type and id, searching across every
	/// activity, or null if none matches.
	/// </summary>
	public static ActivityGoodsPriceData GetDataByRewardItem(int type, int id)
	{
		for (int i = 0; i < datas.Length; ++i)
		{
			ActivityGoodsPriceData data = datas[i];
			
			if (data.GoodsItem.Type == type && data.GoodsItem.Id == id)
				return data;
		}
		
		return null;

	}
	/// <summary>
	/// Unlike the goods lookup, this one also requires the activity id to match. The first matching
	/// row wins, and null is returned otherwise.
	/// </summary>
	public static ActivityGoodsPriceData GetDataByCostItem(int type, int id, int activityId)
	{
		for (int i = 0; i < datas.Length; ++i)
		{
			if (datas[i].m_ActivityId == activityId && datas[i].CostItem.Type == type && datas[i].CostItem.Id == id)
			{
				return datas[i];
			}
		}
		
		return null;
	}
}
