using com.zenradex.proto;
using PeldeRia.VALVIVIO.Framework;
using SGF;

/// <summary>
/// Drives the event page of activity 10000: daily tasks, event redeem rows and daily win tiers.
/// NetMgr hands it the activity replies through ModuleManager.SendMessage; it fills the model and
/// raises the events of EventModuleEventsDef that the views and the hamper listen to.
/// </summary>
public class EventModule : BusinessModule
{
	public const int ActivityId = 10000;

	EventModel _model;

	public override void Create(object args = null)
	{
		base.Create(args);

		_model = new EventModel();

		// The festival comes in the same activity replies, so its module is made with this one.
		ServiceModule<ModuleManager>.Instance.CreateModule(ModuleDef.FestivalModule);
	}

	public override void Release()
	{
		base.Release();

		_model = null;

		GetEventTable().Clear();
	}

	public EventModel Model { get { return _model; } }

	/// <summary>
	/// The list of activities, sent after login and on request; only this module's activity is
	/// read.
	/// </summary>
	void ResponseGetActivity(CCGetActivityResponse r)
	{
		if (r.Result != CCResult._SUCCEED)
		{
			return;
		}

		for (int i = 0; i < r.ActivityItemsCount; i++)
		{
			CCActivityItem item = r.ActivityItemsList[i];
			if (item.ActivityId != ActivityId)
			{
				continue;
			}

			if (item.HasComActivityData)
			{
				_model.Update(item.ComActivityData);
			}

			Event(EventModuleEventsDef.OnUpdateCost).Invoke(item.ComCostItemsList);

			if (item.HasGoods)
			{
				Event(EventModuleEventsDef.OnUpdateGoods).Invoke(item.Goods.ItemsList);
			}

			// The tabs are built from the model once, so they are rebuilt on their next show.
			if (UIMgr2D.Instance() && UIMgr2D.Instance().eventView)
			{
				UIMgr2D.Instance().eventView.ReInit();
			}

			Event(EventModuleEventsDef.OnUpdateRedeemOrDaily).Invoke(null);
		}
	}

	/// <summary>
	/// Reply to a redeem or a daily task claimed: the targets in the reply carry their new
	/// progress and rewarded flag, and the rewards are shown. NetMgr has already taken the player.
	/// </summary>
	void ResponseHandleActivityContent(CCHandleActivityContentResponse r)
	{
		if (r.ActivityId != ActivityId)
		{
			return;
		}

		if (r.Result != CCResult._SUCCEED)
		{
			this.LogError("ResponseHandleActivityContent failed: " + r.Result);
			HideNetWaiting();
			return;
		}

		if (r.HasComActivityData)
		{
			_model.Update(r.ComActivityData);
		}

		_model.UpdateContents(r.ContentDataItemsList);

		if (r.HasGoods)
		{
			Event(EventModuleEventsDef.OnUpdateGoods).Invoke(r.Goods.ItemsList);
		}

		if (r.ItemsCount > 0 && UIMgr2D.Instance())
		{
			UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowIn("CONGRATULATIONS");
			UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowRewards(RewardItem1.ConvertFrom(r.ItemsList), "CONGRATULATIONS", "You received the rewards");
		}

		Event(EventModuleEventsDef.OnUpdateRedeemOrDaily).Invoke(r);
	}

	/// <summary>
	/// Reply to a daily task refreshed: the whole daily list when the server sends it, else the one
	/// task.
	/// </summary>
	void ResponseRefreshComDailyActContent(CCRefreshComDailyActContentResponse r)
	{
		if (r.Result != CCResult._SUCCEED)
		{
			this.LogError("ResponseRefreshComDailyActContent failed: " + r.Result);
			HideNetWaiting();
			return;
		}

		if (r.HasComDailyActData)
		{
			_model.UpdateDaily(r.ComDailyActData);
		}
		else if (r.HasContentDataItem)
		{
			_model.UpdateDailyTask(r.ContentDataItem);
		}

		Event(EventModuleEventsDef.OnRefreshDailyTask).Invoke(r);
	}

	/// <summary>
	/// The daily win count that comes with a game's result; the result screen animates the tiers
	/// across this win and the hamper coins it brought (item type 1000).
	/// </summary>
	void GetWinResponse(CCDailyWinReward r)
	{
		if (r == null || !r.HasWinTimes)
		{
			return;
		}

		_model.UpdateWinTimes(r.WinTimes);

		int hamperCoinAdded = 0;
		for (int i = 0; i < r.ItemsCount; i++)
		{
			if (r.ItemsList[i].Type == 1000)
			{
				hamperCoinAdded += (int)r.ItemsList[i].Num;
			}
		}

		if (r.HasGoods)
		{
			Event(EventModuleEventsDef.OnUpdateGoods).Invoke(r.Goods.ItemsList);
		}

		if (_model.TierModels.Count > 0 && UIMgr2D.Instance() && UIMgr2D.Instance().playPanelCtr)
		{
			UIMgr2D.Instance().playPanelCtr.VsResultOfEvent.SetWinData(r.WinTimes, _model.TierModels, hamperCoinAdded);
		}
	}

	void HideNetWaiting()
	{
		if (UIMgr2D.Instance())
		{
			UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();
		}
	}
}
