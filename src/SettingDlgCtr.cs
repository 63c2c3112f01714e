/*
 * Drives a settings popup that scales in, reads the toggles and cue sensitivity from the shared
 * setting data into sprites, and switches between the settings and credits content. Toggle and
 * sensitivity handlers write the setting data and redraw through UpdateUI. UpdateUI also enables
 * buttons according to the scene and the Facebook link state. Tutorial, support and Facebook
 * actions first close the dialog through the scene controller and leave a callback in
 * callBack_HideOver, which HideOver runs once the hide tween ends. The report dialog used for
 * support is created on first use from a resource prefab.
 */
using UnityEngine;
using SGF;
using SGF.Pattern;
using SGF.Pattern.Event;
using PeldeRia.VALVIVIO.Framework;
using DG.Tweening;

public class SettingDlgCtr : DoTweenAnimationPanel
{
    public GameObject creditsContent;
    public GameObject commonContent;
    string facebookId = "YOUR_FACEBOOK_APP_ID";
    string facebookToken = "YOUR_FACEBOOK_ACCESS_TOKEN";
	public GameObject content;

	public UISprite music_UISprite;
	public UISprite sound_UISprite;
	public UISprite vibrating_UISprite;
	public UISprite notif_UISprite;
	public UILabel connFacebookLabel;
	public UIButton connFacebookBtn;

    //facebook
	public UIButton facebook_Btn;
    //sensitivity
    public UISprite low_UIsprite;
    public UISprite low_Name_UISprite;
    public UISprite normal_UIsprite;
    public UISprite normal_Name_UISprite;
    public UISprite high_UIsprite;
    public UISprite high_Name_UISprite;

    //TUTORIAL
	public UIButton tutorial_Btn;
	public UISprite tutorial_UISprite;
	public GameObject scrollBarObj;
	// support
	public UIButton support_Btn;
	ReportDlgCtr reportDlgCtr;
	/// <summary>
	/// Loads and caches the report dialog on first access, placing it inactive beside this panel
	/// under the same parent. Unity's overloaded null check also recreates it after the object is
	/// destroyed, and if the load fails the property returns null and tries again next time.
	/// </summary>
	public ReportDlgCtr ReportDlgCtr
	{
		get {
			if (!reportDlgCtr)
			{
				GameObject rdg = GameObject.Instantiate(Resources.Load("VALVIVIO/ReportDlg")) as GameObject;

				if (rdg)
				{
					rdg.transform.parent = transform.parent;
					rdg.transform.localScale = Vector3.one;
					rdg.transform.localPosition = Vector3.zero;
					rdg.SetActiveRecursively(false);

					reportDlgCtr = rdg.GetComponent<ReportDlgCtr>();
				}
			}
			return reportDlgCtr;
		}
	}
    #region UI_Methods

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }
    void Awake()
    {
    }

    public void ShowIn(float duration)
    {
       
        // Starts at half size, overshoots to 1.1 while fading in, then settles at 1.
        content.transform.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration))
                .Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1f, 0.2f))
            .SetAutoKill(false).OnComplete(ShowOver);
            
        }
        else
        {
            m_ShowInSequence.Restart();
        }

        Util3D.SetItemVisible(this, true);
        // The display is refreshed on every show, which also resets it to the settings content.
        UpdateUI();
        m_IsVisible = true;

    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence
                .Append(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration))
            .SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart();
        }
    }

    /// <summary>
    /// Runs after the hide tween; the stored callback is cleared once it runs, so each queued
    /// action fires only once.
    /// </summary>
    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }

    /// <summary>
    /// Closing goes through the scene controller's back handling rather than calling HideOut
    /// directly.
    /// </summary>
    public void OnClose()
    {
       
        OnBack();
        AudioManager.PlaySound_Btn();
    }

    public void OnBack()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }
    #endregion UI_Methods

