/*
 * Win-reward rows loaded by the generic base loader, then linked: rows with m_StageLevel above
 * zero are stage rows, collected in StageDatas, and each stage row gathers the non-stage rows
 * sharing its m_StageType. Every row also gets its reward text converted into RewardItem.
 */
using System.Collections.Generic;
using PeldeRia;
using PeldeRia.ConfigData;
using PeldeRia.GameItem;

public class EventDailyWinRewardData : ConfigDataEx<EventDailyWinRewardData>
{
	public string m_Name;

	public int m_TargetNum;

	public string m_RewardItems;

	public int m_ActivityId;

	public int m_StageLevel;

	public int m_StageType;

	public static List<EventDailyWinRewardData> StageDatas;

	public List<EventDailyWinRewardData> PreWinRewardDatas;

	public RewardItem RewardItem;

	public EventDailyWinRewardData()
	{
	}

	public EventDailyWinRewardData(string name) : base(name)
	{
	}

	public override void LoadData()
	{
		base.LoadData();
		// Rebuilt on every load so rows from an earlier load are dropped.
		EventDailyWinRewardData.StageDatas = new List<EventDailyWinRewardData>();
		for (int i = 0; i < EventDailyWinRewardData.datas.Length; i++)
		{
			EventDailyWinRewardData.datas[i].RewardItem = RewardItem.ConvertItem(EventDailyWinRewardData.datas[i].m_RewardItems);
			if (EventDailyWinRewardData.datas[i].IsStage)
			{
				EventDailyWinRewardData.StageDatas.Add(EventDailyWinRewardData.datas[i]);
				EventDailyWinRewardData.datas[i].PreWinRewardDatas = new List<EventDailyWinRewardData>();
				// Scans the whole table for each stage row, keeping table order; for example
				// non-stage rows A and B plus stage row C, all of stage type 1, give
				// C.PreWinRewardDatas = [A, B].
				for (int j = 0; j < EventDailyWinRewardData.datas.Length; j++)
				{
					if (EventDailyWinRewardData.datas[j].m_StageType == EventDailyWinRewardData.datas[i].m_StageType && !EventDailyWinRewardData.datas[j].IsStage)
					{
						EventDailyWinRewardData.datas[i].PreWinRewardDatas.Add(EventDailyWinRewardData.datas[j]);
					}
				}
			}
		}
	}

	public int MaxProgress
	{
		get
		{
			return this.m_TargetNum;
		}
	}

	public bool IsStage
	{
		get
		{
			return this.m_StageLevel > 0;
		}
	}
}
