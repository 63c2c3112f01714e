using UnityEngine;
using PeldeRia.VALVIVIO.Framework;

/// <summary>
/// Main menu layer: the top and bottom bars and every menu page (main cards, mode cards, offline
/// modes, matching, tour, results). Going forward hides the page on top of the menu scene's stack
/// and shows the next one once it is hidden; going back is the scene's OnBack.
/// </summary>
public class MenuPanelCtr : MonoBehaviour
{
    public TopGroupCtr topGroupCtr;
    public BottomGroupCtr bottomGroupCtr;

    public MenuMainGroupCtr MainGroupCtr;
    public EightBall1V1ModesCtr eightBall1V1ModesCtr;
    public EightBallTourModesCtr eightBallTourModdsCtr;
    public NineBall1V1ModesCtr nineBall1v1ModesCtr;
    public OfflineModesCtr offlineModesCtr;

    public VSMatchGroupCtr vsMatchGroupCtr;
    public VsFriendMatchGroupCtr VsFriendMatchGroupCtr;
    public TourPrepareGroupCtr tourPrepareGroupCtr;
    public TourVsMatchGroupCtr tourVsMatchGroupCtr;
    public VSResultGroup1v1Ctr vsResultGroup1v1Ctr;

    /// <summary>
    /// Plain background shown when the camera stops watching the animated table.
    /// </summary>
    public UISprite bg_UISprite;

    /// <summary>
    /// Where the menu is parked while a full-screen page (the shop) covers it.
    /// </summary>
    public Vector3 screenOutPos = new Vector3(0, 5000f, 0);

    MenuSceneCtr Scene
    {
        get { return GameMgr.Instance().M_MenuSceneCtr; }
    }

    //Init----------------------------->
    public void Init()
    {
        vsMatchGroupCtr.menuPanelCtr = this;
        vsResultGroup1v1Ctr.menuPanelCtr = this;

        eightBall1V1ModesCtr.Init();
        eightBallTourModdsCtr.Init();
        nineBall1v1ModesCtr.Init();

        InitBtns();
    }

    /// <summary>
    /// Hands the bars' buttons on to the pages they open.
    /// </summary>
    void InitBtns()
    {
        EventDelegate.Add(topGroupCtr.coinBtn.onClick, topGroupCtr.OnShowCoin);
        EventDelegate.Add(topGroupCtr.gemBtn.onClick, topGroupCtr.OnShowGem);
        EventDelegate.Add(topGroupCtr.cuePieceBtn.onClick, topGroupCtr.OnShowCuePiece);
        EventDelegate.Add(topGroupCtr.freeCoin_UIBtn.onClick, OnFreeCoin);
        EventDelegate.Add(topGroupCtr.dailyBouns_Btn.onClick, OnDailyBounsShow);
        EventDelegate.Add(topGroupCtr.box_UIBtn.onClick, OnBoxShow);
        EventDelegate.Add(topGroupCtr.videoBtn.onClick, OnPlayVideo);
        EventDelegate.Add(topGroupCtr.slot_Btn.onClick, OnSlotShow);
        EventDelegate.Add(topGroupCtr.PromotBtn.GetComponent<UIButton>().onClick, OnPromotShow);

        EventDelegate.Add(bottomGroupCtr.shop_Btn.onClick, ShopShow);
        EventDelegate.Add(bottomGroupCtr.rank_Btn.onClick, OnRankShow);
        EventDelegate.Add(bottomGroupCtr.ach_Btn.onClick, OnAchShow);
        EventDelegate.Add(bottomGroupCtr.friendBtn.onClick, OnFriendShow);
        EventDelegate.Add(bottomGroupCtr.mailBtn.onClick, OnMailShow);
        EventDelegate.Add(bottomGroupCtr.hamperBtn.onClick, OnHamperShow);
        EventDelegate.Add(bottomGroupCtr.dailyTask_Btn.onClick, OnDailyTaskShow);
    }