#region Data_Methods

    /// <summary>
    /// Enables the action buttons only in the menu scene. Elsewhere the Facebook, tutorial and
    /// support buttons are disabled and the tutorial icon turns black, while the connect button
    /// keeps its last state.
    /// </summary>
    public void UpdateUI_BtnState()
    {

        bool linked = GameData.Instance().playerData.other_data.linkFacebookState;
        Debug.Log(" linked=" + linked);
        connFacebookLabel.text = linked ? "[i]Logined" : "[i]Login";
        if (GameMgr.Instance().IsInMenu())
        {
            // In the menu, Facebook is disabled when playing offline, and the connect button is
            // disabled once the account is linked.
            bool canFacebook = !GameData.Instance().netData.playOnOffline;
            facebook_Btn.isEnabled = canFacebook;
            tutorial_Btn.isEnabled = true;
            tutorial_UISprite.color = Color.white;
            support_Btn.isEnabled = true;
            connFacebookBtn.isEnabled = !linked;
        }
        else
        {
            facebook_Btn.isEnabled = false;
            tutorial_Btn.isEnabled = false;
            tutorial_UISprite.color = Color.black;
            support_Btn.isEnabled = false;
        }
    }

    public void UpdateUI()
    {
        // Each refresh shows the settings content and hides the credits.
        Util3D.SetItemVisible(creditsContent, false);
        Util3D.SetItemVisible(commonContent, true);
        SettingData settingData = GameData.Instance().settingData;

        music_UISprite.spriteName = settingData.musicOn ? SpriteName.ON_BTN : SpriteName.OFF_BTN;
        sound_UISprite.spriteName = settingData.soundOn ? SpriteName.ON_BTN : SpriteName.OFF_BTN;
        vibrating_UISprite.spriteName = settingData.vibratingOn ? SpriteName.ON_BTN : SpriteName.OFF_BTN;
        notif_UISprite.spriteName = settingData.notificationOn ? SpriteName.ON_BTN : SpriteName.OFF_BTN;

        
        // The selected sensitivity name is white and the others are black; a level outside 0 to 2
        // leaves all three black.
        low_Name_UISprite.color = settingData.cueSensitiveLevel == 0 ? Color.white : Color.black;
        normal_Name_UISprite.color = settingData.cueSensitiveLevel == 1 ? Color.white : Color.black;
        high_Name_UISprite.color = settingData.cueSensitiveLevel == 2 ? Color.white : Color.black;
        UpdateUI_BtnState();
    }
	
	/// <summary>
	/// Refreshes only while the dialog is visible, for callers outside the dialog.
	/// </summary>
	public void UpdateUI_Out()
    {
		if (m_IsVisible)
        {
			UpdateUI();	
		}
	}
