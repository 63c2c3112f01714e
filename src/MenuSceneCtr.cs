/*
 * Runs the menu scene: a stack of UI panels with back navigation, entering and leaving the scene,
 * login and reconnect (online and offline), a limited-time offer progress machine, and resuming an
 * interrupted PvP or tournament game. Awake builds the state machine that Enter resets and Update
 * ticks each frame. Enter either runs the one-time FirstShow login or reconnects. A successful
 * login calls back into LoginSuccess, which in the menu calls CheckAndHandleResumeGame. That
 * method copies the server's sync data into PoolData and restarts play. NetData and PoolData come
 * from the GameData singleton and are shared with the network and play code.
 */
using Google.ProtocolBuffers;
using MStateMachine;
using PeldeRia.VALVIVIO;
using PeldeRia.VALVIVIO.Framework;
using SGF;
using SGF.Unity;
using UnityEngine;

public class MenuSceneCtr : SceneCtr
{
    /// <summary>
    /// Static, so a single instance is shared by every MenuSceneCtr and survives scene changes.
    /// </summary>
    public static VsMatchState g_MatchState = new VsMatchState();
    /// <summary>
    /// Passed to MPanelCtr.Show on every Enter after the first. The offline main panel and tour
    /// entry set it to false, and it stays false until it is set again through
    /// M_EnterShowBasePanel.
    /// </summary>
    private bool m_EnterShowBasePanel = true;
    /// <summary>
    /// True until FirstShow runs, so only the first Enter starts a full login and every later Enter
    /// takes the reconnect branch.
    /// </summary>
    private bool m_IsFirstShow = true;

    /// <summary>
    /// Cleared on each Enter. CheckAndHandleResumeGame sets it: always true for a PvP resume, and
    /// for a tour only when the synced game state is nonzero.
    /// </summary>
    private bool m_NeedHandleResumeGame;

    /// <summary>
    /// These accessors read the singletons on every access rather than caching them.
    /// </summary>
    public NetData NData
    {
        get { return GameData.Instance().netData; }
    }

    public PoolData PData
    {
        get { return GameData.Instance().poolData; }
    }

    public MenuPanelCtr MPanelCtr
    {
        get { return UIMgr2D.Instance().menuPanelCtr; }
    }

    public bool M_EnterShowBasePanel
    {
        get { return m_EnterShowBasePanel; }
        set { m_EnterShowBasePanel = value; }
    }

    public bool NeedHandleResumeGame
    {
        get { return m_NeedHandleResumeGame; }
    }

    /// <summary>
    /// Each Show method pushes the panel controller onto the scene's panel list before showing it,
    /// so OnBack can later pop it.
    /// </summary>
    public void ShowVsReulst1v1Panel()
    {
        AddPanel(MPanelCtr.vsResultGroup1v1Ctr);
        MPanelCtr.ShowVsResultGroup1v1Panel();
    }

    public void ShowVsFriendMatchPanel()
    {
        MPanelCtr.VsFriendMatchGroupCtr.ShowIn();
    }

    public void ShowEightBall1V1ModePanel()
    {
        AddPanel(MPanelCtr.eightBall1V1ModesCtr);
        MPanelCtr.Show8Ball_1V1ModePanel();
    }

    public void ShowEightBallTourModePanel()
    {
        AddPanel(MPanelCtr.eightBallTourModdsCtr);
        MPanelCtr.Show8Ball_TourModePanel();
    }

    public void ShowNineBall1v1ModePanel()
    {
        AddPanel(MPanelCtr.nineBall1v1ModesCtr);
        MPanelCtr.Show9Ball_1V1ModePanel();
    }

    public void AddMainPanelOnly()
    {
        AddPanel(MPanelCtr.MainGroupCtr);
        MPanelCtr.MainGroupCtr.UpdateUI_AddMainPanelOnly();
    }