    public void ReInit()
    {
        eightBall1V1ModesCtr.ReInit();
        eightBallTourModdsCtr.ReInit();
        nineBall1v1ModesCtr.ReInit();
    }

    public void Release()
    {
        topGroupCtr.Release();
    }

    //Show----------------------------->
    public void FirstShow()
    {
        Util3D.SetItemVisible(this, true, false);
        Move2ScreenIn();
        Scene.FirstShowMainPanel();
        topGroupCtr.CheckTutorial();
    }

    public void FirstShowMainPanel()
    {
        MainGroupCtr.FirstShowIn(1f);
    }

    /// <summary>
    /// Shows the menu layer; with showBasePanel the main cards come in, else the main page is only
    /// put at the bottom of the stack and the caller shows its own page over it.
    /// </summary>
    public void Show(bool showBasePanel)
    {
        // Not recursive: each page turns itself on when it is shown.
        Util3D.SetItemVisible(this, true, false);
        Move2ScreenIn();
        if (showBasePanel)
        {
            Scene.ShowMainPanel();
        }
        else
        {
            Scene.AddMainPanelOnly();
        }
    }

    public void ShowMainPanel()
    {
        MainGroupCtr.ShowIn(1f);
    }

    public void ShowMainOffline()
    {
        Util3D.SetItemVisible(this, true, false);
        Scene.AddPanel(MainGroupCtr);
        MainGroupCtr.Show(false, 0f, 0);
        topGroupCtr.ShowOffline();
        bottomGroupCtr.ShowOffline();
    }

    public void Show8Ball_1V1ModePanel()
    {
        eightBall1V1ModesCtr.ShowIn(1f);
    }

    public void Show8Ball_TourModePanel()
    {
        eightBallTourModdsCtr.ShowIn(1f);
    }

    public void Show9Ball_1V1ModePanel()
    {
        nineBall1v1ModesCtr.ShowIn(1f);
    }

    public void ShowOfflineModesPanel()
    {
        Scene.AddPanel(offlineModesCtr);
        offlineModesCtr.ShowIn(1f);
    }

    public void ShowVsMatchPanel()
    {
        // The search for an opponent starts once the page is in.
        vsMatchGroupCtr.Delegate_OnShowOver = vsMatchGroupCtr.StartMatching;
        vsMatchGroupCtr.ShowIn(1f);
    }

    public void ShowTourPerparePanel()
    {
        tourPrepareGroupCtr.StartTourPrepare();
        tourPrepareGroupCtr.Delegate_OnShowOver = tourPrepareGroupCtr.StartMatching;
        tourPrepareGroupCtr.ShowIn(1f);
    }

    public void ShowTourVsMatchPanel()
    {
        tourVsMatchGroupCtr.ShowIn(1f);
    }

    public void ShowVsResultGroup1v1Panel()
    {
        vsResultGroup1v1Ctr.ShowIn(1f);
    }

    public void OnVsResultGroup1v1CtrShow()
    {
        Scene.ShowVsReulst1v1Panel();
    }

    /// <summary>
    /// Hides the page on top of the stack and calls show once it is hidden; with nothing showing
    /// show runs at once.
    /// </summary>
    void HideCurAndShow(BasePanel.BasePanelDelegate show)
    {
        BasePanel cur = Scene.CurPanel();
        if (cur != null && cur.M_IsVisible && cur.IOnBackHide())
        {
            cur.Delegate_OnHideOver = show;
        }
        else
        {
            show();
        }
    }

    public void Back()
    {
        Scene.OnBack();
    }

    //Main cards----------------------------->
    public void On8Ball_1v1Mode()
    {
        HideCurAndShow(Scene.ShowEightBall1V1ModePanel);
    }

    /// <summary>
    /// Back from the tutorial match: the mode cards come in over the stacked main page.
    /// </summary>
    public void On8Ball_1v1Mode_Tutorial()
    {
        Scene.ShowEightBall1V1ModePanel();
    }

    public void On8Ball_TourMode()
    {
        HideCurAndShow(Scene.ShowEightBallTourModePanel);
    }

