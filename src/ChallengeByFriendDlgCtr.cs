/*
 * Pops up when another player sends a friend-match request and lets this player accept or reject
 * it. OnReceiveChallenge looks the sender up among friends and auto-rejects if a dialog is already
 * showing or the sender is unknown. Otherwise it starts a 25 second timer that calls OnNo, then
 * slides the panel in and fills it. OnYes checks the entry fee, sends an accept after 1.5 seconds
 * and opens the friend-match panel, while OnNo sends a reject. Both stop the timer and clear data,
 * which marks whether a request is pending.
 */
using com.zenradex.proto;
using DG.Tweening;
using PeldeRia.TimerUtil;
using UnityEngine;

/// <summary>
/// 别人向账号发起对战请求
/// </summary>
public class ChallengeByFriendDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;
    private AvatarCtr avatarCtr;
    public Transform avatarNode;
    public UILabel nameLabel;
    public UILabel levelLabel;
    public UISprite modeSprite;
    public UILabel entryFeeLabel;

    /// <summary>
    /// Auto-reject timer. It is replaced for each shown request and stopped by OnYes and OnNo, so a
    /// choice made in time is not followed by a timeout reject.
    /// </summary>
    private Timer rejectTimer;
    /// <summary>
    /// 请求的玩家数据
    /// </summary>
    private FriendData data;

    /// <summary>
    /// Contest type of the pending request, used both in the response message and to look up
    /// VsModeData.
    /// </summary>
    private int modeId;

    public override void ShowIn(float duration = 0.5f, object arg = null)
    {
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            // The sequence is built once with auto-kill off so later calls can Restart it instead
            // of creating a new tween.
            m_ShowInSequence
                .Append(MoveIn(duration))
                .Join(FadeIn(duration))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart();
        }

        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
        // The avatar is created lazily on the first show and kept afterwards.
        if (!avatarCtr)
        {
            InitAvatar();
        }
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence
                .Append(MoveOut(duration))
                .Join(FadeOut(duration))
                .SetAutoKill(false)
                .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart();
        }
    }

    public override void HideOver()
    {
        Debug.LogError("ChallengeByFriendDlgCtr");
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }

    #region UI Callback
    private void OnClose()
    {
        HideOut(0.5f);
        AudioManager.PlaySound_Btn();
    }
    #endregion

    /// <summary>
    /// 初始化头像
    /// </summary>
    private void InitAvatar()
    {
        if (!avatarCtr)
        {
            avatarCtr = AvatarMgr.Instance.GenAvatarCtr();
            if (avatarCtr)
            {
                avatarCtr.transform.parent = this.avatarNode;
                avatarCtr.transform.localPosition = Vector3.zero;
                // Scales the avatar so its background sprite width matches the node's widget
                // width; for example, 100 / 200 gives 0.5 on x and y.
                float scale = (float)avatarNode.GetComponent<UIWidget>().width / avatarCtr.bgSprite.width;
                avatarCtr.transform.localScale = new Vector3(scale, scale, 1f);
            }
        }
    }

    /// <summary>
    /// 更新界面信息
    /// </summary>
    private void UpdateUi()
    {
        if (data == null)
        {
            return;
        }
        nameLabel.text = data.Name;
        levelLabel.text = data.Level.ToString();
        //icon
        UpdateAvatar();
        VsModeData newData = VsModeData.GetVsModeDataById(modeId);
        if (newData != null)
        {
            //mode and cost
            SpriteName.UpdateVsModeSpriteName(modeId, modeSprite);
            entryFeeLabel.text = newData.m_EntryFee.ToString();
        }
    }

    #region 接收或拒绝对战
    /// <summary>
    /// 接受邀约 开始进战
    /// </summary>
    public void OnYes()
    {
        rejectTimer.Stop();
        VsModeData newData2 = VsModeData.GetVsModeDataById(modeId);
        // If coins do not cover the mode's entry fee, the accept is turned into a reject.
        if (DealMgr.Instance().IsCoinEnough(newData2.m_EntryFee) == false)
        {
            OnNo();
            return;
        }
        // friendId is copied before data is cleared below, because the delayed request runs 1.5
        // seconds later.
        string friendId = data.UserId;
        GameData.Instance().poolData.vsModeData = newData2;
        Timer.Start(1.5f, delegate
        {
            NetMgr.Instance().FriendMatchResponse_Request(friendId, modeId, 0);
        }, false);
        GameMgr.Instance().M_MenuSceneCtr.HideAllUI();
        UIMgr2D.Instance().menuPanelCtr.Show(false);
        UIMgr2D.Instance().menuPanelCtr.VsFriendMatchGroupCtr.SetFriendData(data);
        UIMgr2D.Instance().menuPanelCtr.VsFriendMatchGroupCtr.SetModeData(VsModeData.GetVsModeDataById(modeId));
        GameMgr.Instance().M_MenuSceneCtr.ShowVsFriendMatchPanel();
        m_IsVisible = false;
        data = null;
        OnClose();
    }

    /// <summary>
    /// 拒绝邀约，隐藏
    /// </summary>
    public void OnNo()
    {
        rejectTimer.Stop();
        OnClose();
        NetMgr.Instance().FriendMatchResponse_Request(data.UserId, modeId, 1);
        data = null;

    }
    #endregion

    #region 收到对战请求
    /// <summary>
    /// 收到对战请求
    /// </summary>
    /// <param name="res"></param>
    public void OnReceiveChallenge(CCFriendMatchRequest res)
    {
        // A repeat request from the player already shown is ignored, without sending any response.
        if (data != null && res.FriendId == data.UserId)
        {
            //请求已经弹出，而且是对方发起的
            return;
        }

        Debug.LogError("m_IsVisible: " + m_IsVisible);
        // While a previous request is still on screen, the new one is answered with reject (1).
        if (m_IsVisible == true)
        {
            //前一次弹出对话框还没处理
            NetMgr.Instance().FriendMatchResponse_Request(res.FriendId, res.ContestType, 1);
            return;
        }
        data = UIMgr2D.Instance().FriendDlgCtr.GetFriendDataById(res.FriendId);
        if (data == null)
        {
            NetMgr.Instance().FriendMatchResponse_Request(res.FriendId, res.ContestType, 1);
            return;
        }
        rejectTimer.Stop();
        // No answer within 25 seconds counts as a rejection.
        rejectTimer = Timer.Start(25f, OnNo, false);
        modeId = res.ContestType;
        if (data == null)
        {
            return;
        }
        ShowIn(0.5f);
        UpdateUi();
    }
    #endregion 

    /// <summary>
    /// 更新头像
    /// </summary>
    private void UpdateAvatar()
    {
        if (avatarCtr)
        {
            avatarCtr.UpdateUi(data);
        }
    }
}