    public void ShowMainPanel()
    {
        AddPanel(MPanelCtr.MainGroupCtr);
        MPanelCtr.ShowMainPanel();
    }

    public void FirstShowMainPanel()
    {
        AddPanel(MPanelCtr.MainGroupCtr);
        MPanelCtr.FirstShowMainPanel();
    }

    public void ShowVSMatchPanel()
    {
        AddPanel(MPanelCtr.vsMatchGroupCtr);
        MPanelCtr.ShowVsMatchPanel();
    }

    public void ShowTourVSMatchPanel()
    {
        AddPanel(MPanelCtr.tourVsMatchGroupCtr);
        MPanelCtr.ShowTourVsMatchPanel();
    }

    public void ShowTourPreparePanel()
    {
        AddPanel(MPanelCtr.tourPrepareGroupCtr);
        MPanelCtr.ShowTourPerparePanel();
    }

    /// <summary>
    /// The panel is removed only if the list exists and holds it, but IOnBackHide is called either
    /// way. A null panel reaches IOnBackHide and throws.
    /// </summary>
    public override void ClosePanel(BasePanel panel)
    {
        if (panels != null && panels.Contains(panel))
        {
            panels.Remove(panel);
        }

        panel.IOnBackHide();
    }

    /// <summary>
    /// Back is ignored during the tutorial, when the dialog layer refuses, or while hidePanel is
    /// visible; each refusal returns before any panel is popped.
    /// </summary>
    public override void OnBack()
    {
        if (GameMgr.Instance().IsTutorialing())
        {
            return;
        }

        bool dlgCanGoBack = UIMgr2D.Instance().dlgPanelCtr.CanOnBack();

        if (!dlgCanGoBack)
        {
            Debug.LogWarning("Can not back");
            return;
        }

        if (hidePanel != null && hidePanel.M_IsVisible)
        {
            Debug.LogWarning("hidepanel is visible");
            return;
        }

        var panel = RemovePanel();
        var curPanel = CurPanel();
        // If either the popped panel or the new current panel is null, the stack was at its root.
        // The main group is pushed back and the exit dialog is shown, with a native ad only when
        // the full-screen small ad is ready and the player is not ad-free.
        if (panel == null || curPanel == null)
        {
            AddPanel(MPanelCtr.MainGroupCtr);
            this.LogWarning("[MenuSceneCtr]:OnBack  show exit");
            var isShowNativeAd =
                Platform.IsFullScreenSmallReady() &&
                !GameData.Instance().IsAdFree();
            UIMgr2D.Instance().dlgPanelCtr.exitDlgCtr.ShowIn(0.5f, isShowNativeAd);
        }
        else
        {
            // IOnBackHide returning false means the panel did not hide, so it is pushed back and
            // the stack is unchanged. Otherwise the panel underneath is shown only after the hide
            // finishes, through Delegate_OnHideOver.
            if (!panel.IOnBackHide())
            {
                AddPanel(panel);
            }
            else
            {
                panel.Delegate_OnHideOver = curPanel.IOnBackShow;
            }
        }
    }

    public void VsRequset()
    {
    }

    /// <summary>
    /// Steps run in this order: clear the resume flag, drop notifications, empty the panel stack,
    /// mark the MENU scene state, then reset the state machine to no state. Init_State must already
    /// have run, which Awake ensures. CheckShowLimtedTime's result is discarded; it runs for its
    /// updates to the stored offer progress and end time.
    /// </summary>
    public override void Enter()
    {
        m_NeedHandleResumeGame = false;
        Platform.cancleAllNotification();
        ClearPanels();
        GameState.Instance().M_SceneState = SceneState.MENU;
        ChangeState(null);
        UIMgr2D.Instance().UpdateUI_Menu();
        CheckShowLimtedTime();
        StartCamerateWatch();

        if (m_IsFirstShow)
        {
            NetMgr.Instance().CheckFreezeRequest();
            AudioManager.PlaySound_BreakAndApplause();
            FirstShow();
        }
        else
        {
            AudioManager.SetNextRandomSound();
            MPanelCtr.Show(m_EnterShowBasePanel);
            // Reconnects only when disconnected, outside the tutorial, and not already
            // back-connecting, which the offline paths set. This avoids starting a second
            // reconnect.
            if (!NetMgr.Instance().IsConnected() && !GameMgr.Instance().IsTutorialing() && !NData.isBackConnecting)
                ReConnect();
        }


        MenuSceneMusicManager.Instance().PlayMusic();


        if (menuEff != null)
        {
            menuEff.SetActiveRecursively(true);
        }

        if (GlobalEvent.onEnterMenuScene != null)
        {
            GlobalEvent.onEnterMenuScene();
        }
    }