#endregion Data_Methods
    void StartTutorial()
    {
		UIMgr2D.Instance().menuPanelCtr.OnTutorialStart ();
	}
	
	public void CloseCredit()
	{
		Util3D.SetItemVisible(creditsContent, false);
		Util3D.SetItemVisible(commonContent, true);
		scrollBarObj.SetActiveRecursively(true);
	}

	/// <summary>
	/// creditsContent must carry a CreditContentCtr; the scroll bar is hidden while credits show
	/// and CloseCredit restores it.
	/// </summary>
	public void OnCreadit()
	{
		Util3D.SetItemVisible(creditsContent, true);
		Util3D.SetItemVisible(commonContent, false);
		creditsContent.GetComponent<CreditContentCtr>().UpdateUI();
		scrollBarObj.SetActiveRecursively(false);
	}

    public void OnTutorial()
    {
		// callBack_HideOver is read only in HideOver, so StartTutorial runs after the dialog has
		// finished hiding.
		OnClose();
		callBack_HideOver = StartTutorial;
	}
	
	 /// <summary>
    /// 音乐开关
    /// </summary>
    public void OnMusic()
    {
        GameData.Instance().settingData.musicOn = !GameData.Instance().settingData.musicOn;
        // Turning music on starts it only in the menu scene; turning it off pauses menu music in
        // any scene.
        if (GameData.Instance().settingData.musicOn)
        {
            if (GameMgr.Instance().IsInMenu())
            {
				MenuSceneMusicManager.Instance().PlayMusic();

				AudioManager.SetNextRandomSound(6f);
            }
        }
        else
        {
				MenuSceneMusicManager.Instance().PauseMusic();
        }
        UpdateUI();
    }

    /// <summary>
    /// 音效开关
    /// </summary>
    public void OnSound()
    {
        // Only the stored flag and the button sprite change here.
        GameData.Instance().settingData.soundOn = !GameData.Instance().settingData.soundOn;
        UpdateUI();
    }
	
	 /// <summary>
    /// 震动开关
    /// </summary>
    public void OnVibrating()
    {
        GameData.Instance().settingData.vibratingOn = !GameData.Instance().settingData.vibratingOn;
        UpdateUI();
    }
	
    /// <summary>
    /// 通知开关
    /// </summary>
    public void OnNotification()
    {
        GameData.Instance().settingData.notificationOn = !GameData.Instance().settingData.notificationOn;
        UpdateUI();

        // Turning notifications off cancels all scheduled platform notifications; turning them on
        // schedules nothing here.
        if (!GameData.Instance().settingData.notificationOn)
        {
            Platform.cancleAllNotification();
        }
    }
    public void OnLow()
    {
        // Levels 0, 1 and 2 match the colour checks in UpdateUI.
        GameData.Instance().settingData.cueSensitiveLevel = 0;
        UpdateUI();
    }
    public void OnNormal()
    {
        GameData.Instance().settingData.cueSensitiveLevel = 1;
        UpdateUI();
    }
    public void OnHigh()
    {
        GameData.Instance().settingData.cueSensitiveLevel = 2;
        UpdateUI();
    }

    public void OnSupport()
    {
        OnClose();
		// The report dialog opens only after this dialog's hide tween ends.
		callBack_HideOver = HandleSupport;
    }
	void HandleSupport()
	{
		// The report dialog is registered with the current scene's panels, menu or play; in any
		// other scene it is shown without being added.
		if (GameMgr.Instance().IsInMenu())
		{
			GameMgr.Instance().M_MenuSceneCtr.AddPanel(ReportDlgCtr);
		}
        else if (GameMgr.Instance().IsInPlay())
		{
			GameMgr.Instance().M_PlaySceneCtr.AddPanel(ReportDlgCtr);
		}
		ReportDlgCtr.ShowIn(0.25f);
		
	}

    #region facbook


    /// <summary>
    /// facebook按钮
    /// </summary>
    public void OnFacebook()
    {        
        bool linked = GameData.Instance().playerData.other_data.linkFacebookState;
        if (linked)
        {
            return;
        }
        // An already linked account or a failed version check leaves the dialog open.
        if(!GameMgr.Instance().CheckFacebookVersion())
		{
			return;
		}

        OnClose();
        callBack_HideOver = HandleFacebook;
    }
	
	void HandleFacebook()
	{
        // The link state is read again because it can change while the dialog hides; a linked
        // account does nothing.
        bool linked = GameData.Instance().playerData.other_data.linkFacebookState;
        if (linked)
        {
        }
        else
        {
            FacebookLink();
        }
	}

   

    /// <summary>
    /// On success, raises the global logout event if anyone listens; on failure, logs an error and
    /// shows a short toast. The network waiting overlay is hidden in both cases.
    /// </summary>
    void OnFacebookLogout(bool succeeded)
    {
        if (succeeded)
        {
            if (GlobalEvent.onLogout != null)
            {
                GlobalEvent.onLogout();
            }
        }
        else
        {
            this.LogError("Logout failed.");
            Platform.ToastShort("Logout failed.");
        }
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();
    }

    #endregion facebook

    #region facebook link

    void FacebookLink()
    {
        Platform.FacebookLink(false, null);
    }

    void FacebookUnlink()
    {
        Platform.FacebookUnlink();
    }
    #endregion facebook link
}
