/*
 * Fills the back face of a cue card with durability, auto-charge state, charge price, coin and
 * experience bonuses and level-based stats, and decides whether the buy button shows. The owning
 * controller is injected through the two setters. UpdateUI must run before the charge and info
 * handlers, because they read the cueData it stores. Press and release events turn a short tap
 * into a flip request to the owner, and a drag cancels the tap.
 */
using UnityEngine;

public class CueItemBack : MonoBehaviour {
	/// <summary>
	/// Index of the virtual item this back currently shows; the list controller sets it every
	/// frame, and it is sent back to the owner on a quick tap.
	/// </summary>
	public int id;

	public UISprite durabilityProgress_UISprite;
	public UILabel durability_UILabel;
	public UISprite autoCharge_UISprite;
	public UILabel rechargePrice_UILabel;
	
	public UILabel coinDown_UILabel;
	public UILabel expUp_UILabel;
	
	public UILabel force_UILabel;
	public UILabel aim_UILabel;
	public UILabel spin_UILabel;
	public UILabel time_UILabel;
	
	public CueBuyBtn buyBtn;
	public UIButton autoRecharge_UIBtn;
	public UIButton charge_UIBtn;
	
	/// <summary>
	/// Either owner may be unset; every call through them is null-checked, and whichever is set
	/// receives the flip requests.
	/// </summary>
	CueGroupCtr cueGroupCtr;
	CueItemCtr cueItemCtr;
	
	CueData cueData;

    /// <summary>
    /// Stored by UpdateUI and read later by UpdateUI_Btn, so it must be assigned before
    /// UpdateUI_Btn runs.
    /// </summary>
    private bool _isShowingPlayerOwnCues = false;

	public void SetCueGroupCtr( CueGroupCtr cueGroupCtr ){
		this.cueGroupCtr = cueGroupCtr;
	}
	
	public void SetCueItemCtr( CueItemCtr cueItemCtr ){
		this.cueItemCtr = cueItemCtr;
	}
	
	public void UpdateUI( CueData data, bool isShowingPlayerOwnCues = false ){
        _isShowingPlayerOwnCues = isShowingPlayerOwnCues;
        cueData = data;
        var assetData = GameData.Instance().assetData;
        bool isAutoCharge = assetData.IsCueAutoCharge(data);

        int durability = assetData.GetDurability(data);
        // Remaining durability over the maximum; 30 of 120 gives a fill of 0.25. The float cast
        // avoids integer division, which would give 0 for anything below full.
        durabilityProgress_UISprite.fillAmount = ((float)durability / data.m_Durability);
		durability_UILabel.text = data.Str_Durability;
		autoCharge_UISprite.spriteName = (isAutoCharge ? "Auto_L_up" : "Auto_L_down" );
		rechargePrice_UILabel.text = data.Str_Charge;
		
		coinDown_UILabel.text = data.Str_CoinBack;
		expUp_UILabel.text = data.Str_ExpAdd;
		
        // A cue with no DD_Cue record keeps level 0, so unowned cues show their base stats.
        int level = 0;
        DD_Cue cue = GameData.Instance().assetData.Get_DDCue(data.m_Id);
        if (cue != null)
        {
            level = cue.level;
        }
		CueProperty cueProperty = data.GetProperty( level );
		force_UILabel.text 		= cueProperty.Force.ToString();
		aim_UILabel.text 		= cueProperty.Aim.ToString();
		spin_UILabel.text 		= cueProperty.Spin.ToString();
		time_UILabel.text 		= cueProperty.Time.ToString();
		
		UpdateUI_Btn( data );
		bool isPermanent = data.IsPermanent();

        bool isOwnCue = assetData.IsOwnCue(data.m_Id);
		// Auto-recharge is clickable only for owned, non-permanent cues, while manual charge
		// depends on permanence alone.
		autoRecharge_UIBtn.isEnabled = !(isPermanent||(!isOwnCue));
		charge_UIBtn.isEnabled = !isPermanent;
	}
	
