/*
 * Tournament matchmaking panel that shows an elapsed-time counter and filled player slots while
 * waiting, then leaves for the 8-ball tour room once a match succeeds. ShowIn resets the flags and
 * timers. After StartMatching, Update sends the match request once more than three seconds have
 * passed. When netData reports SUCCESS, HandlePerpared hides the back button and starts a
 * one-second delay whose callback fades the panel out. HideOver then runs a one-shot callback that
 * removes the panel and enters the room. Backing out instead quits the match and resets tour
 * state.
 */
using System.Security;
using UnityEngine;
using DG.Tweening;

public class TourPrepareGroupCtr : DoTweenAnimationPanel {
    
    public UISprite piggySprite;
    
    public UISprite [] PlayerObjs_UIsprites;

    public UISprite [] player_UISprites;

    public UISprite dspUISprite;

    public UILabel matchTime_UILabel;

    public UIButton backBtn;
    
    float frameWidth = 514.0f;
    float cellWidth = 44.0f;

    SimpleTimer delayStartTimer;
    SimpleTimer updateTimeTimer;
    
    bool layouted = false;

    float startTime = 0.0f;

    bool perpared = false;
    bool handlePerpared = false;

    bool init = false;

    int piggyCoinNumBefore = 0;
    
    /// <summary>
    /// Both timers tick once per second: updateTimeTimer drives the elapsed counter, and
    /// delayStartTimer drives the wait after a match succeeds.
    /// </summary>
    void InitTimer()
    {
        delayStartTimer = new SimpleTimer(1.0f);
        delayStartTimer.Delegate_OnTime = OnDelayStart;
        delayStartTimer.Init();

        updateTimeTimer = new SimpleTimer(1.0f);
        updateTimeTimer.Delegate_OnTime = OnUpdateTime;
        updateTimeTimer.Init();
    }

    /// <summary>
    /// Timers are created only on the first call, but the piggy tween is disabled on every call
    /// until a match succeeds.
    /// </summary>
    void Init()
    {
        if (init == false)
        {
           InitTimer();
           init = true;
        }
        
        piggySprite.GetComponent<UITweener>().enabled = false;
    }
    
    /// <summary>
    /// Clears view state and tour data before each match request, so earlier tournament state is
    /// not carried into it.
    /// </summary>
    void preMatch()
    {
        GameData.Instance().poolData.viewState = ViewState.NONE;
        GameData.Instance().netData.tourData.InitAll();
        PData.tourState = PoolData.TOURSTATE_NONE;
    }

    float matchTime = 0.0f;
    bool handleMatch = false;

    /// <summary>
    /// matchTime only accumulates while matching. The request is sent at most once per showing,
    /// because handleMatch stays set until ShowIn clears it.
    /// </summary>
    void UpdateHandleMatch()
    {
        if (handleMatch)
        {
            return;
        }

        if (!isMatching)
        {
            return;
        }

        if (matchTime > 3.0f)
        {
            preMatch();
            NetMgr.Instance().Match();
            
            handleMatch = true;
        }

        matchTime += Time.deltaTime;
    }

    void Update()
    {
        UpdateHandleMatch();

        perpared = GameData.Instance().netData.matchState == MatchState.SUCCESS;
        
        // handlePerpared makes the success handling run once per showing, even though matchState
        // stays SUCCESS on later frames.
        if (perpared == true && handlePerpared == false)
        {
            handlePerpared = true;
            
            HandlePerpared();
        }

        updateTimeTimer.Update();
        delayStartTimer.Update();

        UpdateUI_Perpare();
    }

    /// <summary>
    /// Freezes the elapsed counter, starts the one-second countdown to leaving, and hides the back
    /// button, which also makes IOnBackHide refuse.
    /// </summary>
    void HandlePerpared()
    {
        updateTimeTimer.Pause();
        delayStartTimer.Restart(false);

        Util3D.SetItemVisible(backBtn, false);

        PData.matchEndTime_Tour = TimeUtil.CurrentTimeSeconds();

		piggySprite.GetComponent<UITweener> ().enabled = true;
		piggySprite.GetComponent<UITweener> ().PlayForward ();
    }

    void OnDelayStart()
    {
        HideOut(1.0f);
        // The callback only runs from HideOver once the fade completes, and HideOver clears it
        // after one use.
        callBack_HideOver = OnCallBack_HideOver;
        delayStartTimer.Pause();
    }

    void OnCallBack_HideOver()
    {
		GameMgr.Instance().M_MenuSceneCtr.RemovePanel ();
        GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.StartEnter8BallTourRoom();
    }

