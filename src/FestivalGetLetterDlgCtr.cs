/*
 * Dialog for buying festival letters with festival coins. ShowIn plays a pop-in animation and
 * prefills the letter counts from the passed items, and each count change recomputes the total
 * cost. OnBuyLetter checks that total against the module's coin count, then sends one deal request
 * for all chosen letters. ResponseBuyLetter hides the waiting indicator, runs the one-shot
 * onBuySuccess callback, shows the rewards five per board and resets the counts.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using com.zenradex.proto;
using DG.Tweening;

/// <summary>
/// 获取字母 界面
/// </summary>
public class FestivalGetLetterDlgCtr : DoTweenAnimationPanel
{
	public GameObject content;
    public LetterChangeableItem[] letters;
	public UILabel costLabel;
	public UILabel coinNumLabel;

    int _price;
	bool registered;
    int _currCost;
	public Action onBuySuccess;

    FestivalModule _module;
	#region Override Base

	public override bool IOnBackHide()
	{
		// Starts the hide animation and returns true to the caller of the back action.
		HideOut(0.5f);
		return true;
	}

    #endregion

	#region View

    /// <summary>
    /// 进入
    /// </summary>
	public void ShowIn(float duration, params CCItem[] datas)
	{
		GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
		// The sequence is built once and kept with SetAutoKill(false), so later calls only restart
		// it. It fades in while scaling to 1.1 over 0.2 s, then scales back to 1 over 0.2 s.
		if(m_ShowInSequence == null)
		{
			m_ShowInSequence = DOTween.Sequence()
				.Append(FadeIn(duration))
				.Join(content.transform.DOScale(1.1f, 0.2f))
				.Append(content.transform.DOScale(1f, 0.2f))
				.SetAutoKill(false)
				.OnComplete(ShowOver);	
		}
		else
		{
			m_ShowInSequence.Restart(true);
		}
		Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
        Init(datas);
	}

    /// <summary>
    /// 走出
    /// </summary>
	public void HideOut(float duration)
	{
		if(m_HideOutSequence == null)
		{
			// Scales up to 1.1, then shrinks to 0.4 over 0.5 s while fading, and calls HideOver
			// when done; it too is kept and restarted rather than rebuilt.
			m_HideOutSequence = DOTween.Sequence()
				.Append(content.transform.DOScale(1.1f, 0.2f))
				.Append(content.transform.DOScale(0.4f, 0.5f))
			 	.Join(FadeOut(duration))
				.SetAutoKill(false)
				.OnComplete(HideOver);
		}
		else
		{
			m_HideOutSequence.Restart(true);
		}
	}

	public override void HideOver()
	{
		m_IsVisible = false;
		Util3D.SetItemVisible(this, false);
    }


    public void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        m_IsVisible = false;
        AudioManager.PlaySound_Btn();
    }

    void Init(params CCItem[] datas)
    {
        // Every count is first reset to 0, so letters absent from datas start empty. Then each
        // item of type 1003 whose Id matches a letter is applied to it with UpdateData.
        InitLetters();

        FestivalModule module = PeldeRia.VALVIVIO.Framework.ServiceModule<PeldeRia.VALVIVIO.Framework.ModuleManager>.Instance.GetModule(PeldeRia.VALVIVIO.Framework.ModuleDef.FestivalModule) as FestivalModule;
        for (int i = 0; i < letters.Length; i ++)
        {
            LetterChangeableItem letter = letters[i];
            for (int j = 0; j < datas.Length; j++ )
            {
                CCItem data = datas[j];
                if (data.Type == 1003 && data.Id == letter.Id)
                {
                    letter.UpdateData(data, 1);
                }
            }
            
        }
        _currCost = 0;
        CalcCost();
        UpdateCoinNum();
        RegisterEvents();
	}

    void InitLetters()
    {
        for (int i = 0; i < letters.Length; i ++)
        {
            letters[i].Num = 0;
            // The handler is assigned, not added, so repeated Init calls leave one handler per
            // letter.
            letters[i].OnChangeNum = OnChangeLetterNum;
            letters[i].UpdateUi();
        }
    }

    void RegisterEvents()
    {
		// Subscribes to the model's onCoinNumChanged, using the UpdateCoinNum overload whose
		// signature matches that event.
		if(registered)
		{
			return;
		}
		(PeldeRia.VALVIVIO.Framework.ServiceModule<PeldeRia.VALVIVIO.Framework.ModuleManager>.Instance.GetModule(PeldeRia.VALVIVIO.Framework.ModuleDef.FestivalModule) as FestivalModule).Model.onCoinNumChanged += UpdateCoinNum;
    }

    void CalcCost()
    {
        _currCost = 0;
        for (int i = 0; i < letters.Length; i++)
        {
            LetterChangeableItem letter = letters[i];
            // Only letters with a count add to the cost, and only through price rows of activity 2
            // paid in item type 1000. A letter with count 2 and price 50 adds 100.
            if (letter.Num > 0)
            {
                ActivityGoodsPriceData data = ActivityGoodsPriceData.GetDataByRewardItem(1003, letter.Id);
                if (data.m_ActivityId == 2 && data.CostItem.Type == 1000)
                {
                    _currCost += data.CostItem.Num * letter.Num;
                }
            }
        }
		costLabel.text = _currCost.ToString();
    }

    void UpdateCoinNum()
    {
        coinNumLabel.text = (PeldeRia.VALVIVIO.Framework.ServiceModule<PeldeRia.VALVIVIO.Framework.ModuleManager>.Instance.GetModule(PeldeRia.VALVIVIO.Framework.ModuleDef.FestivalModule) as FestivalModule).Model.CoinNum.ToString();
    }

	void UpdateCoinNum(int num)
	{
		// The subscription outlives the visible dialog, so updates are dropped while it is hidden.
		if(!m_IsVisible)
		{
			return;
		}
		coinNumLabel.text = num.ToString();
	}


	void OnChangeLetterNum()
	{
		CalcCost();
	}

    #endregion

    #region GUI Event

    public void OnMoreCoin()
    {
        AudioManager.PlaySound_Btn();
        UIMgr2D.Instance().dlgPanelCtr.ShowCoinDlg();
    }

    public void OnBuyLetter()
    {
        // Nothing is chosen, so it returns before the button sound.
        if (_currCost <= 0)
        {
            return;
        }
        AudioManager.PlaySound_Btn();
        // With too few coins the coin dialog opens instead of sending the request.
        if (_currCost > (PeldeRia.VALVIVIO.Framework.ServiceModule<PeldeRia.VALVIVIO.Framework.ModuleManager>.Instance.GetModule(PeldeRia.VALVIVIO.Framework.ModuleDef.FestivalModule) as FestivalModule).Model.CoinNum)
        {
            UIMgr2D.Instance().dlgPanelCtr.ShowCoinDlg();
            return;
        }
        List<ActivityGoodsDealItem> buyItems = new List<ActivityGoodsDealItem>();
        for (int i = 0; i < letters.Length; i ++)
        {
            LetterChangeableItem letter = letters[i];
            if (letter.Num > 0)
            {
                ActivityGoodsPriceData data = ActivityGoodsPriceData.GetDataByRewardItem(1003, letter.Id);
                // Rows here are filtered on activity 2 only, while CalcCost also requires cost
                // type 1000.
                if (data.m_ActivityId == 2)
                {
                    buyItems.Add(new ActivityGoodsDealItem(data.m_Id, letter.Num));
                }
            }
        }
        
        // ResponseBuyLetter hides the waiting indicator shown here.
        NetMgr.Instance().ActivityGoodsDealRequest(2, buyItems.ToArray());
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(null);
    }
    #endregion

    #region Net Response

    public void ResponseBuyLetter(IList<CCItemEx> rewards)
    {
        // Replies arriving after the dialog is hidden are ignored.
        if (!m_IsVisible)
        {
            return;
        }
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();

        if (onBuySuccess != null)
        {
            onBuySuccess();
            // The callback is cleared after the call, so it runs for one purchase only.
            onBuySuccess = null;
        }
        if (_module == null)
        {
            _module = PeldeRia.VALVIVIO.Framework.ServiceModule<PeldeRia.VALVIVIO.Framework.ModuleManager>.Instance.GetModule(PeldeRia.VALVIVIO.Framework.ModuleDef.FestivalModule) as FestivalModule;
        }
        for (int i = 0; i < rewards.Count; i++)
        {
            string letter = _module.Model.LetterIdDict[rewards[i].Id];
            // One analytics event is logged per unit received, so a reward of 3 of a letter logs
            // it three times.
            for (int j = 0; j < rewards[i].Num; j++)
            {
                Flurry.LogGetLetterByBuy(letter);
            }
        }

        List<RewardItem1> rewardList = RewardItem1.ConvertFrom(rewards);
        if (rewardList.Count <= 5)
        {
            UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowIn("CONGRATULATIONS", null, null);
            UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowRewards(
                rewardList,
                "CONGRATULATIONS",
                "You received the rewards", false);
        }
        else
        {
            int maxOneShow = 5;
            // Rewards are split into boards of five, rounding up: 12 rewards give 12 / 5 = 2, plus
            // one for the remainder, so 3 boards.
            int totalShowBorad = rewardList.Count / maxOneShow;
            if (rewardList.Count % maxOneShow > 0)
            {
                totalShowBorad ++;
            }
            List<List<RewardItem1>> boardDatas = new List<List<RewardItem1>>(totalShowBorad);
            for (int j = 0; j < totalShowBorad; j++)
            {
                boardDatas.Add(new List<RewardItem1>());
            }

            int currBoard = -1;
            for (int i = 0; i < rewardList.Count; i++)
            {
                // A new board starts at every multiple of five, so 12 rewards fill boards of 5, 5
                // and 2.
                if (i % maxOneShow == 0 )
                {
                    currBoard ++;
                }
                boardDatas[currBoard].Add(rewardList[i]);
            }
            UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowRewardsSequence(boardDatas, "CONGRATULATIONS","You received the rewards");
        }
        // After the purchase, the counts, the cost label and the coin label are reset.
        InitLetters();
        _currCost = 0;
		costLabel.text = 0.ToString();
        UpdateCoinNum();
    }

     /// <summary>
     /// Coroutine that shows rewards in chunks of maxShowNum, one dialog per chunk, with a frame
     /// between chunks. With 7 rewards and a chunk size of 5, it shows at the fifth reward and at
     /// the last.
     /// </summary>
     System.Collections.IEnumerator SequenceShowRewards(List<RewardItem1> rewards, int maxShowNum)
     {
         List<RewardItem1> rList = new List<RewardItem1>();
         for (int i = 0; i < rewards.Count; i++)
         {
             if (i % maxShowNum == 0)
             {
                 rList.Clear();
             }
             rList.Add(rewards[i]);
             if (rList.Count == maxShowNum || i == rewards.Count -1)
             {
                 UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowIn("CONGRATULATIONS", null, null);
                 UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowRewards(
                     rList,
                     "CONGRATULATIONS",
                     "You received the rewards", false);
                 yield return null;
             }
         }
     }
    #endregion
}
