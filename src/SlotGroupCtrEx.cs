/*
 * Runs a board-game style slot machine whose items sit around a rectangular ring, with a highlight
 * that runs around the ring and stops on a server-chosen item. Pressing the spin button sends a
 * spin request and starts the motion at once. Update then moves the distance s through three
 * phases: speeding up, constant speed until the reply sets ok, and slowing down so the highlight
 * lands exactly on targetId. Depending on the landed item, the spin either ends there or sparkles
 * and shows the booster, which puts the panel into Collect. A collect request then shows the
 * reward and may switch the panel to paid spins. Init must run before ShowIn, CheckState or
 * UpdateUI, since they index slotItems.
 */
using System;
using UnityEngine;
using DG.Tweening;
using com.zenradex.proto;

public class SlotGroupCtrEx : DoTweenAnimationPanel
{
    /// <summary>
    /// Mode of the panel. FreeSpin lets the button spin, Collect lets it claim the booster, and
    /// PaySpin makes ShowIn close the panel and the button do nothing.
    /// </summary>
    public enum SlotState
    {
        FreeSpin = 0,
        Collect,
        PaySpin,
    };

    /// <summary>
    /// Ring of items indexed by location id; the highlight moves through these ids in increasing
    /// order, wrapping modulo itemNum.
    /// </summary>
    private SlotItemEx[] slotItems;
    public Transform slotItemParent;

    public Transform selectedBg;

    public UIButton spinButton;
    public UISprite spinButtonNameSprite;


    public int spanX = 100;
    public int spanY = 100;

    public SlotAwardBooster slotAwardBooster;

    private GameObject slotItemPrefab;

    public SlotLightCtr slotLightCtr;

    public UILabel leftSpinTimesLabel;

    public UILabel gemNumLabel;

    /// <summary>
    /// Local position of the highlight when Init runs; it is the anchor of the ring layout, so Init
    /// must store it before building items.
    /// </summary>
    private Vector3 m_BaseStartPot;

    /// <summary>
    /// False from a successful spin reply until the spin ends on a Box or Cue item or the reward is
    /// shown; while false, the panel refuses to close unless isError is set.
    /// </summary>
    private bool bonusCollected = true;
    public int itemNum;
    private bool isSpinning = false;

    /// <summary>
    /// Set only when the panel closes itself because free spins ran out; HideOut reads it for the
    /// close log and then clears it.
    /// </summary>
    private bool isHideOutByShowPay = false;

    public SlotState currState = SlotState.FreeSpin;

    // play
    private int startPlay_LocId;
    /// <summary>
    /// Seconds since the spin started, counting the speed-up too; the constant phase compares it
    /// with maxSlotingTime to time out a spin reply.
    /// </summary>
    private float slotingTime;
    public float maxSlotingTime = 10;

    #region six step actions ( start -> speed up -> speed constant -> slow down -> over ) 
    /// <summary>
    /// Motion phase read by UpdateLoc: 0 speeding up, 1 constant, 2 slowing down, and -1 stopped by
    /// Over or Error.
    /// </summary>
    private int state;
    /// <summary>
    /// Speed in ring steps per second; it climbs from v_Min to v_Max during speed-up.
    /// </summary>
    private float v = 1f;
    private float v_Min = 1f;
    private float v_Max = 20f;
    /// <summary>
    /// Acceleration in steps per second squared; it is positive while speeding up and negative
    /// while slowing down.
    /// </summary>
    private float a = 0f;
    /// <summary>
    /// Distance travelled since the spin started, in ring steps; Loc rounds it to choose the
    /// highlighted item.
    /// </summary>
    private float s;

    public float speedUpDuration = 3;
    public int slownDownTurn = 2; //en: an scroll almost equal to result position

    #endregion six step actions ( start -> speed up -> speed constant -> slow down -> over ) 

    #region  net
    private readonly int SPIN_TYPE = 1;

