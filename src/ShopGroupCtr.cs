/*
 * The top shop controller, switching between the category menu and the cue, table and item panels.
 * Each On* method shows one panel and hides the others, and Show opens either the cue panel or the
 * menu. Init, ReInit, UpdateUI_Out and ForceInvalid only forward to the child controllers.
 */
using UnityEngine;

public class ShopGroupCtr : MonoBehaviour {
	public ShopGroupCategoryCtr shopGroupCategoryCtr;
	public CueGroupCtr cueGroupCtr;
	public TableGroupCtr tableGroupCtr;
	public ItemGroupCtr itemGroupCtr;
	
	public SimpleBtn scrollViewBtn;
	
	private string lightOn = "Lightblue_BTN";
	private string lightOff = "Lightgray_BTN";
	
	public void Show( bool showCue=false ){
		gameObject.SetActiveRecursively( true );

		if(showCue){
			OnCue();
		}else{
			OnCategory();
		}
	}

	public void Hide(){
		gameObject.SetActiveRecursively( false );
	}

	public void OnCategory(){
		Debug.LogWarning("OnCategory");
		shopGroupCategoryCtr.Show();

		cueGroupCtr.Hide();
		tableGroupCtr.Hide();
		itemGroupCtr.Hide();
	}
	
	public void OnCue(){
		shopGroupCategoryCtr.Hide();
		cueGroupCtr.Show();

		tableGroupCtr.Hide();
		itemGroupCtr.Hide();
	}

	public void OnTable(){
		shopGroupCategoryCtr.Hide();
		tableGroupCtr.Show();

		cueGroupCtr.Hide();
		itemGroupCtr.Hide();
	}

	public void OnItem(){
		shopGroupCategoryCtr.Hide();
		itemGroupCtr.Show();

		cueGroupCtr.Hide();
		tableGroupCtr.Hide();
	}


	/// <summary>
	/// Does not switch panels; it opens the limited-time offer through the menu panel controller.
	/// </summary>
	public void OnSale(){
		Debug.LogWarning("OnSale");
        UIMgr2D.Instance().menuPanelCtr.OnLimiteTimeShow();
	}
	
	public void Init(){
		cueGroupCtr.Init( CueData.datas );
	}
	
	public void ReInit(){
		cueGroupCtr.ReInit();
	}
    
	public void UpdateUI_Out(){
		itemGroupCtr.UpdateUI_Out();
		tableGroupCtr.UpdateUI_Out();
		cueGroupCtr.UpdateUI_Out();
	}
	
	public void ForceInvalid(){
		cueGroupCtr.ForceInvalide();
	}
	
	/// <summary>
	/// Returns true when the menu is already showing or a game is in play, so the caller can leave
	/// the shop. Otherwise it returns to the category menu and reports false, which consumes the
	/// back action.
	/// </summary>
	public bool CanGoback(){
        Debug.LogWarning("CanGoback:" + shopGroupCategoryCtr.IsShowing);
		if(shopGroupCategoryCtr.IsShowing){
			return true;
		}
		
		if( GameMgr.Instance().IsInPlay() ){
			return true;
		}
		
		OnCategory();
		
		return false;
	}
}
