/*
 * Top bar of the menu, showing the player's name, level, coins, gems, cue pieces and avatar, plus
 * shortcut buttons. Those buttons' enabled state, tip markers and effects depend on whether the
 * player is online. UpdateUI refreshes everything and is called by Show and ShowOffline. Two
 * one-second SimpleTimers, ticked from Update, refresh the free-coin countdown. Enabled controls
 * are tinted white and disabled ones black.
 */
using UnityEngine;
using DG.Tweening;

public class TopGroupCtr : DoTweenAnimationPanel {

    public UILabel name_UILabel;

    public UILabel lv_UILabel;

    public UISlider lv_Progress_UISlider;

    public AvatarCtr avatarCtr;
    
    public UISprite lv_Progree_UISprite;
    
    public UILabel coin_UILabel;
    
    public UILabel gem_UILabel;

	public UILabel cuePieceLabel;

    public UnityEngine.GameObject notificationObj;

    public UIButton freeCoin_UIBtn;

    public UILabel freeCoinLeftTime_UILabel;


    public UIButton box_UIBtn;

    public UIButton slot_Btn;

    public UIButton dailyBouns_Btn;

    SimpleTimer limitedTime_Timer;

    SimpleTimer freeCoin_Timer;
    
    public ConnectBtn connectBtn;

    public PromotBtn PromotBtn;
    
    public UIButton coinBtn;
    
    public UIButton gemBtn;
    
    public UIButton cuePieceBtn;

    public UIButton videoBtn;

    public UISprite coin_UISprite;

    public UISprite gem_UISprite;
    public UISprite cuePiece_UISprite;

    public UISprite box_UISprite;

    private Color lv_Label_Color = new Color(1.0f, 0.850980377f, 0.0f, 1.0f);

    /// <summary>
    /// Every control follows IsEnable except the free-coin button, which also needs the free-coin
    /// wait to have run out. In offline play, all of them are disabled.
    /// </summary>
    public void UpdateUI_BtnState()
    {
        bool enabled = IsEnable;
        avatarCtr.SetEnabled(enabled, IsEnable);
        lv_UILabel.color = enabled ?  lv_Label_Color : Color.black;
        lv_Progree_UISprite.color =  enabled? Color.white : Color.black;

        coinBtn.isEnabled = enabled;
        coin_UISprite.color =  enabled? Color.white : Color.black;

        gemBtn.isEnabled = enabled;
        gem_UISprite.color = enabled? Color.white : Color.black;

        cuePieceBtn.isEnabled = enabled;
        cuePiece_UISprite.color = enabled? Color.white : Color.black;

        freeCoin_UIBtn.isEnabled = IsFreeCoinEnable();

        slot_Btn.isEnabled = enabled;

        dailyBouns_Btn.isEnabled = enabled;

        box_UIBtn.isEnabled = enabled;
        
        box_UISprite.color = enabled? Color.white : Color.black;
        
        videoBtn.isEnabled = enabled;
        
        connectBtn.UpdateUI();
        
        UiUtil.SetEnable(PiggyBtn.GetComponent<UIButton>(), enabled);
    }

    /// <summary>
    /// True unless the player is marked as playing offline. The online-only buttons, tips and
    /// effects all check it.
    /// </summary>
    public bool IsEnable {
        get {
            return !GameData.Instance().netData.playOnOffline;
        }
    }

    public void UpdateUI_TipAndEffect()
    {
        UpdateUI_Tip();
        UpdateUI_Effect();
    }
    
    
    public void UpdateUI_Tip()
    {
        // Each tip marker needs its button to be active, a pending reward of that kind, and online
        // play. The video tip also needs the platform to report a video available.
        bool freeCoinTipState = IsFreeCoinEnable() && freeCoin_UIBtn.gameObject.active;
        Util3D.SetItemVisible(freeCoinTip_UISprite, freeCoinTipState && IsEnable);
                
        bool has_box = GameData.Instance().assetData.HasOwnBox();
        bool boxTipState = has_box && box_UIBtn.gameObject.active;
        Util3D.SetItemVisible(boxTip_UISprite, boxTipState && IsEnable);
        
        bool videoTipState = videoBtn.gameObject.active && IsEnable && Platform.isVideoAvailable();
        Util3D.SetItemVisible(videoTip_UISprite, videoTipState);

        // The slot tip shows for the free slot flag or for any remaining free spins.
        bool slotTipState = slot_Btn.gameObject.active && (GameData.Instance().playerData.other_data.freeSlot || GameData.Instance().assetData.freeSpinTimes > 0);
        Util3D.SetItemVisible(slotTip_UISprite, slotTipState && IsEnable);
        
        bool dailyTipState = GameData.Instance().playerData.other_data.HasDailyBounsNotGet() && dailyBouns_Btn.gameObject.active;
        Util3D.SetItemVisible(dailyTip_UISprite, dailyTipState && IsEnable);
    }
    