    private bool requestingCollect = false;
    /// <summary>
    /// Time.timeSinceLevelLoad when the collect request was sent; Update uses it for the timeout.
    /// </summary>
    private float requestCollectBeginTime = -1;

    private CCSpinResponse responseSpin;
    private CCSpinGetBonusResponse responseCollect;
    #endregion net

    /// <summary>
    /// Value of s at which the slow-down must stop; it is always a whole number of steps, so the
    /// highlight rests centred on an item.
    /// </summary>
    private float targetS;
    /// <summary>
    /// Distance covered since slow-down began, compared against targetDownS, the distance the
    /// slow-down has to cover.
    /// </summary>
    private float downS;
    private float targetDownS;

    /// <summary>
    /// Item currently under the highlight; StartSlownDown measures from it to targetId.
    /// </summary>
    public int curLocId;
    /// <summary>
    /// Last item that played the tick sound, so the sound plays once per item passed rather than
    /// every frame.
    /// </summary>
    private int oldLoc;


    /// <summary>
    /// Set when a successful spin reply has given targetId; the constant phase starts slowing down
    /// only once it is true.
    /// </summary>
    private bool ok;
    public int targetId;

    /// <summary>
    /// Set by Error, and cleared by each new request and by ShowIn; while true, the back and close
    /// checks let the panel close even if a spin or bonus looks unfinished.
    /// </summary>
    private bool isError = false;

    private SlotItemEx awardItem;

    private Tweener gemTweener;
    /// <summary>
    /// tmpGem is the value the gem tween animates and shows; currGem is the target of the latest
    /// tween.
    /// </summary>
    private long tmpGem;
    private long currGem;

    public SlotGroupCtrEx()
    {
    }

    void OnEnable()
    {
        // The click handler is added in OnEnable and removed in OnDisable, so repeated enabling
        // does not stack DoSpin handlers.
        EventDelegate.Add(spinButton.onClick, DoSpin);
    }

    void OnDisable()
    {
        EventDelegate.Remove(spinButton.onClick, DoSpin);
    }

    void Update()
    {
        // Motion is driven per frame only while a spin runs; Over and Error clear isSpinning to
        // stop it.
        if (isSpinning)
        {
            UpdateLoc();
        }
        if (requestingCollect)
        {
            // A collect reply that takes longer than maxSlotingTime seconds is treated as failed;
            // OnResponse_Collect clears requestingCollect so a timely reply ends this check.
            if (Time.timeSinceLevelLoad - requestCollectBeginTime > maxSlotingTime)
            {
                CollectError();
            }
        }
    }

    public void Init()
    {
        // The prefab is loaded once and kept for later Init calls.
        if (slotItemPrefab == null)
        {
            slotItemPrefab = Resources.Load("VALVIVIO/SlotItem") as GameObject;
        }
        if (slotItemPrefab == null)
        {
            Debug.LogError("Load SlotItem failed!!");
        }


        m_BaseStartPot = selectedBg.transform.localPosition;

        itemNum = SlotData.NUM;

        // The ring layout has 18 positions, so the item count is capped at 18; LayoutItem has no
        // slot for ids beyond 17.
        itemNum = itemNum > 18 ? 18 : itemNum;
        // 8 horizon * 3 vertical
        InitSquaredSlotItem(itemNum, 8, 3, m_BaseStartPot);

        slotAwardBooster.transform.localPosition = new Vector3(1000, -400, 0);

        currState = SlotState.FreeSpin;
    }

