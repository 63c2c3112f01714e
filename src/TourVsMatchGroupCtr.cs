/*
 * Runs the tournament bracket panel. An entry method (FirstEnter, BackEnter or ResumeEnter) resets
 * the seven rooms and plays the current turn's animation in the local player's room. Update then
 * refreshes rooms from network data, checks a 60-second timeout and watches for a champion result.
 * The start light ends in StartGame; a win sets a prepare flag that CheckTurnStart turns into the
 * next room's start light once matching succeeds; a loss shows the back button.
 */
using UnityEngine;
using DG.Tweening;

public class TourVsMatchGroupCtr : DoTweenAnimationPanel {
   
    public UILabel waitting_UILabel;

    public UILabel rewardCoin_UILabel;

    public TourRoomCtr[] tourRoomCtrs;

    public UISprite mark_UISprite;
    public UISprite mark_Name_UISprite;

    public UIButton backBtn;

    /// <summary>
    /// Seconds since tour data last arrived; compared with maxTime.
    /// </summary>
    float time = 0f;
    float maxTime = 60f;

    WinData outWinData;

    #region BackPanelCtr
    /// <summary>
    /// Refuses the back action while the back button is hidden. Every entry hides it, and a loss or
    /// ShowBackBtn/OnBackForce shows it again. Otherwise the panel fades out and leaves the
    /// tournament.
    /// </summary>
    public override bool IOnBackHide() {
        if (!Util3D.IsActive(backBtn)) {
            return false;
        }
        HideOut(1f);
        ExitRoom();
        return true;
    }

    public override void IOnBackShow() {
        ShowIn(1f);
    }

    #endregion


    #region show hide

    /// <summary>
    /// The sequence and flag fields come from DoTweenAnimationPanel. The sequence is built once
    /// with autokill off and restarted afterwards.
    /// </summary>
    public void ShowIn(float duration) {
        Util3D.SetItemVisible(this, true);
        if (m_ShowInSequence == null) {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).SetAutoKill(false).OnComplete(ShowOver);
        } else {
            m_ShowInSequence.Restart();
        }

