/*
 * Shows one daily-task row bound to a DailyTaskItemModel and forwards its refresh and collect
 * clicks to the owning DailyTaskView. Init stores the model and view, fills the labels, progress
 * bar and reward icon, and gives sprites that lack an atlas the shared event atlas. Show and Hide
 * play scale-and-fade DOTween sequences that are built on first use and restarted later.
 */
using UnityEngine;
using com.zenradex.proto;
using DG.Tweening;

public class UIDailyTaskItem : MonoBehaviour
{
	public UISprite rewardSprite;
	public GameObject progressBarObj;
	public UISprite progressSprite;
	public UIButton refreshBtn;
	public UIButton collectBtn;
	public UILabel nameLabel;
	public UILabel dspLabel;
	
	DailyTaskItemModel _model;
	DailyTaskView _ctrl;

	bool _atlasInited;
	
	Sequence _showAnimSeq, _hideAnimSeq;
	
	/// <summary>
	/// Used by both sequences and by the Hide callback timer.
	/// </summary>
	float AnimDuration = 0.5f;
    public Vector3 HideScale = new Vector3(0.5f, 0.5f, 0.5f);

	public DailyTaskItemModel Model
	{
		get
		{
			return _model;
		}
	}

	public void Init(DailyTaskItemModel model, DailyTaskView ctrl)
	{
		_model = model;
		_ctrl = ctrl;
		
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
	
	void UpdateUi()
	{
		// Once the task has been refreshed at least once, the refresh button is hidden; nothing
		// here shows it again.
		if(_model.RefreshTimes > 0)
		{
			refreshBtn.gameObject.SetActiveRecursively(false); 
		}

		nameLabel.text = _model.Name;
		dspLabel.text = _model.Dsp;

		// Below the target the bar shows a count such as 3/5 with a fill of 0.6; at or above the
		// target the count text is cleared and the collect button is shown.
		if(this._model.Progress < this._model.MaxProgress)
		{
			progressSprite.fillAmount = (float)_model.Progress / (float)_model.MaxProgress;

			progressBarObj.gameObject.SetActiveRecursively(true);

			collectBtn.gameObject.SetActiveRecursively(false);
			
			UiUtil.SetSpriteText(progressSprite.transform.parent.GetComponent<UISprite>(), _model.Progress + "/" + _model.MaxProgress);
		}
		else
		{
			progressSprite.fillAmount = (float)_model.Progress / (float)_model.MaxProgress;
				
			progressBarObj.gameObject.SetActiveRecursively(true);
			
			collectBtn.gameObject.SetActiveRecursively(true);
						
			UiUtil.SetSpriteText(progressSprite.transform.parent.GetComponent<UISprite>(), string.Empty);
		}
		
		SpriteName.UpdateUISpriteName_B(_model.RewardItem.Type, _model.RewardItem.Id, rewardSprite);
		// For reward type 0 the sprite set by SpriteName is replaced with the coin icon from the
		// items atlas.
		if (_model.RewardItem.Type == 0)
		{
			rewardSprite.atlas = UIMgr2D.Instance().itemsAltas;
			rewardSprite.spriteName = "Coin_icon1";
		}
		UiUtil.ScaleSprite(rewardSprite, 106);
		UiUtil.SetSpriteText(rewardSprite, "[i]" + _model.RewardItem.Num);
	}
	
	public void OnRefresh()
	{
		_ctrl.OnRefresh(this);
	}

	public void OnCollect()
	{
		_ctrl.OnCollect(this);
	}

	public void Show()
	{
		if(_showAnimSeq == null)
		{
			var wgt = GetComponent<UIWidget>();
			
			// SetAutoKill(false) keeps the sequence alive so later calls can restart it; on the
			// first call it plays as soon as it is created.
			_showAnimSeq = DOTween.Sequence()
				.Append(transform.DOScale(Vector3.one, AnimDuration))
				.Join(DOTween.To(() => wgt.alpha, x => wgt.alpha = x, 1.0f, AnimDuration))
				.SetAutoKill(false);
		}
		else
		{
			_showAnimSeq.Restart(true);
		}
	}

	public void Hide(System.Action callback)
	{
		if(_hideAnimSeq == null)
		{
			var wgt = GetComponent<UIWidget>();
			
			_hideAnimSeq = DOTween.Sequence()
				.Append(transform.DOScale(HideScale, AnimDuration))
				.Join(DOTween.To(() => wgt.alpha, x => wgt.alpha = x, 0.0f, AnimDuration))
				.SetAutoKill(false);
		}
		else
		{
			_hideAnimSeq.Restart(true);
		}
		
		if (callback != null)
		{
			// The callback runs on a separate timer after AnimDuration, not when the tween
			// completes.
			PeldeRia.TimerUtil.Timer.Start(AnimDuration, () => callback());	
		}
	}
}