    /// <summary>
    /// Creates totalNum items from the prefab, fills each with its slot data, and places each at
    /// its ring position; the items start inactive.
    /// </summary>
    public void InitSquaredSlotItem(int totalNum, int horizNum, int vertNum, Vector3 topLeftPos)
    {
        float startX = spanX;
        float startY = spanY;

        slotItems = new SlotItemEx[totalNum];

        for (int i = 0; i < totalNum; i++)
        {
            GameObject go = GameObject.Instantiate(slotItemPrefab) as GameObject;
            slotItems[i] = go.GetComponent<SlotItemEx>();
            
            slotItems[i].Init(SlotData.GetSlotData(i));

            go.name = slotItemPrefab.name + i;
            Util3D.SetParent(slotItemParent, go.transform);
            go.SetActiveRecursively(false);

            LayoutItem(slotItems[i], i);
        }
    }

    /// <summary>
    /// Places ids clockwise around an 8-wide, 3-tall ring starting at the top-left anchor. Ids 0 to
    /// 7 form the top row going right, 8 is the right middle, 9 to 16 form the bottom row going
    /// left, and 17 is the left middle.
    /// </summary>
    private void LayoutItem(SlotItemEx item, int locId)
    {
        Vector3 pot = m_BaseStartPot;
        if (locId <= 7)
        {
            // top
            pot.x =  m_BaseStartPot.x + locId * spanX;
        }
        else if (locId <= 8)
        {
            // up right
            pot.x = m_BaseStartPot.x + 7 * spanX;
            // For id 8 this gives anchor.y - spanY, the middle row.
            pot.y = m_BaseStartPot.y + (7 - locId) * spanY;
        }
        else if (locId <= 16)
        {
            // buttom
            pot.x = m_BaseStartPot.x + (16 - locId) * spanX;
            // Example: id 9 gets x = anchor.x + 7*spanX below the right end, and id 16 gets x =
            // anchor.x below the left end.
            pot.y = m_BaseStartPot.y - 2 * spanY;
        }
        else
        {
            // up left
            pot.x = m_BaseStartPot.x;
            // For id 17 this gives anchor.y - spanY, the middle row on the left edge.
            pot.y = m_BaseStartPot.y + (locId - 18) * spanY;
        }
        item.transform.localPosition = pot;
    }

    /// <summary>
    /// Returning false blocks the back action while a spin, sparkle or booster is running or a
    /// bonus is unclaimed, unless an error has occurred.
    /// </summary>
    public override bool IOnBackHide()
    {
        Debug.LogError("OnClose -- isError: " + isError);
        if (isSpinning || slotLightCtr.isSparkling || slotAwardBooster.isBoosting || bonusCollected == false)
        {
            if (isError == false)
            {
                return false;
            }
        }

        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration)
    {
        isHideOutByShowPay = false;
        // Mode is taken from saved player data each time the panel opens, so an unclaimed bonus
        // from an earlier session comes back as Collect.
        CheckState();
        // In paid mode the panel does not open and is removed instead.
        if (currState == SlotState.PaySpin)
        {
            GameMgr.Instance().M_MenuSceneCtr.RemovePanel();
            return;
        }

        startPot.Set(0f, 0.0f, 0f);
        endPot.Set(0f, 500f, 0f);
        startPlay_LocId = 0;
        // The sequence is built once and kept alive by SetAutoKill(false), so later openings
        // restart it instead of creating a new one.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(MoveIn(duration)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        // Panel starts 500 units below and the show sequence moves it in.
        Vector3 offPos = new Vector3(0, -500, 0);
        transform.localPosition = offPos;

        Util3D.SetItemVisible(this, true);
        UpdateUI();
        m_IsVisible = true;

        Platform.FlurryLog_SpinFreeShow();

        // Highlight stays hidden until the first spin in this opening.
        selectedBg.gameObject.active = false;
        isError = false;
    }

