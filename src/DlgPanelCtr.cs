using UnityEngine;

/// <summary>
/// Dialog layer: holds every dialog controller of the game and opens the common ones, pushing them
/// on the current scene's panel stack so that back or close hides them again.
/// </summary>
public class DlgPanelCtr : MonoBehaviour
{
    // Depth layers the dialogs sit in, named after their depth.
    public UIPanel panel345;
    public UIPanel panel351;
    public UIPanel panel370;
    public UIPanel panel375;
    public UIPanel panel400;
    public UIPanel panel410;
    public UIPanel panel420;

    public NetWaiting NetWaiting;
    public UIMsgBox MsgBox;
    public TipDlgCtr tipDlgCtr;
    public ConnectFailedDlgCtr connectFailedDlgCtr;
    public OperationResponseDlgCtr operationResponseDlgCtr;
    public UniverseDlgCtr UniverseDlgCtr;
    public RewardDlgCtr rewardDlgCtr;
    public PackRewardDlgCtr PackRewardDlgCtr;
    public ExitDlgCtr exitDlgCtr;
    public LeaveDlgCtr leaveDlgCtr;

    public PurchaseDlgCtr coinDlgCtr;
    public PurchaseDlgCtr gemDlgCtr;
    public BuyCueBoxDlgCtr BuyCueBoxDlgCtr;
    public CueBoxInfDlgCtr cueBoxInfDlgCtr;
    public CueDlgCtr CueDlgCtr;
    public CueInfoDlgCtr cueInfoDlgCtr;
    public CueUpgradeDlg CueUpgradeDlg;
    public UnlockCueDlgCtr UnlockCueDlgCtr;
    public UnlockModeDlgCtr UnlockModeDlgCtr;
    public LevelUpDlgCtr LevelUpDlgCtr;
    public PlayerOwnCueDlgCtr PlayerOwnCueDlgCtr;
    public VsModeInfCtr VsModeInfCtr;

    public PlayerInfDlgCtr playerInfDlgCtr;
    public AvatarIconItemDlgCtr avatarIconItemDlgCtr;
    public ChangeNameDlgCtr changeNameDlgCtr;
    public ChangeCountryDlgCtr ChangeCountryDlgCtr;
    public ConfirmCountryDlgCtr ConfirmCountryDlgCtr;
    public SettingDlgCtr settingDlgCtr;
    public FacebookDlgCtr FacebookDlgCtr;
    public RateDlgCtr RateDlgCtr;
    public VideoDlgCtr videoDlgCtr;
    public SpecialTipDlgCtr specialTipDlgCtr;

    public FreeBonusDlgCtr freeBonusDlgCtr;
    public DailyBounsDlgCtr dailyBounsDlgCtr;
    public DailyTaskInfoDlgCtr DailyTaskInfoDlgCtr;
    public LimitedTimeDlgCtr limitedTimeDlgCtr;
    public CompensateRewardDlgCtr CompensateRewardDlgCtr;
    public VictoryRewardDlgCtr VictoryRewardDlgCtr;
    public OfflineResultDlgCtr OfflineResultDlgCtr;
    public RankRuleDlgCtr rankRuleDlgCtr;
    public RankResultDlgCtr rankResultDlgCtr;

    public SlotRuleDlgCtr SlotRuleDlgCtr;
    public SlotFestivalChoiceDlgCtr SlotFestivalChoiceDlgCtr;
    public FestivalGetLetterDlgCtr FestivalGetLetterDlgCtr;
    public FestivalSellLetterDlgCtr FestivalSellLetterDlgCtr;
    public FestivalInfoDlgCtr FestivalInfoDlgCtr;
    public FestivalOpenHamperDlgCtr FestivalOpenHamperDlgCtr;

    public AddFriendDlgCtr AddFriendDlgCtr;
    public FriendReqDlgCtr FriendReqDlgCtr;
    public RemoveFriendDlgCtr RemoveFriendDlgCtr;
    public ChallengeFriendDlgCtr ChallengeFriendDlgCtr;

    public void Init()
    {
        // One purchase dialog class serves both shops; id 0 lists coins, 1 gems.
        coinDlgCtr.id = 0;
        gemDlgCtr.id = 1;
        // These build their item rows once, before their first show.
        dailyBounsDlgCtr.Init();
        avatarIconItemDlgCtr.Init();
        limitedTimeDlgCtr.Init();

        SetAllDlgNotVisible();
        Util3D.SetItemVisible(NetWaiting, false);
        Util3D.SetItemVisible(VsModeInfCtr, false);
    }

    public void OnUpdateData()
    {
        BuyCueBoxDlgCtr.UpdateUI_Out();
        dailyBounsDlgCtr.UpdateUI_Out();
        avatarIconItemDlgCtr.UpdateUI_Out();
    }

    /// <summary>
    /// Back is held while a request is waited for or the connection dialog asks what to do.
    /// </summary>
    public bool CanOnBack()
    {
        if (Util3D.IsActive(NetWaiting))
        {
            return false;
        }
        return !IsConnectDlgShowing();
    }

    public bool IsConnectDlgShowing()
    {
        return connectFailedDlgCtr.M_IsVisible;
    }