    public void On9Ball_1v1Mode()
    {
        HideCurAndShow(Scene.ShowNineBall1v1ModePanel);
    }

    public void OnPlayeMode_Offline_8Ball()
    {
        GameData.Instance().poolData.poolType = PoolType.EIGHTBALL;
        HideCurAndShow(ShowOfflineModesPanel);
    }

    public void OnPlayMode_Offline_9Ball()
    {
        GameData.Instance().poolData.poolType = PoolType.NINEBALL;
        HideCurAndShow(ShowOfflineModesPanel);
    }

    public void OnMoreGame()
    {
        GameData.Instance().settingData.isShowedMoreGame = true;
        MainGroupCtr.HideMoreGameTip();
        Platform.ShowMoreGames();
    }

    public void OnPushBowling()
    {
        Platform.PushGame(Platform.PUSHGAME_PACKAGE_NAMES_PLUS[0]);
    }

    //Mode cards (the mode is already set on the pool data)----------------------------->
    public void OnPlay8Ball_1v1()
    {
        if (!CanStartMatch())
        {
            return;
        }
        HideCurAndShow(Scene.ShowVSMatchPanel);
    }

    public void OnPlay9Ball_1v1()
    {
        if (!CanStartMatch())
        {
            return;
        }
        HideCurAndShow(Scene.ShowVSMatchPanel);
    }

    public void OnPlay8Ball_Tour()
    {
        if (!CanStartMatch())
        {
            return;
        }
        HideCurAndShow(Scene.ShowTourPreparePanel);
    }

    /// <summary>
    /// Called once the tour prepare page is hidden and off the stack.
    /// </summary>
    public void StartEnter8BallTourRoom()
    {
        Scene.ShowTourVSMatchPanel();
        tourVsMatchGroupCtr.FirstEnter();
    }

    /// <summary>
    /// A match needs the server and the mode's entry fee; without the fee the coin shop opens.
    /// </summary>
    bool CanStartMatch()
    {
        if (GameData.Instance().netData.playOnOffline || !NetMgr.Instance().IsConnected())
        {
            UIMgr2D.Instance().dlgPanelCtr.tipDlgCtr.Show("Please check your network.");
            return false;
        }
        if (!GameData.Instance().poolData.IsVsCoinEnough())
        {
            UIMgr2D.Instance().dlgPanelCtr.ShowCoinDlg();
            return false;
        }
        return true;
    }

    //Bars----------------------------->
    public void ShopShow()
    {
        ShopPanelCtr shopPanelCtr = UIMgr2D.Instance().shopPanelCtr;
        Scene.AddPanel(shopPanelCtr);
        shopPanelCtr.ShowShop(0.5f);
        AudioManager.PlaySound_Btn();
    }

    public void OnRankShow()
    {
        RankGroupCtr rankGroupCtr = UIMgr2D.Instance().infPanelCtr.rankGroupCtr;
        Scene.AddPanel(rankGroupCtr);
        rankGroupCtr.ShowIn(0.5f);
        AudioManager.PlaySound_Btn();
    }

    public void OnAchShow()
    {
        AchGroupCtr achGroupCtr = UIMgr2D.Instance().infPanelCtr.achGroupCtr;
        Scene.AddPanel(achGroupCtr);
        achGroupCtr.ShowIn(0.5f);
        AudioManager.PlaySound_Btn();
    }

    public void OnFriendShow()
    {
        UIMgr2D.Instance().FriendDlgCtr.ShowIn(0.5f, null);
        AudioManager.PlaySound_Btn();
    }

    public void OnMailShow()
    {
        UIMgr2D.Instance().MailDlgCtr.ShowIn(0.5f, null);
        AudioManager.PlaySound_Btn();
    }

    public void OnHamperShow()
    {
        ServiceModule<ModuleManager>.Instance.SendMessage(ModuleDef.HamperModule, "Show", new object[] { string.Empty });
        AudioManager.PlaySound_Btn();
    }