    public bool cameraWatch = true;

    /// <summary>
    /// Toggles the camera fly-through, and the menu background colour follows the new state.
    /// </summary>
    public void ChangeCameraWatch()
    {
        cameraWatch = !cameraWatch;
        if (cameraWatch)
        {
            StartCamerateWatch();
            UIMgr2D.Instance().menuPanelCtr.ChangeBGColor(true);
        }
        else
        {
            EndCameraWatch();
            UIMgr2D.Instance().menuPanelCtr.ChangeBGColor(false);
        }
    }

    public void StartCamerateWatch()
    {
        GameMgr.Instance().M_AnimationSceneCtr.cameraWatchCtr.StartPlay();
    }

    public void EndCameraWatch()
    {
        GameMgr.Instance().M_AnimationSceneCtr.cameraWatchCtr.PausePlay();
    }

    //FirstShow----------------------------->
    private void FirstShow()
    {
        m_IsFirstShow = false;
        MPanelCtr.FirstShow();
        UIMgr2D.Instance().infPanelCtr.netStateCtr.Show();
        if (GameMgr.Instance().PreLoadingCtr && GameMgr.Instance().PreLoadingCtr.IsLoadingOffline)
        {
            NData.loginState = LoginState.FAILED;
            OnOffLine_Reconnect();
        }
        else
        {
            NData.loginState = LoginState.NONE;
            NetMgr.Instance().StartLogin(LoginSuccess);
        }

        // A startGameTimes of exactly 1 marks the first launch, so these first-run analytics
        // events fire only then.
        if (GameData.Instance().settingData.startGameTimes == 1)
        {
            Flurry.FlurryLogEvent(Flurry.FIRST_LOADING_FINISH);
            Flurry.FlurryLogEvent(Flurry.FIRST_SHOW_MENU);
            Platform.FlurryLog_FirstLoadingFinish();
        }

        // The flag is saved immediately, so this event is logged once and not again while the
        // stored flag stays true.
        if (!GameData.Instance().settingData.newVersionFirstLoadingFinish)
        {
            GameData.Instance().settingData.newVersionFirstLoadingFinish = true;
            GameData.Instance().settingData.Save(SettingData.prefsKey);
            Platform.FlurryLog_NewVersionFistLoadingFinish();
        }
    }

    /// <summary>
    /// Undoes Enter: hides the menu and all UI, pauses the camera fly-through and music, and sets
    /// isNeedCheckMenuPush in the pool data.
    /// </summary>
    public override void Exit()
    {
        this.Log(" menuscene exit 111");
        Util3D.SetItemVisible(MPanelCtr, false);
        EndCameraWatch();
        HideAllUI();
        UIMgr2D.Instance().menuPanelCtr.ExitMenuScene();
        MenuSceneMusicManager.Instance().PauseMusic();
        GameData.Instance().poolData.isNeedCheckMenuPush = true;
        this.Log(" menuscene exit 222");

        if (menuEff != null)
        {
            menuEff.SetActiveRecursively(false);
        }
    }


