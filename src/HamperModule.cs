/*
 * Drives the hamper activity, handling only server messages whose ActivityId is 10000. Create
 * makes a HamperModel and subscribes to the event module's cost and goods updates. Show opens the
 * open-hamper dialog from the cached coin count and cost. ShowHamper sends a get-hamper request
 * and shows a net-waiting dialog. ResponseGetHamper and ResponseHandleHamper write the reply into
 * the model and pass it to the view. Two flags decide, across timeouts, which request type is sent
 * and which reply opens the view.
 */
using com.zenradex.proto;
using PeldeRia.VALVIVIO.Framework;
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class HamperModule : BusinessModule
{
	HamperModel _model;
	FestivalUIHamperCtrl _view;
	/// <summary>
	/// Set when a request goes out; cleared by a reply or by the waiting timeout.
	/// </summary>
	bool _waitingGetHamper;
	/// <summary>
	/// Flipped on every timeout; when it is set, the next request uses type 1 and a type-1 reply
	/// opens the view.
	/// </summary>
	bool _getHamperFailed;

	public override void Create(object args = null)
	{
		base.Create(args);

		_model = new HamperModel();

		ServiceModule<ModuleManager>.Instance.Event(ModuleDef.EventModule, EventModuleEventsDef.OnUpdateCost).AddListener(UpdateCosts);
		ServiceModule<ModuleManager>.Instance.Event(ModuleDef.EventModule, EventModuleEventsDef.OnUpdateGoods).AddListener(UpdateHamperCoin);
	}

	public override void Release()
	{
		base.Release();

		_model = null;
		_view = null;

		_waitingGetHamper = false;
		_getHamperFailed = false;

		// Release clears the module's event table along with the model, view and flags.
		GetEventTable().Clear();
	}

	public HamperModel Model { get { return _model; } }

	protected override void Show(object arg)
	{
		base.Show(arg);

		if(!_view)
		{
			_view = UIMgr2D.Instance().FestivalUiHamperCtrl;
		}

		// Reads OpenHamperBoxCost.Num, which is set only by UpdateCosts.
		UIMgr2D.Instance().dlgPanelCtr.FestivalOpenHamperDlgCtr.ShowIn(_model.HamperCoin, _model.OpenHamperBoxCost.Num, 0.4f);
	}

	void ShowHamper()
	{
		if (!_view)
		{
			_view = UIMgr2D.Instance().FestivalUiHamperCtrl;
		}

		if (_view)
		{
			// After an odd number of timeouts the request uses type 1; otherwise it uses type 0.
			if (_getHamperFailed)
			{
				NetMgr.Instance().GetHamperRequest(1, 10000);
			}
			else
			{
				NetMgr.Instance().GetHamperRequest(0, 10000);
			}

			_waitingGetHamper = true;

			UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(GetHamperTimeOut);
		}
	}

	void GetHamperTimeOut()
	{
		_waitingGetHamper = false;

		// Two timeouts in a row bring the request back to type 0.
		_getHamperFailed = !_getHamperFailed;
	}

	void ResponseGetHamper(CCGetHamperResponse r)
	{
		UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();

		if (r.Result == CCResult._SUCCEED && r.ActivityId == 10000)
		{
			// A type-0 reply is applied only while a request is pending, so one that arrives after
			// the timeout updates neither the model nor the view, but is still passed to
			// OnResponseGetHamper.
			if (r.Type == 0 && _waitingGetHamper)
			{
				_waitingGetHamper = false;

				UpdateHamperModel(r.Hamper.Step, r.OpenCost, r.RefreshCost, r.Hamper.ItemsList, r.ActivityGoods, r.ActivityCostItemsList);

				_view.ShowIn(0.5f, null);
			}
			else if (r.Type == 1)
			{
				// A type-1 reply always updates the model, but opens the view only when it follows
				// a timeout.
				if (_getHamperFailed)
				{
					_getHamperFailed = false;
					_waitingGetHamper = false;

					UpdateHamperModel(r.Hamper.Step, r.OpenCost, r.RefreshCost, r.Hamper.ItemsList, r.ActivityGoods, r.ActivityCostItemsList);

					_view.ShowIn(0.5f, null);
				}
				else
				{
					UpdateHamperModel(r.Hamper.Step, r.OpenCost, r.RefreshCost, r.Hamper.ItemsList, r.ActivityGoods, r.ActivityCostItemsList);
				}
			}

			_view.OnResponseGetHamper(r);
		}
		else
		{
			// Any failed or mismatched reply clears both flags, so the next request is type 0.
			_waitingGetHamper = false;
			_getHamperFailed = false;
		}
	}

	void ResponseHandleHamper(CCHandleHamperResponse r)
	{
		if (r.Result == CCResult._SUCCEED && r.ActivityId == 10000)
		{
			// Player data is updated only when the reply is about the local player.
			if (r.Player.Id == GameData.Instance().playerData.id)
			{
				GameData.Instance().playerData.Update(r.Player, true);
				GameData.Instance().playerData.UpdateAsssetData(r.Player.AssetData);
			}

			// Uses the five-argument overload, so cost items are not updated from this reply.
			UpdateHamperModel(r.Hamper.Step, r.OpenCost, r.RefreshCost, r.Hamper.ItemsList, r.ActivityGoods);

			_view.OnResponseHandleHamper(r);
		}
	}

	void UpdateHamperModel(int step, CCItem openCost, CCItem refreshCost, IList<CCHamperItem> items, CCActivityGoods goods)
	{
		// Stores one less than the server's step, e.g. step 3 becomes 2.
		_model.Step = step - 1;
		_model.OpenCost = openCost;
		_model.RefreshCost = refreshCost;

		// An empty item list keeps the previous items instead of clearing them.
		if (items.Count > 0)
		{
			_model.HamperItems.Clear();

			for (int i = 0; i < items.Count; i++)
			{
				_model.HamperItems.Add(items[i]);
			}
		}

		if (goods != null)
		{
			for (int i = 0; i < goods.ItemsList.Count; i++)
			{
				CCItem item = goods.ItemsList[i];
				switch (item.Type)
				{
					// Only goods of type 1000 set HamperCoin; if there are several, the last one
					// wins.
					case 1000:
					_model.HamperCoin = item.Num;
					break;
				}
			}
		}
	}

	void UpdateHamperModel(int step, CCItem openCost, CCItem refreshCost, IList<CCHamperItem> items, CCActivityGoods goods, IList<CCActivityComCostItem> costItems)
	{
		UpdateHamperModel(step, openCost, refreshCost, items, goods);
		UpdateCosts(costItems);
	}
	
	void UpdateCosts(object args)
	{
		// Also used as an event listener, so any argument that is not this list type is ignored.
		var items = args as IList<CCActivityComCostItem>;
		if (items == null)
		{
			return;
		}

		for (int i = 0; i < items.Count; i++)
		{
			var item = items[i];
			if (item.ActivityId != 10000)
			{
				continue;
			}

			// Only the entry with this exact target name sets the open-box cost; other entries for
			// the activity are skipped.
			if (item.TargetName == "ACT_TN_OPEN_HAMPERBOX_0_10000")
			{
				_model.OpenHamperBoxCost = item.CostItem;
			}
		}
	}

	void UpdateHamperCoin(object arg)
	{
		var items = arg as IList<CCItem>;
		if (items == null)
		{
			return;
		}

		for (int i = 0; i < items.Count; i++)
		{
			var item = items[i];
			if (item.Type == 1000)
			{
				_model.HamperCoin = item.Num;
			}
		}
	}
}

/// <summary>
/// Holds plain hamper state that HamperModule writes and the dialogs read; nothing here is
/// validated.
/// </summary>
public class HamperModel
{
	int _hamperCoin;

	public List<CCHamperItem> HamperItems = new List<CCHamperItem>();

	public int HamperCoin
	{
		get
		{
			return _hamperCoin;
		}

		set
		{
			_hamperCoin = value;
		}
	}

	public CCItem OpenHamperBoxCost { get; set; }

	public int Step { get; set; }

	public CCItem OpenCost { get; set; }

	public CCItem RefreshCost { get; set; }
}
