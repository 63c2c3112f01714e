/*
 * Runs a prize slot panel: a ring of SlotItem tiles with a highlight that races around, slows and
 * stops on the tile the server chose. OnPlay checks that the play is free or that 20 gems can be
 * paid, sends the spin request and starts the motion at once. Each frame, Update then advances a
 * simple motion model (speed up, constant speed, slow down) whose distance s, in tiles, picks the
 * highlighted tile. OnResponse_Spin supplies the target, which lets the constant phase start
 * slowing, or ends the spin with an error. The reward appears half a second after the stop, and
 * the panel refuses to close mid-spin.
 */
using UnityEngine;
using DG.Tweening;

public class SlotGroupCtr : DoTweenAnimationPanel
{

    /// <summary>
    /// Spacing between tile centres on the ring, in local units.
    /// </summary>
    public int spanX = 100;
    public int spanY = 100;

    /// <summary>
    /// Seconds the wheel may spin up and run at full speed without a server answer before it stops
    /// with a timeout error.
    /// </summary>
    public float maxSlotingTime = 10;
    private SlotItem[] m_SlotItems;
    public Transform itemsNodeTf;
    public Transform selectedTf;
    public UILabel cost_Label;

    /// <summary>
    /// Highlight position captured by Init; it is tile 0's position and the origin of the ring
    /// layout.
    /// </summary>
    private Vector3 m_BaseStartPot;
    /// <summary>
    /// True from OnPlay until Over or Error; while true it blocks another play, closing and back
    /// navigation.
    /// </summary>
    private bool m_Sloting;
    public UILabel price_UILabel;
    public UILabel dsp_UILabel;

    /// <summary>
    /// True during the slide-in; CanNextPanelShow reports false until ShowOver clears it.
    /// </summary>
    private bool showInIng;

    protected void Awake()
    {
    }

    // Use this for initialization
    void Start()
    {

    }

    protected void Update()
    {
        if (m_Sloting)
        {
            UpdateLoc();
        }

    }

    /// <summary>
    /// Must run before UpdateUI, ShowIn or OnPlay, because they index m_SlotItems. Creates one tile
    /// per SlotData.NUM, parents it under itemsNodeTf, places it on the ring and deactivates it.
    /// </summary>
    public void Init()
    {
        m_BaseStartPot = selectedTf.transform.localPosition;

        int num = SlotData.NUM;
        m_SlotItems = new SlotItem[num];

        for (int index = 0; index < num; ++index)
        {

            GameObject obj = Instantiate(ResourceMgr.Instance().M_ObjResourceMgr.m_SlotItem_Prefab) as GameObject;
            m_SlotItems[index] = obj.GetComponent<SlotItem>();
            m_SlotItems[index].Init(SlotData.GetSlotData(index));

            Util3D.SetParent(itemsNodeTf, obj.transform);

            LayoutItem(m_SlotItems[index], index);
            obj.SetActiveRecursively(false);
        }
    }

    /// <summary>
    /// Tile where the last spin stopped; Loc adds it so that a new spin continues from there rather
    /// than from tile 0.
    /// </summary>
    private int startPlay_LocId = 0;

    /// <summary>
    /// Lays tiles clockwise on a rectangle: 0-7 along the top, 8-9 down the right side, 10-17 back
    /// along the bottom three spans lower, and 18 upward on the left side, rising one span each.
    /// Example with spans of 100: tile 9 sits at (+700, -200), tile 10 at (+700, -300), and tile 19
    /// at (0, -100), one span below tile 0.
    /// </summary>
    void LayoutItem(SlotItem item, int locId)
    {
        Vector3 pos = m_BaseStartPot;
        if (locId <= 7)
        {
            pos.x = m_BaseStartPot.x + locId * spanX;
        }
        else if (locId <= 9)
        {
            pos.x = m_BaseStartPot.x + 7 * spanX;
            pos.y = m_BaseStartPot.y + (7 - locId) * spanY;
        }
        else if (locId <= 17)
        {
            pos.x = m_BaseStartPot.x + (17 - locId) * spanX;
            pos.y = m_BaseStartPot.y - 3 * spanY;
        }
        else
        {
            pos.x = m_BaseStartPot.x;
            pos.y = m_BaseStartPot.y + (locId - 20) * spanY;
        }

        item.transform.localPosition = pos;
    }