    /// <summary>
    /// True only when the top panel is a VSResultGroup1v1Ctr (the is check also accepts
    /// subclasses). An empty stack gives false.
    /// </summary>
    public bool CanHandleRematchResponse()
    {
        BasePanel curPanel = CurPanel();
        if (curPanel == null)
        {
            return false;
        }

        var showRematchPanel = curPanel is VSResultGroup1v1Ctr;
        if (showRematchPanel)
        {
            return true;
        }


        return false;
    }

    private void CheckShowPushGame()
    {
        UIMgr2D.Instance().menuPanelCtr.MainGroupCtr.mainGroupDragCtr.CheckPushBtn();
    }

    /// <summary>
    /// The push-button check runs before any early return, so it runs even during the tutorial. A
    /// last_resumeState of -1 while still connected needs no reconnect.
    /// </summary>
    public override void OnResume()
    {
        CheckShowPushGame();
        if (GameMgr.Instance().IsTutorialing())
        {
            return;
        }

        if (UIMgr2D.Instance().dlgPanelCtr.IsConnectDlgShowing())
        {
            return;
        }

        if (Var.last_resumeState == -1 && NetMgr.Instance().IsConnected())
        {
            return;
        }

        // Online reconnect uses UpdateUI_Menu as its callback rather than LoginSuccess, so this
        // path does not check for a game to resume. It is skipped while NetMgr is already handling
        // a network state.
        if (!NData.playOnOffline)
        {
            if (!NetMgr.Instance().IsNetState_Handling)
                NetMgr.Instance().StartReconnect(false, UIMgr2D.Instance().UpdateUI_Menu);
        }
        else
        {
            OffLine_Reconnect();
        }
    }

    /// <summary>
    /// The tutorial takes precedence: the daily-free push is checked only when no tutorial was
    /// started.
    /// </summary>
    public void CheckWhenFirstLoginSuccess()
    {
        if (CheckTutorial())
        {
            return;
        }

        UIMgr2D.Instance().menuPanelCtr.CheckPushDailyFree();
    }

    /// <summary>
    /// Returns true only after starting the tutorial. A failed precondition returns false without
    /// starting it, even if the tutorial is unfinished.
    /// </summary>
    public bool CheckTutorial()
    {
        if (!GameMgr.IsPreconditionOk())
        {
            return false;
        }

        if (!GameData.Instance().settingData.isTutorialOver)
        {
            UIMgr2D.Instance().menuPanelCtr.OnTutorialStart();
            return true;
        }

        return false;
    }

    /// <summary>
    /// Must run before ChangeState or Update touch m_StateMachine; Awake calls it through Init.
    /// </summary>
    public void Init_State()
    {
        m_StateMachine = new StateMachine<MenuSceneCtr>();
        m_StateMachine.Init(this);
    }

    public void ChangeState(State<MenuSceneCtr> state)
    {
        m_StateMachine.ChangeState(state);
    }

    private StateMachine<MenuSceneCtr> m_StateMachine;


