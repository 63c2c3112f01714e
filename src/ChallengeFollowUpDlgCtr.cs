/*
 * Shows the reply to a friend-match challenge. OnReceiveChallengeResponse receives the friend's
 * result, where 0 means accepted, and shows either an accepted layout with a play button or a
 * refused layout without it. Result 0 responses that cannot be shown, because another dialog is
 * visible or the friend is unknown, are answered with reject (1). A 25 second timer calls OnNo if
 * the player does nothing. OnYes sends an accept after 1.5 seconds and opens the friend-match
 * panel, while OnNo hides the panel and sends a reject only when the friend had accepted.
 */
using com.zenradex.proto;
using DG.Tweening;
using PeldeRia.TimerUtil;
using UnityEngine;

/// <summary>
/// 账号接受别的玩家的对战请求后，回复结果的界面
/// </summary>
public class ChallengeFollowUpDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;
    private AvatarCtr avatarCtr;
    public Transform avatarNode;
    public UILabel nameLabel;
    public UILabel levelLabel;
    public UILabel contentLabel;
    public UIButton playBtn;

    /// <summary>
    /// Friend looked up from the response. It is cleared by OnYes and OnNo and acts as the guard in
    /// UpdateUi.
    /// </summary>
    private FriendData data;

    private int modeId;

    private Timer rejectTimer;

    /// <summary>
    /// 对方是否接受了
    /// </summary>
    private bool friendAccepted;

    public override void ShowIn(float duration = 0.5f, object arg = null)
    {
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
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
        // InitAvatar creates the avatar only once; later shows reuse it.
        InitAvatar();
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
        UpdateAvatar();
        // The two layouts shift the avatar and labels. With the play button visible everything
        // moves left; for example, the avatar sits at x -138 instead of -73.
        if (friendAccepted)
        {
            contentLabel.text = "Accepted your challenge.";
            playBtn.gameObject.SetActiveRecursively(true);
            avatarNode.localPosition = new Vector3(-138f, 0f, 0f);
            contentLabel.transform.localPosition = new Vector3(36.9f, -21, 0f);
            nameLabel.transform.localPosition = new Vector3(-28f, 7.65f, 0f);
            levelLabel.transform.localPosition = new Vector3(-119.6f, -21f, 0f);
        }
        else
        {
            contentLabel.text = "Can't play right now!";
            playBtn.gameObject.SetActiveRecursively(false);
            avatarNode.localPosition = new Vector3(-73f, 0f, 0f);
            contentLabel.transform.localPosition = new Vector3(109, -21, 0f);
            nameLabel.transform.localPosition = new Vector3(44f, 7.65f, 0f);
            levelLabel.transform.localPosition = new Vector3(-55f, -21f, 0f);
        }
    }

    #region 对战进行
    /// <summary>
    /// 接受对方的应战
    /// </summary>
    public void OnYes()
    {
        rejectTimer.Stop();
        Debug.LogError("ChallengeFollowUp Accept Friend");
        // Copied before data is cleared so the delayed accept still has the id.
        string friendId = data.UserId;
        // The accept goes out 1.5 seconds later, after the calls below have already swapped the
        // menu UI to the friend-match panel.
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
    /// 拒绝对方的对战邀请
    /// </summary>
    public void OnNo()
    {
        rejectTimer.Stop();
        OnClose();
        // A refused challenge needs no answer; only an accepted one is declined back to the
        // friend.
        if (friendAccepted)
        {
            Debug.LogError("Reject friend");
            NetMgr.Instance().FriendMatchResponse_Request(data.UserId, modeId, 1);
        }
        data = null;
    } 
    #endregion

    #region 对战请求回复消息
    public void OnReceiveChallengeResponse(CCFriendMatchResponse res)
    {
        Debug.LogError("m_IsVisible: " + m_IsVisible);
        // Only an acceptance expects an answer, so a busy dialog declines it with 1 and ignores a
        // refusal.
        if (m_IsVisible == true)
        {
            //另一次弹出对话框还没处理
            if (res.Result == 0)
            {
                NetMgr.Instance().FriendMatchResponse_Request(res.FriendId, res.ContestType, 1);
            }
            return;
        }
        data = UIMgr2D.Instance().FriendDlgCtr.GetFriendDataById(res.FriendId);
        if (data == null)
        {
            if (res.Result == 0)
            {
                NetMgr.Instance().FriendMatchResponse_Request(res.FriendId, res.ContestType, 1);
            }
            return;
        }
        rejectTimer.Stop();
        // Restarts the 25 second auto-decline for this response.
        rejectTimer = Timer.Start(25f, OnNo, false);
        modeId = res.ContestType;
        friendAccepted = res.Result == 0;
        ShowIn(0.5f);
        UpdateUi();
    } 
    #endregion

    /// <summary>
    /// 更新头像
    /// </summary>
    private void UpdateAvatar()
    {
        // Skipped when no avatar could be created.
        if (avatarCtr)
        {
            avatarCtr.UpdateUi(data);
        }
    }
}
