/*
 * Shows one cue box in the shop. UpdateUI shows the price when the player owns none of this box,
 * or an open label when they own some, along with the owned count. OnBuy opens an owned box or
 * tries to buy one, closing the buy dialog first when it is visible.
 */
using UnityEngine;
using SGF;

public class CueBoxItem : MonoBehaviour {
	public int id;
	public UILabel ownedNum_UILabel;
	public UILabel open_UILabel;
	public GameObject priceObject;
	public UILabel price_Label;
	public UILabel dsp_UILabel;

	public void UpdateUI(){
		int price = BoxData.GetBoxDataById (this.id).m_Price;
		this.price_Label.text = "" + price;
		int boxNum = GameData.Instance().assetData.GetBoxNum (this.id);
		bool ownBox = (boxNum > 0);
		Util3D.SetItemVisible (this.open_UILabel, ownBox);
		Util3D.SetItemVisible (this.priceObject, !ownBox);
		this.ownedNum_UILabel.color = Color.white;
		this.ownedNum_UILabel.text = this.GetOwnStr (boxNum);
		this.dsp_UILabel.text = Dsp.SHOP_CUE_BOX_ITEM_DSP [this.id];
	}

	string GetOwnStr(int ownNum){
		// A count of zero is shown in a different colour from positive counts.
		if (ownNum == 0) {
			return "[0e0e0e]OWNED[-] " + "[f022f0]" + 0 + "[-]";
		}
		return "[0e0e0e]OWNED[-] " + "[00ff00]" + ownNum + "[-]";
	}

	public void OnBuy(){

		int boxNum = GameData.Instance().assetData.GetBoxNum (this.id);
		bool ownBox = (boxNum > 0);
		var buyCueBoxDlgCtr = UIMgr2D.Instance ().dlgPanelCtr.BuyCueBoxDlgCtr;
		if (ownBox) {
			// Opening waits until the buy dialog has finished hiding, by running as its one-shot
			// hide callback.
			if(buyCueBoxDlgCtr.M_IsVisible){
				buyCueBoxDlgCtr.OnClose();
				buyCueBoxDlgCtr.callBack_HideOver = OpenBox;
			}else{
				OpenBox();
			}
		} else {
            if (buyCueBoxDlgCtr.M_IsVisible)
            {
                buyCueBoxDlgCtr.OnClose();
                // Buying does not wait; it starts while the dialog is still closing.
                BuyBox();
            }
            else
                BuyBox();

			AudioManager.PlaySound_Btn ();
		}
	}

	void OpenBox(){
        DealMgr.Instance().OpenBox(this.id); 
        AchievementMgr.Instance().CheckUnlock(32, 1);
        AudioManager.PlaySound_Btn();

        Flurry.FlurryLogEvent(Flurry.CUE_BOX_OPEN, this.id);
	}

	void BuyBox(){
		
		BoxData data = BoxData.GetBoxDataById(this.id);
		int buyType = data.m_PriceType;
		int payNum = data.m_Price;
		// When the player cannot afford the box, no purchase happens; only the charge source is
		// recorded as the box.
		if (DealMgr.Instance().CheckCanBuy(buyType, payNum))
		{
			DealMgr.Instance().BuyBox(this.id);
		}
		else
		{
			Flurry.CUR_CHARGESOURCE = Flurry.CHARGESOURCE_BOX;
		}
	}
	
	public void OnShowInf(){
		UIMgr2D.Instance ().dlgPanelCtr.ShowCueBoxInfDlg (this.id);		
		AudioManager.PlaySound_Btn ();
	}

}