    public UISprite dailyTip_UISprite;
    public UISprite slotTip_UISprite;
    public UISprite boxTip_UISprite;
    public UISprite freeCoinTip_UISprite;
    public UISprite videoTip_UISprite;
    
    public void UpdateUI_Effect()
    {
        // Effects ignore reward state and only follow online play and whether their button is
        // active.
        bool isGemEffect = IsEnable && gemBtn.gameObject.active;
        Util3D.SetItemVisible(gem_effect, isGemEffect);

        bool isBoxEffect = IsEnable && box_UIBtn.gameObject.active;
        Util3D.SetItemVisible(box_effect, isBoxEffect);

        bool isSlotEffect = IsEnable && slot_Btn.gameObject.active;
        Util3D.SetItemVisible(slot_effect, isSlotEffect);
    }
    
    public GameObject gem_effect;
    public GameObject box_effect;
    public GameObject facebook_effect;
    public GameObject slot_effect;

    public UISprite handle_UISprite;

    public UIFestivalBtn festivalBtn;

    public UIPiggyBtn PiggyBtn;

    bool init = false;
    
    void Awake()
    {
        Init();
    }
    
    /// <summary>
    /// Creates each timer only if it is missing, so calling this again from Update does not
    /// duplicate them. Also wires the avatar click to open the player info.
    /// </summary>
    void Init()
    {
        if (limitedTime_Timer == null)
        {
            limitedTime_Timer = new SimpleTimer(1.0f);
            limitedTime_Timer.Delegate_OnTime = UpateUI_LimitedTimeLeft;
            
            limitedTime_Timer.Restart(true);
        }
        
        if (freeCoin_Timer == null)
        {
            freeCoin_Timer = new SimpleTimer(1.0f);
            freeCoin_Timer.Delegate_OnTime = Update_FreeCoinTimeLeft;
            
            freeCoin_Timer.Restart(true);
        }
        
        init = true;
        
        avatarCtr.OnClick = OnShowPlayerInf;
    }

    void Update()
    {
        // Check
        if (init == false)
        {
            Init();
        }
        
        // The timers only advance and fire their callbacks through these per-frame calls.
        limitedTime_Timer.Update();
        
        freeCoin_Timer.Update();
    }
    
    
    public void UpateUI_LimitedTimeLeft()
    {
    }
    
    
    /// <summary>
    /// dis is in milliseconds. It is clamped to between zero and one hour, then converted to
    /// seconds, so 90000 ms left shows 90 seconds and anything above an hour shows one hour.
    /// </summary>
    public void Update_FreeCoinTimeLeft()
    {
        if (!TimeUtil.isServerTimeValid)
            return;
        
        long servertimeEnd = GameData.Instance().playerData.other_data.free_coin_end_time;
        
        long dis = servertimeEnd - TimeUtil.CurrentTimeMills_Server();
        freeCoinLeftTime_UILabel.text = TimeUtil.GetTimeString_ms(Mathf.Clamp(dis, 0.0f, 3.6e+6f) / 1000.0f);

        // Once the end time is reached, the button becomes clickable only when online, the
        // countdown label is hidden, and the tips are refreshed so the free-coin marker can
        // appear.
        if (dis <= 0)
        {
            freeCoin_UIBtn.isEnabled = true && IsEnable;
            Util3D.SetItemVisible(freeCoinLeftTime_UILabel, false);
            UpdateUI_Tip();
        }
        else
        {
            freeCoin_UIBtn.isEnabled = false;
        }
    }

    /// <summary>
    /// Uses the same end-time check as the countdown, but is also false while server time is not
    /// yet valid or play is offline.
    /// </summary>
    bool IsFreeCoinEnable()
    {
        long servertimeEnd = GameData.Instance().playerData.other_data.free_coin_end_time;

        long dis = servertimeEnd - TimeUtil.CurrentTimeMills_Server();
        
        return TimeUtil.isServerTimeValid && dis <= 0 && IsEnable;
    }

