/*
 * Drives the one-versus-one matchmaking panel. ShowIn resets the panel, shows the player's own
 * data and restarts a timer, and Update then scrolls a column of children upward by five units
 * each frame as a searching effect. Once StartMatching has set isMatching and more than three
 * seconds of frame time have passed, the view state is set to VS and a single match request is
 * sent. When net data reports success, the scroll continues until the step counter l is a multiple
 * of 125, and then GetOpponent moves the VS icon, reveals the opponent and pauses the timer. The
 * icon tween's completion chains the entry-fee sprites, then the coin effects, then a delayed
 * HideOut with GetOpponentEnd stored as Delegate_OnHideOver.
 */
using UnityEngine;
using System;
using DG.Tweening;

public class VSMatchGroupCtr : DoTweenAnimationPanel
{
    /// <summary>
    /// Init disables this sprite's UITweener on every show, and GetOpponent enables it and plays it
    /// forward.
    /// </summary>
    public UISprite piggySprite;
    public MenuPanelCtr menuPanelCtr;
    /// <summary>
    /// 自己和对手
    /// </summary>
    public GameObject role1;
    public GameObject role2, vsIcon, vsContent;
    public GameObject cancleBtn;
    Tweener vsIconDoTween;
    /// <summary>
    /// ShowIn puts vsIcon at the start position, and GetOpponent tweens it to the end position over
    /// one second.
    /// </summary>
    Vector3 startVsIconPot = Vector3.zero;
    Vector3 endVsIconPot = new Vector3(0 ,65,0);

    /// <summary>
    /// Set true by ShowIn and cleared by GetOpponent or OnCancle; while it is true, Update calls
    /// FindOpponent every frame.
    /// </summary>
    bool finding = false;
    public UILabel self_Name_UILabel, self_Lv_UILabel;
    public AvatarCtr selfAvatarCtr, oppoAvatarCtr;
    public UILabel oppo_Name_UILabel, oppo_Lv_UILabel;
    public UISprite oppo_Lv_UISprite;
    public UILabel coin_UILabel;
    public UISprite ruleDsp_UILabel;
    public UILabel matchTime_UILabel;
    public GameObject oppo_SearchIocn_Node;

    public UISprite[] entryFee_UISprites;
    public UILabel[] entryFee_UILabels;

    SimpleTimer updateTimeTimer;
    /// <summary>
    /// Holds the match time shown on matchTime_UILabel; OnUpdateTime adds one to it per tick.
    /// </summary>
    float startTime;

    /// <summary>
    /// 初始化
    /// </summary>
    bool init;


    /// <summary>
    /// The sprite tween is reset on every call, but the timer is built only once behind the init
    /// flag, so later ShowIn calls reuse the same SimpleTimer.
    /// </summary>
    void Init()
    {
        ((UITweener)piggySprite.GetComponent(typeof(UITweener))).enabled = false;

        if (!init)
        {
            InitTimer();
            init = true;
        }
    }

    void InitTimer()
    {
        updateTimeTimer = new SimpleTimer(1);
        updateTimeTimer.Delegate_OnTime = OnUpdateTime;
        updateTimeTimer.Init();
    }

    void OnUpdateTime()
    {
        // For example, after 75 ticks the label gets GetTimeString_ms(75).
        startTime++;

        matchTime_UILabel.text = TimeUtil.GetTimeString_ms(startTime);
    }


    public void UpdateAvatar(bool isSelf)
    {
        if (isSelf)
        {
            if (selfAvatarCtr)
            {
                selfAvatarCtr.UpdateUi(GameData.Instance().poolData.selfData);
            }
        }
        else
        {
            if (oppoAvatarCtr)
            {
                oppoAvatarCtr.UpdateUi(GameData.Instance().poolData.opponentData);
            }
        }
    }

    public void UpdateUI_Self(PlayerData data)
    {
        self_Name_UILabel.text = data.name;
        self_Lv_UILabel.text = data.lv.ToString();

        UpdateAvatar(true);
    }

    public void UpdateUI_Oppo(PlayerData data)
    {
        oppo_Name_UILabel.text = data.name;
        oppo_Lv_UILabel.text = data.lv.ToString();

        UpdateAvatar(false);
    }



    /// <summary>
    /// matchTime gathers Time.deltaTime only while isMatching is set, and handleMatch latches so
    /// Match is sent once per ShowIn.
    /// </summary>
    float matchTime = 0;
    bool handleMatch = false;
    void preMatch()
    {
        GameData.Instance().poolData.viewState = VIEW_STATE.VS;
    }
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

