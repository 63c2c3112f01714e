/*
 * Controls the bottom menu button bar. Showing the bar sets the back and settings buttons, then
 * refreshes button states, the achievement tip and the shop effect. Online features are enabled
 * only when netData.playOnOffline is false. Both UpateUI_BtnState and IsEnable read that flag, and
 * IsEnable also gates the tip and the effect.
 */
using UnityEngine;

public class BottomGroupCtr : DoTweenAnimationPanel
{
    public GameObject videoBtn;
    public GameObject backBtn;
    public GameObject settingBtn;
    public UISprite dailyTaskTip_UISprite;
    public UISprite achTip_UISprite;
    public UIButton dailyTask_Btn;
    public UIButton rank_Btn;
    public UIButton ach_Btn;
    public UIButton shop_Btn;
    public UIButton friendBtn;
    public UIButton mailBtn;
    public GameObject shop_effect;
    public UIButton hamperBtn;

    public void UpateUI_BtnState()
    {
		bool enable = !GameData.Instance().netData.playOnOffline;
		dailyTask_Btn.isEnabled = enable;
		rank_Btn.isEnabled = enable;
		ach_Btn.isEnabled = enable;
		shop_Btn.isEnabled = enable;
		friendBtn.isEnabled = enable;
		mailBtn.isEnabled = enable;
		// hamperBtn is deactivated, where the other buttons are only disabled.
		hamperBtn.gameObject.SetActiveRecursively(enable);
    }

    public void Show(bool backBtnVisible)
    {
        Util3D.SetItemVisible(this, true);

        SetBackBtnVisible(backBtnVisible);
        // Settings and back are mutually exclusive: settings appears only when back does not.
        settingBtn.gameObject.SetActiveRecursively(!backBtnVisible);

        m_IsVisible = true;
        UpdateUI();
    }

    public void Hide()
    {
        m_IsVisible = false;
        // Hiding only moves the bar to endPot, and the game object stays active.
        transform.localPosition = endPot;
    }

    public void ShowOffline()
    {
        Util3D.SetItemVisible(this, true);

        SetBackBtnVisible(false);
        settingBtn.gameObject.SetActiveRecursively(true);

        m_IsVisible = true;
        // Unlike Show, this snaps the bar to startPot and always shows settings without the back
        // button.
        transform.localPosition = startPot;
        UpdateUI();
    }

    void SetBackBtnVisible(bool visible)
    {
        Util3D.SetItemVisible(backBtn, visible);
        UpdateUI_TipAndEffect();
    }

    public void OnRank()
    {
        UIMgr2D.Instance().menuPanelCtr.OnRankShow();
    }

    public void UpdateUI_TipAndEffect()
    {
        UpdateUI_Tip();
        UpdateUI_Effect();
    }

    public void UpdateUI_Tip()
    {
        bool rewardAchItem = AchievementMgr.Instance().HaveRewardAchItem();
        Util3D.SetItemVisible(achTip_UISprite, rewardAchItem && IsEnable);
    }

    public void UpdateUI_Effect()
    {
        // The effect shows only while online and while the shop button's game object is active.
        bool visible = IsEnable && shop_Btn.gameObject.active;
        Util3D.SetItemVisible(shop_effect, visible);
    }

    public void UpdateUI()
    {
        UpateUI_BtnState();
        UpdateUI_TipAndEffect();
    }

    public void UpdateUI_Out()
    {
        UpateUI_BtnState();
        UpdateUI_TipAndEffect();
    }
    
    public bool IsEnable
    {
       get{
        return !GameData.Instance().netData.playOnOffline;
      }
    }

}
