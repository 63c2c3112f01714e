/*
 * Buy button in a promotion dialog: it finds its parent PromotionDlgCtr once and, on click, passes
 * its promotion id to that dialog's OnBuy.
 */
using UnityEngine;

public class PromotBuyBtn : MonoBehaviour
{
	public int id;
	public UILabel priceLabel;

	private PromotionDlgCtr dlgCtr;

	void OnEnable()
	{
		if (!dlgCtr) 
		{
			dlgCtr = NGUITools.FindInParents<PromotionDlgCtr>(gameObject);
		}

		if (!dlgCtr) 
		{
			Debug.LogError("PromotionDlgCtr not found.");
		}
	}
	
	void OnClick()
	{
		AudioManager.PlaySound_Btn();
		
		if (dlgCtr)
		{ 
			dlgCtr.OnBuy(id);	
		}
	}

	public void Init(Promotion promot)
	{
		id = promot.Id;

		InitUI();

		// Price text is shown as given, after a dollar sign.
		priceLabel.text = "$ " + promot.Price;
	}

	private void InitUI()
	{
		GetComponent<UISprite>().atlas = UIMgr2D.Instance().menuAtlas;
		priceLabel.bitmapFont = UIMgr2D.Instance().smallFont;
	}
}