    private void CheckState()
    {
        // Bonus type 1 means a landed bonus was not collected yet, and type 2 forces paid mode.
        // Otherwise free spins come from the freeSlot flag or a positive free spin count.
        int type = GameData.Instance().playerData.other_data.spinBonusItemType;
        if (type == 1 || type == 2)
        {
            if (type == 1)
            {
                bonusCollected = false;
                currState = SlotState.Collect;
                targetId = GameData.Instance().playerData.other_data.spinBonusItemSpinId;
                int bet = GameData.Instance().playerData.other_data.spinBet;
                // Restores the booster over the saved landed item with the saved bet, so the
                // button can collect it.
                slotAwardBooster.Recover(slotItems[targetId], bet);
            }
            else
            {
                currState = SlotState.PaySpin;
            }
        }
        else if (GameData.Instance().playerData.other_data.freeSlot || GameData.Instance().assetData.freeSpinTimes > 0)
        {
            currState = SlotState.FreeSpin;
        }
        else
        {
            currState = SlotState.PaySpin;
        }
    }

    public void HideOut(float duration)
    {
        // Sets the end point of the move-out; the panel is placed back at the origin first, so it
        // always leaves from its shown position.
        endPot.y = 500f;
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(MoveOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }

        
        Vector3 bornPos = new Vector3(0, 0, 0);
        transform.localPosition = bornPos;

        // The close log receives false when the panel closed itself to switch to paid spins, and
        // true for any other close.
        if (isHideOutByShowPay)
        {
            Platform.FlurryLog_SpinFreeClose(false);
        }
        else
        {
            Platform.FlurryLog_SpinFreeClose(true);
        }

        isHideOutByShowPay = false;
    }

    public override void ShowOver()
    {
        base.ShowOver();
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.UpdateUI_Tip();
        m_IsVisible = false;

        // Daily bonus popup is offered only when the panel closes in a mode other than paid.
        if (currState != SlotState.PaySpin)
        {
            bool canGet = GameData.Instance().playerData.other_data.HasDailyBounsNotGet();
            if (canGet)
            {
                UIMgr2D.Instance().menuPanelCtr.OnDailyBounsShow();
            }
        }
    }

    public void OnClose()
    {
        Debug.LogError("OnClose -- isError: " + isError);
        // Same guard as IOnBackHide: a busy or unclaimed state ignores the close button unless an
        // error was raised.
        if (isSpinning || slotLightCtr.isSparkling || slotAwardBooster.isBoosting || bonusCollected == false)
        {
            if (isError == false)
            {
                return;
            }
        }
        GameMgr.Instance().M_MenuSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }

    public void UpdateUI()
    {
        UpdateUI_Gem(false);
        UpdateUILeftTimes();
        for (int i = 0; i < slotItems.Length; i++)
        {
            slotItems[i].UpdateUI(SlotData.GetSlotData(i));
        }
        // Button image and spin label are reapplied for the current mode after item data is
        // refreshed.
        ChangeState(currState);
    }

    private void UpdateUILeftTimes()
    {
        leftSpinTimesLabel.text = "Spins: " + GameData.Instance().assetData.freeSpinTimes;
    }

    public void UpdateUI_Out()
    {
        UpdateUI_Gem(false);
    }

    private bool CheckCanPlay()
    {
        // Spinning, sparkling and boosting each block a new press, so a spin cannot start while
        // the previous result is still playing.
        return !(isSpinning || slotLightCtr.isSparkling || slotAwardBooster.isBoosting);
    }

    private void DoSpin()
    {
        if (!CheckCanPlay())
        {
            return;
        }

        // PaySpin has no case, so a press in that mode does nothing.
        switch (currState)
        { 
            case SlotState.FreeSpin:
            {
                slotLightCtr.ShowSloting();
                selectedBg.gameObject.active = true;
                slotAwardBooster.Hide();
                isSpinning = true;
                // Request goes out before the motion starts; the reply is read on a later frame,
                // and the motion keeps going until ok is set.
                RequestSpin();

                StartSpeedUp();
                AchievementMgr.Instance().CheckUnlock(AchieveType.Total_Spin, 1);
            }
                break;
            case SlotState.Collect:
            {
                
                // Collect is sent only while the booster is on screen.
                if (slotAwardBooster.IsShowing)
                {
                    RequestCollect();
                }
            }
                break;
        }
  
    }

