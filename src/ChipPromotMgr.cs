/*
 * Persistent singleton that decides when to offer a chip promotion and restores one that is still
 * running. OnExitRoom measures how much of the player's stake a lost game took. Above a
 * mode-dependent threshold it shows a new offer and saves the offer's id, start time and limit in
 * player data. Init rebuilds the dialog from that saved state on startup. AddDlg creates the
 * dialog once and reuses it.
 */
using System;
using UnityEngine;
using DG.Tweening;
using SGF;

public class ChipPromotMgr : MonoBehaviour
{

	private ChipPromotDlgCtr chipDlgCtr;

	private static ChipPromotMgr _instance;

	public static ChipPromotMgr Instance 
	{
		get 
		{
			if (!_instance) 
			{
				_instance = FindObjectOfType(typeof(ChipPromotMgr)) as ChipPromotMgr;
				if (!_instance) 
				{
					GameObject go = new GameObject("ChipPromotMgr");
					_instance = go.AddComponent<ChipPromotMgr>();
				}
			}
			return _instance;
		}
	}
	
	void Awake() 
	{
		// A second instance destroys itself, so only the first one survives.
		if (_instance != null && _instance != this) 
		{
			DestroyImmediate(this.gameObject);
			return;
		}
		_instance = this;
		DontDestroyOnLoad(this.gameObject);
	}

	public void OnExitRoom() 
	{
		PoolData poolData = GameData.Instance().poolData;
		if (poolData.isWin)
		{
			return;
		}

		// 有促销对话框则忽略
		if (UIMgr2D.Instance().PromotPanelCtr.ContainsChipPromotionDlg())
		{
			return;	
		}

		// 已知入场费和player的chip
		long chip = GameData.Instance().playerData.coin;
		long entryFee = poolData.GetEntryFee();

		// 输的程度 = 入场费 / (入场费 + chip)
		double loss = entryFee / (double)(entryFee + chip);
		double nonAllInThreshold = 0.51f;
		double allInThreshold = 0.8f;
		double threshold;
		threshold = poolData.IsAllInMode() ? allInThreshold : nonAllInThreshold;

		if (loss > threshold)
		{
			ShowDlg(entryFee);
		}
	}

	public void Init() 
	{
		// 如果没有就新建
		ChipPromotPrefsData cppd = GameData.Instance().playerData.chipPromotPrefsData;
		if (cppd == null) 
		{
			GameData.Instance().playerData.chipPromotPrefsData = new ChipPromotPrefsData();
			return;
		}

		// Seconds still left on the saved offer; an offer with under 30 seconds left is dropped
		// rather than shown.
		int leftTime = cppd.limitTime - (int)(DateTime.Now - cppd.beginTime).TotalSeconds;
		if (cppd.id >= 0) 
		{
			if (leftTime < 30) 
			{
				cppd.Clear();	
			}
			else 
			{
				ChipPromotionData cpd = ChipPromotionData.GetDataById(cppd.id);

				cpd.m_LimitTime = leftTime;
				AddDlg(cpd);
			}
		}
	}

	void ShowDlg(long loss) 
	{
		ChipPromotionData cpd = ChipPromotionData.GetDataByLoss(loss);

		ChipPromotPrefsData cppd = GameData.Instance().playerData.chipPromotPrefsData;
		if (cppd == null) 
		{
			GameData.Instance().playerData.chipPromotPrefsData = new ChipPromotPrefsData();
		}
		GameData.Instance().playerData.chipPromotPrefsData.Init(cpd.m_Id, DateTime.Now, cpd.m_LimitTime);

		AddDlg(cpd);
		UIMgr2D.Instance().PromotPanelCtr.ShowOnlyChipPromot(0.3f);
	}

	void AddDlg(ChipPromotionData cpd) 
	{
		if (!chipDlgCtr) 
		{
			chipDlgCtr = UiUtil.LoadDlg<ChipPromotDlgCtr>("ChipPromotDlg", transform);
		}
		chipDlgCtr.Init(cpd);
		UIMgr2D.Instance().PromotPanelCtr.AddChipPromotionDlg(chipDlgCtr);
	}
}
