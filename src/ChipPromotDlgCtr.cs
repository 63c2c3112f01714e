/*
 * Chip promotion dialog: Init turns one ChipPromotionData into a single Promotion for the base
 * dialog, then fills in the chip count, the offer percentage and the ad-free badge.
 */
using System.Collections.Generic;
using UnityEngine;
using SGF;

/// <summary>
/// Chip Prmotion dialog ctr
/// </summary>
public class ChipPromotDlgCtr : PromotionDlgCtr 
{
	public UILabel chipNumLabel;

	public UISprite adfreeSprite;

	public UILabel offerLabel;

	public void Init(ChipPromotionData cpd) 
	{
		if (cpd == null) { return; }

		var promotions = new List<Promotion>();
		promotions.Add(new Promotion { Id = cpd.m_Id, Name = string.Empty, Price = cpd.m_Price.ToString("F"), Sku = cpd.m_BillPrice });

		Init(cpd.m_Id, 0, 0, cpd.m_LimitTime, promotions, UIMgr2D.Instance().PromotPanelCtr);

		chipNumLabel.text = "[i][b]" + cpd.m_ChipNum.ToString();
		// m_OfferTimes is a fraction, so 0.5 shows as "50% OFFER!".
		offerLabel.text = "[i][b]" + cpd.m_OfferTimes * 100f + "% OFFER!";

		adfreeSprite.enabled = cpd.AdFree;
	}

	public override void BeforeDestroy() 
	{
		Debug.LogWarning(GetType().FullName + ": OnDestroy");
		updateLeftTimeTimer.Stop();
		ChipPromotPrefsData cppd = GameData.Instance().playerData.chipPromotPrefsData;
		// Saved promotion state is cleared only when it belongs to this dialog, so
		// ChipPromotMgr.Init will not restore it next time.
		if (cppd.id == Id) 
		{
			cppd.Clear();
		}

		Debug.LogWarning("ChipPromotPrefsData Id: " + cppd.id);
	}
}