    public void UpdateUI_LimtedTime()
    {
    }

    
    /// <summary>
    /// Without a valid server time the countdown cannot be computed, so the button is disabled and
    /// the label hidden.
    /// </summary>
    public void UpdateUI_FreeCoins()
    {
        if (TimeUtil.isServerTimeValid)
        {
            Util3D.SetItemVisible(freeCoinLeftTime_UILabel, true);
            
            Update_FreeCoinTimeLeft();
        }
        else
        {
            freeCoin_UIBtn.isEnabled = false;
            
            Util3D.SetItemVisible(freeCoinLeftTime_UILabel, false);
        }
    }


    /// <summary>
    /// Setting tutorialChangeAvatored1 stops CheckTutorial from showing the pointing hand again.
    /// </summary>
    public void OnShowPlayerInf()
    {
		GameData.Instance ().settingData.tutorialChangeAvatored1 = true;
		
        StopMoveAnimation();

        UIMgr2D.Instance().menuPanelCtr.PlayerInfShow(GameData.Instance().poolData.selfData);

        AudioManager.PlaySound_Btn();
    }

    public void OnShowGem() {
        UIMgr2D.Instance().dlgPanelCtr.ShowGemDlg();
        AudioManager.PlaySound_Btn();
        
        // Marks the purchase source as direct from the top bar before logging the show event.
        Flurry.CUR_CHARGESOURCE = Flurry.CHARGESOURCE_DIRECT;
		Flurry.Statis_ChargeSource (Flurry.SHOW);
    }

    public void OnShowCoin() {
        UIMgr2D.Instance().dlgPanelCtr.ShowCoinDlg();
        AudioManager.PlaySound_Btn();

        Flurry.CUR_CHARGESOURCE = Flurry.CHARGESOURCE_DIRECT;
		Flurry.Statis_ChargeSource (Flurry.SHOW);
    }
    
    /// <summary>
    /// Sends a Show message with argument 0 to the HamperModule through the framework's module
    /// manager.
    /// </summary>
    public void OnShowCuePiece() {
		PeldeRia.VALVIVIO.Framework.ServiceModule<PeldeRia.VALVIVIO.Framework.ModuleManager>.
										Instance.
											SendMessage (PeldeRia.VALVIVIO.Framework.ModuleDef.HamperModule,
											"Show",
											0);
    }


    /// <summary>
    /// Makes the bar visible with the notification and tutorial hand hidden, then refreshes all
    /// content.
    /// </summary>
    public void Show()
    {
        Util3D.SetItemVisible(this, true);
        
        Util3D.SetItemVisible(notificationObj, false);
        
        Util3D.SetItemVisible(handle_UISprite, false);
        
        UpdateUI();
        
        m_IsVisible = true;
    }
    
    /// <summary>
    /// Does not deactivate the bar; it only clears the visible flag and moves the bar to endPot.
    /// </summary>
    public void Hide()
    {
        m_IsVisible = false;
        
        transform.localPosition = endPot;
    }
    
    
    /// <summary>
    /// Same as Show, but also places the bar at startPot immediately, without a move-in tween.
    /// </summary>
    public void ShowOffline()
    {
        Util3D.SetItemVisible(this, true);
        
        Util3D.SetItemVisible(notificationObj, false);
        
        Util3D.SetItemVisible(handle_UISprite, false);
        
        UpdateUI();
        
        m_IsVisible = true;
        transform.localPosition = startPot;
    }
    

    /// <summary>
    /// Button state is applied last, so freeCoin_UIBtn ends up set by IsFreeCoinEnable, overriding
    /// what UpdateUI_FreeCoins set.
    /// </summary>
    public void UpdateUI()
    {
        UpdateUI_Role();
        
        UpdateUI_LimtedTime();
        
        UpdateUI_FreeCoins();
        
        UpdateUI_Facebook();
        
        UpdateUI_TipAndEffect();
        
        UpdateUI_BtnState();
    }
    
    /// <summary>
    /// Same steps in a different order, with tips and effects refreshed after the button states.
    /// </summary>
    public void UpdateUI_Out()
    {
        UpdateUI_LimtedTime();
        
        UpdateUI_FreeCoins();
        
        UpdateUI_Facebook();
        
        UpdateUI_Role();
        
        UpdateUI_BtnState();
        
        UpdateUI_TipAndEffect();
    }
    
    void UpdateUI_Facebook()
    {
        bool isGetedRegBonus = GameData.Instance().playerData.other_data.linkFacebookRewarded;
    }

