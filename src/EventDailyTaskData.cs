/*
 * Task rows loaded by the generic base loader; after loading, each row's m_RewardItems text is
 * converted once into a RewardItem so callers read the parsed reward instead of the raw string.
 */
using PeldeRia;
using PeldeRia.ConfigData;
using PeldeRia.GameItem;

public class EventDailyTaskData : ConfigDataEx<EventDailyTaskData>
{
	public string m_VisitName;

	public string m_Name;

	public string m_Des;

	public int m_Type;

	public int m_SubType;

	public int m_TargetNum;

	public string m_RewardItems;

	public int m_ActivityId;

	public int m_ComActivityTypeId;

	public RewardItem RewardItem;

	public EventDailyTaskData()
	{
	}

	public EventDailyTaskData(string name) : base(name)
	{
	}

	public override void LoadData()
	{
		base.LoadData();
		for (int i = 0; i < EventDailyTaskData.datas.Length; i++)
		{
			EventDailyTaskData.datas[i].RewardItem = RewardItem.ConvertItem(EventDailyTaskData.datas[i].m_RewardItems);
		}
	}
}