    /// <summary>
    /// Returns whether a limited-time offer should be shown, and moves
    /// settingData.limitedTimeProgress through -1 (not started), 0 (cue offer), 1 (table offer), 2
    /// (restart window) and 3 (expired or done). Every transition recurses to check the new state.
    /// The chains end because state 3 never recurses, and 2 only moves to 3. Without valid server
    /// time it returns false and changes nothing.
    /// </summary>
    public bool CheckShowLimtedTime()
    {
        if (!TimeUtil.isServerTimeValid)
        {
            return false;
        }

        var settingData = GameData.Instance().settingData;
        settingData.limitedTime_curTime = TimeUtil.CurrentTimeMills_Server();
        var progress = settingData.limitedTimeProgress;
        // Pack 1's first sub id is checked as an owned table, and pack 0's as an owned cue.
        PackData tableData = PackData.GetPackDataById(1);
        int tableId = tableData.m_SubId1;
        bool hadTable = GameData.Instance().assetData.IsOwnTable(tableId);
        PackData cueData = PackData.GetPackDataById(0);
        int cueId = cueData.m_SubId1;
        bool hadCue = GameData.Instance().assetData.IsOwnCue(cueId);
        long resetLeftTime = 0;
        bool limitedTime_RestartValid = GameData.Instance().playerData.other_data.limitedTime_RestartValid;
        switch (progress)
        {
            //未开始
            case -1:
                // Until the tutorial is over, the end time is pushed to now plus 48 hours on every
                // call while progress stays -1, so the countdown effectively starts after the
                // tutorial. For example, with the tutorial done and the cue owned, progress
                // becomes 1 and the recursion finds 48 hours left, returning true if the table is
                // not owned.
                bool needCheckCue = settingData.isTutorialOver;
                settingData.limitedTime_EndTime = settingData.limitedTime_curTime + TimeUtil.Get48Hour_Mills();
                if (!needCheckCue)
                {
                    return false;
                }

                if (hadCue)
                {
                    settingData.limitedTimeProgress = 1;
                    return CheckShowLimtedTime();
                }
                else
                {
                    settingData.limitedTimeProgress = 0;
                    return true;
                }
            //进度0倒计时，弹出优惠猜快捷促销礼包奖励
            case 0:
                resetLeftTime = settingData.limitedTime_EndTime - settingData.limitedTime_curTime;
                // Owning the cue or letting the cue countdown run out both move to the table offer
                // with a fresh 48-hour window.
                if (hadCue || resetLeftTime <= 0)
                {
                    settingData.limitedTime_EndTime = settingData.limitedTime_curTime + TimeUtil.Get48Hour_Mills();
                    settingData.limitedTimeProgress = 1;
                    return CheckShowLimtedTime();
                }
                else
                {
                    return true;
                }

            //进度1倒计时，弹出优惠餐桌快捷促销礼包奖励
            case 1:
                resetLeftTime = settingData.limitedTime_EndTime - settingData.limitedTime_curTime;
                // Unlike the cue step, moving from 1 to 3 does not reset the end time.
                if (hadTable || resetLeftTime <= 0)
                {
                    settingData.limitedTimeProgress = 3;
                    return CheckShowLimtedTime();
                }
                else
                {
                    return true;
                }
            //进度2倒计时，弹出优惠猜快捷促销礼包奖励
            case 2:
                // The restart flag comes from server-side player data. Without it, the restart
                // window closes at once.
                if (!limitedTime_RestartValid)
                {
                    settingData.limitedTimeProgress = 3;
                    return CheckShowLimtedTime();
                }
                else
                {
                    resetLeftTime = settingData.limitedTime_EndTime - settingData.limitedTime_curTime;
                    if (resetLeftTime <= 0)
                    {
                        settingData.limitedTimeProgress = 3;
                        return CheckShowLimtedTime();
                    }
                    else
                    {
                        return true;
                    }
                }

            //过期或者已经完成
            case 3:
                // A valid restart reopens a fresh 48-hour window at progress 2. Otherwise a
                // restart is requested from the server, progress stays 3, and the result is false.
                if (limitedTime_RestartValid)
                {
                    settingData.limitedTimeProgress = 2;
                    settingData.limitedTime_EndTime = settingData.limitedTime_curTime + TimeUtil.Get48Hour_Mills();
                    return true;
                }
                else
                {
                    NetMgr.Instance().LimitedTimeRestartRequest();
                    return false;
                }
        }

        // Any progress value outside -1 to 3 falls through to false.
        return false;
    }

    //Unity方法
    //Awake----------------------------->
    private void Awake()
    {
        Init();
    }

    //Update---------------------------->

    private void Update()
    {
        m_StateMachine.Update();
    }

    //Public---------------------------->
    public void Init()
    {
        Init_State();
    }

    /// <summary>
    /// A dropped connection triggers a reconnect, except during the tutorial.
    /// </summary>
    public override void OnDisConnect()
    {
        if (!GameMgr.Instance().IsTutorialing())
            ReConnect();
    }