    long tmpCoin;
    long currCoin;    
    Tweener coinTweener;

    /// <summary>
    /// Counts the coin label from the last tweened value to the new total over one second.
    /// SetUpdate(true) makes it use unscaled time, and an unchanged total just rewrites the label.
    /// A running count is killed without completing, so two tweens never write the label at once.
    /// </summary>
    void UpdateUI_Coin(long num)
    {
        if (currCoin == num)
        {
            coin_UILabel.text = num.ToString();
            return;
        }

        currCoin = num; 

        if (coinTweener != null && coinTweener.IsPlaying())
        {
            coinTweener.Kill(false);
        }

        coinTweener = DOTween.To(() => { return tmpCoin; }, x => tmpCoin = x, currCoin, 1.0f).SetUpdate(true).OnUpdate(
            () => { 
                coin_UILabel.text = tmpCoin.ToString();
            }
        );
    }
    
    long tmpGem;
    long currGem;

    Tweener gemTweener;
    void UpdateUI_Gem(long num)
    {
        gem_UILabel.text = num.ToString();
    }
    
    void UpdateUI_CuePiece(long num)
	{
		cuePieceLabel.text = num.ToString();
	}
    
    public void UpdateUI_Role()
    {
        PlayerData pd = GameData.Instance().playerData;
        name_UILabel.text = pd.name;    
        
        lv_UILabel.text = pd.lv + string.Empty;
        lv_Progress_UISlider.value = (float)pd.lv_progress;
        
        
        UpdateUI_Coin(pd.coin);
        UpdateUI_Gem(pd.gem);
        UpdateUI_CuePiece(pd.cuePieceNum);

        UpdateAvatar();
    }
    
    public void ShowConnetBtn()
    {
        Util3D.SetItemVisible(connectBtn, true);
        connectBtn.UpdateUI();
    }
    
    public void HideConnectBnt()
    {
        Util3D.SetItemVisible(connectBtn, false);
    }
    
    public void UpdateConnectBtnState()
    {
        connectBtn.UpdateUI();
    }
    
    public void OnConnect()
    {
        connectBtn.UpdateUI();
    }

    /// <summary>
    /// Owning more than one avatar counts as having changed avatar, which sets both avatar tutorial
    /// flags. The hand pointer appears only after the main tutorial, while the first avatar flag is
    /// unset and play is online.
    /// </summary>
    public void CheckTutorial()
    {
        SettingData sd = GameData.Instance().settingData;
        
        bool hasAva = GameData.Instance().assetData.avatarIds.Count > 1;
        if (hasAva)
        {
            sd.tutorialChangeAvatored1 = true;
            sd.tutorialChangeAvatored2 = true;
        }

        bool showHandle = sd.isTutorialOver && sd.tutorialChangeAvatored1 == false && IsEnable;
        Util3D.SetItemVisible(handle_UISprite, showHandle);
        
        if (showHandle)
        {
            MoveAnimation();
        }
    }

    public void StopMoveAnimation()
    {
        Util3D.SetItemVisible(handle_UISprite, false);

        if (tweener == null)
            return;
        tweener.Pause();
    }

    Tweener tweener;
    /// <summary>
    /// Starts the hand at y -40 and tweens it to -18 over 0.8 seconds, looping forever. The tweener
    /// is created once and kept with SetAutoKill(false), so later calls reset the position and
    /// Restart it.
    /// </summary>
    void MoveAnimation()
    {
        Vector3 pos = handle_UISprite.transform.localPosition;
        pos.y =  -40.0f;
        handle_UISprite.transform.localPosition = pos;
        
        if (tweener == null)
        {
            tweener = handle_UISprite.transform.DOLocalMoveY(-18.0f, 0.8f).SetLoops(-1).SetAutoKill(false);
        }
        
        tweener.Restart(true);
    }
    
    /// <summary>
    /// Falls back to searching child objects when the field is empty, and logs an error if no
    /// AvatarCtr is found.
    /// </summary>
    public void UpdateAvatar()
    {
        if (!avatarCtr)
        {
            avatarCtr = GetComponentInChildren<AvatarCtr>();
        }
        if (avatarCtr)
        {
            avatarCtr.UpdateUi(GameData.Instance().playerData);
        }
        else
        {
            SGF.DebugerExtension.LogError(this, "No AvatarCtr found.");
        }
    }
    

    public void Release()
    {
        this.PromotBtn.Release();
    }
}