        m_Showing = true;
        m_IsVisible = true;
        Debug.Log(" show in ....");
    }

    public void HideOut(float duration) {
        if (m_HideOutSequence == null) {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        } else {
            m_HideOutSequence.Restart();
        }
    }

    

    public void OnBack() {
        UIMgr2D.Instance().menuPanelCtr.Back();
        AudioManager.PlaySound_Btn();
    }

    public void OnBackForce() {
        // Makes the back button visible first, which is the condition IOnBackHide checks.
        Util3D.SetItemVisible(backBtn, true);
        UIMgr2D.Instance().menuPanelCtr.Back();
    }
    public void ShowBackBtn() {
        Util3D.SetItemVisible(backBtn, true);
    }

    public override void ShowOver() {
        base.ShowOver();
    }

    public override void HideOver() {
        base.HideOver();
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;
    }

    #endregion


    //第一次进入
    public void UpdateUI_Enter() {
        // tourTurn is zero-based, so the first entry shows Round1.
        waitting_UILabel.text = "Round" + (PData.tourTurn + 1);
        UpdateUI_Reward();
        Util3D.SetItemVisible(backBtn, false);
        
    }

    //更新奖励
    void UpdateUI_Reward() {
        rewardCoin_UILabel.text = PData.GetWinCoin() + string.Empty;

        // The offset from the mode id selects both the logo and the T8_Name sprite.
        int g_ID = PData.vsModeData.m_Id - 200;

        SpriteName.UpdateVsLogoName(1, g_ID, this.mark_UISprite);
        this.mark_Name_UISprite.spriteName = "T8_Name" + g_ID;
    }

    public void UpdateUI_BackEnter() {
        int turn = PData.tourTurn;

        // BackEnter has already incremented tourTurn, so after a loss the label shows the round
        // just lost. For example, with tourTurn 2, a loss shows Round2 and a win shows Round3.
        if (!PData.isWin) {
            turn--;
        }
        
        waitting_UILabel.text = "Round" + (turn + 1);
        UpdateUI_Reward();
        Util3D.SetItemVisible(backBtn, false);
    }

    public void UpdateUI_ResumeEnter() {
        // Keeps the label within 1-3; for example, tourTurn 3 still shows Round3.
        int turnUIText = Mathf.Clamp(PData.tourTurn + 1, 1, 3);
        
        waitting_UILabel.text = "Round" + turnUIText;
        UpdateUI_Reward();
        Util3D.SetItemVisible(backBtn, false);
    }

  

    void Update() {
        Up();
        CheckTimeOver();

        CheckChampionWin();
    }

    void CheckChampionWin() {
        // Any valid result is consumed by Init whether or not it is a champion result, so it is
        // handled once. This check runs in every tour state.
        outWinData = NData.outPlayWinData;
        if (outWinData.isValid) {
            if (outWinData.isTourChampion) {
                NData.winData.UpdateByOther(outWinData);
                GameMgr.Instance().M_PlaySceneCtr.ShowGameReulst();
            }
            outWinData.Init();
        }
    }

    /// <summary>
    /// Turn 0 leaves through the match exit and later turns through the contest exit. Both reset
    /// turn, state and tour data and send MatchQuit.
    /// </summary>
    public void ExitRoom() {
        if (PData.tourTurn == 0) {
            ExitTourMatch();
        } else {
            ExitTourContest();
        }
        GameData.Instance().netData.matchState = MatchState.NONE;
    }

    public void ExitTourMatch() {
        PData.tourTurn = 0;
        PData.tourState = PoolData.TOURSTATE_NONE;
        NData.tourData.InitAll();
        //无论任何时候退出，发送退出赛事-海选请求
        NetMgr.Instance().MatchQuit();
    }

    public void ExitTourContest() {
        PData.tourTurn = 0;
        PData.tourState = PoolData.TOURSTATE_NONE;
        NData.tourData.InitAll();
         //无论任何时候退出，发送退出赛事-八强请求
        NetMgr.Instance().MatchQuit();
    }

    /// <summary>
    /// PAUSE stops Up from refreshing rooms until an entry sets RUNNING again.
    /// </summary>
    public void StartGame() {
        PData.tourState = PoolData.TOURSTATE_PAUSE;
        GameMgr.Instance().StartPlay_Online();
    }

    #region 超时检测

    public void ResetCheckTime() {
        time = 0;
    }


    /// <summary>
    /// Counts unscaled time. For example, 60 seconds with no tour data calls OnTimeOver, and the
    /// counter restarts from 0.
    /// </summary>
    void CheckTimeOver() {
        time += RealTime.deltaTime;
        if (time > maxTime) {
            time = 0;
            OnTimeOver();
        }
    }

    void OnTimeOver() {
        Debug.LogError(" tour time over start reconnect");
        GameMgr.Instance().M_MenuSceneCtr.OnDisConnect();
    }

    #endregion

    #region Enter

    //主进入

    public void FirstEnter() {
        // Clears any stale result first, so CheckChampionWin does not fire on entry.
        NData.outPlayWinData.Init();
        ResetAllRoom();
        Init_Var();
        
        PData.tourTurn = 0;
        PData.tourState = PoolData.TOURSTATE_RUNNING;
        UpdateUI_Enter();

        HandleEnterOnTurn(PData.tourTurn,PData.isWin);

        time = 0f;
    }

    public void BackEnter() {
        ResetAllRoom();
        // Runs after a played game, so the turn advances before the win or lose animation is
        // chosen.
        PData.tourTurn++;
        PData.tourState = PoolData.TOURSTATE_RUNNING;
        UpdateUI_BackEnter();
        HandleEnterOnTurn(PData.tourTurn, PData.isWin);

        time = 0f;
    }
    /// <summary>
    /// Keeps tourTurn as it is and uses the caller's isWin rather than PData.isWin.
    /// </summary>
    public void ResumeEnter(bool isWin) {
        ResetAllRoom();
        Init_Var();
        PData.tourState = PoolData.TOURSTATE_RUNNING;
        UpdateUI_ResumeEnter();
        HandleEnterOnTurn(PData.tourTurn, isWin);

        time = 0f;
    }

    #endregion

    #region 服务器响应，更新状态
	
	
    /// <summary>
    /// Rooms refresh only while RUNNING. A next-turn start also waits for matchState SUCCESS.
    /// </summary>
    public void Up() {
        if (PData.tourState == PoolData.TOURSTATE_RUNNING) {
            UpdateRoom_New();


            if (IsMatchSuccess()) {
                CheckTurnStart(PData.tourTurn);
            }
        }
    }

    bool IsMatchSuccess() {
        return GameData.Instance().netData.matchState == MatchState.SUCCESS;
    }


    public void UpdateRoom_New() {
        TourData tourData = NData.tourData;

        // The flag is cleared after all seven rooms read the data, so each response is processed
        // once and resets the timeout. Drawing still runs every frame. Both loops need at least
        // seven entries in tourRoomCtrs.
        if (tourData.isValid) {
            for (int i = 0; i < 7; i++) {
                tourRoomCtrs[i].OnNetResponse();
            }
            tourData.isValid = false;

            ResetCheckTime();
        }
        for (int i = 0; i < 7; i++) {
            tourRoomCtrs[i].UpdateState_New();
        }
    }
    
    #endregion
    #region 每次进入房间的 动画处理动作 Handle


    //播放动画
    public void HandleEnterOnTurn(int turn, bool isWin) {
        Debug.LogError(" tour handleEnter on turn =" + turn + " isWin=" + isWin);
        switch (turn) {
            case 0:
                HandleEnterOnTurn_0();
                break;
            case 1:
                HandleEnterOnTurn_1(isWin);
                break;
            case 2:
                HandleEnterOnTurn_2(isWin);
                break;
            case 3:
                HandEnterOnTurn_3(isWin);
                break;
        }
    }

    void HandleEnterOnTurn_0() {
        StartPlayAnimation(0);
    }

    /// <summary>
    /// Turn 1 follows a first-round game: a loss plays in the player's room 0-3, a win in their
    /// room 4 or 5. The delegate is set right after starting, and the one-second tween ends later.
    /// </summary>
    void HandleEnterOnTurn_1(bool isWin) {
        TourRoomCtr tourRoomCtr;
        if (!isWin) {
            tourRoomCtr = GetCurSelfAtTourRoom(0);
            tourRoomCtr.PlayLoseAnimation();
            tourRoomCtr.CallBack_LoseAnimationComplete = OnTurn1_FailAnimationComplete;
        } else {
            tourRoomCtr = GetCurSelfAtTourRoom(1);
            tourRoomCtr.PlayWinAnimation();
            tourRoomCtr.CallBack_WinAnimationComplete = OnTurn1_WinAnimationComplete;
        }
    }

    void HandleEnterOnTurn_2(bool isWin) {

        TourRoomCtr tourRoomCtr;
        if (!isWin) {
            tourRoomCtr = GetCurSelfAtTourRoom(1);
            tourRoomCtr.PlayLoseAnimation();
            tourRoomCtr.CallBack_LoseAnimationComplete = OnTurn2_FailAnimationComplete;
        } else {
            tourRoomCtr = GetCurSelfAtTourRoom(2);
            tourRoomCtr.PlayWinAnimation();
            tourRoomCtr.CallBack_WinAnimationComplete = OnTurn2_WinAnimationComplete;
        }
    }

    /// <summary>
    /// Turn 3 follows the final and plays the lose animation in room 6 whatever isWin is.
    /// </summary>
    void HandEnterOnTurn_3(bool isWin) {
        TourRoomCtr tourRoomCtr = GetCurSelfAtTourRoom(2);
        tourRoomCtr.PlayLoseAnimation();
        tourRoomCtr.CallBack_LoseAnimationComplete = OnTurn3_FailAnimationComplete;
    }

    void OnTurn1_FailAnimationComplete() {
        Debug.LogError(" ------ onturn 1 fail animation complete");
        Util3D.SetItemVisible(backBtn, true);
        waitting_UILabel.text = "You lose";
    }

    /// <summary>
    /// Arms turn 1's start light; CheckTurnStart plays it once matching succeeds.
    /// </summary>
    void OnTurn1_WinAnimationComplete() {
        Debug.LogError(" matchsucess state=" + NData.matchState);
        Debug.LogError(" ------ onturn 1 win animation complete");
        prepareTurn1 = true;
        handlePrepareTurn1 = false;
    }

    void OnTurn2_FailAnimationComplete() {
        Util3D.SetItemVisible(backBtn, true);
        waitting_UILabel.text = "You lose";
    }

    void OnTurn2_WinAnimationComplete() {
        prepareTurn2 = true;
        handlePrepareTurn2 = false;
    }

    void OnTurn3_FailAnimationComplete() {
        Util3D.SetItemVisible(backBtn, true);
        waitting_UILabel.text = "You lose";
    }

    /// <summary>
    /// A prepare flag is set when the win animation ends. Its handle flag makes CheckTurnStart,
    /// which runs every frame, start the next room's light only once.
    /// </summary>
    bool prepareTurn1 = false;
    bool handlePrepareTurn1 = false;    
    bool prepareTurn2 = false;
    bool handlePrepareTurn2 = false;

    void Init_Var() {
        prepareTurn1 = false;
        handlePrepareTurn1 = false;
        prepareTurn2 = false;
        handlePrepareTurn2 = false;
    }
    /// <summary>
    /// Lights the local player's room for this turn, and StartGame runs when the pulse ends.
    /// </summary>
    void StartPlayAnimation(int turn) {
        TourRoomCtr tourRoomCtr = GetCurSelfAtTourRoom(turn);
        tourRoomCtr.tourRoomEnvCtr.PlayLightAnimation();
        tourRoomCtr.CallBack_StartAnimationComplete = StartGame;
    }

    /// <summary>
    /// FirstEnter starts turn 0 directly, so that case does nothing here.
    /// </summary>
    void CheckTurnStart(int turn) {
        switch (turn) {
            case 0: break;
            case 1:
                if (prepareTurn1 && !handlePrepareTurn1) {
                    handlePrepareTurn1 = true;
                    StartPlayAnimation(1);
                }
                break;
            case 2:
                if (prepareTurn2 && !handlePrepareTurn2) {
                    handlePrepareTurn2 = true;
                    StartPlayAnimation(2);
                }
                break;
        }
    }



    /// <summary>
    /// Turn 0 searches rooms 0-3, turn 1 rooms 4-5 and any other turn room 6. Returns null when the
    /// local player sits in none of them.
    /// </summary>
    TourRoomCtr GetCurSelfAtTourRoom(int turn) {
        if (turn == 0) {
            for (int i = 0; i < 4; i++) {
                if (tourRoomCtrs[i].IsSelfIn())
                    return tourRoomCtrs[i];
            }
        } else if (turn == 1) {
            for (int i = 4; i < 6; i++) {
                if (tourRoomCtrs[i].IsSelfIn())
                    return tourRoomCtrs[i];
            }
        } else {
            if (tourRoomCtrs[6].IsSelfIn()) {
                return tourRoomCtrs[6];
            }
        }
        return null;
    }

    #endregion

    #region other

    /// <summary>
    /// Uses the array length, unlike the fixed seven-room loops.
    /// </summary>
    public void ResetAllRoom() {
        for (int i = 0; i < tourRoomCtrs.Length; i++) {
            tourRoomCtrs[i].ResetAll();
        }
    }

    #endregion

    #region data
    public PoolData PData {
        get { return GameData.Instance().poolData; }
    }

    public NetData NData {
        get { return GameData.Instance().netData; }
    }
        #endregion
}
