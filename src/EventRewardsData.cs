/*
 * Reward rows loaded by the generic base loader; afterwards each row's m_RewardItems text is
 * converted into a RewardItem array and every '%' in m_Des becomes a comma.
 * EventData.GetRewardsData groups these rows by m_ComActivityTypeId.
 */
using System;
using PeldeRia;
using PeldeRia.ConfigData;
using PeldeRia.GameItem;

public class EventRewardsData : ConfigDataEx<EventRewardsData>
{
	public string m_VisitName;

	public string m_Name;

	public string m_Des;

	public int m_Type;

	public int m_SubType;

	public int m_TargetNum;

	public int m_divisor;

	public string m_RewardItems;

	public int m_ActivityId;

	public int m_ComActivityTypeId;

	public RewardItem[] RewardItems;

	public EventRewardsData()
	{
	}

	public EventRewardsData(string name) : base(name)
	{
	}

	public override void LoadData()
	{
		base.LoadData();
		for (int i = 0; i < EventRewardsData.datas.Length; i++)
		{
			EventRewardsData.datas[i].RewardItems = RewardItem.ConvertItems(EventRewardsData.datas[i].m_RewardItems);
			EventRewardsData.datas[i].m_Des = EventRewardsData.datas[i].m_Des.Replace('%', ',');
		}
	}
}