        // The check runs before the add, so with 0.5 s frames matchTime reads 0, 0.5 … 3.0 (not
        // above 3) and the request goes out on the eighth frame, at 3.5.
        if (matchTime > 3)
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

        if (finding)
        {
            FindOpponent();
        }

        updateTimeTimer.Update();
    }
    int l = 0;
    /// <summary>
    /// While searching, the loop sound plays whenever l reaches a multiple of 125, which is every
    /// 25 frames. After success the scroll keeps stepping until l lines up again: if l is 130 when
    /// success arrives, 24 more steps bring it to 250 before GetOpponent. If l is already a
    /// multiple of 125, the reveal happens on that frame.
    /// </summary>
    void FindOpponent()
    {
        bool isMatchEnd = GameData.Instance().netData.matchState == MatchState.SUCCESS;

        if (!isMatchEnd)
        {
            l += 5;
            UpdateChildrenPot(5);

            if (l % 125 == 0)
            {
                SoundManager.Instance().PlaySound2D(SOUND_2D.MATCHING_LOOP,1);
            }


        }
        else
        {
            // This runs on every frame after success. IOnBackHide checks this button's active
            // flag, so back presses are refused from here on.
            CloseCancleBtn();

            if (l % 125 == 0)
            {
                GetOpponent();
                SoundManager.Instance().PlaySound2D(SOUND_2D.MATCH_OVER, 1);
            }
            else
            {
                l += 5;
                UpdateChildrenPot(5);
            }
        }
    }

    void CloseCancleBtn()
    {
        Util3D.SetItemVisible(cancleBtn, false);
    }

    public void GetOpponent()
    {
        if (vsIconDoTween == null)
        {
            // The tween is built once with auto-kill off, so later matches can restart it instead
            // of creating a new one.
            vsIconDoTween = vsIcon.transform.DOLocalMove(endVsIconPot, 1).SetAutoKill(false).OnComplete(OnVsIconDoTweenComplete);
        }
        vsIconDoTween.Restart(true);

        finding = false;
        ((UITweener)piggySprite.GetComponent(typeof(UITweener))).enabled = true;
        piggySprite.GetComponent<UITweener>().PlayForward();
        Util3D.SetItemVisible(oppo_Lv_UISprite, true);
        Util3D.SetItemVisible(oppo_Name_UILabel, true);

        PoolData pd = GameData.Instance().poolData;
        UpdateUI_Oppo(pd.opponentData);

        Util3D.SetItemVisible(oppo_SearchIocn_Node, false);
        Util3D.SetItemVisible(oppoAvatarCtr.gameObject, true);

        //日志
        pd.matchEndTime_1v1 = TimeUtil.CurrentTimeSeconds();

        // Pausing here freezes the label at the time the search took.
        updateTimeTimer.Pause();
    }

    public void GetOpponentEnd()
    {
        GameMgr.Instance().StartPlay_Online();
    }

    bool isMatching;
    public void StartMatching()
    {
        isMatching = true;
    }

    /// <summary>
    /// This does nothing while isMatching is set. Once HideOut has cleared the flag, it goes
    /// straight to online play.
    /// </summary>
    public void CheckMachSuccess_InOut()
    {
        if (isMatching)
        {
            return;
        }

        GetOpponentEnd();
    }

    public Transform[] mChildren;
    public UIPanel mPanel;
    public int itemSize = 122;

    /// <summary>
    /// Every child moves by the same dy, then WrapContent recycles any child that has left the
    /// band.
    /// </summary>
    void UpdateChildrenPot(float dy)
    {
        foreach (Transform t in mChildren)
        {
            Vector3 pot = t.localPosition;
            pot.y += dy;
            t.localPosition = pot;
        }

        WrapContent();

    }
    void ResetChildPositions()
    {
        for (int i = 0; i < mChildren.Length; ++i)
        {
            Transform t = mChildren[i];
            // With itemSize 122, the children sit at y 0, -122, -244 and so on.
            t.localPosition = new Vector3(0, -i * itemSize);
        }
    }
    public void WrapContent()
    {
        // This holds the full itemSize, so the wrap band is two item heights wide, one each side
        // of the centre.
        float size = itemSize;

        Vector3[] worldCorners = mPanel.worldCorners;

        for (int i = 0; i < 4; ++i)
        {
            Vector3 v = worldCorners[i];
            // The panel corners are turned into this transform's local space, so the centre is in
            // the same frame as the children's localPosition.
            v = transform.InverseTransformPoint(v);
            worldCorners[i] = v;
        }

        // Corners 0 and 2 are opposite, so their midpoint is the panel centre.
        Vector3 center = Vector3.Lerp(worldCorners[0], worldCorners[2], 0.5f);

        for (int i = 0; i < mChildren.Length; ++i)
        {
            Transform t = mChildren[i];

            float distance = t.localPosition.y - center.y;

            // Each child moves at most once per call, which keeps up with five-unit steps. For
            // example, with the centre at y 0, a child at 130 is past 122 and jumps down 244 to
            // -114.
            if (distance < -size)
            {
                t.localPosition += new Vector3(0, size * 2, 0f);
                distance = t.localPosition.y - center.y;
            }
            else if (distance > size)
            {
                t.localPosition -= new Vector3(0, size * 2, 0f);
                distance = t.localPosition.y - center.y;
            }
        }
    }

    /// <summary>
    /// Returning false leaves the back press unhandled once the cancel button is hidden; otherwise
    /// the panel fades out over one second.
    /// </summary>
    public override bool IOnBackHide()
    {
        if (!cancleBtn.gameObject.active)
        {
            return false;
        }

        HideOut(1);

        return true;
    }

    public override void IOnBackShow()
    {
        ShowIn(1);
    }

    public void ShowIn(float duration)
    {
        // Each sequence is built once and restarted after that, so FadeIn(duration) is fixed by
        // the first call.
        GameMgr.Instance().M_MenuSceneCtr.ChangeState(MenuSceneCtr.g_MatchState);

        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence().Append(FadeIn(duration)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart();
        }

        Util3D.SetItemVisible(this, true);
        vsIcon.transform.localPosition = startVsIconPot;
        Util3D.SetItemVisible(vsContent, false, true);

        finding = true;

        l = 0;

        PoolData pd = GameData.Instance().poolData;
        UpdateUI_Self(pd.selfData);

        Util3D.SetItemVisible(oppo_Lv_UISprite, false);
        Util3D.SetItemVisible(oppo_Name_UILabel, false);

        Util3D.SetItemVisible(oppo_SearchIocn_Node, true);
        Util3D.SetItemVisible(oppoAvatarCtr.gameObject, false);

        SpriteName.SetSprite(ruleDsp_UILabel, VSRule.Get_RuleDsp(pd.vsModeData.m_Rule));

        Util3D.SetItemVisible(entryFee_UISprites[0], false);
        Util3D.SetItemVisible(entryFee_UISprites[1], false);
        Util3D.SetItemVisible(coin_UILabel, false);

        //日志
        pd.matchStartTime_1v1 = TimeUtil.CurrentTimeSeconds();

        m_IsVisible = true;

        // Init must come before the timer calls, because the first Init creates the timer.
        // startTime is cleared after Restart.
        Init();

        updateTimeTimer.Restart();
        startTime = 0;
        matchTime_UILabel.text = TimeUtil.GetTimeString_ms(0);

        matchTime = 0;
        handleMatch = false;
    }

    public void HideOut(float duration)
    {
        // Clearing this stops UpdateHandleMatch and lets CheckMachSuccess_InOut go on to play.
        isMatching = false;

        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence().Append(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart();
        }
    }

    public override void HideOver()
    {
        base.HideOver();
        // The base handling runs first, then the panel is marked invisible and hidden.
        m_IsVisible = false;
        Util3D.SetItemVisible(this, false);
    }

    public void OnVsIconDoTweenComplete()
    {
        Util3D.SetItemVisible(vsContent, true,true);
        Util3D.SetItemVisible(coin_UILabel, false);
        StartEntryFeeAnimation();
    }

    /// <summary>
    /// Pauses the icon tween, goes back in the menu, stops the scroll and tells the server to quit
    /// matching.
    /// </summary>
    public void OnCancle()
    {
        if (vsIconDoTween != null)
        {
            vsIconDoTween.Pause();
        }

        menuPanelCtr.Back();
        finding = false;

        NetMgr.Instance().MatchQuit();

        AudioManager.PlaySound_Btn();
    }

    #region entry Fee

    Sequence entryFee1_Sequence;
    Sequence entryFee2_Sequence;

    Vector3 entryFee1_Pos1 = new Vector3(-244,-96);
    Vector3 entryFee1_Pos2 = new Vector3(-244, -128);

    Vector3 entryFee2_Pos1 = new Vector3(244, -96);
    Vector3 entryFee2_Pos2 = new Vector3(244, -128);

    /// <summary>
    /// Each fee sprite starts at y -96 with alpha 0, then over 0.5 s fades in and slides to -128.
    /// Only the first sequence has OnComplete, so the coin stage starts once, not twice.
    /// </summary>
    void StartEntryFeeAnimation()
    {
        Util3D.SetItemVisible(entryFee_UISprites[0], true);
        Util3D.SetItemVisible(entryFee_UISprites[1], true);

        // Each side shows one entry fee.
        entryFee_UILabels[0].text = (1 * GameData.Instance().poolData.GetEntryFee()).ToString();
        entryFee_UILabels[1].text = (1 * GameData.Instance().poolData.GetEntryFee()).ToString();

        entryFee_UISprites[0].transform.localPosition = entryFee1_Pos1;
        entryFee_UISprites[0].alpha = 0;
        if (entryFee1_Sequence == null)
        {
            entryFee1_Sequence = DOTween.Sequence()
                .Append(DOTween.To(() => entryFee_UISprites[0].alpha,
                x => entryFee_UISprites[0].alpha = x, 1f, 0.5f))
                .Join(entryFee_UISprites[0].transform.DOLocalMove(entryFee1_Pos2, 0.5f))
                .SetAutoKill(false)
                .OnComplete(EntryFeeAnimatinOver);
        }
        entryFee1_Sequence.Restart();

        entryFee_UISprites[1].transform.localPosition = entryFee2_Pos1;
        entryFee_UISprites[1].alpha = 0;
        if (entryFee2_Sequence == null)
        {
            entryFee2_Sequence = DOTween.Sequence()
            .Append(DOTween.To(() => entryFee_UISprites[1].alpha,
                x => entryFee_UISprites[1].alpha = x, 1f, 0.5f))
            .Join(entryFee_UISprites[1].transform.DOLocalMove(entryFee2_Pos2, 0.5f))
            .SetAutoKill(false);
        }
        entryFee2_Sequence.Restart();
    }

    void EntryFeeAnimatinOver()
    {
        StartEntryFeeCoinAnimation();
    }
    #endregion

    #region entry fee dynamic effect
    /// <summary>
    /// These are not serialized, so they stay zero unless code sets them.
    /// </summary>
    [System.NonSerialized]
    public Vector3 min_EffectCoinVelocity;
    [System.NonSerialized]
    public Vector3 max_EffectCoinVelocity;
    public int effectCoinNum = 15;
    public float effectCoinSpanOverVy = -1;

    /// <summary>
    /// The sprites hide and two coin bursts fly from their positions toward vsContent. Only burst 0
    /// reports completion, so the total is shown once.
    /// </summary>
    void StartEntryFeeCoinAnimation()
    {
        Util3D.SetItemVisible(entryFee_UISprites[0], false);
        Util3D.SetItemVisible(entryFee_UISprites[1], false);

        StartEffectCoin(0);
        StartEffectCoin(1);


    }

    public float delay_AnimationOver = 0.3f;
    void EntryFeeCoinAnimationOver()
    {
        Util3D.SetItemVisible(coin_UILabel, true);
        // The pot is twice the fee: a fee of 100 shows 100 on each side and 200 here.
        coin_UILabel.text = (2 * GameData.Instance().poolData.GetEntryFee()).ToString();

        // The true argument makes the delay ignore Unity's time scale.
        DG.Tweening.DOVirtual.DelayedCall(delay_AnimationOver, OnDelayAnimationOver, true);
    }

    void OnDelayAnimationOver()
    {
        HideOut(2);
        // This is set just after HideOut starts, well before its two-second fade ends.
        Delegate_OnHideOver = GetOpponentEnd;
    }


    public void StartEffectCoin(int id)
    {
        CoinDynamicEffectMgr effectMgr = UIMgr2D.Instance().effectPanelCtr.coinDynamicEffectMgr;
        if (id == 0)
        {
            effectMgr.Start1v1WinEffect(effectCoinNum, min_EffectCoinVelocity, max_EffectCoinVelocity, effectCoinSpanOverVy, entryFee_UISprites[0].transform.position, vsContent.transform.position).SetOnComplete(EntryFeeCoinAnimationOver);
        }
        else
        {
            effectMgr.Start1v1WinEffect(effectCoinNum, min_EffectCoinVelocity, max_EffectCoinVelocity, effectCoinSpanOverVy, entryFee_UISprites[1].transform.position, vsContent.transform.position);
        }
    }

    #endregion
}
