/*
 * The shop's category menu: four buttons forward clicks to the parent ShopGroupCtr, which swaps
 * the visible panel. Handlers are added in OnEnable and removed in OnDisable, pairing each
 * activation with a detach. The parent controller is looked up once, from the direct parent's
 * components.
 */
using UnityEngine;

public class ShopGroupCategoryCtr : MonoBehaviour {
	
	public UIButton cuesButton;
	public UIButton tableButton;
	public UIButton itemButton;
    public UIButton saleButton;
	
	private ShopGroupCtr shopGroupCtr;
	
	/// <summary>
	/// Changed only by Show and Hide, not by enabling the object; ShopGroupCtr.CanGoback reads it.
	/// </summary>
	bool isShowing = false;
    public bool IsShowing
    {
        get
        {
            return isShowing;
        }
    }

    private void OnEnable()
    {
        EventDelegate.Add(cuesButton.onClick, OnCues);
        EventDelegate.Add(tableButton.onClick, OnTable);
        EventDelegate.Add(itemButton.onClick, OnItem);
        EventDelegate.Add(saleButton.onClick, OnSale);

        if (!shopGroupCtr)
        {
            shopGroupCtr = transform.parent.GetComponent<ShopGroupCtr>();
        }
    }

    private void OnDisable()
    {
        EventDelegate.Remove(cuesButton.onClick, OnCues);
        EventDelegate.Remove(tableButton.onClick, OnTable);
        EventDelegate.Remove(itemButton.onClick, OnItem);
        EventDelegate.Remove(saleButton.onClick, OnSale);
    }

	public void Show(){
        Util3D.SetItemVisible(this, true);
		isShowing = true;
	}
	
	public void Hide(){
        Util3D.SetItemVisible(this,false);
		isShowing = false;
	}
	
	private void OnCues(){
		shopGroupCtr.OnCue();
	}
	
	private void OnTable(){
		shopGroupCtr.OnTable();
	}
	
	private void OnItem(){
		shopGroupCtr.OnItem();
	}
	
	/// <summary>
	/// The sale click reaches the parent only when a promotion exists; otherwise it only shows a
	/// short toast.
	/// </summary>
	private void OnSale(){
        if (UIMgr2D.Instance().PromotPanelCtr.HasPromot())
        {
            shopGroupCtr.OnSale();
        }
        else
        {
            Platform.ToastShort("No promotion available.");
        }
	}
}