    private void RequestSpin()
    {
        // ok and responseSpin are cleared so a reply from an earlier spin cannot end this one.
        isError = false;
        ok = false;
        responseSpin = null;
        NetMgr.Instance().SpinRequest(SPIN_TYPE, 2);
        Platform.FlurryLog_SpinFreePlay();
    }

    private void RequestCollect()
    {
        // Only one collect request is sent at a time; presses while one is waiting are ignored.
        if (requestingCollect)
        {
            return;
        }

        isError = false;
        ok = false;
        requestingCollect = true;
        requestCollectBeginTime = Time.timeSinceLevelLoad;

        responseCollect = null;

        NetMgr.Instance().SpinGetBonusRequest(SPIN_TYPE);

        Platform.FlurryLog_SpinFreeCollect();
    }

    public void OnResponse_Spin(CCSpinResponse response)
    {
        UpdateUI_Gem(false);
        // Replies for other spin types are ignored; the gem label above is refreshed anyway.
        if (response.Type != SPIN_TYPE)
        {
            return;
        }
        switch (response.Result)
        {
            // A result of 0 and DAILY_FREE_CHANCE_NOT_VALID are both handled as a success; any
            // other result stops the spin through Error.
            case 0:
            case SPIN_ERROR.DAILY_FREE_CHANCE_NOT_VALID:
                bonusCollected = false;
                // Setting ok makes SpeedConstant begin slowing down on its next frame; a reply
                // during speed-up waits until the constant phase is reached.
                ok = true;
                targetId = response.Id;
                responseSpin = response;

                break;
            default:
                Error(response.Result);
                break;
        }
    }

    public void OnResponse_Collect(CCSpinGetBonusResponse response)
    {
        // Cleared first so the Update timeout stops whatever the result.
        requestingCollect = false;

        UpdateUI_Gem(false);

        switch (response.Result)
        {
            case(0):
            case SPIN_ERROR.DAILY_FREE_CHANCE_NOT_VALID:
                // Bonus log uses the id of the last spin reply, skipped when there is none, for
                // example after a restored Collect.
                if (responseSpin != null)
                {
                    Platform.FlurryLog_SpinFreeGetBonus(responseSpin.Id);
                }
                responseCollect = response;
                slotAwardBooster.Hide();
                // Reward dialog opens and the panel returns to FreeSpin.
                ShowReward(response.Item);
                break;
            default:
                Error(response.Result);
                break;
        }
    }

    private void CollectError()
    {
        // Only the request flag is reset; the mode stays Collect and the booster stays shown, so
        // the button can send the collect again.
        requestingCollect = false;
        ShowError(-1);
    }

    private void UpdateLoc()
    {
        switch (state)
        {
            case 0:
                SpeedUp();
                break;
            case 1:
                SpeedConstant();
                break;
            case 2:
                SlownDown();
                break;

            default:
                break;
        }
        // A phase step may have stopped the spin through Over or Error, so the highlight is moved
        // only if it is still spinning.
        if (isSpinning)
        {
            Loc();
        }
    }

