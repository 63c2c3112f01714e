/*
 * Shows one cue in the shop list. UpdateUI stores the level and the ownership and view flags, then
 * four steps read them to fill the stat bars, name, icon, durability, unlock overlay, buy button
 * and fragment slots. A controller, either CueGroupCtr or CueItemCtr, attaches through its setter
 * and receives requests to flip the row with this id.
 */
using UnityEngine;
using PeldeRia.VALVIVIO.Util;

public class CueItem : MonoBehaviour
{
	private CueGroupCtr cueGroupCtr;
	public void SetCueGroupCtr(CueGroupCtr cueGroupCtr)
	{
		this.cueGroupCtr = cueGroupCtr;
	}
	
	private CueItemCtr cueItemCtr;
	public void SetCueItemCtr(CueItemCtr cueItemCtr)
	{
		this.cueItemCtr = cueItemCtr;
	}
	
	
	private bool _isShowingSelfCue = true;

	public int id;
	
	public CueData data;
	
	private bool _isOwn;

	private bool _isShowingPlayerOwnCues;
	
	private int _cueLevel;
	
	public UISprite lv_UISprite;
	public UILabel name_UILabel;
	public UISprite cueIcon_UISprite;
	
	public UISprite coinDown_UISprite;
	public UISprite expUp_UISprite;
	public UISprite durabilityProgress_UISprite;
	public UISprite autoChargeName_UISprite;
	
	public UISprite force_UISprite;
	public UISprite aim_UISprite;
	public UISprite spin_UISprite;
	public UISprite time_UISprite;
	
	public CueBuyBtn buyBtn;
	public UISprite[] fragments;

	public UISprite unlock_UISprite;
	public UILabel unlock_UILabel;
	
	public UILabel cueLvLabel;
	public UIButton upgradeBtn;
	
	/// <summary>
	/// The flags must be stored before the four steps because each step reads them from fields. The
	/// level is zero-based, so level 0 is labelled "Lv. 1".
	/// </summary>
	public void UpdateUI(CueData data, bool isOwn, int level, bool isShowingPlayerOwnCues = false, bool isSelf = true)
	{
		_cueLevel = level;
		
		_isShowingSelfCue = isSelf;
		
		this.data = data;
		
		_isShowingPlayerOwnCues = isShowingPlayerOwnCues;
		
		_isOwn = isOwn;
		
		UpdateUI_Property(data);
		UpdateUI_Cue(data);
		UpdateUI_Btn(data);
		UpdateUI_Fragment(data);
	}// UpdateUI
	
