using System;
using System.Collections.Generic;
using com.zenradex.proto;
using PeldeRia.ConfigData;

/// <summary>
/// Data of the event page: the open daily tasks, the current and coming events with their redeem
/// rows, and the daily win tiers. The lists are kept and changed in place, because the views hold
/// on to them between updates.
/// </summary>
public class EventModel
{
	List<DailyTaskItemModel> _dailyTaskItemModels = new List<DailyTaskItemModel>();
	Dictionary<int, EventItemModel> _eventItemModelsDict = new Dictionary<int, EventItemModel>();
	List<TierModel> _tierModels;
	TierModel _currTierModel;
	int _winTimes;

	/// <summary>
	/// Only the tasks not rewarded yet; a task leaves the list when it is rewarded.
	/// </summary>
	public List<DailyTaskItemModel> DailyTaskItemModels
	{
		get { return _dailyTaskItemModels; }
	}

	/// <summary>
	/// Keyed by the event's id (a row of the Event table), current events first, then coming ones.
	/// </summary>
	public Dictionary<int, EventItemModel> EventItemModelsDict
	{
		get { return _eventItemModelsDict; }
	}

	/// <summary>
	/// The stages of the daily win table; each starts where the one before ends.
	/// </summary>
	public List<TierModel> TierModels
	{
		get
		{
			if (_tierModels == null)
			{
				InitTiers();
			}
			return _tierModels;
		}
	}

	/// <summary>
	/// The first tier not full yet, or the last one when all are; null without tiers.
	/// </summary>
	public TierModel CurrTierModel
	{
		get
		{
			if (_tierModels == null)
			{
				InitTiers();
			}
			return _currTierModel;
		}
	}

	public void Update(CCComActivityData data)
	{
		if (data.HasComDailyActData)
		{
			UpdateDaily(data.ComDailyActData);
		}

		if (data.HasComComActData)
		{
			UpdateEvents(data.ComComActData);
		}
	}

	public void UpdateDaily(CCComDailyActivityData data)
	{
		_dailyTaskItemModels.Clear();
		for (int i = 0; i < data.ContentDataItemsCount; i++)
		{
			CCActivityContentDataItem item = data.ContentDataItemsList[i];
			if (item.Rewarded)
			{
				continue;
			}

			// A task missing from the table cannot be shown, so it is left out.
			EventDailyTaskData taskData = GetData<EventDailyTaskData>(item.Id);
			if (taskData == null)
			{
				continue;
			}

			DailyTaskItemModel model = new DailyTaskItemModel(taskData, data.RefreshTimes);
			model.Update(item.Progress, item.Rewarded);
			_dailyTaskItemModels.Add(model);
		}

		if (data.HasWinTimes)
		{
			UpdateWinTimes(data.WinTimes);
		}
	}

	public void UpdateEvents(CCComComActivityData data)
	{
		_eventItemModelsDict.Clear();
		AddEvents(data.TypeDataItemsList, false);
		AddEvents(data.NextTypeDataItemsList, true);
		UpdateRedeems(data.ContentDataItemsList);
	}

	void AddEvents(IList<CCComComActTypeDataItem> items, bool isNext)
	{
		for (int i = 0; i < items.Count; i++)
		{
			CCComComActTypeDataItem item = items[i];
			EventData eventData = GetData<EventData>(item.TypeId);
			if (eventData == null)
			{
				continue;
			}

			EventItemModel model = new EventItemModel(item.TypeId, eventData.m_Type, eventData.m_Name, eventData.m_Des,
			                                          item.StartTime, item.EndTime, eventData.GetRewardsData(), isNext);
			model.CanShow = true;
			_eventItemModelsDict[item.TypeId] = model;
		}
	}

	/// <summary>
	/// Applies targets the server reports changed: a daily task takes the new progress and leaves
	/// the list once rewarded; the redeem rows with the same id take it as well.
	/// </summary>
	public void UpdateContents(IList<CCActivityContentDataItem> items)
	{
		for (int i = 0; i < items.Count; i++)
		{
			CCActivityContentDataItem item = items[i];
			int index = _dailyTaskItemModels.FindIndex(m => m.Id == item.Id);
			if (index >= 0)
			{
				if (item.Rewarded)
				{
					_dailyTaskItemModels.RemoveAt(index);
				}
				else
				{
					_dailyTaskItemModels[index].Update(item.Progress, item.Rewarded);
				}
			}
		}

		UpdateRedeems(items);
	}

	void UpdateRedeems(IList<CCActivityContentDataItem> items)
	{
		foreach (var pair in _eventItemModelsDict)
		{
			for (int i = 0; i < items.Count; i++)
			{
				pair.Value.UpdateRedeem(items[i].Id, items[i].Progress, items[i].Rewarded);
			}
		}
	}

	/// <summary>
	/// A refreshed task keeps its place in the list; it comes back with the same id or, when the
	/// reply names no task of the list, replaces the first one the player has not started.
	/// </summary>
	public void UpdateDailyTask(CCActivityContentDataItem item)
	{
		int index = _dailyTaskItemModels.FindIndex(m => m.Id == item.Id);
		if (index < 0)
		{
			index = _dailyTaskItemModels.FindIndex(m => m.Progress == 0);
			EventDailyTaskData taskData = GetData<EventDailyTaskData>(item.Id);
			if (index < 0 || taskData == null)
			{
				return;
			}
			_dailyTaskItemModels[index] = new DailyTaskItemModel(taskData, _dailyTaskItemModels[index].RefreshTimes + 1);
		}

		_dailyTaskItemModels[index].Update(item.Progress, item.Rewarded);
	}

	public void UpdateWinTimes(int winTimes)
	{
		_winTimes = winTimes;
		if (_tierModels != null)
		{
			UpdateTiers();
		}
	}

	/// <summary>
	/// Each tier shows the wins within its own range, e.g. tiers to 3 and 7 with 5 wins show 3/3
	/// and 5/7, and the second is the current one.
	/// </summary>
	void InitTiers()
	{
		_tierModels = new List<TierModel>();
		List<EventDailyWinRewardData> stages = EventDailyWinRewardData.StageDatas;
		if (stages != null)
		{
			int baseProgress = 0;
			for (int i = 0; i < stages.Count; i++)
			{
				TierModel tier = new TierModel(stages[i]);
				tier.BaseProgress = baseProgress;
				baseProgress = tier.MaxProgress;
				_tierModels.Add(tier);
			}
		}
		UpdateTiers();
	}

	void UpdateTiers()
	{
		_currTierModel = null;
		for (int i = 0; i < _tierModels.Count; i++)
		{
			TierModel tier = _tierModels[i];
			tier.Progress = Math.Min(Math.Max(_winTimes, tier.BaseProgress), tier.MaxProgress);
			if (_currTierModel == null && _winTimes < tier.MaxProgress)
			{
				_currTierModel = tier;
			}
		}

		if (_currTierModel == null && _tierModels.Count > 0)
		{
			_currTierModel = _tierModels[_tierModels.Count - 1];
		}
	}

	static T GetData<T>(int id) where T : ConfigDataEx<T>, new()
	{
		// Tables that were not loaded have no rows.
		if (ConfigDataEx<T>.datas == null)
		{
			return null;
		}
		return ConfigDataEx<T>.GetDataById(id);
	}
}