    /// <summary>
    /// Hides every dialog at once, without animation, and clears its visible flags.
    /// </summary>
    public void SetAllDlgNotVisible()
    {
        BasePanel[] dlgs =
        {
            MsgBox, tipDlgCtr, connectFailedDlgCtr, operationResponseDlgCtr, UniverseDlgCtr, rewardDlgCtr,
            PackRewardDlgCtr, exitDlgCtr, leaveDlgCtr, coinDlgCtr, gemDlgCtr, BuyCueBoxDlgCtr, cueBoxInfDlgCtr,
            CueDlgCtr, cueInfoDlgCtr, CueUpgradeDlg, UnlockCueDlgCtr, UnlockModeDlgCtr, LevelUpDlgCtr,
            PlayerOwnCueDlgCtr, playerInfDlgCtr, avatarIconItemDlgCtr, changeNameDlgCtr, ChangeCountryDlgCtr,
            ConfirmCountryDlgCtr, settingDlgCtr, FacebookDlgCtr, RateDlgCtr, videoDlgCtr, specialTipDlgCtr,
            freeBonusDlgCtr, dailyBounsDlgCtr, DailyTaskInfoDlgCtr, limitedTimeDlgCtr, CompensateRewardDlgCtr,
            VictoryRewardDlgCtr, OfflineResultDlgCtr, rankRuleDlgCtr, rankResultDlgCtr, SlotRuleDlgCtr,
            SlotFestivalChoiceDlgCtr, FestivalGetLetterDlgCtr, FestivalSellLetterDlgCtr, FestivalInfoDlgCtr,
            FestivalOpenHamperDlgCtr, AddFriendDlgCtr, FriendReqDlgCtr, RemoveFriendDlgCtr, ChallengeFriendDlgCtr,
        };
        for (int i = 0; i < dlgs.Length; i++)
        {
            if (dlgs[i] != null)
            {
                dlgs[i].ForceHide();
            }
        }
    }

    /// <summary>
    /// Pushes the dialog on the current scene's stack, so the scene's back hides it.
    /// </summary>
    void AddPanel(BasePanel dlg)
    {
        GameMgr.Instance().M_CurSceneCtr.AddPanel(dlg);
    }

    /// <summary>
    /// Waiting dialog of a request whose reply fills it in; type is an OperationType.
    /// </summary>
    public void ShowOperationgResponseDlg(int type, bool scaleShake = false)
    {
        AddPanel(operationResponseDlgCtr);
        operationResponseDlgCtr.ShowIn(0.3f, type, scaleShake);
    }

    /// <summary>
    /// Without a type the caller writes the dialog's text itself.
    /// </summary>
    public void ShowOperationgResponseDlg()
    {
        ShowOperationgResponseDlg(-1);
    }

    public void ShowCoinDlg()
    {
        AddPanel(coinDlgCtr);
        coinDlgCtr.ShowIn(0.5f);
    }

    public void ShowGemDlg()
    {
        AddPanel(gemDlgCtr);
        gemDlgCtr.ShowIn(0.5f);
    }

    public void ShowBuyCueBoxDlg()
    {
        AddPanel(BuyCueBoxDlgCtr);
        BuyCueBoxDlgCtr.ShowIn(0.5f);
    }

    public void ShowCueBoxInfDlg(int boxId)
    {
        AddPanel(cueBoxInfDlgCtr);
        cueBoxInfDlgCtr.ShowIn(boxId, 0.5f);
    }

    public void ShowCueDlg(int cueId)
    {
        AddPanel(CueDlgCtr);
        CueDlgCtr.ShowIn(0.5f, CueData.GetCueDataById(cueId));
    }

    /// <summary>
    /// type 1 shows the cue's properties, 0 its charge page.
    /// </summary>
    public void ShowCueInfoDlg(int type, CueData cueData)
    {
        AddPanel(cueInfoDlgCtr);
        cueInfoDlgCtr.ShowIn(0.5f, type, cueData);
    }

    public void ShowFreeBonusDlg(int type)
    {
        AddPanel(freeBonusDlgCtr);
        freeBonusDlgCtr.ShowIn(0.5f, type);
    }

    public void ShowVideoDlg(int type)
    {
        AddPanel(videoDlgCtr);
        videoDlgCtr.ShowIn(0.5f, type);
    }

    public void ShowChangeNameDlg(string defaultName)
    {
        AddPanel(changeNameDlgCtr);
        changeNameDlgCtr.ShowIn(0.5f, defaultName);
    }

    public void ShowSettingDlg()
    {
        AddPanel(settingDlgCtr);
        settingDlgCtr.ShowIn(0.5f);
    }

    /// <summary>
    /// type is a LeagueRuleDlgType value.
    /// </summary>
    public void ShowRankRuleDlg(int type)
    {
        AddPanel(rankRuleDlgCtr);
        rankRuleDlgCtr.ShowIn(0.5f, type);
    }

    public void ShowRankResultDlg(int typeId)
    {
        AddPanel(rankResultDlgCtr);
        rankResultDlgCtr.ShowIn(0.5f, typeId);
    }

    public void ShowSpecialTipDlg(string title, string dsp)
    {
        AddPanel(specialTipDlgCtr);
        specialTipDlgCtr.ShowIn(0.5f, title, dsp);
    }
}
