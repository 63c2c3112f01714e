/*
 * Event page that builds a vertical column of tab buttons and fills contentView for whichever tab
 * is selected. Init runs once: it takes the model from EventModule, creates the tabs (daily reward
 * first, one per current event, then an optional coming-soon tab) and loads the shared atlas.
 * ShowIn resets the scroll view, refreshes the badges and selects the first tab. ReInit destroys
 * the tabs and clears _inited, so the next Init builds them again from the model.
 */
using System;
using System.Collections.Generic;
using PeldeRia.VALVIVIO.Framework;
using SGF;
using UnityEngine;

public class EventView : Page
{
	/// <summary>
	/// Added to each button's height when stacking the buttons, so a negative value makes them
	/// overlap, e.g. height 80 gives a step of 70.
	/// </summary>
	public int Padding = -10;
	public UIAtlas dailyEventAtlas;
	public UITexture bgTex;

	bool _atlasInited;

	public EventContentView contentView;
	public UIScrollView tabBtnScrollView;

	EventModule _ctrl;
	EventModel _model;

	GameObject _eventTabPrefab;
	GameObject _comingSoonTabBtnPrefab;
	GameObject _dailyRewardTabBtnPrefab;

	List<EventTabBtn> _tabBtns = new List<EventTabBtn>();

	EventTabBtn _currTabBtn;

	/// <summary>
	/// Only event tabs are keys here; the daily-reward and coming-soon tabs have no entry.
	/// </summary>
	Dictionary<EventTabBtn, EventItemModel> _tabBtnEventItemDict = new Dictionary<EventTabBtn, EventItemModel>();
	/// <summary>
	/// Filled on the first click of the coming-soon tab and reset to null by ReInit.
	/// </summary>
	List<EventItemModel> _comingSoonModels;

	public override void OnClose()
	{
		base.OnClose();
		_ctrl.Event(EventModuleEventsDef.OnCloseView).Invoke(0);
	}

	public override void ForceHide()
	{
		base.ForceHide();
		
		// The close event is sent here only when Init never ran and _ctrl is still unset; once
		// _ctrl is set, ForceHide sends nothing.
		if (_ctrl == null)
		{
			_ctrl = ModuleManager.Instance.GetModule(ModuleDef.EventModule) as EventModule;
			_ctrl.Event(EventModuleEventsDef.OnCloseView).Invoke(0);
		}
	}

	public override void ShowIn(float duration = 0.1f, object arg = null)
	{
		// The arg parameter is not passed on; the base always receives null.
		base.ShowIn(duration, null);
		
		// Reset scrollview, IMPORTANT!
		tabBtnScrollView.ResetPosition();
		
		this.LogError("tabBtn Num: " + _tabBtns.Count);
		
		UpdateTabBtnBadge();
		
		// Show first tab
		if (_currTabBtn)
		{
			// _currTabBtn is cleared because OnClickTabBtn ignores a click on the tab that is
			// already current, so the first tab would otherwise not reload.
			_currTabBtn.CancelClick();
		}
		
		_currTabBtn = null;
		
		if (_tabBtns != null && _tabBtns.Count > 0)
		{
			// Index 0 is the daily-reward tab, which InitTabBtns always adds first.
			_tabBtns[0].OnClick();
		}
	}
	

	protected override void Init()
	{
		this.LogError("Init");
		if (_inited)
		{
			return;
		}
		
		_inited = true;
		
		_ctrl = ModuleManager.Instance.GetModule(ModuleDef.EventModule) as EventModule;
		_model = _ctrl.Model;
		InitTabBtns();
		InitAtlas();
	}

