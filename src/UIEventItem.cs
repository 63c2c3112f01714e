/*
 * Pooled row that shows one EventRedeemItemModel: its condition text, its collect state and a
 * horizontal row of UIRewardItem objects taken from ObjectPoolManager. Init stores the model and
 * the owning EventContentView, builds and lays out the rewards, updates the UI and assigns the
 * shared event atlas to sprites that lack one. IReset moves the row back under the pool's cache
 * parent.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIEventItem : MonoBehaviour, IPoolable
{
	[SerializeField]
	protected UILabel conditionLabel;
	[SerializeField]
	protected UIButton collectBtn;
	[SerializeField]
	protected UILabel receivedLabel;
	[SerializeField]
	protected Transform itemsParent;
	
	public List<UIRewardItem> _rewardItems = new List<UIRewardItem>();
	protected EventRedeemItemModel _model;
	protected EventContentView _ctrl;

	readonly int Padding = 10;
	readonly int StartPosX = 0;

	bool _atlasInited;

	public EventRedeemItemModel Model { get { return _model; } }

	public virtual void Init(EventRedeemItemModel model, EventContentView ctrl)
	{
		_model = model;
		_ctrl = ctrl;
		
		InitItems();
		UpdateUi();
		
		InitAtlas();
	}

	void InitAtlas()
	{
		if(_atlasInited)
		{
			return;
		}
		
		_atlasInited = true;

		var components = gameObject.GetComponentsInChildren<UISprite>(true);
		for(int i = 0; i < components.Length; ++i)
		{
			if(components[i].atlas == null)
			{
				components[i].atlas = UIMgr2D.Instance().EventAtlas;
			}
		}
	}

	protected virtual void InitItems()
	{
		_rewardItems.Clear();
		
		for (var i = 0; i < _model.RewardItemModels.Count; ++i)
		{
			var itemData = _model.RewardItemModels[i];
			
			// Create reward item
			var go = ObjectPoolManager.Instance.GetObject<UIRewardItem>();
			// If the pool returns nothing for a reward, that reward is skipped and is not added to
			// _rewardItems.
			if (go)
			{
				go.transform.parent = itemsParent;
				go.gameObject.SetActiveRecursively(true);
				go.name = "UIRewardItem" + i;
				go.transform.localScale = Vector3.one;
				go.transform.localPosition = Vector3.zero;
				go.Init(itemData);
				
				_rewardItems.Add(go);
			}
		}

		LayoutItems();
	}

	protected virtual void LayoutItems()
	{
		for (var i = 0; i < _rewardItems.Count; ++i)
		{
			var item = _rewardItems[i];
			var itemWgt = item.GetComponent<UIWidget>();
			// The x position is StartPosX + width/2 + i*(width + Padding), using integer division;
			// a width of 100 gives 50, 160, 270.
			var startPos = new Vector3(StartPosX + itemWgt.width / 2 + i * (itemWgt.width + Padding), 0, 0);
			item.transform.localPosition = startPos;
		}
	}

	public virtual void UpdateUi()
	{
		string info;
		
		// With a divisor above 1, progress is shown as a fixed-point quotient, e.g. 250 with
		// divisor 100 shows 2.50.
		if (_model.Divisor <= 1)
		{
			info = _model.Info.Replace("[num]", _model.Progress.ToString());
		}
		else
		{
			info = _model.Info.Replace("[num]", (_model.Progress/(float)_model.Divisor).ToString("F"));
		}
		
		conditionLabel.text = info;

		switch (_model.CollectStatus)
		{
			case EventRedeemItemModel.Status.Unavailable:
				collectBtn.isEnabled = false;
				receivedLabel.enabled = false;
				break;
			case EventRedeemItemModel.Status.CanCollect:
				collectBtn.isEnabled = true;
				receivedLabel.enabled = false;
				break;
			case EventRedeemItemModel.Status.Collected:
				// The Collected state deactivates the button object, while the other states only
				// toggle isEnabled.
				collectBtn.gameObject.SetActiveRecursively(false);
				receivedLabel.enabled = true;
				break;
		}
	}

	public virtual void OnRedeem()
	{
		_ctrl.OnRedeem(this);
	}

	public void IReset()
	{
		// IReset reparents the row to the pool's cache and deactivates it, leaving the object for
		// reuse.
		transform.parent = ObjectPoolManager.Instance.CacheParent;
		gameObject.SetActiveRecursively(false);
	}

	public void IDestory()
	{
		Destroy(gameObject);
	}
}
