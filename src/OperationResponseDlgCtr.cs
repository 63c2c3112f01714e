/*
 * Runs a modal dialog that is shown while a server operation such as a purchase, box opening,
 * reward claim, spin, account link or cue charge is pending, and is then filled in with the
 * server's answer. ShowIn plays an intro tween and calls Enter, which sets the title and progress
 * text for the operation type and hides the result widgets. Most OnResponse_ handlers ignore
 * responses while the dialog is hidden; they write success or failure text, and on success usually
 * call UpdateIcon, which records the shown item, picks its sprite and may queue an equip action.
 * OnClose reports the recorded item through onRewardDlgClose and asks the scene controller to
 * close the panel. HideOver then runs callBack_HideOver and hideOverAction once each, so follow-up
 * dialogs chain after this one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.zenradex.proto;
using DG.Tweening;
using SGF;
using UnityEngine;

/// <summary>
/// Derives from DoTweenAnimationPanel, which supplies the m_ShowInSequence, m_HideOutSequence,
/// m_IsVisible, M_Showing and callBack_HideOver members used below.
/// </summary>
public class OperationResponseDlgCtr : DoTweenAnimationPanel
{
	/// <summary>
	/// Dialog types by their older names; the values of OperationType.
	/// </summary>
	public enum OperateType
	{
		Operation = (int)OperationType.BUY_ITEM,
		Spin = (int)OperationType.SPIN,
	}

	/// <summary>
	/// Has the same value as OperateType.Spin.
	/// </summary>
	public const int DLG_DESC_SPIN_ERROR = (int)OperationType.SPIN;

	/// <summary>
	/// Raised by OnClose with showingType, showingId, showingNum and the icon's world position.
	/// These are -1000 each if no item was shown since the last Enter.
	/// </summary>
	public event Action<int, int, int, Vector3> onRewardDlgClose;
	
	/// <summary>
	/// Used in place of m_ShowInSequence when ShowIn is called with scaleShake true. It is built
	/// once and reused.
	/// </summary>
	protected Sequence m_ShowInSequence_DoScale;

	/// <summary>
	/// Set by UpdateIcon for cues and tables. HideOver runs it once and then clears it.
	/// </summary>
	private Callback hideOverAction;

	/// <summary>
	/// Makes OnClose act once per showing. ShowIn and HideOver reset it.
	/// </summary>
	private bool isClosing = false;
	
	/// <summary>
	/// Set only by OnDone and reset in HideOver. The equip delegates queued by UpdateIcon do
	/// nothing unless it is true when they run.
	/// </summary>
	private bool isCloseByEquip = false;

	public UIWidget content_Widget;
	public GameObject loadingIcon;
	public OperaitonDlgContentCtr contentCtr;
	public UILabel title_UILabel;
	public UILabel operation_UILabel;
	public UILabel result_UILabel;
	public UISprite itemIcon_UISprite;
	public UILabel itemNum_UILabel;
	public GameObject resultContent;
	public GameObject okBtn;
	/// <summary>
	/// Type of the last item passed to UpdateIcon. ShowEffect resets it to -1 after playing the
	/// chip effect, so the effect plays once even though OnDone and OnClose both call ShowEffect.
	/// </summary>
	private int oldType = -1;
	/// <summary>
	/// Enter reads this for CUE_CHARGE, so SetChargeType has to be called before ShowIn.
	/// </summary>
	private int chargeType;
	/// <summary>
	/// Holds the Num of a bought table. ShowBuyTableAddCoin shows it as the reward amount after the
	/// dialog hides.
	/// </summary>
	private int buyTableAddCoin = 0;
	/// <summary>
	/// OnResponse_OpenBox stores this and the next two values. ShowBoxAnimation and ShowCueDlg read
	/// them later, after the hide has finished.
	/// </summary>
	private int boxAnimationId;
	private int fragmentId;
	private int openBoxResult;
	/// <summary>
	/// Assigned only in the OPERATION_FRAGMENT_INSTEAD case of OnResponse_OpenBox.
	/// </summary>
	CCItem insteadItem = null;
	/// <summary>
	/// Item currently shown by UpdateIcon. Enter sets all three to -1000.
	/// </summary>
	private int showingId = 0;
	private int showingType = 0;
	private int showingNum = 0;

	#region input event	

	/// <summary>
	/// Starts a 0.5 s fade-out through HideOut and returns true.
	/// </summary>
	public override bool IOnBackHide()
	{
		HideOut(0.5f);
		return true;
	}

	#endregion
	public UIAtlas menuAtlas, itemsAltas;

	/// <summary>
	/// Builds one of two intro sequences on first use only. SetAutoKill(false) keeps each sequence
	/// alive so ShowInSequenceRestart can replay it. Because a built sequence is reused as is,
	/// duration only matters on the first call: after ShowIn(0.4f, t), a later ShowIn(0.8f, t)
	/// still plays the 0.4 s version.
	/// </summary>
	void InitShowInSequence(float duration, bool sacleShake)
	{
		UnityEngine.Debug.LogError(" doscale ="+ sacleShake);
		if(!sacleShake)
		{
			if(m_ShowInSequence !=null)
			{
				return;
			}
			m_ShowInSequence = DOTween.Sequence();
			// Content grows from 20% to full size while fading in over duration, alongside the 0.3
			// s panel fade.
			Vector3 scaleFrom = Vector3.one*0.2f;
			m_ShowInSequence.Append(FadeIn(0.3f))
			.Join(contentCtr.ScaleIn(duration, scaleFrom, Vector3.one))
			.Join(contentCtr.FadeIn(duration))
			.SetAutoKill(false)
			.OnComplete(ShowOver);
		}else
		{
			if(m_ShowInSequence_DoScale !=null)
			{
				return;
			}
			
			m_ShowInSequence_DoScale = DOTween.Sequence();
			// Fade and grow to 1.2 run together. The Append starts the shrink back to 1 after the
			// 0.3 s fade ends, so the whole sequence lasts 0.3 + 0.1 = 0.4 s.
			m_ShowInSequence_DoScale.Append(FadeIn(0.3f))
			.Join(contentCtr.transform.DOScale(1.2f, 0.25f))
			.Append(contentCtr.transform.DOScale(1f, 0.1f))
			.SetAutoKill(false)
			.OnComplete(ShowOver);
		
		}



	}

	/// <summary>
	/// Expects InitShowInSequence to have built the matching sequence first; ShowIn keeps that
	/// order.
	/// </summary>
	void ShowInSequenceRestart(bool doscale)
	{
		if(!doscale)
		{

			m_ShowInSequence.Restart(true);
		}else
		{
			m_ShowInSequence_DoScale.Restart(true);
		}

	}

	/// <summary>
	/// Order matters: Enter resets the labels and sentinels before m_IsVisible turns true, and the
	/// OnResponse_ handlers only accept responses once it is true.
	/// </summary>
	public void ShowIn(float duration, int type, bool scaleShake=false)
	{
		isClosing = false;
		InitShowInSequence(duration, scaleShake);
		ShowInSequenceRestart(scaleShake);

		Util3D.SetItemVisible(this, true);

		Enter(type);
		m_IsVisible = true;
		SoundManager.Instance().PlaySound2D((int)EnumSoundType.DLG_OPEN);
	}
	
	/// <summary>
	/// The first call builds the fade-out. DOTween plays it on creation, and its OnComplete calls
	/// HideOver. Later calls replay this sequence and also restart contentCtr's hide sequence. The
	/// first call does not touch contentCtr. duration only applies when the sequence is built.
	/// </summary>
	public void HideOut(float duration)
	{
		if (m_HideOutSequence == null)
		{
			m_HideOutSequence = DOTween.Sequence();
			m_HideOutSequence.Append(FadeOut(duration))
                .SetAutoKill(false)
				.OnComplete(HideOver);
		}
		else
		{
			m_HideOutSequence.Restart(true);
			contentCtr.M_HideOutSequence.Restart(true);
		}
	}

	/// <summary>
	/// Runs at the end of the fade-out or directly from CloseImmediatly and CloseI.
	/// callBack_HideOver runs before hideOverAction. Each is cleared after it is called, so a later
	/// close does not repeat a follow-up dialog or an equip.
	/// </summary>
	public override void HideOver()
	{
		M_Showing = false;
		Util3D.SetItemVisible(this, false);
		m_IsVisible = false;
		if (callBack_HideOver != null)
		{
			callBack_HideOver();
			callBack_HideOver = null;
		}

		if (hideOverAction != null)
		{
			hideOverAction();
			hideOverAction = null;
		}

		// Reset only after hideOverAction has run, because the equip delegate reads this flag.
		isCloseByEquip = false;
		isClosing = false;
	}

	/// <summary>
	/// Plays the coin effect only when the last shown item was a CHIP, and returns whether it did.
	/// </summary>
	private bool ShowEffect()
	{
		if (oldType == (int)EnumRewardType.CHIP)
		{
			UIMgr2D.Instance().effectPanelCtr.ShowCoinEffect();
			oldType = -1;
			return true;
		}

		return false;
	}
	
	/// <summary>
	/// The isClosing guard stops repeated clicks from raising onRewardDlgClose or closing the panel
	/// twice.
	/// </summary>
	public void OnClose()
	{
		this.Log("IsClosing: " + isClosing);
		
		if (isClosing) return;
		
		isClosing = true;

		// 发消息！
		if (onRewardDlgClose != null)
		{
			onRewardDlgClose(showingType, showingId, showingNum, itemIcon_UISprite.transform.position);
		}
		// Skipped in effect when OnDone has already played the effect, since oldType was reset to
		// -1 then.
		ShowEffect();

		GameMgr.Instance().M_CurSceneCtr.ClosePanel(this);
	}

	/// <summary>
	/// Called by handlers that close the dialog at once on success. It marks the close as an equip
	/// close, so a queued cue or table equip runs in HideOver.
	/// </summary>
	public void OnDone()
	{
		isCloseByEquip = true;
		ShowEffect();
		OnClose();
	}

	/// <summary>
	/// Removes the panel through the scene controller without the fade, then runs HideOver so the
	/// queued callbacks still fire.
	/// </summary>
	public void CloseImmediatly()
	{
		GameMgr.Instance().M_CurSceneCtr.RemovePanel();
		HideOver();
	}
	
	public void CloseI()
	{
		HideOver();
	}

	/// <summary>
	/// Types not listed keep the title and operation text from the previous showing. The result
	/// widgets are always hidden and the OK button waits for a response.
	/// </summary>
	private void Enter(int operationType)
	{
		switch (operationType)
		{
			case (int)OperationType.BUY_ITEM:	
				title_UILabel.text = "BUY ITEM";	
				operation_UILabel.text = "Purchasing...";								
				break;				
			case (int)OperationType.OPEN_BOX:	
				title_UILabel.text = "OPEN BOX";	
				operation_UILabel.text = "Openning Box...";									
				break;
			case (int)OperationType.GET_NEWCUE:	
				title_UILabel.text = "GET CUE";	
				operation_UILabel.text = "Getting Cue...";										
				break;		
			case (int)OperationType.GET_REWARD:	
				title_UILabel.text = "REWARD";	
				operation_UILabel.text = "Getting Reward...";										
				break;			
			case (int)OperationType.SPIN:	
				title_UILabel.text = "SPIN";	
				operation_UILabel.text = "Spinning ...";										
				break;	
			case (int)OperationType.GET_REWARD_GIFT:	
				title_UILabel.text = "REWARD";	
				operation_UILabel.text = "Getting Reward...";										
				break;	
			case (int)OperationType.FACEBOOK_LINK:	
				title_UILabel.text = "FACEBOOK LINK";	
				operation_UILabel.text = "Facebook linking ...";										
				break;	
			case (int)OperationType.FACEBOOK_UNLINK:	
				title_UILabel.text = "FACEBOOK UNLINK";	
				operation_UILabel.text = "Facebook unlink ...";										
				break;	
			case (int)OperationType.CUE_CHARGE:	
				title_UILabel.text = "CUE CHARGE";	
				// Depends on chargeType set earlier through SetChargeType.
				operation_UILabel.text = GetCueChargeOperationTitleDsp(chargeType);										
				break;	
		}
		
		Util3D.SetItemVisible(result_UILabel, false);
		Util3D.SetItemVisible(resultContent, false);
		Util3D.SetItemVisible(okBtn, false);
		Util3D.SetItemVisible(itemNum_UILabel, false);
		// These sentinels reach onRewardDlgClose if the dialog closes before UpdateIcon runs.
		showingId = -1000;
		showingType = -1000;
		showingNum = -1000;
	}
	
	public void SetChargeType(int type)
	{
		chargeType = type;
	}
	
	/// <summary>
	/// Returns null for an unlisted charge type, and Enter then assigns that to the label.
	/// </summary>
	private string GetCueChargeOperationTitleDsp(int type)
	{
		switch (type)
		{
			case (int)ChargeType.BEGAIN_CHARGE:	
				return "Cue Charging...";						
			case (int)ChargeType.OPEN_AUTOCHARGE:	
				return "Open Cue Auto Charge...";													
			case (int)ChargeType.CLOSE_AUTOCHARGE:
				return "Cue Charging...";				
		}

		return null;
	}

	/// <summary>
	/// Cues and tables count as the big reward of a promotion bundle.
	/// </summary>
	private bool IsBigType(int type)
	{
		return (type == (int)EnumRewardType.CUE) || (type == (int)EnumRewardType.TABEL);
	}
	
	private void SetPromotionDlgShowData(IList<CCItem> items)
	{
		UIMgr2D.Instance().dlgPanelCtr.PackRewardDlgCtr.SetDatas(items);
	}

	/// <summary>
	/// Used as the hide callback by several flows, so the pack reward dialog opens after this
	/// dialog or a follow-up dialog closes.
	/// </summary>
	public void showPackRewardDlg()
	{
		UnityEngine.Debug.LogError("....");
		UIMgr2D.Instance().dlgPanelCtr.PackRewardDlgCtr.ShowIn(0.5f);
	}
	
	/// <summary>
	/// Splits a bundle into one big item and the rest. If several big items arrive, the last one
	/// wins. Example: [cue, chip, coin] gives bigReward = cue and smallRewards = [chip, coin]. With
	/// a big item, its icon is shown and the small items open in the pack dialog on hide.
	/// </summary>
	public void HandleBuyPromotion(CCBuyItemResponse response)
	{
		IList<CCItem> items = response.ItemsList;
		CCItem bigReward = null;
		List<CCItem> smallRewards = new List<CCItem>();
		for (int i = 0; i < items.Count; i++)
		{
			CCItem item = items[i];
			if (IsBigType(item.Type))
			{
				// 1个球杆和桌子ID。
				bigReward = item;
			}
			else
			{
				UnityEngine.Debug.LogError(" small id=" + item.Id);
				smallRewards.Add(item);
			}
		}

		if (bigReward != null)
		{
			SetPromotionDlgShowData(smallRewards);
			UpdateIcon(bigReward.Id, bigReward.Type, bigReward.Num);
			callBack_HideOver = showPackRewardDlg;
		}
		else
		{	
			// Without a big item, the dialog closes at once. The data and callBack_HideOver are
			// set after OnDone, so they take effect only if HideOver has not already run by then.
			okBtn.transform.GetChild(0).GetComponent<UILabel>().text = "[i]DONE";
			OnDone();
			SetPromotionDlgShowData(smallRewards);
			callBack_HideOver = showPackRewardDlg;
		}
	}

	/// <summary>
	/// Dropped when hidden unless showForce is true, in which case the dialog is reopened through
	/// dlgPanelCtr before it is filled in.
	/// </summary>
	public void OnResponse_BuyItem(CCBuyItemResponse response, bool showForce)
	{
		if ((!m_IsVisible) && (!showForce)) return;
		if (!m_IsVisible)
		{
			UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg((int)OperationType.BUY_ITEM, false);
		}
		switch (response.Result)
		{
			case (int)BuyItemResult.OPERATION_OK:
			// Result 16 takes the success path as well.
			case 16:
				operation_UILabel.text = "Purchase Successfully!";
                if (response.Type == (int)EnumRewardType.TRANS_TIMES)
                {
                    // For this type, the buy-box dialog opens once this dialog hides.
                    UpdateIcon(response.Id, response.Type, response.Num);
                    callBack_HideOver = ShowBuyBoxDlg;
				    SoundManager.Instance().PlaySound2D((int)EnumSoundType.SFX_PURCHASE);
                }
                else if(response.Type == (int)EnumRewardType.TABEL)
				{
					UnityEngine.Debug.LogWarning("Buy Table");
					UpdateIcon(response.Id, response.Type, response.Num);
					// The table's Num is passed to UpdateIcon, which does not show a count for
					// tables. It is also kept as the coin amount for the reward dialog that opens
					// after hide.
					buyTableAddCoin = response.Num;
                    callBack_HideOver = ShowBuyTableAddCoin;
					SoundManager.Instance().PlaySound2D((int)EnumSoundType.SFX_PURCHASE);
				}
				else if (response.Type == (int)EnumRewardType.PACKS)
                {
                    OnDone();
                    // The pack id is derived from the response: Id 15 gives pack 3.
                    int packid = response.Id - 12;
                    ShowPacks(packid);
                    DealMgr.Instance().BuyLimitedTimeCompleted(packid);
                    SoundManager.Instance().PlaySound2D((int)EnumSoundType.SFX_PURCHASE);
                }
                else if (response.Type ==200)
                {
                	// Type 200 is handled as a promotion bundle.
                	HandleBuyPromotion(response);
                    SoundManager.Instance().PlaySound2D((int)EnumSoundType.SFX_PURCHASE);

                }else if (response.Type == (int)EnumRewardType.TABLE_FABRIC)
                {
                    UpdateIcon(response.Id, response.Type, response.Num);
                    SoundManager.Instance().PlaySound2D((int)EnumSoundType.SFX_PURCHASE);
                }
                else
                {
                    UpdateIcon(response.Id, response.Type, response.Num);
                    SoundManager.Instance().PlaySound2D((int)EnumSoundType.SFX_PURCHASE);
                }
				break;
			// Result codes not listed leave the progress text in place, but the OK button still
			// appears.
			case (int)BuyItemResult.OPERATION_LACK_CHIP:
				operation_UILabel.text = "Purchase Failed!";	
				result_UILabel.text = "Need more chips!";	
				Util3D.SetItemVisible(result_UILabel, true);
				break;		
			case (int)BuyItemResult.OPERATION_LACK_GOLD:
				operation_UILabel.text = "Purchase Failed!";	
				result_UILabel.text = "Need more gold bars";
				Util3D.SetItemVisible(result_UILabel, true);
				break;			
			case (int)BuyItemResult.OPERATION_REQUEST_INVALID:
				operation_UILabel.text = "Purchase Failed!";	
				result_UILabel.text = "Request is invalid.";
				Util3D.SetItemVisible(result_UILabel, true);
				break;		
			case (int)BuyItemResult.OPERATION_HAS_EXIST:
				operation_UILabel.text = "Purchase Failed!";	
				result_UILabel.text = "Item has owned."; 
				Util3D.SetItemVisible(result_UILabel, true);
				break;		
			case (int)BuyItemResult.OPERATION_NOT_OPEN:
				operation_UILabel.text = "Purchase Failed!";
				result_UILabel.text = "Request is invalid."; 
				Util3D.SetItemVisible(result_UILabel, true);
				break;		
			case (int)BuyItemResult.OPERATION_NOT_SELL:
				operation_UILabel.text = "Purchase Failed!";
				result_UILabel.text = "Request is invalid."; 
				Util3D.SetItemVisible(result_UILabel, true);
				break;		
		}
		// Every path ends with the OK button shown and the spinner hidden.
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
	}

	public void OnResponse_GetReward(CCGetTaskRewardResponse response)
	{
		if (!m_IsVisible) return;
		switch (response.Result)
		{
			case (int)GetRewardResult.OPERATION_OK:
				OnDone();
				// The dialog closes at once and a reward dialog shows the type and amount, with id
				// 0.
				ShowRewardDlg(0, response.RewardType, response.RewardNum);
				break;
			case (int)GetRewardResult.OPERATION_HAS_EXIST:
				operation_UILabel.text = "Get Reward Failed!";
				result_UILabel.text = "Item has owned."; 
				Util3D.SetItemVisible(result_UILabel, true);
				break;	
			case (int)GetRewardResult.OPERATION_REQUEST_INVALID:
				operation_UILabel.text = "Get Reward Failed!";
				result_UILabel.text = "Request is invalid."; 
				Util3D.SetItemVisible(result_UILabel, true);
				break;	
			case (int)GetRewardResult.OPERATION_NOT_OPEN:
				operation_UILabel.text = "Get Reward Failed!";
				result_UILabel.text = "Request is invalid."; 
				Util3D.SetItemVisible(result_UILabel, true);
				break;
		}
		
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
	}

	/// <summary>
	/// No visibility check here. Unknown codes fall to the default label, shared with
	/// OPERATION_REQUEST_INVALID.
	/// </summary>
	public void OnResponse_SpinError(int errorType)
	{
		operation_UILabel.text = "Spin Failed!";
		switch(errorType)
		{
			case (int)SpinResult.OPERATION_REQUEST_INVALID:
			default:
				result_UILabel.text = "Request is invalid.";
				break;			
			case (int)SpinResult.OPERATION_FAILD:	
				result_UILabel.text = "Request failed.";
				break;
		}
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
		Util3D.SetItemVisible(result_UILabel, true);
	}
	
	/// <summary>
	/// The given title fills both the title and operation labels.
	/// </summary>
	public void OnResponse_SpinError(string title, string content)
	{
		UnityEngine.Debug.LogWarning("OnResponse_SpinError");
        this.title_UILabel.text = title;
		this.operation_UILabel.text = title;
		this.result_UILabel.text = content;
		Util3D.SetItemVisible(okBtn, true);
        Util3D.SetItemVisible(loadingIcon, false);
        Util3D.SetItemVisible(result_UILabel, true);
        
	}

    /// <summary>
    /// Only updates the text and shows the spinner. The OK button and result label keep their
    /// current visibility.
    /// </summary>
    public void WaitingResponse()
    {
        this.title_UILabel.text = "WAITING";
        this.operation_UILabel.text = "Waiting...";
        Util3D.SetItemVisible(loadingIcon, true);
    }

    public void OnResponse_ChangeCountryError(string title, string content)
    {
        this.title_UILabel.text = "CHANGE COUNTRY";
        this.operation_UILabel.text = title;
		this.result_UILabel.text = content;
		Util3D.SetItemVisible(okBtn, true);
        Util3D.SetItemVisible(loadingIcon, false);
        Util3D.SetItemVisible(result_UILabel, true);
    }

	/// <summary>
	/// Runs as callBack_HideOver after a successful box opening. UI events stay disabled until
	/// ShowCueDlg re-enables them when the box animation ends.
	/// </summary>
	void ShowBoxAnimation()
	{
		GameMgr.Instance().M_UIEventEnable = false;
		BoxAnimationCtr boxAC = GameMgr.Instance().M_PlaySceneCtr.boxAnimationCtr;
		boxAC.PlayBoxAnimation(boxAnimationId);

		if (openBoxResult == (int)OpenBoxResult.OPERATION_OK)
		{
			boxAC.callBack_AnimationOver = ShowCueDlg;
			// -1 is passed for a plain success, while a substitute passes insteadItem.Num as the
			// coin amount.
			UIMgr2D.Instance().dlgPanelCtr.CueDlgCtr.SetInstedCoin(-1);
		}
		else if (openBoxResult == (int)OpenBoxResult.OPERATION_FRAGMENT_INSTEAD)
		{
			boxAC.callBack_AnimationOver = ShowCueDlg;
			UIMgr2D.Instance().dlgPanelCtr.CueDlgCtr.SetInstedCoin(insteadItem.Num);
		}
	}

	/// <summary>
	/// Maps the stored fragment id to a cue, opens the cue dialog and chains the pack reward dialog
	/// after it hides.
	/// </summary>
	void ShowCueDlg()
	{
		GameMgr.Instance().M_UIEventEnable = true;

		UnityEngine.Debug.LogError(" fragmentid=" + fragmentId);
		int cueid = FragmentData.GetCueIdByFragmentId(fragmentId);
		UIMgr2D.Instance().dlgPanelCtr.ShowCueDlg(cueid);
		UIMgr2D.Instance().dlgPanelCtr.CueDlgCtr.callBack_HideOver = showPackRewardDlg;
	}

	void ShowOpenBoxInstead()
	{
		// Shows the substitute item as a one-entry reward list with an explanatory message, then
		// the pack reward dialog after that closes.
		List<RewardDlgData> rewardDlgDatas = new List<RewardDlgData>();
		RewardDlgData rdd = RewardDlgData.Instance().pool.Obtain();
		rdd.id = insteadItem.Id;
		rdd.type = insteadItem.Type;
		rdd.num = insteadItem.Num;
		rewardDlgDatas.Add(rdd);
		string content = "Here is another gift instead of the original one you owned.";
		UIMgr2D.Instance().dlgPanelCtr.rewardDlgCtr.StartShowRewardData(rewardDlgDatas, content, true);
		UIMgr2D.Instance().dlgPanelCtr.rewardDlgCtr.callBack_HideOver = showPackRewardDlg;
	}

	void ShowBuyBoxDlg()
	{
		UIMgr2D.Instance().dlgPanelCtr.ShowBuyCueBoxDlg();
	}

    void ShowBuyTableAddCoin()
    {
        // Shows the stored table coin amount with id 0 and type 0.
        ShowRewardDlg(0,0, buyTableAddCoin);
    }
	void ShowPacks(int id)
	{
		// Reads up to three reward slots from the pack table and skips slots whose count is not
		// positive. Example: Num1 100, Num2 0, Num3 5 gives a list of two entries.
		PackData data = PackData.GetPackDataById(id);
		List<RewardDlgData> rewardDlgDatas = new List<RewardDlgData>();
		RewardDlgData rdd1 = RewardDlgData.Instance().pool.Obtain();
		if (data.m_Num1 >0)
		{
			rdd1.Update(data.m_SubId1, data.m_Type1, data.m_Num1);
			rewardDlgDatas.Add(rdd1);
		}
		RewardDlgData rdd2 = RewardDlgData.Instance().pool.Obtain();
		if (data.m_Num2 >0)
		{
			rdd2.Update(data.m_SubId2, data.m_Type2, data.m_Num2);
			rewardDlgDatas.Add(rdd2);
		}
		RewardDlgData rdd3 = RewardDlgData.Instance().pool.Obtain();
		if (data.m_Num3 >0)
		{
			rdd3.Update(data.m_SubId3, data.m_Type3, data.m_Num3);
			rewardDlgDatas.Add(rdd3);
		}
		UIMgr2D.Instance().dlgPanelCtr.rewardDlgCtr.StartShowRewardData(rewardDlgDatas);
	}

	public void OnResponse_OpenBox(CCOpenBoxResponse response)
	{
		if (!m_IsVisible) return;
		// Stored before the switch, because ShowBoxAnimation reads it only after the dialog has
		// hidden.
		openBoxResult = response.Result;
		switch (response.Result)
		{

			case (int)OpenBoxResult.OPERATION_OK:					
				boxAnimationId = response.BoxId;
				fragmentId = response.Item.Id;

				// The callback is set before OnDone so it is already in place when the close
				// finishes.
				callBack_HideOver = ShowBoxAnimation;
				OnDone();

				//礼物盒的宣传
				SetPromotionDlgShowData(response.ItemsList);
				break;
			case (int)OpenBoxResult.OPERATION_FRAGMENT_INSTEAD:
				boxAnimationId = response.BoxId;
				fragmentId = response.Item.Id;
				insteadItem = response.Item;

				callBack_HideOver = ShowBoxAnimation;
				OnDone();

				//礼物盒的宣传
				SetPromotionDlgShowData(response.ItemsList);
				break;
			//开箱子失败
			case (int)OpenBoxResult.OPERATION_LACK_FRAGMENT:
				operation_UILabel.text = "Open Box Failed!";
				result_UILabel.text = "Items are not enough!"; 
				Util3D.SetItemVisible(result_UILabel, true);
				break;

			case (int)OpenBoxResult.OPERATION_REQUEST_INVALID:
				operation_UILabel.text = "Open Box Failed!";
				result_UILabel.text = "Request is invalid."; 
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			default:
				operation_UILabel.text = "Open Box Failed!";
				result_UILabel.text = "Request is invalid."; 
				Util3D.SetItemVisible(result_UILabel, true);
				break;

		}

		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
		// Refreshes the outer UI after any result, since a box opening may change what the player
		// holds.
		UIMgr2D.Instance().UpdateUI_Out();
	}

	public void OnResponse_ComposeCue(CCComposeCueResponse response)
	{
		if (!m_IsVisible) return;
		switch (response.Result)
		{
			case (int)ComposeCueResult.OPERATION_OK:
				operation_UILabel.text = "Get Cue Successfully!";
				// A composed cue is always shown as one CUE, so the button switches to Equip.
				UpdateIcon(response.CueId, (int)EnumRewardType.CUE, 1);
				break;
			default:
				operation_UILabel.text = "Get Cue Failed!";
				result_UILabel.text = "Request is invalid."; 
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			
		}

		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
		UIMgr2D.Instance().UpdateUI_Out();
	}

	/// <summary>
	/// Dispatches on the charge kind. An unknown OperateType returns without changing any label or
	/// showing the OK button.
	/// </summary>
	public void OnResponse_CueCharge(CCCueChargeResponse res)
	{
		if (!m_IsVisible) return;
		switch (res.OperateType)
		{
			case (int)ChargeType.BEGAIN_CHARGE:
				CueCharge_Charge(res);
				break;
			case (int)ChargeType.OPEN_AUTOCHARGE:
				CueCharge_Open(res);
				break;
			case (int)ChargeType.CLOSE_AUTOCHARGE:
				CueCharge_Close(res);
				break;
		}

	}
	/// <summary>
	/// Each charge result handler shows the result label whether the charge succeeded or failed.
	/// </summary>
	private void CueCharge_Charge( CCCueChargeResponse res)
	{
		switch (res.Result)
		{
			case (int)CueChargeResult.OPERATION_OK:
				operation_UILabel.text = "Cue Charge Successfully!";
				result_UILabel.text = "Cue charge successfully."; 
				break;
			default:
				operation_UILabel.text = "Cue Charge Failed!";
				result_UILabel.text = "Request is invalid."; 
				break;
			
		}
		Util3D.SetItemVisible(result_UILabel, true);
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
	}

	private void CueCharge_Open( CCCueChargeResponse res)
	{
		switch (res.Result)
		{
			case (int)CueChargeResult.OPERATION_OK:
				operation_UILabel.text = "Open Cue Auto Charge Successfully!";
				result_UILabel.text = "Open cue auto charge successfully."; 
				break;
			default:
				operation_UILabel.text = "Open Cue Auto Charge Failed!";
				result_UILabel.text = "Request is invalid."; 
				break;
			
		}
		Util3D.SetItemVisible(result_UILabel, true);
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
	}
	private void CueCharge_Close( CCCueChargeResponse res)
	{
		switch (res.Result)
		{
			case (int)CueChargeResult.OPERATION_OK:
				operation_UILabel.text = "Close Cue Auto Charge Successfully!";
				result_UILabel.text = "Close cue auto charge successfully."; 
				break;
			default:
				operation_UILabel.text = "Close Cue Auto Charge Failed!";
				result_UILabel.text = "Request is time out."; 
				break;
			
		}
		Util3D.SetItemVisible(result_UILabel, true);
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
	}

	/// <summary>
	/// Unknown results keep the progress text but still show the OK button.
	/// </summary>
	public void OnResponse_FacebookUnlink(CCFacebookUnlinkResponse res)
	{
		if (!m_IsVisible) return;
		switch (res.Result)
		{
			case (int)UnLinkResult.UNLINK_STATUS_OK:
				operation_UILabel.text = "UnLink Successfully!";
				result_UILabel.text = "UnLink Successfully."; 
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case (int)UnLinkResult.UNLINK_STATUS_FIRST_UNLINK:
				operation_UILabel.text = "UnLink Failed!";
				result_UILabel.text = "User Do Not Link Facebook id ."; 
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case (int)UnLinkResult.UNLINK_STATUS_NOT_LINKED:
				operation_UILabel.text = "UnLink Failed!";
				result_UILabel.text = "Facebook Do Not Linked."; 
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case (int)UnLinkResult.UNLINK_STATUS_NOT_MATCH:
				operation_UILabel.text = "UnLink Failed!";
				result_UILabel.text = "Facebook id do not match."; 
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			case (int)UnLinkResult.UNLINK_STATUS_AUTH_FAILURE:
				operation_UILabel.text = "UnLink Failed!";
				result_UILabel.text = "Facebook authorization failed."; 
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			default:
				break;
		}
		
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
	}

	public void OnResponse_FacebookLink(CCFacebookLinkResponse res)
	{
		if (!m_IsVisible) return;
		switch (res.Result)
		{
			case (int)LinkResult.LINK_STATUS_OK:
				operation_UILabel.text = "Link Successfully!";
				if(res.IsReward)
				{
					// A rewarded link shows 25 COIN through UpdateIcon instead of the text
					// message.
					UpdateIcon(0, (int)EnumRewardType.COIN, 25);
				}
				else
				{
					result_UILabel.text = "Link facebook successfully."; 
					Util3D.SetItemVisible(result_UILabel, true);
				}
			
				break;
			case (int)LinkResult.IS_LINKED:
			operation_UILabel.text = "Link Successfully!";
				result_UILabel.text = "Already Linked."; 
			Util3D.SetItemVisible(result_UILabel, true);
				break;
			case (int)LinkResult.UPDATE_PLAYER_OK:
			operation_UILabel.text = "Link Successfully!";
				result_UILabel.text = "Update player data successfully."; 
			Util3D.SetItemVisible(result_UILabel, true);
				break;
			case (int)LinkResult.AUTH_FAILURE:
			operation_UILabel.text = "Link Failed!";
				result_UILabel.text = "Facebook auth failed."; 
			Util3D.SetItemVisible(result_UILabel, true);
				break;
			case (int)LinkResult.FACEBOOK_LINK_FAILURE:
			operation_UILabel.text = "Link Failed!";
				result_UILabel.text = "Facebook Link Failed."; 
			Util3D.SetItemVisible(result_UILabel, true);
				break;
			default:
				break;
		}
		
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
		UIMgr2D.Instance().UpdateUI_Out();
	}

	/// <summary>
	/// Failures of any kind get the same generic message.
	/// </summary>
	public void OnResponse_GetFreeReward(CCGetRewardResponse res)
	{
		if (!m_IsVisible) return;
		UnityEngine.Debug.LogError("OperationReward: " +  res.Result);
		switch (res.Result)
		{
			case (int)GetRewardResult.OPERATION_OK:
				operation_UILabel.text = "Get Reward Successfully!";
				UpdateIcon(res.Item.Id, res.Item.Type, res.Item.Num);
				break;
			
			default:
				operation_UILabel.text = "Get Reward Failed!";
				result_UILabel.text = "Request is invalid."; 
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			
		}

		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
		UIMgr2D.Instance().UpdateUI_Out();
	}
	public void OnResponse_GetReward(CCItemEx item)
	{
		if (!m_IsVisible) return;
		// OldType other than -1 means the item replaced one the player already owned, so the
		// substitute message is shown.
		if (item.OldType != -1)
		{
			operation_UILabel.text = "Here is another gift instead of the original one you owned.";
		}
		else
		{
			operation_UILabel.text = "Get Reward Successfully!";
		}
		// Num is cast to int before it is passed on.
		UpdateIcon(item.Id, item.Type, (int)item.Num);
		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
		UIMgr2D.Instance().UpdateUI_Out();
	}

	public void OnResponse_GetWeekRankReward(CCGetWeekRankRewardResponse res)
	{
		if (!m_IsVisible) return;
		switch (res.Result)
		{
			case (int)GetRewardResult.OPERATION_OK:
				operation_UILabel.text = "Get Reward Successfully!";
				
				UpdateIcon(res.Item.Id, res.Item.Type, res.Item.Num);
				break;
			
			default:
				operation_UILabel.text = "Get Reward Failed!";
				result_UILabel.text = "Request is invalid."; 
				Util3D.SetItemVisible(result_UILabel, true);
				break;
			
		}

		Util3D.SetItemVisible(okBtn, true);
		Util3D.SetItemVisible(loadingIcon, false);
		
		UIMgr2D.Instance().UpdateUI_Out();
	}
	
	/// <summary>
	/// Builds a one-entry reward list from a pooled RewardDlgData, hands it to the reward dialog
	/// and plays the purchase sound.
	/// </summary>
	private void ShowRewardDlg(int id, int rewardType, int rewardNum)
	{
		List<RewardDlgData> rewardDlgDatas = new List<RewardDlgData>();
		RewardDlgData rdd = RewardDlgData.Instance().pool.Obtain();
		rdd.id = id;
		rdd.type = rewardType;
		rdd.num = rewardNum;
		rewardDlgDatas.Add(rdd);
		UIMgr2D.Instance().dlgPanelCtr.rewardDlgCtr.StartShowRewardData(rewardDlgDatas);
		SoundManager.Instance().PlaySound2D((int)EnumSoundType.SFX_PURCHASE);
	}

	/// <summary>
	/// Records the item for onRewardDlgClose and sets oldType for ShowEffect. It also resets the
	/// button label to DONE, which the cue and table cases then change to Equip. The sprite and its
	/// size depend on the type.
	/// </summary>
	void UpdateIcon(int id, int type, int num)
	{
		showingId = id;
		showingType = type;
		showingNum = num;
		oldType = type;
		
		okBtn.transform.GetChild(0).GetComponent<UILabel>().text = "[i]DONE";
		switch (type)
		{
			case (int)EnumRewardType.CHIP:
			// Type 201 uses the chip path, including the purchase sound.
			case 201:
				SpriteName.UpdateUISpriteName_B(type, id, itemIcon_UISprite);
                SpriteName.UpdateSpriteOriginalSize(itemIcon_UISprite);
				SoundManager.Instance().PlaySound2D((int)EnumSoundType.SFX_PURCHASE);
				break;
			case (int)EnumRewardType.COIN:
				SpriteName.UpdateUISpriteName_B(type, id, itemIcon_UISprite);
                SpriteName.UpdateSpriteOriginalSize(itemIcon_UISprite);
				break;
			
			case (int)EnumRewardType.CUE:
				okBtn.transform.GetChild(0).GetComponent<UILabel>().text = "[i]Equip";
				// Captures the cue id. It runs in HideOver and equips the cue only when the dialog
				// was closed through OnDone.
				hideOverAction = delegate()
				{
					if (!isCloseByEquip)
						return;
					
					isCloseByEquip = false;
					okBtn.transform.GetChild(0).GetComponent<UILabel>().text = "[i]DONE";
					UIMgr2D.Instance().shopPanelCtr.shopGroupCtr.cueGroupCtr.ChangeUsingCue(id);
				};
				SpriteName.SetCueSprite(itemIcon_UISprite, id);
				UiUtil.ScaleSprite(itemIcon_UISprite, 430);
				break;
			case (int)EnumRewardType.TRANS_TIMES:
							SpriteName.UpdateUISpriteName(type, id, itemIcon_UISprite);
							itemIcon_UISprite.width = 124;
				itemIcon_UISprite.height = 126;
				break;
			case (int)EnumRewardType.TABEL:
				okBtn.transform.GetChild(0).GetComponent<UILabel>().text = "[i]Equip";
                hideOverAction = delegate()
                {
                    if (!isCloseByEquip)
                        return;
                                
                    isCloseByEquip = false;
					UnityEngine.Debug.LogWarning("Before equip:" + GameData.Instance().playerData.table_id);
                    okBtn.transform.GetChild(0).GetComponent<UILabel>().text = "[i]DONE";
				UIMgr2D.Instance().shopPanelCtr.shopGroupCtr.tableGroupCtr.ChangeUsingTable(id);
				UnityEngine.Debug.LogWarning("After equip:" + GameData.Instance().playerData.table_id);
                };
				
				// Tables use the icon id from the table data, not the table id, to pick their
				// sprite.
				int iconId = TableData.GetTableDataById(id).m_IconId;
				
				SpriteName.UpdateUISpriteName(type, iconId, itemIcon_UISprite);
				
				itemIcon_UISprite.width = 224;
				itemIcon_UISprite.height = 180;
		
				break;			
			// Fragment types leave the sprite from the previous showing unchanged.
			case (int)EnumRewardType.CUE_FRAGMENT:				
				break;				
				
			case (int)EnumRewardType.TABLE_FABRIC:	
				SpriteName.UpdateUISpriteName(type, id, itemIcon_UISprite);	
				itemIcon_UISprite.width = 110;	
				itemIcon_UISprite.height = 110;
				break;
				
			case (int)EnumRewardType.TABLE_FABRIC_FRAGMENT:
				
				break;
				
			case (int)EnumRewardType.FREE_SPIN_TIME:
				itemIcon_UISprite.spriteName = "S_Freeslot";			
				itemIcon_UISprite.atlas = UIMgr2D.Instance().SlotAtlas;
				itemIcon_UISprite.MakePixelPerfect();
				break;
			case (int)EnumRewardType.GIFT:
				SpriteName.UpdateUISpriteName(type, id, itemIcon_UISprite);	
				itemIcon_UISprite.MakePixelPerfect();
				
				// A count of 1 or 5 triggers one of two Platform logging calls. Other counts log
				// nothing.
				if (num == 1)
				{
					Platform.FlurryLog_HalloweenBuy199();
				}
				else if (num == 5)
				{
					Platform.FlurryLog_HalloweenBuy799();
				}
				break;
			case (int)EnumRewardType.REWARD_BOX:	
				SpriteName.UpdateUISpriteName(type, id, itemIcon_UISprite);	
				UiUtil.ScaleSprite(itemIcon_UISprite, 75);
				break;				
			case (int)EnumRewardType.SPECIAL_DIAMOND:	
				SpriteName.UpdateUISpriteName(type, id, itemIcon_UISprite);	
				itemIcon_UISprite.MakePixelPerfect();
				break;
			case (int)EnumRewardType.DIAMON:
				SpriteName.UpdateUISpriteName_B(type, id, itemIcon_UISprite);
				itemIcon_UISprite.MakePixelPerfect();
				break;
			default:
				
				break;
		}
		Util3D.SetItemVisible(resultContent, true);
		// Example: 3 chips show "X 3". A table never shows a count, because its num is a coin
		// amount.
		if(num >1 && type!=(int)EnumRewardType.TABEL)
		{
			
			Util3D.SetItemVisible(itemNum_UILabel, true);	
			itemNum_UILabel.text = "X " + num;		
		}else{
			Util3D.SetItemVisible(itemNum_UILabel, false);	
		}
		Util3D.SetItemVisible(loadingIcon, false);	
		// The outer UI is refreshed after the new item is displayed.
		UIMgr2D.Instance().UpdateUI_Out();	
	}
}
