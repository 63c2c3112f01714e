using com.zenradex.proto;
using PeldeRia.VALVIVIO.Framework;
using SGF;

/// <summary>
/// Drives the festival (activity 2): letters, coins, the letter box, coin tasks and prizes. NetMgr
/// hands it the activity replies through ModuleManager.SendMessage, after taking the player from
/// them; it fills the model and then passes each reply on to the festival panel.
/// </summary>
public class FestivalModule : BusinessModule
{
	public const int ActivityId = 2;

	FestivalModel _model;

	public override void Create(object args = null)
	{
		base.Create(args);

		_model = new FestivalModel();
	}

	public override void Release()
	{
		base.Release();

		_model = null;

		GetEventTable().Clear();
	}

	public FestivalModel Model { get { return _model; } }

	/// <summary>
	/// After the festival ends its prizes can still be exchanged until this time (ms).
	/// </summary>
	public long ExchangeEndTime { get; private set; }

	/// <summary>
	/// 1 while the festival runs, 0 once it ended but prizes can still be exchanged, -1 when that
	/// ended too or no data came yet. With showTip the player is told when it is over.
	/// </summary>
	public int CheckFestivalStatus(bool showTip)
	{
		if (!_model.Inited)
		{
			return -1;
		}

		long now = TimeUtil.CurrentTimeMills_Server();
		int status;
		if (now >= ExchangeEndTime && now >= _model.EndTime)
		{
			status = -1;
		}
		else if (now < _model.EndTime)
		{
			status = 1;
		}
		else
		{
			status = 0;
		}

		if (status < 0 && showTip)
		{
			UIAPI.ShowMsgBox("Festival", "The festival is over.", "OK");
		}
		return status;
	}

	/// <summary>
	/// Called as the festival panel opens; the activities came after login, so it only tells the
	/// player when the festival is over.
	/// </summary>
	public void ShowFestival()
	{
		CheckFestivalStatus(true);
	}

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

			_model.Update(item);
			ExchangeEndTime = item.ExchangeEndTime;

			// The top bar's festival button is there while the festival or its prizes run.
			if (UIMgr2D.Instance())
			{
				UIFestivalBtn btn = UIMgr2D.Instance().menuPanelCtr.topGroupCtr.festivalBtn;
				if (CheckFestivalStatus(false) >= 0)
				{
					btn.Show(true);
				}
				else
				{
					btn.Hide();
				}
			}

			if (View)
			{
				View.ReceiveData();
			}
		}
	}

	/// <summary>
	/// Reply to a coin task done or a reward video watched.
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
			return;
		}

		_model.UpdateContentDataItems(r.ContentDataItemsList);
		if (r.HasGoods)
		{
			_model.UpdateGoods(r.Goods);
		}

		if (View)
		{
			View.OnResponseActivityContent(r);
		}
	}

	/// <summary>
	/// Reply to a prize exchanged for letters: the prize's exchange count and the letters left.
	/// </summary>
	void ResponseHandleActivityExchange(CCHandleActivityExchangeResponse r)
	{
		if (r.ActivityId != ActivityId)
		{
			return;
		}

		if (r.Result != CCResult._SUCCEED)
		{
			this.LogError("ResponseHandleActivityExchange failed: " + r.Result);
			return;
		}

		if (r.HasExchangeDataItem)
		{
			_model.UpdateExchangeDataItem(r.ExchangeDataItem);
		}
		if (r.HasGoods)
		{
			_model.UpdateGoods(r.Goods);
		}

		if (View)
		{
			View.OnResponseActivityExchange(r);
		}
	}

	/// <summary>
	/// Reply to a letter box opened: the letters it gave and the next box's cost.
	/// </summary>
	void ResponseOpenActivityBox(CCOpenActivityBoxResponse r)
	{
		if (r.ActivityId != ActivityId)
		{
			return;
		}

		if (r.Result != CCResult._SUCCEED)
		{
			this.LogError("ResponseOpenActivityBox failed: " + r.Result);
			HideNetWaiting();
			return;
		}

		if (r.HasActivityGoods)
		{
			_model.UpdateGoods(r.ActivityGoods);
		}
		_model.UpdateCosts(r.ActivityCostItemsList);

		if (View)
		{
			View.ResponseOpenBox(r.ItemsList);
		}
	}

	/// <summary>
	/// Reply to letters bought.
	/// </summary>
	void ResponseActivityGoodsDeal(CCActivityGoodsDealResponse r)
	{
		if (r.ActivityId != ActivityId)
		{
			return;
		}

		if (r.Result != CCResult._SUCCEED)
		{
			this.LogError("ResponseActivityGoodsDeal failed: " + r.Result);
			HideNetWaiting();
			return;
		}

		if (r.HasGoods)
		{
			_model.UpdateGoods(r.Goods);
		}

		if (View)
		{
			View.ResponseGoodsDeal(r.ItemsList);
		}
	}

	FestivalUICtr View
	{
		get { return UIMgr2D.Instance() ? UIMgr2D.Instance().festivalUICtr : null; }
	}

	void HideNetWaiting()
	{
		if (UIMgr2D.Instance())
		{
			UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();
		}
	}
}