	private void UpdateUI_Property(CueData data)
	{
		if(_isOwn)
		{
			CueProperty cueProperty = data.GetProperty(_cueLevel);
			// Stats are scaled by 0.1 into fill amounts, so a Force of 7 fills 0.7 of its bar and
			// 10 fills it completely.
			float force = cueProperty.Force * 0.1f;
			float aim = cueProperty.Aim * 0.1f;
			float spin = cueProperty.Spin * 0.1f;
			float time = cueProperty.Time * 0.1f;
			force_UISprite.fillAmount = force;
			aim_UISprite.fillAmount = aim;
			spin_UISprite.fillAmount = spin;
			time_UISprite.fillAmount = time;
			
			// The upgrade button shows only for the local player's own cues. The level label and
			// badges shift along X to fit around it.
			upgradeBtn.gameObject.SetActiveRecursively(_isShowingSelfCue);
			cueLvLabel.gameObject.SetActiveRecursively(true);
			
			if(_isShowingSelfCue)
			{
				cueLvLabel.transform.SetLocalPositionX(-70f);
				expUp_UISprite.transform.SetLocalPositionX(123f);
				coinDown_UISprite.transform.SetLocalPositionX(79f);
			}
			else
			{
				cueLvLabel.transform.SetLocalPositionX(17.5f);
				expUp_UISprite.transform.SetLocalPositionX(210.5f);
				coinDown_UISprite.transform.SetLocalPositionX(165.5f);
			}
			
			cueLvLabel.text = "Lv. " + (_cueLevel + 1).ToString();
			bool isEnableUpgrade = _cueLevel < data.m_MaxLv;
			// Upgrading stays possible while the level is below m_MaxLv. The collider and color
			// are touched only when that state changes.
			if(upgradeBtn.GetComponent<Collider>().enabled != isEnableUpgrade)
			{
				upgradeBtn.GetComponent<Collider>().enabled = isEnableUpgrade;
				UiUtil.SetColor(upgradeBtn, isEnableUpgrade?Color.white:Color.black);
			}
			
			if(_cueLevel >= data.m_MaxLv)
			{
				UiUtil.SetButtonText(upgradeBtn, "MAX");
			}
			else
			{
				UiUtil.SetButtonText(upgradeBtn, "UPGRADE");
			}
		}
		else
		{
			expUp_UISprite.transform.SetLocalPositionX(262f);
			coinDown_UISprite.transform.SetLocalPositionX(216f);
			
			upgradeBtn.gameObject.SetActiveRecursively(false);
			cueLvLabel.gameObject.SetActiveRecursively(false);
			
			float force = data.m_Force * 0.1f;
			float aim = data.m_Aim * 0.1f;
			float spin = data.m_Spin * 0.1f;
			float time = data.m_Time * 0.1f;
			force_UISprite.fillAmount = force;
			aim_UISprite.fillAmount = aim;
			spin_UISprite.fillAmount = spin;
			time_UISprite.fillAmount = time;
		}
		
	}
	private void UpdateUI_Cue(CueData data)
	{
		int lv = data.m_Level;
		name_UILabel.text = data.m_name;
		

		lv_UISprite.spriteName = SpriteName.CUE_LV_SPRITE_NAMES[lv];
		
		AssetData assetData = GameData.Instance().assetData;
		
			bool isAutoCharge = assetData.IsCueAutoCharge(data);
			// Remaining durability over the maximum; for example, 30 of 60 gives a half bar.
			durabilityProgress_UISprite.fillAmount = (float)assetData.GetDurability(data) / (float)data.m_Durability;
			autoChargeName_UISprite.spriteName = isAutoCharge ? "Auto_up" : "Auto_down";
			
		SpriteName.SetCueSprite(cueIcon_UISprite, data.m_Id);
		
		cueIcon_UISprite.MakePixelPerfect();
		
		Util3D.SetItemVisible(coinDown_UISprite, data.m_CoinBack > 0);
		Util3D.SetItemVisible(expUp_UISprite, data.m_ExpAdd > 0);
		
		// The unlock overlay appears only for cues the player neither owns nor has the level for.
		bool showUnlockWindow = GameData.Instance().playerData.lv < data.m_UnlockLv && !_isOwn;
		
		if(showUnlockWindow)
		{
			Util3D.SetItemVisible(unlock_UISprite, true);
			
			unlock_UILabel.text = data.Str_UnlockLv;
		}
		else
		{
			Util3D.SetItemVisible(unlock_UISprite, false);
		}
	}
	private void UpdateUI_Btn(CueData data)
	{
		// An inactive widget gets a disabled buy button.
		if(!this.gameObject.active)
		{
			buyBtn.UpdateUI(data, false);
			return;
		}
		
		if(_isOwn)
		{
			buyBtn.UpdateUI(data, true);
		}
		else
		{
			bool enable = true;
			
			// These limits apply only when showing a player's owned cues. Ids of 10000 and up stay
			// disabled, in the menu only box cues are disabled, and during play every unowned cue
			// is.
			if(_isShowingPlayerOwnCues)
			{
				if(data.m_Id >= 10000)
				{
					enable = false;
				}
				else if(GameMgr.Instance().IsInMenu())
				{
					enable = data.m_Type != CueData.TYPE_BOX;
				}
				else if(GameMgr.Instance().IsInPlay())
				{
					enable = false;
				}
			}
			
			buyBtn.UpdateUI(data, enable);
		}
	} // UpdateUI_Btn
	private void UpdateUI_Fragment(CueData data)
	{
		if(_isShowingPlayerOwnCues)
		{
			for(int i=0;i<fragments.Length;i++)
			{
				Util3D.SetItemVisible(fragments[i], false);
			}
			return;
		}
		
		// Slots show only for unowned box cues. The first fragNum slots are hidden and the rest
		// get per-slot sprites, so 2 fragments with 5 slots hides slots 0 and 1 and shows 2 to 4.
		bool isCueBox = data.m_Type == CueData.TYPE_BOX;
		
		
		if(_isOwn || !isCueBox)
		{
			for(int i=0;i<fragments.Length;i++)
			{
				Util3D.SetItemVisible(fragments[i], false);
			}
			return;
		}
		
		if(isCueBox)
		{
			int fragId = FragmentData.GetFragmentIdByCueId(data.m_Id);
			
			int fragNum = GameData.Instance().assetData.GetFragmentNum(fragId);
			
			int realNum = fragNum;
			
			for(int i=0;i<fragments.Length;i ++)
			{
				if(i < realNum)
				{
					Util3D.SetItemVisible(fragments[i], false);
				}
				else
				{
					Util3D.SetItemVisible(fragments[i], true);
					
					fragments[i].spriteName = data.Str_Fragment_SpriteName[i];
				}
			}
		}
	} // UpdateUI_Fragment
	
	public void OnUpgrade()
	{
		UIMgr2D.Instance().dlgPanelCtr.CueUpgradeDlg.ShowIn(0.5f, this.data);
	}
	
	public void OnPress(bool state)
	{
		if(state)
		{
			OnTouchDown();
		}
		else
		{
			OnTouchUp();
		}
	}
	
	public void OnDrag(Vector2 delta)
	{
		touchDown = false;
	}
	
	/// <summary>
	/// A press first asks the controller to turn any flipped item back to its front.
	/// </summary>
	public void OnTouchDown()
	{
		touchDown = true;
		lastTouchDownTime = Time.time;
		
		if(cueGroupCtr)
		{
			cueGroupCtr.ShowItemFront();
		}
		
		if(cueItemCtr)
		{
			cueItemCtr.ShowItemFront();
		}
	}
	
	public void OnTouchUp()
	{
		// A release within 0.5 seconds of the press, with no drag in between, counts as a quick
		// tap.
		if(touchDown && Time.time - lastTouchDownTime < 0.5f)
		{
			OnQuikTap();
		}
		
		touchDown = false;
	}
	
	private bool touchDown = false;
	private float lastTouchDownTime = 0;
	
	public void OnQuikTap()
	{
		if(cueGroupCtr)
		{
			cueGroupCtr.ShowItemBack(id);
		}
		
		if(cueItemCtr)
		{
			cueItemCtr.ShowItemBack(id);
		}
	}
	
	Vector3 hidePos = new Vector3(10000, 10000, 10000);
}