	public void InitAtlas()
	{
		if(_atlasInited)
		{
			return;
		}
		
		_atlasInited = true;
		// The atlas loaded here is also stored on UIMgr2D as EventAtlas, which UIDailyTaskItem and
		// UIEventItem later assign to their own sprites.
		var dailyFile = new AssetUpdate.AtlasFileInfo()
		{
			Name = "DailyEventAtlas",
		};
		var prefabObj = AssetUpdate.AssetUpdateManager.Instance.LoadLocalObj(
			dailyFile.DecompressPath, dailyFile.Name, typeof(GameObject), false, false) as GameObject;
		if(prefabObj)
		{
			dailyEventAtlas = prefabObj.GetComponent<UIAtlas>();
		}
		else
		{
			this.LogError("Cannot load " + dailyFile.Name + "," + dailyFile.DecompressPath);
		}
		
		// Runs even when the load failed, in which case sprites get whatever dailyEventAtlas
		// already held.
		var components = gameObject.GetComponentsInChildren<UISprite>(true);
		for(int i = 0; i < components.Length; ++i)
		{
			if(components[i].atlas == null)
			{
				components[i].atlas = dailyEventAtlas;
			}
		}
		
		UIMgr2D.Instance().EventAtlas = dailyEventAtlas;
		
		var bgFile = new AssetUpdate.TextureFileInfo()
		{
			Name = "AC_color_BG",
		};
		
		var texture = AssetUpdate.AssetUpdateManager.Instance.LoadLocalTexture(bgFile.DecompressPath, bgFile.Name);
		// The background keeps its current texture if the load fails.
		if(texture)
		{
			bgTex.mainTexture = texture;
		}
	}
	
	public void ReInit()
	{
		// ReInit leaves the cached prefabs and the loaded atlas in place; _atlasInited stays true,
		// so the atlas is not loaded again.
		if (!_inited) return;
		
		_inited = false;

		for (int i = _tabBtns.Count - 1; i >= 0; --i)
		{
			var go = _tabBtns[i].gameObject;
			Destroy(go);
		}
		_tabBtns.Clear();
		_tabBtnEventItemDict.Clear();
		_comingSoonModels = null;
	}

	void InitTabBtns()
	{
		// Create DailyRewardTabBtn  [ALWAYS AT FIRST]
		var dailyGo = GenDailyRewardTabBtn();
		dailyGo.name = "_DailyRewardTabBtn";
		dailyGo.transform.parent = tabBtnScrollView.transform;
		dailyGo.transform.localPosition = Vector3.zero;
		dailyGo.transform.localScale = Vector3.one;
		dailyGo.Init(this, 1, "Daily Reward");

		_tabBtns.Add(dailyGo);
		
		// Create TabBtns
		var unFinished = false;
		// Tabs follow the dictionary's enumeration order. A model with IsNext set gets no tab: if
		// CanShow is also set it only turns on the coming-soon tab, otherwise it is left out.
		foreach (var keyValuePair in _model.EventItemModelsDict)
		{
			var type = keyValuePair.Key;
			var model = keyValuePair.Value;
			
			if (!model.IsNext)
			{
				var tabGo = GenTabBtn();
				tabGo.name = "EventTabBtn" + type.ToString("D2");
				tabGo.transform.parent = tabBtnScrollView.transform;
				tabGo.transform.localPosition = Vector3.zero;
				tabGo.transform.localScale = Vector3.one;
				
				tabGo.Init(this, model.Id, model.Name);
				
				_tabBtns.Add(tabGo);
				
				_tabBtnEventItemDict.Add(tabGo, model);
			}
			else if (model.CanShow)
			{
				unFinished = true;
			}
		}
		
		// Create Coming soon btn
		if (unFinished)
		{
			// The coming-soon tab is added last, after every event tab.
			var tabGo = GenComingSoonTabBtn();
			tabGo.name = "zComingSoonTabBtn";
			tabGo.transform.parent = tabBtnScrollView.transform;
			tabGo.transform.localPosition = Vector3.zero;
			tabGo.transform.localScale = Vector3.one;
			
			tabGo.Init(this, 1, "Coming Soon");
			
			_tabBtns.Add(tabGo);
		}

		LayoutTabBtns();
	}

	void LayoutTabBtns()
	{
		// The first button is centred half its height below the top of the scroll bounds, and each
		// later one moves down by its own height plus Padding; bounds of 600 and a height of 80
		// give y = 260, 190, 120. _tabBtns[0] always exists because the daily tab is added first.
		var startY = tabBtnScrollView.bounds.size.y / 2 - _tabBtns[0].GetComponent<UIWidget>().height / 2f;
		for (int i = 0; i < _tabBtns.Count; ++i)
		{
			var btnTransform = _tabBtns[i].transform;
			btnTransform.localPosition = new Vector3(0f, startY - i * (btnTransform.GetComponent<UIWidget>().height + Padding), 0f);
		}
	}

	EventTabBtn GenTabBtn()
	{
		// Each prefab is loaded from Resources once and cached; if it is missing, an exception is
		// thrown rather than returning null.
		if (!_eventTabPrefab)
		{
			_eventTabPrefab = Resources.Load("VALVIVIO/_Event/EventTabBtn") as GameObject;
			if (!_eventTabPrefab)
			{
				throw new UnityException("EventTabBtn not found.");
			}
		}
		
		var go = Instantiate(_eventTabPrefab) as GameObject;
		return go.GetComponent<EventTabBtn>();
	}

