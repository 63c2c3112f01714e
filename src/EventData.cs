/*
 * Event rows loaded by the generic base loader; LoadData turns every '%' in m_Des into a comma,
 * and GetRewardsData lists the EventRewardsData rows whose m_ComActivityTypeId equals this event's
 * m_Id.
 */
using System;
using System.Collections.Generic;
using PeldeRia.ConfigData;
using PeldeRia.GameItem;

public class EventData : ConfigDataEx<EventData>
{
	public string m_Name;

	public string m_Des;

	public int m_Duration;

	public int m_Priority;

	public int m_Type;

	public int m_RefreshTime;

	private List<EventRewardsData> rewards;

	public EventData()
	{
	}

	public EventData(string name) : base(name)
	{
	}

	public override void LoadData()
	{
		base.LoadData();
		for (int i = 0; i < EventData.datas.Length; i++)
		{
			EventData eventData = EventData.datas[i];
			eventData.m_Des = eventData.m_Des.Replace('%', ',');
		}
	}

	public List<EventRewardsData> GetRewardsData()
	{
		// Built on the first call and cached per instance, so EventRewardsData must be loaded
		// before then and later reloads of it are not seen here.
		if (this.rewards == null)
		{
			this.rewards = new List<EventRewardsData>();
			for (int i = 0; i < EventRewardsData.datas.Length; i++)
			{
				EventRewardsData eventRewardsData = EventRewardsData.datas[i];
				if (eventRewardsData.m_ComActivityTypeId == this.m_Id)
				{
					this.rewards.Add(eventRewardsData);
				}
			}
		}
		return this.rewards;
	}
}
