using UnityEngine;

/// <summary>
/// Match HUD: both seats, the potted-ball slots, power and spin controls, fine adjust, the round
/// timer tip, push-out choice, chat, help and the free-ball hand.
/// </summary>
public class PlayPanelCtr : MonoBehaviour
{
    public RoleGroupCtr roleGroupCtr;
    public BallSlotMgr ballSlotMgr;
    public ForceCtr forceCtr;
    public SpinCtr spinCtr;
    public FineAdjustDirCtr fineAdjustCtr;
    public PushOutCtr pushOutCtr;
    public LeftTimeTipCtr leftTimeTipCtr;
    public HelpInfoGroupCtr helpInfoGroupCtr;
    public ChatGroupCtr chatGroupCtr;
    public TipWidgetManager playTip;
    public OppoNetStateCtr oppoNetStateCtr;
    public SettingFirstGroupCtr settingFirstGroupCtr;
    public VsResultOfEvent VsResultOfEvent;

    /// <summary>
    /// Marker that follows the cue ball while it may be moved.
    /// </summary>
    public UIWidget moveBall_UIWidget;

    /// <summary>
    /// Hand that points at the cue ball when the player has ball in hand.
    /// </summary>
    public UIWidget freeBallHandTip_UIWidget;

    public UISprite view_UISprite;

    public void Init()
    {
        roleGroupCtr.Init();
        ballSlotMgr.Init();
        pushOutCtr.Init();
        leftTimeTipCtr.Init();
        chatGroupCtr.Init();
    }

    public void ReInit()
    {
        chatGroupCtr.ReInit();
    }

    /// <summary>
    /// Puts every part back to the state of a new game.
    /// </summary>
    public void _Reset()
    {
        roleGroupCtr._Reset();
        ballSlotMgr._Reset();
        forceCtr._Reset();
        spinCtr._Reset();
        pushOutCtr._Reset();
        leftTimeTipCtr._Reset();
        helpInfoGroupCtr._Reset();
        oppoNetStateCtr._Reset();
        playTip.Clear();
        UIMgr2D.Instance().infPanelCtr.playStrenghtenTip.Clear();

        SetMoveBallVisible(false);
        SetFreeBallHandVisible(false, Vector3.zero);
        Util3D.SetItemVisible(oppoNetStateCtr, false);
        Util3D.SetItemVisible(VsResultOfEvent, false);
        chatGroupCtr.Hide();
    }

    public void Enter()
    {
        Util3D.SetItemVisible(this, true);
        _Reset();
        UpdateUI_View(GameMgr.Instance().M_PlaySceneCtr.IsView2D() ? PlaySceneCtr.view_2d : PlaySceneCtr.view_3d);
    }

    public void Exit()
    {
        playTip.Clear();
        UIMgr2D.Instance().infPanelCtr.playStrenghtenTip.Clear();
        Util3D.SetItemVisible(this, false);
    }

    public void FillBall(int slotId, int ballId)
    {
        ballSlotMgr.FillBall(slotId, ballId);
    }

    public void UpdateUI_FillBallColor(int curPlayId)
    {
        ballSlotMgr.UpdateUI_FillBallColor(curPlayId);
    }

    public void SetMoveBallVisible(bool visible)
    {
        Util3D.SetItemVisible(moveBall_UIWidget, visible);
    }

    public void UpdateMoveBallPos(Vector3 worldPos)
    {
        moveBall_UIWidget.transform.position = worldPos;
    }

    /// <summary>
    /// A zero position leaves the hand where it is; the match places it every frame while shown.
    /// </summary>
    public void SetFreeBallHandVisible(bool visible, Vector3 worldPos)
    {
        Util3D.SetItemVisible(freeBallHandTip_UIWidget, visible);
        if (visible && worldPos != Vector3.zero)
        {
            SetFreeBallHandPos(worldPos);
        }
    }

    public void SetFreeBallHandPos(Vector3 worldPos)
    {
        freeBallHandTip_UIWidget.transform.position = worldPos;
    }

    public void ShowHelpTip()
    {
        helpInfoGroupCtr.ShowTip();
    }

    public void HideHelpTip()
    {
        helpInfoGroupCtr.HideTip();
    }

    /// <summary>
    /// While the turn passes on, both seats and the slots go dark until Set_TopUI_Valid.
    /// </summary>
    public void Set_TopUI_Invalid()
    {
        roleGroupCtr.SetAllInvalid();
        ballSlotMgr.SetAllInvalid();
    }

    public void Set_TopUI_Valid()
    {
        roleGroupCtr.SetAllValid();
        ballSlotMgr.SetAllValid();
        roleGroupCtr.UpdateUI();
    }

    public void UpateUI_OppoNetStateCtr(int state, float leftTime)
    {
        oppoNetStateCtr.UpdateState(state, leftTime);
    }

    /// <summary>
    /// The controls are greyed while the other side shoots.
    /// </summary>
    public void SetGray(bool gray)
    {
        forceCtr.SetGray(gray);
        spinCtr.SetGray(gray);
        fineAdjustCtr.SetGray(gray);
    }

    public void UpdateUI_View(int viewType)
    {
        // The button shows the view it switches to.
        view_UISprite.spriteName = viewType == PlaySceneCtr.view_2d ? "View_3D_Btn" : "View_2D_Btn";
    }

    public void ShowPlayerInfDlg(float duration, PlayerData data, int type)
    {
        PlayerInfDlgCtr dlg = UIMgr2D.Instance().dlgPanelCtr.playerInfDlgCtr;
        GameMgr.Instance().M_CurSceneCtr.AddPanel(dlg);
        dlg.ShowIn(duration, data, type);
    }

    public void ShowOppoChat(int id, int packId)
    {
        roleGroupCtr.ShowOppoChat(id, packId);
    }

    public void OnShopShow(bool showCue)
    {
        ShopPanelCtr shopPanelCtr = UIMgr2D.Instance().shopPanelCtr;
        GameMgr.Instance().M_CurSceneCtr.AddPanel(shopPanelCtr);
        shopPanelCtr.ShowShop(0.5f, showCue);
    }
}