    public void OnDailyBounsShow()
    {
        DailyBounsDlgCtr dlg = UIMgr2D.Instance().dlgPanelCtr.dailyBounsDlgCtr;
        Scene.AddPanel(dlg);
        dlg.ShowIn(0.5f);
    }

    public void OnLimiteTimeShow()
    {
        LimitedTimeDlgCtr dlg = UIMgr2D.Instance().dlgPanelCtr.limitedTimeDlgCtr;
        Scene.AddPanel(dlg);
        dlg.ShowIn(0.5f);
    }

    public void OnBoxShow()
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowBuyCueBoxDlg();
        AudioManager.PlaySound_Btn();
    }

    public void OnSlotShow()
    {
        SlotCtr.Instance.Show();
        AudioManager.PlaySound_Btn();
    }

    public void OnPromotShow()
    {
        UIMgr2D.Instance().PromotPanelCtr.Show();
        AudioManager.PlaySound_Btn();
    }

    public void OnDailyTaskShow()
    {
        UIMgr2D.Instance().eventView.ShowIn(0.5f);
        AudioManager.PlaySound_Btn();
    }

    public void OnFreeCoin()
    {
        DealMgr.Instance().GetFreeCoin();
        AudioManager.PlaySound_Btn();
    }

    public void OnPlayVideo()
    {
        GameMgr.Instance().PlayVideo(Platform.isVideoAvailable());
    }

    public void PlayerInfShow(PlayerData data)
    {
        PlayerInfGroupCtr playerInfGroupCtr = UIMgr2D.Instance().infPanelCtr.playerInfGroupCtr;
        Scene.AddPanel(playerInfGroupCtr);
        playerInfGroupCtr.ShowIn(0.5f, data);
    }

    /// <summary>
    /// type tells the server whose data to send (see NetMgr.GetPlayerData).
    /// </summary>
    public void PlayerInfDlgShow(float duration, PlayerData data, int type)
    {
        PlayerInfDlgCtr dlg = UIMgr2D.Instance().dlgPanelCtr.playerInfDlgCtr;
        Scene.AddPanel(dlg);
        dlg.ShowIn(duration, data, type);
    }

    public void OnTutorialStart()
    {
        PoolData pd = GameData.Instance().poolData;
        pd.poolType = PoolType.TUTORIAL;
        pd.isOpponentAI = true;
        GameMgr.Instance().StartPlay_Offline();
        UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.StartPlayTutorail();
    }

    //Pushes----------------------------->
    /// <summary>
    /// Runs when the main page comes in; only the first time after a match pushes anything.
    /// </summary>
    public void CheckPush()
    {
        PoolData pd = GameData.Instance().poolData;
        if (!pd.isNeedCheckMenuPush)
        {
            return;
        }
        pd.isNeedCheckMenuPush = false;
        CheckPushDailyFree();
    }

    public void CheckPushDailyFree()
    {
        if (GameMgr.Instance().IsTutorialing() || GameData.Instance().netData.playOnOffline)
        {
            return;
        }
        if (GameData.Instance().playerData.other_data.HasDailyBounsNotGet())
        {
            OnDailyBounsShow();
        }
    }

    //Other----------------------------->
    public void UpdateUI_Out()
    {
        topGroupCtr.UpdateUI_Out();
        bottomGroupCtr.UpdateUI_Out();
        MainGroupCtr.UpdateUI_Out();
        if (offlineModesCtr.M_IsVisible)
        {
            offlineModesCtr.UpdateUI();
        }
    }

    public void ChangeBGColor(bool cameraWatch)
    {
        Util3D.SetItemVisible(bg_UISprite, !cameraWatch);
    }

    public void Move2ScreenIn()
    {
        transform.localPosition = Vector3.zero;
    }

    public void Move2ScreenOut()
    {
        transform.localPosition = screenOutPos;
    }

    public void ExitMenuScene()
    {
        topGroupCtr.StopMoveAnimation();
        UIMgr2D.Instance().dlgPanelCtr.VsModeInfCtr.Hide();
        Move2ScreenIn();
    }
}
