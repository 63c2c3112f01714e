/*
 * After the base load, each row's m_Cost text is parsed once into a CostItem, so callers read the
 * parsed cost instead of the raw string.
 */
using PeldeRia.GameItem;
using UnityEngine;
using PeldeRia.ConfigData;

class ActivityComCostData : ConfigDataEx<ActivityComCostData>
{
	public string m_Name;
	public int m_ActivityId;
	public string m_TargetName;
	public string m_Cost;

	public ActivityComCostData() { }
	public ActivityComCostData(string name): base(name) { }
	
	public CostItem CostItem;
	public override void LoadData()
	{
		base.LoadData();
		
		for(int i = 0;i<datas.Length;i++)
		{
			datas[i].CostItem = CostItem.ConvertItem(datas[i].m_Cost);
		}
	}
	
}