    public void ReStartLogin()
    {
        NetMgr.Instance().StartLogin(LoginSuccess);
    }

    public void ReConnect()
    {
        NetMgr.Instance().StartReconnect(false, LoginSuccess);
    }

    /// <summary>
    /// Ignored while a match is in play. The resume-game check runs only when the game is in the
    /// menu.
    /// </summary>
    public void LoginSuccess()
    {
        if (GameMgr.Instance().IsInPlay())
        {
            return;
        }

        UIMgr2D.Instance().UpdateUI_Menu();
        UIMgr2D.Instance().menuPanelCtr.topGroupCtr.PromotBtn.ShowOnline();
        if (GameMgr.Instance().IsInMenu())
        {
            CheckAndHandleResumeGame();
        }
    }

    /// <summary>
    /// Marks offline play and back-connecting, then starts a fresh login rather than a reconnect,
    /// and shows the offline main panel.
    /// </summary>
    public void OnOffLine_Login()
    {
        NData.playOnOffline = true;
        NData.isBackConnecting = true;
        UIMgr2D.Instance().UpdateUI_Menu();
        ReStartLogin();
        OffLine_ShowMainPanel();
    }

    public void OnOffLine_Reconnect()
    {
        OffLine_Reconnect();
        OffLine_ShowMainPanel();
    }

    public void OffLine_Reconnect()
    {
        NData.playOnOffline = true;
        NData.isBackConnecting = true;
        UIMgr2D.Instance().UpdateUI_Menu();
        NetMgr.Instance().StartReconnect(false, LoginSuccess);
    }

    /// <summary>
    /// Clearing isBackConnecting lets a later Enter start a reconnect again.
    /// </summary>
    public void OffLineConnectFailed()
    {
        NData.playOnOffline = true;
        NData.isBackConnecting = false;
        UIMgr2D.Instance().UpdateUI_Menu();
    }

    /// <summary>
    /// Does nothing during play. It sets M_EnterShowBasePanel to false, so later Enter calls pass
    /// false to MPanelCtr.Show, and starts the tutorial if it is unfinished.
    /// </summary>
    public void OffLine_ShowMainPanel()
    {
        if (GameMgr.Instance().IsInPlay())
        {
            return;
        }

        UIMgr2D.Instance().menuPanelCtr.topGroupCtr.PromotBtn.HideOffline();
        HideAllUI();
        M_EnterShowBasePanel = false;
        MPanelCtr.ShowMainOffline();
        StartCamerateWatch();
        UIMgr2D.Instance().menuPanelCtr.Move2ScreenIn();
        if (!GameData.Instance().settingData.isTutorialOver)
            UIMgr2D.Instance().menuPanelCtr.OnTutorialStart();
    }