    /// <summary>
    /// Refuses back navigation while spinning; otherwise it starts a half-second slide-out and
    /// reports the press handled.
    /// </summary>
    public override bool IOnBackHide()
    {
        if (m_Sloting)
        {
            return false;
        }

        HideOut(0.5f);

        return true;
    }

    /// <summary>
    /// Builds the slide-in sequence once and restarts it afterwards. The panel is set to y 500
    /// before it becomes visible, and then the tiles and price are refreshed.
    /// </summary>
    public void ShowIn(float duration)
    {
        startPot.Set(0, 0, 0);
        endPot.Set(0, 500, 0);
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(MoveIn(duration)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Vector3 localPot = new Vector3(0, 500, 0);
        transform.localPosition = localPot;
        Util3D.SetItemVisible(this, true);

        UpdateUI();

        m_IsVisible = true;
        showInIng = true;
        Flurry.FlurryLogEvent(Flurry.SPIN_ENTER, 1);

        Debug.LogError(" slot show....");
    }

    /// <summary>
    /// Reuses its sequence in the same way as ShowIn; HideOver runs on completion.
    /// </summary>
    public void HideOut(float duration)
    {
        endPot.y = 500;
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(MoveOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }

        Vector3 localPot = new Vector3(0, 0, 0);
        transform.localPosition = localPot;
    }

    public override void ShowOver()
    {
        base.ShowOver();

        showInIng = false;
    }

    /// <summary>
    /// After hiding, refreshes the bottom bar's tip and opens the daily bonus if one is still
    /// unclaimed.
    /// </summary>
    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.UpdateUI_Tip();
        m_IsVisible = false;

        bool hasDaily = GameData.Instance().playerData.other_data.HasDailyBounsNotGet();
        if (hasDaily)
        {
            UIMgr2D.Instance().menuPanelCtr.OnDailyBounsShow();
        }
    }

    public override bool CanNextPanelShow()
    {
        return (!showInIng);
    }

    public void OnClose()
    {
        if (m_Sloting)
        {
            return;
        }

        GameMgr.Instance().M_MenuSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }

    /// <summary>
    /// Needs Init first, because each tile is refreshed from the SlotData at its index.
    /// </summary>
    public void UpdateUI()
    {
        for (int index = 0; index < m_SlotItems.Length; ++index)
        {
            m_SlotItems[index].UpdateUI(SlotData.GetSlotData(index));
        }

        // Price.
        UpdateUI_Price();

        dsp_UILabel.text = "Slot free once a day";
    }

    /// <summary>
    /// The 20 shown here is the gem cost that CheckCanPlay charges; the two values must stay equal.
    /// </summary>
    public void UpdateUI_Price()
    {
        if (GameData.Instance().playerData.other_data.freeSlot)
        {
            price_UILabel.text = "Free";
        }
        else
        {
            price_UILabel.text = 20 + string.Empty;
        }
    }

    /// <summary>
    /// CheckCanPlay may already have charged gems by this point. m_Sloting is set before Request,
    /// so Update animates at once and further presses are rejected until the spin ends.
    /// </summary>
    public void OnPlay()
    {
        if (!CheckCanPlay())
        {
            return;
        }

        // Price.
        UpdateUI_Price();

        m_Sloting = true;

        Request();
        StartSpeedUp();

        //成就：Play Slot. Required tasks: Play slot 1,times
        AchievementMgr.Instance().CheckUnlock(33, 1);
    }
    
    /// <summary>
    /// A free play passes without any charge or change to the free flag. Otherwise, 20 gems are
    /// charged when affordable; if not, the slot is recorded as the charge source, a show event is
    /// logged, and false is returned.
    /// </summary>
    private bool CheckCanPlay()
    {
        if (m_Sloting)
        {
            return false;
        }

        if (GameData.Instance().playerData.other_data.freeSlot)
        {
            Flurry.FlurryLogEvent(Flurry.SPIN_PLAY, 0);

            return true;
        }

        bool can = DealMgr.Instance().CheckCanBuy((int)WinningShoppingConfig.Type.Gem, 20);
        if (can)
        {
            DealMgr.Instance().Cost((int)WinningShoppingConfig.Type.Gem, 20);
            Flurry.FlurryLogEvent(Flurry.SPIN_PLAY, 1);
        }
        else
        {
            Flurry.CUR_CHARGESOURCE = Flurry.CHARGESOURCE_SLOT;
            Flurry.Statis_ChargeSource(Flurry.SHOW);
        }

        return can;
    }

