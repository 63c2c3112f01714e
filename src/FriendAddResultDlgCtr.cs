/*
 * Briefly shows the outcome of a friend request this player sent. OnReceiveAddFriendResultResponse
 * ignores the result if the dialog is already visible. Otherwise it stores the player info, starts
 * a 4 second timer that calls OnClose, slides the panel in and writes the name, level and accepted
 * or refused text. OnClose, from the timer or the button, stops the timer, clears the data and
 * plays the hide tween.
 */
using System;
using com.zenradex.proto;
using DG.Tweening;
using PeldeRia.TimerUtil;
using UnityEngine;

/// <summary>
/// 添加好友结果反馈弹窗
/// </summary>
public class FriendAddResultDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;
    private AvatarCtr avatarCtr;
    public Transform avatarNode;
    public UILabel nameLabel;
    public UILabel levelLabel;
    public UILabel contentLabel;
    public UIButton playBtn;

    /// <summary>
    /// Info of the player who answered; null before the first result and after OnClose.
    /// </summary>
    private CCPlayerSimpleInfoItem data;

    /// <summary>
    /// 对方是否接受了
    /// </summary>
    private bool friendAccepted;

    private Timer hideDlgTimer;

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
        // The avatar is created on the first show only.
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
    public void OnClose()
    {
        hideDlgTimer.Stop();
        data = null;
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
        if (this.data == null)
        {
            return;
        }
        nameLabel.text = data.Name;
        // Lv is shown plus one; for example, a value of 4 displays as 5.
        levelLabel.text = (data.Lv + 1).ToString();
        UpdateAvatar();
        if (friendAccepted)
        {
            contentLabel.text = "is your friend now!";
        }
        else
        {
            contentLabel.text = "refused your request.";
        }
        // The play button is always hidden in this dialog, whatever the result.
        playBtn.gameObject.SetActiveRecursively(false);
    }

    public void OnReceiveAddFriendResultResponse(CCFriendAddRequestsResultResponse res)
    {
        Debug.LogError("m_IsVisible: " + m_IsVisible);
        if (m_IsVisible == true)
        {
            //另一次弹出对话框还没处理
            return;
        }

        this.data = res.Item;
        hideDlgTimer.Stop();
        // Replaces any previous timer so the dialog closes 4 seconds after the latest result.
        hideDlgTimer = Timer.Start(4f, OnClose, false);
        // Type 0 means the request was accepted; any other value shows the refusal text.
        friendAccepted = res.Type == 0;
        ShowIn(0.5f);
        UpdateUi();
    }

    /// <summary>
    /// 更新头像
    /// </summary>
    private void UpdateAvatar()
    {
        if (avatarCtr)
        {
            // The avatar is updated from raw ids; the fifth argument is true whenever ThirdId is
            // non-empty.
            avatarCtr.UpdateUi(data.Id, data.ThirdId, data.IconId, data.IconFrameId, !string.IsNullOrEmpty(data.ThirdId),true);
        }
    }
}
