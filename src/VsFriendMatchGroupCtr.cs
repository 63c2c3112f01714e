/*
 * Runs the friend-match waiting screen. ShowIn fills the local player's side, starts a one-second
 * elapsed-time counter and hides the opponent side. Update then polls the network match state each
 * frame and scrolls placeholder avatars through WrapContent. Once the state is MatchState.SUCCESS
 * and the scroll counter lands on a multiple of 125, GotOpponent fills the opponent side and moves
 * the VS icon. The icon tween's completion chains into the entry-fee fade, then the coin bursts,
 * then a delayed fade-out whose end starts online play. SetModeData and SetFriendData must be
 * called before ShowIn and GotOpponent read them.
 */
using UnityEngine;
using PeldeRia.TimerUtil;
using SGF;
using DG.Tweening;
using com.zenradex.proto;

public class VsFriendMatchGroupCtr : DoTweenAnimationPanel
{
    public UISprite piggySprite;

    public AvatarCtr selfAvatarCtr;

    public AvatarCtr oppoAvatarCtr;

    public UILabel selfNameLabel;

    public UILabel selfEntryFeeLabel;

    public UILabel selfLevelLabel;

    public UILabel oppoNameLabel;

    public UILabel oppoEntryFeeLabel;

    public UILabel oppoLevelLabel;

    public UISprite cantPlaySprite;

    public UISprite[] entryFeeSprites;

    public UISprite ruleDspSprite;

    public UILabel matchTimeLabel;

    /// <summary>
    /// Friend shown on the opponent side; InitOppoUi draws the avatar from it, while the name and
    /// level come from the pool's opponent data.
    /// </summary>
    private FriendData friendData;

    private VsModeData modeData;

    /// <summary>
    /// Elapsed-search counter. InitSelfUi restarts it and InitOppoUi stops it, so the label freezes
    /// at the time the opponent was shown.
    /// </summary>
    private Timer matchTimeTimer;

    private int matchTime;

    private GameObject texObj;

    /// <summary>
    /// Half-height of the band WrapContent keeps each rolling avatar in; a child that leaves the
    /// band is moved by twice this value.
    /// </summary>
    public int itemSize = 122;

    private Vector3 startVsIconPot = Vector3.zero;

    private Vector3 endVsIconPot = new Vector3(0f, 65f, 0f);

    /// <summary>
    /// Start and end points for the two entry-fee icons. Each fades in while sliding 32 units down,
    /// the left one at x -244 and the right one at x 244.
    /// </summary>
    private Vector3 entryFee1_Pos1 = new Vector3(-244f, -96f, 0f);

    private Vector3 entryFee1_Pos2 = new Vector3(-244f, -128f, 0f);

    private Vector3 entryFee2_Pos1 = new Vector3(244f, -96f, 0f);

    private Vector3 entryFee2_Pos2 = new Vector3(244f, -128f, 0f);

    /// <summary>
    /// Coin count and per-coin settings passed to each Start1v1WinEffect burst, one burst per side.
    /// </summary>
    public int effectCoinNum = 15;

    public float effectCoinSpanOverVy = -1f;

    /// <summary>
    /// Pause, in unscaled seconds, between the coins landing and the final fade-out.
    /// </summary>
    public float delay_AnimationOver = 0.3f;

    /// <summary>
    /// The back button starts a half-second fade instead of closing at once, and true is returned
    /// to the caller.
    /// </summary>
    public override bool IOnBackHide()
    {
        this.HideOut(0.5f);
        return true;
    }

    public override void ShowIn(float duration = 0.5f, object arg = null)
    {
        // Null is passed as the base argument, so arg is not used here; only duration is
        // forwarded.
        base.ShowIn(duration, null);

        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);

        // InitSelfUi reads modeData.m_Rule, so SetModeData has to come first.
        this.InitSelfUi();
        this.oppoAvatarCtr.gameObject.SetActiveRecursively(false);
        this.oppoNameLabel.gameObject.SetActiveRecursively(false);
        this.cantPlaySprite.gameObject.SetActiveRecursively(false);
        
        Util3D.SetItemVisible(this.vsContent, false, true);