    bool isMatching = false;
    public void StartMatching()
    {
        isMatching = true;
    }

    /// <summary>
    /// If matching was never started, skips waiting and goes straight to the hide-and-enter-room
    /// path.
    /// </summary>
    public void CheckMatchSuccess_InOut()
    {
        if (isMatching)
        {

            return;
        }

        OnDelayStart();
    }

    void OnUpdateTime()
    {
        startTime = startTime + 1.0f;
        
        matchTime_UILabel.text = TimeUtil.GetTimeString_ms(startTime);
    }

    /// <summary>
    /// Runs once per component. It divides the 514-unit frame into eight cells and centres slot i
    /// in cell i, so slot 0 sits at x -224.875 and slot 7 at 224.875, each tinted black.
    /// </summary>
    void LayOut()
    {
        if (layouted == false)
        {
            layouted = true;
            
            cellWidth  = frameWidth / 8.0f;
            
            float posX = - frameWidth / 2.0f + cellWidth / 2.0f;
            
            for (int i = 0; i < PlayerObjs_UIsprites.Length; ++i)
            {
                Vector3 pos = PlayerObjs_UIsprites[i].transform.localPosition;
                pos.x = posX + i * cellWidth;
                PlayerObjs_UIsprites[i].transform.localPosition = pos;
                
                PlayerObjs_UIsprites[i].color = Color.black;
            }
        }
    }

    /// <summary>
    /// Shows the first validCount player icons; with three valid players, icons 0 to 2 are visible.
    /// </summary>
    public void UpdateUI_Perpare()
    {
        int validCount = GameData.Instance().netData.tourData.GetValidPlayerCount();
        for (int i = 0; i < player_UISprites.Length; ++i)
        {
            Util3D.SetItemVisible(player_UISprites[i], i < validCount);
        }
    }
    
    public void UpdateUI_ShowIn()
    {
        LayOut();
        
        for (int i = 0; i < player_UISprites.Length; ++i)
        {
            Util3D.SetItemVisible(player_UISprites[i], false);
        }
        
        startTime = 0;
        matchTime_UILabel.text = TimeUtil.GetTimeString_ms(0.0f);
        
        PoolData pd = GameData.Instance().poolData;
        
        SpriteName.SetSprite(dspUISprite, VSRule.Get_RuleDsp(pd.vsModeData.m_Rule));
    }

    public void StartTourPrepare()
    {
        PData.tourTurn = 0;
        PData.tourState = PoolData.TOURSTATE_PREPARE;
        PData.loseConnectInTour = false;
        
        NData.tourData.InitAll();
    }

    public void ExitPrepare()
    {
        PData.tourTurn = 0;
        PData.tourState = PoolData.TOURSTATE_NONE;
        NData.tourData.InitAll();
        
        NetMgr.Instance().MatchQuit();

        GameData.Instance().netData.matchState = MatchState.NONE;
    }

    public void OnBack()
    {
        UIMgr2D.Instance().menuPanelCtr.Back();
        AudioManager.PlaySound_Btn();
    }

    /// <summary>
    /// Once the back button is hidden after a match succeeds, back is refused, so the room entry is
    /// not interrupted.
    /// </summary>
    public override bool IOnBackHide()
    {
        if(!Util3D.IsActive(backBtn))
        {
            return false;
        }
        
        HideOut(1.0f);
        ExitPrepare();
        return true;
    }
    
    public override void IOnBackShow()
    {
        ShowIn(1.0f);
    }

    public void ShowIn(float duration)
    {
        GameMgr.Instance().M_MenuSceneCtr.ChangeState(null);
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration))
                .SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);
        
        UpdateUI_ShowIn();
        
        m_IsVisible = true;

        // Clearing these flags lets a new match success and a new match request be handled on this
        // showing.
        handlePerpared = false;

        Init();
        updateTimeTimer.Restart(false);
        delayStartTimer.Pause();

        PData.matchStartTime_Tour = TimeUtil.CurrentTimeSeconds();

        matchTime = 0.0f;
        handleMatch = false;
    }

    public void HideOut(float duration)
    {
        isMatching = false;
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(FadeOut( duration))
                .SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    public override void HideOver()
    {
        base.HideOver();
        
        m_IsVisible = false;
        
        Util3D.SetItemVisible(this, false);

        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }

    public PoolData PData {
        get {
            return GameData.Instance().poolData;
        }
    }

    public NetData NData {
        get {
            return GameData.Instance().netData;
        }
    }
}
