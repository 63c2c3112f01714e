/*
 * Shows a player's profile dialog that loads fresh data over the network. ShowIn stores the data,
 * draws it, animates this panel together with contentCtr, and calls StartLoadData. StartLoadData
 * hides the content behind a loading icon and clears data.valid before sending the request. Update
 * polls every frame; once data.valid turns true, it redraws and OverLoadData swaps the loading
 * icon for the content. OverLoadData also clears the flag again, so the redraw happens once per
 * load.
 */
using UnityEngine;
using SGF;
using com.zenradex.proto;
using DG.Tweening;

public class PlayerInfDlgCtr : PlayerInfGroupCtr
{
    public UIWidget content_Widget;
    public GameObject loadingIcon;
    public PlayerInfDlgContentCtr contentCtr;

    public UIButton viewAllCueBtn;

    public UIButton addFriendBtn;

    /// <summary>
    /// 按键处理
    /// </summary>
    /// <returns></returns>
    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    void Awake()
    {
        simpleBtn_8Ball.Callback_TouchDown = On8Ball;
        simpleBtn_9Ball.Callback_TouchDown = On9Ball;
    }

    public void ShowIn(float duration, PlayerData data, int type)
    {
        this.Log("ShowIn");

        this.data = data;
        UpdateUI();

        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
            // contentCtr builds its own sequence only on the first show; after that its stored
            // sequence is restarted directly below.
            contentCtr.ShowIn(duration);
        }
        else
        {
            m_ShowInSequence.Restart(true);
            contentCtr.M_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);

        // data must be non-null here, because its id and name feed the request.
        StartLoadData(type, data.name);
        Debug.LogError("id=" + data.id);
    }

    public override void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(FadeOut(duration))
            .SetAutoKill(false)
            .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
            // On repeat hides, the content panel's hide sequence is restarted alongside this one.
            contentCtr.M_HideOutSequence.Restart(true);
        }

    }

    public override void HideOver()
    {
        M_Showing = false;
        Util3D.SetItemVisible(this, false);

    }

    public override void OnClose()
    {
        SceneState curState = GameState.Instance().M_SceneState;
        // Only the play and menu scenes are routed to their OnBack; in any other scene state, only
        // the button sound plays.
        switch (curState)
        {
            case SceneState.PLAY:
                GameMgr.Instance().M_PlaySceneCtr.OnBack();
                break;
            case SceneState.MENU:
                GameMgr.Instance().M_MenuSceneCtr.OnBack();
                break;
        }
        AudioManager.PlaySound_Btn();
    }

    public void StartLoadData(int type, string name)
    {
        Util3D.SetItemVisible(content_Widget, false);
        Util3D.SetItemVisible(loadingIcon, true);

        data.valid = false;
        NetMgr.Instance().GetPlayerData(data.id, type, name);
    }

    public void OverLoadData()
    {
        Util3D.SetItemVisible(content_Widget, true);
        Util3D.SetItemVisible(loadingIcon, false);


        data.valid = false;

        // The add-friend button shows only for another player who is neither a friend nor already
        // sent a request.
        addFriendBtn.gameObject.SetActiveRecursively(data.id != GameData.Instance().playerData.id && !FriendMgr.Instance.IsFriendOrRequestedAdd(data.id));

        if (data.id == GameData.Instance().playerData.id)
        {
            viewAllCueBtn.gameObject.SetActiveRecursively(false);
        }
    }

    void Update()
    {
        if (data == null)
        {
            return;
        }
        if (data.valid)
        {
            UpdateUI();
            OverLoadData();
        }
    }

    public void AddFriend()
    {
        // Hidden right away so the request cannot be sent again from this dialog.
        FriendMgr.Instance.AddFriend(data.id, 3);
        addFriendBtn.gameObject.SetActiveRecursively(false);
    }

    public void ViewAllCue()
    {
        PlayerOwnCueDlgCtr ownCueDlgCtr = UIMgr2D.Instance().dlgPanelCtr.PlayerOwnCueDlgCtr as PlayerOwnCueDlgCtr;
        ownCueDlgCtr.SetAssetData(data.name, GameData.Instance().netData.otherPlayerAssetData);
        ownCueDlgCtr.ShowIn(0.5f, null);
    }
}