        for (int i = 0; i < this.entryFeeSprites.Length; i++)
        {
            this.entryFeeSprites[i].gameObject.SetActiveRecursively(false);
        }
        // Clearing the flag lets Update resume polling; it stays false until GotOpponent runs.
        this.oppoFound = false;
    }

    public void HideOut(float duration)
    {
        // The sequence is built once with auto-kill off and replayed on later calls. The duration
        // from the first call therefore fixes the fade length: a later HideOut(2f) replays
        // whatever length was built first.
        if (this.m_HideOutSequence == null)
        {
            this.m_HideOutSequence = DOTween.Sequence();
            this.m_HideOutSequence.Append(this.FadeOut(duration)).SetAutoKill(false).OnComplete(new TweenCallback(this.HideOver));
            return;
        }
        this.m_HideOutSequence.Restart(true);
    }

    public override void HideOver()
    {
        base.HideOver();
        this.m_IsVisible = false;
        base.gameObject.SetActiveRecursively(false);
        
        // The callback is cleared after it runs so it fires once per hide. It is skipped when none
        // is set.
        if (base.callBack_HideOver != null)
        {
            base.callBack_HideOver();
            base.callBack_HideOver = null;
        }
    }

    public void OnClose()
    {
        // Quits the match on the network manager before navigating back.
        NetMgr.Instance().MatchQuit();
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }

    public void SetModeData(VsModeData data)
    {
        this.modeData = data;
    }

    public void SetFriendData(FriendData data)
    {
        this.friendData = data;
    }

    public FriendData GetFriendData()
    {
        return this.friendData;
    }

    private void InitSelfUi()
    {
        // The piggy tween stays disabled while searching; GotOpponent enables and plays it.
        this.piggySprite.GetComponent<UITweener>().enabled = false;
        PlayerData selfData = GameData.Instance().poolData.selfData;
        this.selfNameLabel.text = selfData.name;
        this.selfLevelLabel.text = selfData.lv + string.Empty;
        SpriteName.SetSprite(this.ruleDspSprite, VSRule.Get_RuleDsp(this.modeData.m_Rule));
        this.matchTime = 0;
        this.matchTimeLabel.text = TimeUtil.GetTimeString_ms(this.matchTime);
        // Stopping before starting keeps a timer from an earlier ShowIn from ticking alongside the
        // new one.
        this.matchTimeTimer.Stop();
        // Ticks every second and bumps matchTime. For example, after 75 ticks the label shows 75
        // seconds as formatted by TimeUtil.GetTimeString_ms.
        this.matchTimeTimer = Timer.Start(1f, delegate
        {
            this.matchTime++;
            this.matchTimeLabel.text = TimeUtil.GetTimeString_ms(this.matchTime);
            
        }, true);
        this.selfAvatarCtr.UpdateUi(GameData.Instance().poolData.selfData);
    }

    private void InitOppoUi()
    {
        // Name and level come from the pool's opponent data but the avatar comes from friendData,
        // so SetFriendData must have been called.
        PlayerData opponentData = GameData.Instance().poolData.opponentData;
        this.oppoNameLabel.text = opponentData.name;
        this.oppoLevelLabel.text = opponentData.lv + string.Empty;
        this.oppoAvatarCtr.gameObject.SetActiveRecursively(true);
        this.oppoNameLabel.gameObject.SetActiveRecursively(true);
        // Stops the search counter so matchTimeLabel keeps the final waiting time.
        this.matchTimeTimer.Stop();
        this.oppoAvatarCtr.UpdateUi(this.friendData);
        this.Log(this.friendData.Status.IconFrameId + string.Empty);
    }

    private void Update()
    {
        // Polling ends once GotOpponent sets oppoFound.
        if (!this.oppoFound)
        {
            this.FindOpponent();
        }
    }

    private void FindOpponent()
    {
        // l advances by 5 on each rolling frame, the same amount the placeholders move, so it hits
        // a multiple of 125 every 25 frames. While unmatched, that is when the search sound plays.
        // After SUCCESS the roll continues until the next multiple: matched at l = 130 means 24
        // more rolling frames reach 250, and the frame after that calls GotOpponent.
        bool matched = GameData.Instance().netData.matchState == MatchState.SUCCESS;
        if (!matched)
        {
            this.RollEmptyAvatars(5f);
            this.l += 5;
            if (this.l % 125 == 0)
            {
                SoundManager.Instance().PlaySound2D(7, 1f);
            }
        }
        else
        {
            if (this.l % 125 == 0)
            {
                this.GotOpponent();
                SoundManager.Instance().PlaySound2D(6, 1f);
            }
            else
            {
                this.l += 5;
                this.RollEmptyAvatars(5f);
            }
        }
    }
        /// <summary>
        /// Total distance the placeholders have scrolled. ShowIn does not reset it, so the 125
        /// check carries over between shows.
        /// </summary>
        private int l;

    private void RollEmptyAvatars(float dy)
    {
        for (int i = 0; i < this.mChildren.Length; i++)
        {
            Vector3 localPosition = this.mChildren[i].localPosition;
            localPosition.y += dy;
            this.mChildren[i].localPosition = localPosition;
        }
        this.WrapContent();
    }
    /// <summary>
    /// Placeholder avatars that roll while searching; GotOpponent deactivates them.
    /// </summary>
    public Transform[] mChildren;

    /// <summary>
    /// Converts the panel's corners into this transform's space and takes the midpoint of corners 0
    /// and 2 as the centre. A child more than itemSize below the centre jumps up by 2 × itemSize,
    /// and one more than itemSize above it jumps down; with 122, a child at +123 moves to -121.
    /// Child local positions are compared with that centre, so the children need to share this
    /// transform's space.
    /// </summary>
    public void WrapContent()
    {
        float size = this.itemSize;
        Vector3[] worldCorners = this.mPanel.worldCorners;
        for (int i = 0; i < 4; i++)
        {
            Vector3 corner = worldCorners[i];
            corner = base.transform.InverseTransformPoint(corner);
            worldCorners[i] = corner;
        }
        Vector3 center = Vector3.Lerp(worldCorners[0], worldCorners[2], 0.5f);
        for (int j = 0; j < this.mChildren.Length; j++)
        {
            Transform child = this.mChildren[j];
            float offsetY = child.localPosition.y - center.y;
            if (offsetY < -size)
            {
                child.localPosition += new Vector3(0f, size * 2f, 0f);
                offsetY = child.localPosition.y - center.y;
            }
            else
            {
                if (offsetY > size)
                {
                    child.localPosition -= new Vector3(0f, size * 2f, 0f);
                    offsetY = child.localPosition.y - center.y;
                }
            }
            
        }
    }
        /// <summary>
        /// Panel whose corners define the wrap centre.
        /// </summary>
        public UIPanel mPanel;

    private void CloseCancleBtn()
    {

    }

    /// <summary>
    /// Built once in GotOpponent and restarted on later matches.
    /// </summary>
    private Tweener vsIconDoTween;

    public GameObject vsIcon;

    /// <summary>
    /// Gate for Update's polling; GotOpponent sets it and ShowIn clears it.
    /// </summary>
    private bool oppoFound;

    public GameObject vsContent;

    public UILabel coin_UILabel;

    /// <summary>
    /// Fade-and-slide sequences for each entry-fee icon, kept alive for reuse.
    /// </summary>
    private Sequence entryFee1_Sequence;

    private Sequence entryFee2_Sequence;

    public Vector3 min_EffectCoinVelocity;

    public Vector3 max_EffectCoinVelocity;

    public void GotOpponent()
    {
        // Set first so Update stops calling FindOpponent from the next frame.
        this.oppoFound = true;
        this.piggySprite.GetComponent<UITweener>().enabled = true;
        this.piggySprite.GetComponent<UITweener>().PlayForward();

        UnityEngine.Debug.LogError("GotOppo");

        // Auto-kill is off so the same tween can be restarted on a later match. Its completion
        // starts the entry-fee chain.
        if (this.vsIconDoTween == null)
        {
            this.vsIconDoTween = this.vsIcon.transform.DOLocalMove(this.endVsIconPot, 1f, false).SetAutoKill(false).OnComplete(new TweenCallback(this.OnVsIconDoTweenComplete));
        }
        
        this.vsIconDoTween.Restart(true);


        this.oppoLevelLabel.SetItemVisible(true);
        this.oppoNameLabel.SetItemVisible(true);


        PoolData poolData = GameData.Instance().poolData;
        // InitOppoUi stops the search counter and fills the opponent side from friendData.
        this.InitOppoUi();
        // Hides the rolling placeholders now that the real avatar is shown.
        for (int i = 0; i < this.mChildren.Length; i++)
        {
            this.mChildren[i].gameObject.SetActiveRecursively(false);
        }
        
        this.oppoAvatarCtr.gameObject.SetItemVisible(true);
        // Stores when the match was found, in seconds from TimeUtil.CurrentTimeSeconds.
        poolData.matchEndTime_1v1 = TimeUtil.CurrentTimeSeconds();
        
    }

    public void OnVsIconDoTweenComplete()
    {
        UnityEngine.Debug.LogError("OnVsIconDoTweenComplete");

        // Reveals the VS content and hides the coin label until the coin bursts land.
        Util3D.SetItemVisible(this.vsContent, true, true);
        Util3D.SetItemVisible(this.coin_UILabel, false);

        StartEntryFeeAnimation();


    }

    private void StartEntryFeeAnimation()
    {
        UnityEngine.Debug.LogError("StartEntryFeeAnimation");

        this.entryFeeSprites[0].SetItemVisible(true);
        this.entryFeeSprites[1].SetItemVisible(true);

        // Both sides show the same fee, taken from poolData.GetEntryFee.
        this.selfEntryFeeLabel.text = GameData.Instance().poolData.GetEntryFee().ToString();
        this.oppoEntryFeeLabel.text = GameData.Instance().poolData.GetEntryFee().ToString();

        // The sequences are reused, so position and alpha are reset before Restart to give each
        // replay the same starting state.
        this.entryFeeSprites[0].transform.localPosition = this.entryFee1_Pos1;
        this.entryFeeSprites[0].alpha = 0;

        if (this.entryFee1_Sequence == null)
        {
            this.entryFee1_Sequence = DOTween.Sequence();

            // The fade to full alpha and the move to the lower point run together over 0.5 s. Only
            // this left-side sequence has a completion callback; both sides last the same time, so
            // it starts the coin stage for both.
            this.entryFee1_Sequence.Append(
                    DOTween.To(() => this.entryFeeSprites[0].alpha, (x => this.entryFeeSprites[0].alpha = x), 1, 0.5f)
                )
                .Join(
                    this.entryFeeSprites[0].transform.DOLocalMove(this.entryFee1_Pos2, 0.5f, false)
                )
                .SetAutoKill(false)
                .OnComplete(StartEntryFeeCoinAnimation);
            
        }

        this.entryFee1_Sequence.Restart(true);


        this.entryFeeSprites[1].transform.localPosition = this.entryFee2_Pos1;
        this.entryFeeSprites[1].alpha = 0;

        if (this.entryFee2_Sequence == null)
        {
            this.entryFee2_Sequence = DOTween.Sequence();

            this.entryFee2_Sequence.Append(
                    DOTween.To(() => this.entryFeeSprites[1].alpha, (x => this.entryFeeSprites[1].alpha = x), 1, 0.5f)
                )
                .Join(
                    this.entryFeeSprites[1].transform.DOLocalMove(this.entryFee2_Pos2, 0.5f, false)
                )
                .SetAutoKill(false);

        }

        this.entryFee2_Sequence.Restart(true);
        
        
    }

    private void StartEntryFeeCoinAnimation()
    {
        UnityEngine.Debug.LogError("StartEntryFeeCoinAnimation");
        // The fee icons are hidden as the coins take over from them.
        this.entryFeeSprites[0].SetItemVisible(false);
        this.entryFeeSprites[1].SetItemVisible(false);

        this.StartEffectCoin(0);
        this.StartEffectCoin(1);
    }

    public void StartEffectCoin(int id)
    {
        UnityEngine.Debug.LogError("StartEffectCoin");
        var mgr = UIMgr2D.Instance().effectPanelCtr.coinDynamicEffectMgr;
        // Side 0 flies from the left icon and registers EntryFeeCoinAnimationOver. Any other id
        // flies from the right icon with no callback, so the end of the left burst alone drives
        // what follows.
        if (id == 0)
        {
            mgr
                .Start1v1WinEffect(effectCoinNum, min_EffectCoinVelocity, max_EffectCoinVelocity, 
                                    effectCoinSpanOverVy, entryFeeSprites[0].transform.position, vsContent.transform.position)
                .SetOnComplete(EntryFeeCoinAnimationOver);
        }
        else
        {
            mgr
                .Start1v1WinEffect(effectCoinNum, min_EffectCoinVelocity, max_EffectCoinVelocity, 
                                    effectCoinSpanOverVy, entryFeeSprites[1].transform.position, vsContent.transform.position);
        }
        
    }

    private void EntryFeeCoinAnimationOver()
    {
        UnityEngine.Debug.LogError("EntryFeeCoinAnimationOver");
        // Shows the coin label with a fixed 200 once the left burst completes.
        Util3D.SetItemVisible(this.coin_UILabel, true);
        this.coin_UILabel.text = 200 + string.Empty;

        // Waits delay_AnimationOver seconds ignoring time scale, then starts a 2 s fade and
        // assigns GetOpponentEnd as the on-hide-over delegate.
        DOVirtual.DelayedCall(delay_AnimationOver, delegate {
            this.HideOut(2f);
            base.Delegate_OnHideOver = this.GetOpponentEnd;
        }, true);
    }

    public void GetOpponentEnd()
    {
        UnityEngine.Debug.LogError("GetOpponentEnd");
        // Leaves this panel by starting online play.
        GameMgr.Instance().StartPlay_Online();
    }

    public void OnFriendResponse()
    {

    }

    public void OnReceiveChallengeResponse(CCFriendMatchResponse res)
    {

        // A Result of zero only logs; any other value shows cantPlaySprite.
        if (res.Result == 0)
        {
            UnityEngine.Debug.LogError("VsFriendMatch: let's play");
        }
        else
        {
            UnityEngine.Debug.LogError("VsFriendMatch: can't play");
            this.cantPlaySprite.gameObject.SetActiveRecursively(true);
        }


    }
}