    #region Request.
    /// <summary>
    /// Clears the previous reply first, so SpeedConstant waits for a fresh answer and ShowReward
    /// has nothing old to show.
    /// </summary>
    private void Request()
    {
        ok = false;
        response = null;

        DealMgr.Instance().Spin();
    }
    #endregion Request.

    #region UpdateLoc

    private int curLocId;
    private float slotingTime;

    /// <summary>
    /// Advances the phase selected by state and then moves the highlight, unless that phase just
    /// ended the spin and cleared m_Sloting.
    /// </summary>
    private void UpdateLoc()
    {
        switch (state)
        {
        case -1: break;

        case 0:
            SpeedUp();
            break;
        case 1:
            SpeedConstant();
            break;
        case 2:
            SlownDown();
            break;
        }

        // Locing.
        if (m_Sloting)
        {
            Loc();
        }
    }

    /// <summary>
    /// Whole extra laps added during the slow-down before the wheel reaches the target.
    /// </summary>
    public int slownDownTurn = 2;

    /// <summary>
    /// Speed in tiles per second; s is the distance travelled, in tiles, since the spin started.
    /// </summary>
    private float v = 1;
    public float v_Min = 1;
    public float v_Max = 20;
    public float speedUpDuration = 3;

    // Physical
    private int state = -1;
    // 0, speedUp; 1, speedConstant; 2, slownDown;

    private float a_SpeedUp;
    private float s;
    private float targetS;

    #region speed up
    void StartSpeedUp() {
        state = 0;
        slotingTime = 0;

        v = v_Min;
        // Constant acceleration that reaches v_Max after speedUpDuration seconds; with the
        // defaults, (20 - 1) / 3 ≈ 6.33 tiles/s².
        a_SpeedUp = (v_Max - v_Min) / speedUpDuration;
        s = 0;
    }

    void SpeedUp()
    {
        v += a_SpeedUp * Time.deltaTime;
        s += v * Time.deltaTime;

        // Once v reaches v_Max it is clamped, and the constant phase starts in the same frame.
        if (v >= v_Max)
        {
            StartSpeedConstant();
            v = v_Max;
        }

        slotingTime += Time.deltaTime;
    }
    #endregion speed up

    #region speed constant

    void StartSpeedConstant()
    {
        state = 1;
    }

    void SpeedConstant()
    {
        s += v * Time.deltaTime;
        slotingTime += Time.deltaTime;

        // Slowing can start only from this phase, so even a fast reply waits until full speed.
        // Without a reply, slotingTime passing maxSlotingTime aborts the spin with a timeout.
        if (ok)
        {
            StartSlownDown();
        }
        else if (slotingTime > maxSlotingTime)
        {
            Error((int)GlobalDefSC.RESULT.ERR_TIMEOUT);
        }
    }

    #endregion speed constant

    #region Slown down

    private float downS;
    private float targetDownS;

    /// <summary>
    /// Plans a stop on targetId. slowN is laps × NUM plus the forward tile distance from curLocId,
    /// wrapped when negative. Example with NUM 20, 2 laps, current 15 and target 3: the shift of
    /// -12 becomes 8, so slowN is 48. deltaS, between -0.5 and 0.5, removes the fraction, so
    /// targetS equals round(s) + slowN and lands exactly on the target. Uniform deceleration covers
    /// distance v·t/2, which gives t = 2·distance/v and acceleration -v/t.
    /// </summary>
    void StartSlownDown()
    {
        state = 2;

        int shiftNum = targetId - curLocId;
        int slowN = slownDownTurn * SlotData.NUM + (shiftNum >= 0 ? shiftNum : SlotData.NUM + shiftNum);

        // equal to s%.
        float deltaS = s - Mathf.RoundToInt(s);

        targetDownS = slowN - deltaS;
        targetS = s + targetDownS;

        float downTime = targetDownS * 2 / v;
        a_SpeedUp = -v / downTime;

        downS = 0;
    }

    /// <summary>
    /// Stops when less than one tile remains or the speed reaches zero; s is then snapped to
    /// targetS, so the last part is covered by the snap.
    /// </summary>
    void SlownDown()
    {
        v += a_SpeedUp * Time.deltaTime;

        s += v * Time.deltaTime;
        downS += Mathf.Abs(v) * Time.deltaTime;

        if (downS + 1 >= targetDownS || v <= 0)
        {
            s = targetS;
            Over();
        }
    }