    private void StartSpeedUp()
    {
        state = 0;
        slotingTime = 0;

        v = v_Min;
        // With the defaults (1 to 20 steps per second over 3 seconds) the acceleration is about
        // 6.33 steps per second squared.
        a = (v_Max - v_Min) / speedUpDuration;
        s = 0;
    }
    private void SpeedUp()
    {
        // loc
        v += a * Time.deltaTime;
        s += v * Time.deltaTime;
        // Speed is clamped to v_Max as the constant phase starts; s for this frame already used
        // the slightly higher speed.
        if (v >= v_Max)
        {
            StartSpeedConstant();
            v = v_Max;
        }

        //time
        slotingTime += Time.deltaTime;
    }
    private void StartSpeedConstant()
    {
        state = 1;
    }
    private void SpeedConstant()
    {
        // loc
        s += v * Time.deltaTime;

        // time
        slotingTime += Time.deltaTime;
        if (ok)
        {
            StartSlownDown();
        }
        else if (slotingTime > maxSlotingTime)
        {
            // No reply within maxSlotingTime seconds of spinning, counted from the start of
            // speed-up, stops the spin with a network error.
            Error(SlotError.Network);
        }
    }
    private void StartSlownDown()
    {
        state = 2;
        // Forward distance from the current item to the target, wrapped into 0 to itemNum-1, plus
        // slownDownTurn full laps.
        int tmpTargetId = targetId - curLocId;
        // Example: itemNum 18, slownDownTurn 2, curLocId 15, targetId 3 gives -12, wrapped to 6,
        // so 2*18 + 6 = 42 steps.
        int totalStepNum = slownDownTurn * itemNum + (tmpTargetId >= 0 ? tmpTargetId : (itemNum + tmpTargetId));

        // frontS is the offset of s from the nearest whole step, between -0.5 and 0.5; taking it
        // off makes targetS = round(s) + totalStepNum, a whole step that rounds onto the target
        // item.
        float frontS = s - Mathf.RoundToInt(s);
        targetDownS = totalStepNum - frontS;

        targetS = s + targetDownS;

        // Braking evenly from v to zero over distance d takes 2d/v seconds, so a = -v²/(2d).
        // Example: v 20 and d 42 take 4.2 s at about -4.76 steps per second squared.
        float frontT = targetDownS * 2 / v;
        a = -(v / frontT);

        downS = 0;
    }
    private void SlownDown()
    {
        v += a * Time.deltaTime;
        s += v * Time.deltaTime;

        downS += Mathf.Abs(v) * Time.deltaTime;
        // Frame-time steps do not land exactly on the target, so the slow-down ends within one
        // step of it or when the speed reaches zero. s is then snapped to targetS.
        if (downS + 1 >= targetDownS || v <= 0)
        {
            s = targetS;
            Over();
        }
    }

    private void Loc()
    {
        int newLoc = Mathf.RoundToInt(s);
        // Rounded distance is added to the item the spin started from, so a new spin continues
        // from where the last one stopped.
        curLocId = (newLoc + startPlay_LocId) % itemNum;
        selectedBg.transform.position = slotItems[curLocId].transform.position;

        if (oldLoc != curLocId)
        {
            SoundManager.Instance().PlaySound2D(AudioEnum.Slot_Spin, 1f);
            oldLoc = curLocId;
        }
    }

    private void Error(int type)
    {
        isError = true;
        bonusCollected = true;
        // Stopping at -1 halts the motion, and the next spin continues from the current item.
        // Setting bonusCollected and isError lets the panel be closed.
        state = -1;
        isSpinning = false;
        startPlay_LocId = curLocId;

        ShowError(type);
    }

    private void ShowBooster()
    {
        slotAwardBooster.Show(awardItem);
        ChangeState(SlotState.Collect);
    }

    private void Over()
    {
        isSpinning = false;
        state = -1;

        // Highlight is snapped to the server target instead of relying on the rounded distance.
        curLocId = targetId;
        selectedBg.transform.position = slotItems[curLocId].transform.position;
        startPlay_LocId = curLocId;
        awardItem = slotItems[targetId];

        // Box and Cue items end the spin with nothing to collect. Every other type sparkles the
        // highlight and then calls ShowBooster, which switches to Collect.
        switch (awardItem.Type)
        {
            case SlotItemEx.ItemType.Box:
                bonusCollected = true;
                break;
            case SlotItemEx.ItemType.Cue:
                bonusCollected = true;
                break;
            default:
                UpdateUILeftTimes();
                slotLightCtr.Sparkling(selectedBg.GetComponent<UISprite>(), ShowBooster);
                break;
        }
    }