	/// <summary>
	/// Checks run in order: an inactive object gets the flag false, an owned cue gets true, and
	/// otherwise the flag comes from the own-cues mode and the game state.
	/// </summary>
	void UpdateUI_Btn(CueData data){
		if( !gameObject.active ){
            
            buyBtn.UpdateUI(data, false);
			return;
		}

        
		bool isOwnCue = GameData.Instance().assetData.IsOwnCue(data);
		if( isOwnCue ){
			buyBtn.UpdateUI(data, true);
			return;
		}

        // Outside own-cues mode the flag stays true. Inside it, ids of 10000 or more are hidden,
        // in the menu only box-type cues are hidden, in play all are hidden, and any other state
        // keeps true.
        bool isShowBuyBtn = true;
        if (_isShowingPlayerOwnCues)
        {
            if (data.m_Id >= 10000)
            {
                isShowBuyBtn = false;
            }
            else if (GameMgr.Instance().IsInMenu())
            {
                isShowBuyBtn = data.m_Type != CueData.TYPE_BOX;
            }
            else if (GameMgr.Instance().IsInPlay())
            {
                isShowBuyBtn = false;
            }
        }
        buyBtn.UpdateUI(data, isShowBuyBtn);
    }

	/// <summary>
	/// Sends mode 2 while auto-charge is on and mode 1 while it is off; the local display is not
	/// changed here.
	/// </summary>
	public void OnAutoCharge () {
		AudioManager.PlaySound_Btn ();
		var assetData = GameData.Instance().assetData;
        bool isAutoCharge = assetData.IsCueAutoCharge(cueData);
		if( isAutoCharge ){
			DealMgr.Instance().CueChargeRequest(cueData.m_Id, 2);
		}
		else{
			DealMgr.Instance().CueChargeRequest(cueData.m_Id, 1);
		}
		Debug.Log( " OnAutoCharge is auto "+isAutoCharge );
	}
	
	public void OnRecharge () {
		AudioManager.PlaySound_Btn ();
		Debug.Log( " on Recharge is full "+cueData.IsFullDurability() );
		var assetData = GameData.Instance().assetData;
        bool isOwnCue = assetData.IsOwnCue(cueData.m_Id);
		// Nothing happens when durability is already full or the cue is not owned.
		if( cueData.IsFullDurability() || (!isOwnCue) ){
			return;
		}

        int coin = 0;
        // The charge price is checked as score with zero coin; if CheckCanBuy fails, only the
        // charge source is recorded and no request is sent.
        int score = cueData.m_Charge;

        if (!DealMgr.Instance().CheckCanBuy(coin, score))
        {
            Flurry.CUR_CHARGESOURCE = Flurry.CHARGESOURCE_OTHER;
            Flurry.Statis_ChargeSource(Flurry.SHOW);
            return;
        }
		DealMgr.Instance().CueChargeRequest(cueData.m_Id, 0);
	}
	
	/// <summary>
	/// Cleared by a drag or a release, so only an undisturbed press can become a tap.
	/// </summary>
	private bool touchDown=false;
	private float lastTouchDownTime;
	
	public void OnPress( bool state ){
		if( state ){
			OnTouchDown();
		}
		else{
			OnTouchUp();
		}
	}

    public void OnDrag(Vector2 delta)
    {
        touchDown = false;
    }
	
	
	/// <summary>
	/// Any press first asks the owner to turn back whichever item is currently flipped.
	/// </summary>
	public void OnTouchDown(){
		touchDown=true;
		lastTouchDownTime=Time.time;
		if(cueGroupCtr){
			cueGroupCtr.ShowItemFront();
		}
		if(cueItemCtr){
			cueItemCtr.ShowItemFront();
		}
	}
	
	public void OnTouchUp(){
		// A tap is a release within 0.5 s of the press with no drag in between; a press at 10.0
		// and a release at 10.3 taps, but a release at 10.6 does not.
		if(touchDown&&(Time.time-lastTouchDownTime)<0.5f){
			OnQuikTap();
		}
		touchDown=false;
	}
	
	public void OnQuikTap(){
		if(cueGroupCtr){
			cueGroupCtr.ShowItemBack(id);
		}
		if(cueItemCtr){
			cueItemCtr.ShowItemBack(id);
		}
	}
	
	/// <summary>
	/// Mode 1 shows the property info and mode 0 the charge info; both use the cueData from the
	/// last UpdateUI.
	/// </summary>
	public void OnInfo_Property(){
		UIMgr2D.Instance().dlgPanelCtr.ShowCueInfoDlg( 1, cueData );
	}
	
	public void OnInfo_Charge(){
		UIMgr2D.Instance().dlgPanelCtr.ShowCueInfoDlg( 0, cueData );
	}
}