    #endregion Slown down

    // Loc.
    void Loc()
    {
        // Rounding picks the nearest tile, and the remainder wraps the ring; for example, s 22.4
        // from start 5 with NUM 20 gives (22 + 5) % 20 = 7.
        int tmp = Mathf.RoundToInt(s);

        curLocId = (tmp + startPlay_LocId) % SlotData.NUM;

        selectedTf.transform.position = m_SlotItems[curLocId].transform.position;

        // Play sound.
        if (oldLoc != curLocId)
        {
            // The tick plays once each time the highlight enters a new tile.
            SoundManager.Instance().PlaySound2D((int)GlobalDefSC.Sound.TICK);
            oldLoc = curLocId;
        }
    }

    /// <summary>
    /// Stops where the wheel is, keeps that tile as the next start, and shows the error dialog
    /// instead of a reward.
    /// </summary>
    void Error(int type)
    {
        state = -1;
        m_Sloting = false;

        startPlay_LocId = curLocId;

        ShowError(type);
    }

    /// <summary>
    /// Tile that last played a tick.
    /// </summary>
    int oldLoc = 0;

    /// <summary>
    /// Snaps the highlight to the server's tile, makes it the next start, and shows the reward
    /// after 0.5 s.
    /// </summary>
    void Over()
    {
        state = -1;

        curLocId = targetId;
        selectedTf.transform.position = m_SlotItems[curLocId].transform.position;
        startPlay_LocId = curLocId;

        m_Sloting = false;

        DG.Tweening.DOVirtual.DelayedCall(0.5f, ShowReward);
    }

    #endregion UpdateLoc

    #region OnResponse_Spin

    private bool ok;
    private int targetId;

    private com.zenradex.proto.CCSpinResponse response;

    /// <summary>
    /// OK and ERR_CONSOLATION both count as success: the target tile is stored, and ok lets
    /// SpeedConstant begin slowing. Any other result ends the spin through Error. The price label
    /// is refreshed in both cases so it matches the current free flag.
    /// </summary>
    public void OnResponse_Spin(com.zenradex.proto.CCSpinResponse response)
    {
        switch (response.Result)
        {
        case (int)GlobalDefSC.RESULT.OK:
        case (int)GlobalDefSC.RESULT.ERR_CONSOLATION:
            
            ok = true;
            targetId = response.Id;

            this.response = response;

            Debug.Log(" slot response id=" + targetId);

            break;
        default:
            Error(response.Result);
            break;
        }

        UpdateUI_Price();
    }

    private void ShowReward()
    {
        if (response == null)
        {
            return;
        }

        // Only an OK fragment prize opens the cue dialog for the cue it belongs to; a consolation
        // always uses the generic reward dialog with the replacement-gift text.
        bool isFragment = (response.Result == (int)GlobalDefSC.RESULT.OK) && (response.Item.Type == (int)BaseSlotConfig.Type.Fragment);
        if (isFragment)
        {
            int fragmentId = response.Item.Id;
            int cueId = FragmentData.GetCueIdByFragmentId(fragmentId);

            UIMgr2D.Instance().dlgPanelCtr.ShowCueDlg(cueId);
        }
        else
        {
            System.Collections.Generic.List<RewardDlgData> list = new System.Collections.Generic.List<RewardDlgData>();

            // The reward entry is taken from a shared pool rather than created with new.
            RewardDlgData data = RewardDlgData.Instance().pool.Obtain();

            data.id = response.Item.Id;
            data.type = response.Item.Type;
            data.num = response.Item.Num;

            list.Add(data);

            string content = response.Result == (int)GlobalDefSC.RESULT.OK ? "You get a new gift!" :
            "Here is another gift instead of the original one you owned.";
            UIMgr2D.Instance().dlgPanelCtr.rewardDlgCtr.StartShowRewardData(list, content, true);
        }
    }

    private void ShowError(int errorType)
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(OperationDlgCtr.Type.Spin);
        UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_SpinError(errorType);
    }

    #endregion OnResponse_Spin

    public override void ForceHide()
    {
        base.ForceHide();

        Debug.LogError(" slot force Hide....");
    }
}