    private void ShowReward(CCItem item)
    {

        UpdateUI_Gem(false);
        isSpinning = false; 
        bonusCollected = true;

        // No reward dialog opens without a stored collect reply, though the flags above are
        // already reset.
        if (responseCollect == null)
        {
            return;
        }
        SlotItemEx awardItem = slotItems[targetId];

        System.Collections.Generic.List<RewardDlgData> list = new System.Collections.Generic.List<RewardDlgData>();

        RewardDlgData botSlotReward = RewardDlgData.Instance().pool.Obtain();
        botSlotReward.type = item.Type;
        botSlotReward.num = item.Num;

        list.Add(botSlotReward);

        string desc = "You get a new gift!";
        UIMgr2D.Instance().dlgPanelCtr.rewardDlgCtr.StartShowRewardData(list, desc, true);

        // When the dialog closes, CheckSwitchToPaySlot runs; with no free spins left it closes the
        // panel in paid mode.
        UIMgr2D.Instance().dlgPanelCtr.rewardDlgCtr.callBack_HideOver = CheckSwitchToPaySlot;

        ChangeState(SlotState.FreeSpin);
    }

    private void CheckSwitchToPaySlot()
    {
        if (GameData.Instance().assetData.freeSpinTimes <=0)
        {
            currState = SlotState.PaySpin;
            isHideOutByShowPay = true;
            GameMgr.Instance().M_MenuSceneCtr.OnBack();
        }
    }

    private void ShowError(int errorType)
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(OperationResponseDlgCtr.DLG_DESC_SPIN_ERROR, false);
        UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_SpinError(errorType);

    }

    private void ChangeState(SlotState state)
    {

        // Spin label is shown by default and hidden only for the freeSlot case. PaySpin changes no
        // sprite and only records the mode.
        leftSpinTimesLabel.gameObject.SetActiveRecursively(true);
        switch (state)
        {
            case SlotState.FreeSpin:
            {
                if (GameData.Instance().playerData.other_data.freeSlot)
                {
                    spinButtonNameSprite.spriteName = "Free_BTN";
                    leftSpinTimesLabel.gameObject.SetActiveRecursively(false);
                }
                else
                {
                    spinButtonNameSprite.spriteName = "Start_BTN";
                }
            }
                break;
            case SlotState.Collect:
            {
                spinButtonNameSprite.spriteName = "Collect_BTN";
            }
                break;
        }
        currState = state;
        // Resizes the sprite to the newly chosen image.
        spinButtonNameSprite.MakePixelPerfect();
    }


    public void ShowRuleDlg()
    {
        UIMgr2D.Instance().dlgPanelCtr.SlotRuleDlgCtr.ShowIn(0.5f);
    }

    public void UpdateUI_Gem(bool withAnimation)
    {
        Debug.LogWarning("UpdateUI_Gem");
        if (withAnimation)
        {
            long tmpG = GameData.Instance().playerData.gem;
            if (currGem == tmpG)
            {
                gemNumLabel.text = tmpG.ToString();
                return;
            }
            else
            {
                currGem = tmpG;
            }
            
            // A running gem tween is killed so two tweens do not write the label at once.
            if (gemTweener != null && gemTweener.IsPlaying())
            {
                gemTweener.Kill();
            }
     
            // Counts tmpGem to the new gem value over one second, writing the label every update.
            // SetUpdate(true) makes it run on unscaled time, so a paused time scale does not stop
            // it.
            this.gemTweener = DOTween.To(() => {return tmpGem;
            }, x => tmpGem = x, currGem, 1).SetUpdate(true).OnUpdate(() => {
                gemNumLabel.text = tmpGem.ToString();
            });
        }
        else
        {
            // Without animation the label jumps to the stored value; currGem and tmpGem stay as
            // they were.
            gemNumLabel.text = GameData.Instance().playerData.gem.ToString(); ;
        }

    }
}