    /// <summary>
    /// Empties the panel stack first, so a later OnBack starts from an empty stack. The slot UI is
    /// forced hidden only when its status is not None.
    /// </summary>
    public void HideAllUI()
    {
        ClearPanels();
        Util3D.SetItemVisible(UIMgr2D.Instance().shopPanelCtr, false);
        Util3D.SetItemVisible(UIMgr2D.Instance().infPanelCtr.achGroupCtr, false);
        Util3D.SetItemVisible(UIMgr2D.Instance().infPanelCtr.rankGroupCtr, false);
        Util3D.SetItemVisible(UIMgr2D.Instance().infPanelCtr.playerInfGroupCtr, false);
        UIMgr2D.Instance().dlgPanelCtr.gameObject.SetActiveRecursively(false);
        Util3D.SetItemVisible(UIMgr2D.Instance().dlgPanelCtr, true, false);
        Util3D.SetItemVisible(UIMgr2D.Instance().dlgPanelCtr.panel345, true, false);
        Util3D.SetItemVisible(UIMgr2D.Instance().dlgPanelCtr.panel351, true, false);
        Util3D.SetItemVisible(UIMgr2D.Instance().dlgPanelCtr.panel370, true, false);
        Util3D.SetItemVisible(UIMgr2D.Instance().dlgPanelCtr.panel375, true, false);
        Util3D.SetItemVisible(UIMgr2D.Instance().dlgPanelCtr.panel400, true, false);
        Util3D.SetItemVisible(UIMgr2D.Instance().dlgPanelCtr.panel410, true, false);
        Util3D.SetItemVisible(UIMgr2D.Instance().dlgPanelCtr.panel420, true, false);
        UIMgr2D.Instance().PromotPanelCtr.gameObject.SetActiveRecursively(false);
        UIMgr2D.Instance().FriendDlgCtr.ForceHide();
        UIMgr2D.Instance().eventView.ForceHide();
        UIMgr2D.Instance().MailDlgCtr.gameObject.SetActiveRecursively(false);
        UIMgr2D.Instance().festivalUICtr.ForceHide();
        UIMgr2D.Instance().FestivalUiHamperCtrl.gameObject.SetActiveRecursively(false);
        if (SlotCtr.Instance && SlotCtr.Instance.status != SlotCtr.ShowingStatus.None)
        {
            SlotCtr.Instance.ForceHide();
            UIMgr2D.Instance().slot3dUiCtr.ForceHide();
            UIMgr2D.Instance().slot3dUiCtr.IsShowing = false;
        }

        UIMgr2D.Instance().dlgPanelCtr.SetAllDlgNotVisible();
    }

    /// <summary>
    /// The tour modes panel is pushed under the tour match panel, so going back from the match
    /// returns to the modes panel. The top and bottom bars are hidden for the tour view.
    /// </summary>
    public void EnterInUI_TOUR()
    {
        HideAllUI();
        M_EnterShowBasePanel = false;
        this.MPanelCtr.Show(m_EnterShowBasePanel);
        AddPanel(UIMgr2D.Instance().menuPanelCtr.eightBallTourModdsCtr);
        ShowTourVSMatchPanel();

        MPanelCtr.topGroupCtr.Hide();
        MPanelCtr.bottomGroupCtr.Hide();
    }

    private bool IsInTourPlayState()
    {
        TourVsMatchGroupCtr playCtr = UIMgr2D.Instance().menuPanelCtr.tourVsMatchGroupCtr;
        return playCtr.M_IsVisible;
    }

    /// <summary>
    /// Used as the callback when the compensate-reward dialog finishes hiding after a tour game
    /// ended during the disconnect.
    /// </summary>
    private void ExitTourRoom()
    {
        UIMgr2D.Instance().menuPanelCtr.tourVsMatchGroupCtr.OnBackForce();
    }

    /// <summary>
    /// With no valid saved game, nothing resumes. If the tour play panel is still showing, the
    /// player gets a back button, a tip, and an exit from the room once the compensate dialog
    /// hides.
    /// </summary>
    public void CheckAndHandleResumeGame()
    {
        if (!NData.playGameStateData.isvalid)
        {
            m_NeedHandleResumeGame = false;
            if (IsInTourPlayState())
            {
                UIMgr2D.Instance().menuPanelCtr.tourVsMatchGroupCtr.ShowBackBtn();
                UIMgr2D.Instance().dlgPanelCtr.CompensateRewardDlgCtr.callBack_HideOver = ExitTourRoom;
                UIMgr2D.Instance().infPanelCtr.ShowGameTip("The game was over!");
            }

            return;
        }

        PlayGameStateData data = NData.playGameStateData;
        if (data.isTour)
        {
            // A tour resumes only when its synced game state is nonzero. The tour turn is made
            // zero-based and clamped to 0 through 2, so a turn of 1 becomes 0, 4 becomes 2, and 0
            // stays 0.
            bool needResume = data.ccsyncdata.GameState != 0;
            if (needResume)
            {
                PData.isTour = data.isTour;
                PData.tourTurn = Mathf.Clamp(data.tour_turn - 1, 0, 2);
                PData.viewState = data.ccsyncdata.ViewState;
                PData.SetVsModeData(VsModeData.GetVsModeDataById(data.room_type));
                HandleResumeTour();
            }

            m_NeedHandleResumeGame = needResume;
        }
        else
        {
            HandleResumePvp(data);
            m_NeedHandleResumeGame = true;
        }

        // Runs on both valid-data paths after the data has been copied out, including a tour that
        // did not need resuming.
        data.Init();
    }