	ComingSoonTabBtn GenComingSoonTabBtn()
	{
		if (!_comingSoonTabBtnPrefab)
		{
			_comingSoonTabBtnPrefab = Resources.Load("VALVIVIO/_Event/ComingSoonTabBtn") as GameObject;
			if (!_comingSoonTabBtnPrefab)
			{
				throw new UnityException("ComingSoonTabBtn not found.");
			}
		}

		var go = Instantiate(_comingSoonTabBtnPrefab) as GameObject;
		return go.GetComponent<ComingSoonTabBtn>();
	}

	DailyRewardTabBtn GenDailyRewardTabBtn()
	{
		if (!_dailyRewardTabBtnPrefab)
		{
			_dailyRewardTabBtnPrefab = Resources.Load("VALVIVIO/_Event/DailyRewardTabBtn") as GameObject;
			if (!_dailyRewardTabBtnPrefab)
			{
				throw new UnityException("DailyRewardTabBtn not found.");
			}
			
		}
		
		var go = Instantiate(_dailyRewardTabBtnPrefab) as GameObject;
		return go.GetComponent<DailyRewardTabBtn>();
	}

	public void UpdateTabBtnBadge()
	{
		// Nothing changes while the page is not visible, so the badges keep their last state.
		if (!m_IsVisible)
		{
			return;
		}
		
		for (var i = 0; i < _tabBtns.Count; ++i)
		{
			var tabBtn = _tabBtns[i];
	
			// Default -- hide badges
			tabBtn.badgeSprite.enabled = false;

			// DailyRewardTabBtn
			if (tabBtn is DailyRewardTabBtn)
			{
				// The daily badge shows when any task has reached its target but has not yet been
				// rewarded.
				for (var j = 0; j < _model.DailyTaskItemModels.Count; ++j)
				{
					var taskModel = _model.DailyTaskItemModels[j];
					if (!taskModel.Rewarded && taskModel.Progress >= taskModel.MaxProgress)
					{
						tabBtn.badgeSprite.enabled = true;
						break;
					}
				}
			}
			// ComingSoonBtn
			else if (tabBtn is ComingSoonTabBtn)
			{
				tabBtn.badgeSprite.enabled = false;
			}
			// EventTab
			else
			{
				EventItemModel tabModel;
				// An event tab shows a badge as soon as any of its redeem items is CanCollect.
				_tabBtnEventItemDict.TryGetValue(tabBtn, out tabModel);
				
				if (tabModel != null)
				{
					for (var j = 0; j < tabModel.RedeemItemModels.Count; ++j)
					{
						var itemModel = tabModel.RedeemItemModels[j];
						if (itemModel.CollectStatus == EventRedeemItemModel.Status.CanCollect)
						{
							tabBtn.badgeSprite.enabled = true;
							break;
						}
					}
				}
			}
		}
	}

	public void OnClickTabBtn(EventTabBtn tabBtn)
	{
		// Clicking the current tab again does nothing, so its content is not rebuilt.
		if (tabBtn == _currTabBtn)
		{
			return;
		}

		if (_currTabBtn)
		{
			_currTabBtn.CancelClick();
		}
		
		_currTabBtn = tabBtn;

		if (tabBtn is DailyRewardTabBtn)
		{
			contentView.InitDailyReward(_model.CurrTierModel, _model.DailyTaskItemModels);
		}
		else if (tabBtn is ComingSoonTabBtn)
		{
			if (_comingSoonModels == null)
			{
				_comingSoonModels = new List<EventItemModel>();
				foreach (var keyValuePair in _model.EventItemModelsDict)
				{
					if (keyValuePair.Value.IsNext && keyValuePair.Value.CanShow)
					{
						_comingSoonModels.Add(keyValuePair.Value);
					}
				}
			}
			contentView.InitComingSoon(_comingSoonModels);
		}
		else
		{
			EventItemModel tabModel;
			// A tab that has no entry in the dictionary leaves contentView unchanged.
			_tabBtnEventItemDict.TryGetValue(tabBtn, out tabModel);
			
			if (tabModel != null)
			{
				contentView.InitEvent(tabModel);
			}
		}
	}
}
