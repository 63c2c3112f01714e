/*
 * Holds the display state of one daily task: the constructor copies the task's fixed data from
 * EventDailyTaskData, and Update later overwrites its progress and rewarded flag.
 */
using System;
using PeldeRia.GameItem;

public class DailyTaskItemModel
{
	public DailyTaskItemModel(EventDailyTaskData data, int refreshTimes)
	{
		Id = data.m_Id;
		RefreshTimes = refreshTimes;
		Name = data.m_Name;
		Dsp = data.m_Des;
		MaxProgress = data.m_TargetNum;
		RewardItem = data.RewardItem;
	}
	
	public int Id { get; private set; }
	public string Name { get; private set; }
	public string Dsp { get; private set; }
	public RewardItem RewardItem { get; private set; }
	public int Progress { get; private set; }
	public int MaxProgress { get; private set; }
	public int RefreshTimes { get; private set; }
	public bool Rewarded { get; private set; }

	/// <summary>
	/// Values are stored as given, with no clamping, so Progress may exceed MaxProgress.
	/// </summary>
	public void Update(int progress, bool rewarded)
	{
		Rewarded = rewarded;
		Progress = progress;
	}
}