    /// <summary>
    /// Tour player states are refreshed first. Game state 1 means a PvP match is running inside the
    /// tour; any other nonzero state restores the tour UI instead.
    /// </summary>
    private void HandleResumeTour()
    {
        var state = NData.playGameStateData;
        NData.tourData.Update(state.tourPlayerStates);
        bool isInPVP = state.ccsyncdata.GameState == 1;
        if (isInPVP)
        {
            HandleResumePvp(state);
        }
        else
        {
            ResumeTourUI(state);
        }
    }

    /// <summary>
    /// Copies the server's sync data into PoolData (room mode, AI flag, ball positions, opponent,
    /// view, entry fee), then restarts play with GameMgr.ResumeStartPlay.
    /// </summary>
    private void HandleResumePvp(PlayGameStateData data)
    {
        var syncData = data.ccsyncdata;
        PData.SetVsModeData(VsModeData.GetVsModeDataById(data.room_type));
        PData.isOpponentAI = syncData.IsAi;
        PData.balls = syncData.BallPosList;
        PData.UpdateOpponentData(data.oppoPlayer);
        PData.viewState = syncData.ViewState;
        PData.allInEntryFee = syncData.EntryFee;
        PData.GetEntryFee();
        Debug.LogError(
            $"----- resume pvp: allin={PData.allInEntryFee} ballsCount=PData.balls.Count" +
            $"viewState={PData.viewState}");
        if (syncData.HasRoundLeftTime)
        {
            // RoundLeftTime is in milliseconds. SERVER_ROUND_TIME_ADD is subtracted, the result is
            // turned into seconds, and it is clamped between 1 and MAXROUNDTIME. For example, 500
            // ms left after the subtraction gives 0.5 s, which clamps up to 1.
            var leftTime = (syncData.RoundLeftTime - ServerConfigureData.SERVER_ROUND_TIME_ADD) / 1000f;
            const float minLeftTimeForStop = 1; // 少于这个时间就等待重开
            PData.roundTime = Mathf.Clamp(leftTime, minLeftTimeForStop, Var.MAXROUNDTIME);
        }

        if (syncData.HasSelfScore)
        {
            // Index 0 holds the local player's score and index 1 the opponent's. Each is written
            // only when the server sent it.
            PData.playScores[0] = syncData.SelfScore;
        }

        if (syncData.HasOppoScore)
        {
            PData.playScores[1] = syncData.OppoScore;
        }

        GameMgr.Instance().ResumeStartPlay();
    }

    /// <summary>
    /// Game state 2 marks a tour match that has just ended and is passed on as fromCompensate. The
    /// tour view is rebuilt only when the play panel is not already visible.
    /// </summary>
    private void ResumeTourUI(PlayGameStateData data)
    {
        TourVsMatchGroupCtr playCtr = UIMgr2D.Instance().menuPanelCtr.tourVsMatchGroupCtr;
        bool isPlayCtrVisible = playCtr.M_IsVisible;
        bool fromCompensate = data.ccsyncdata.GameState == 2; //比赛刚结束
        if (!isPlayCtrVisible)
        {
            //由mini面板拉进来坐到 play界面的
            EnterInUI_TOUR();
        }

        playCtr.ResumeEnter(fromCompensate);
    }


    /// <summary>
    /// Optional menu effect object. Enter and Exit both check it for null before switching it on or
    /// off.
    /// </summary>
    public GameObject menuEff;
}
