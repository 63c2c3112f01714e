/*
 * Base controller for promotion dialogs. Init stores the offer data, styles the close and buy
 * buttons and starts a one-second countdown. It also registers the first promotion's Sku with the
 * menu's PromotBtn. When the countdown passes zero, the dialog asks its PromotionPanelCtr to
 * remove it. Buying maps a button id to a Sku and hands it to the same panel. Subclasses such as
 * ChipPromotDlgCtr call Init and override BeforeDestroy.
 */
using System.Collections.Generic;
using UnityEngine;
using SGF;
using SGF.Pattern;
using PeldeRia.TimerUtil;

[RequireComponent(typeof(UIPlayTween)), RequireComponent(typeof(ScreenAdaptor))]
public class PromotionDlgCtr : MonoBehaviour
{
	public List<PromotBuyBtn> buyButtons;

	public UIButton closeButton;

	public UITexture mainTex;

	public UILabel timeLeftTitleLabel;

	public UILabel timeLeftLabel;

	public virtual int Id { get; set; }

	public virtual int SubId { get; set; }

	public virtual int Type { get; set; }

	protected List<Promotion> promotions;

	public List<Promotion> Promotions 
	{
		get 
		{
			return promotions;
		}
	}

	protected float timeLeft;

	public float TimeLeft 
	{
		get 
		{
			return timeLeft;
		}
	}

	protected PromotionPanelCtr promtPanelCtr;

	protected Timer updateLeftTimeTimer;

	void OnEnable()
	{
		EventDelegate.Add(closeButton.onClick, OnClose);
	}
	
	void OnDisable()
	{
		EventDelegate.Remove(closeButton.onClick, OnClose);
	}

	protected virtual void OnClose()
	{
		promtPanelCtr.OnClose();
	}

	public void Init(int id, int subId, int type, float timeLeft, List<Promotion> promotions, PromotionPanelCtr ppc) 
	{
		Id = id;
		SubId = subId;
		Type = type;
		promtPanelCtr = ppc;
		this.promotions = promotions;
		this.timeLeft = timeLeft;

		// The fields must be set first because InitUI reads promotions. The list needs at least as
		// many entries as buyButtons, and at least one for the lookup below.
		InitUI();

		updateLeftTimeTimer = Timer.Start(1, UpdateTimeLeft, true);

		var promotion = Promotions[0];
		UIMgr2D.Instance().menuPanelCtr.topGroupCtr.PromotBtn.Add(id, subId, promotion.Sku, timeLeft);
	}

    protected virtual void InitUI()
	{
		closeButton.GetComponent<UISprite>().atlas = UIMgr2D.Instance().menuAtlas;
		closeButton.GetComponent<UISprite>().spriteName = "Close_BTN";
		
		timeLeftLabel.bitmapFont = UIMgr2D.Instance().smallFont;
		timeLeftTitleLabel.bitmapFont = UIMgr2D.Instance().smallFont;

		for (int i = 0; i < buyButtons.Count; i++)
		{
			buyButtons[i].Init(promotions[i]);
		}
	}

	private void UpdateTimeLeft() 
	{
		timeLeft--;
		if (timeLeft < 0) 
		{
			updateLeftTimeTimer.Stop();
			promtPanelCtr.RemovePromtCtr(this);
		}
		timeLeftLabel.text = TotalSec2HHMMSS(timeLeft);
	}

	private string TotalSec2HHMMSS(float seconds) 
	{
		int sec = Mathf.RoundToInt(seconds);
		int hh = sec / 3600;
		sec %= 3600;
		int mm = sec / 60;
		sec %= 60;
		int ss = sec;
		return string.Format("{0}h {1}m {2}s", hh, mm, ss);
	}

	//购买的物品由外部决定
	public void OnBuy(int id)
	{
		for (int i = 0; i < promotions.Count; i++) 
		{
			if (promotions[i].Id == id) 
			{
                // Every promotion with a matching id is forwarded, not just the first.
                promtPanelCtr.OnBuy(promotions[i].Sku);
			}
		}
	}

	public virtual void BeforeDestroy() 
	{
		Debug.LogWarning(GetType().FullName + ": BeforeDestroy");
		// Stops the countdown; ChipPromotDlgCtr's override stops it itself instead of calling
		// this.
		updateLeftTimeTimer.Stop();
	}
}
