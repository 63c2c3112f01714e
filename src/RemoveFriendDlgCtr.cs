/*
 * Confirmation dialog for removing a friend. ShowIn keeps the FriendData, registers the panel with
 * the menu scene and plays a pop-in. OnYes sends a delete request with that friend's id, and both
 * buttons clear the kept data before closing.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Asks before removing a friend; Yes sends the delete request, the friend page drops the row on
/// the reply.
/// </summary>
public class RemoveFriendDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;
    public UILabel dsp_UILabel;

    FriendData data;

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(FriendData data, float duration)
    {
        this.data = data;
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
        // The scale is reset on every show, so the restarted sequence always grows from 0.5
        // through 1.1 to 1.
        content.transform.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence()
                .Append(FadeIn(duration))
                .Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1f, 0.2f))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }
        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
        dsp_UILabel.text = "Remove " + data.Name + " from your friends?";
    }

    public override void HideOut(float duration = 0.4f)
    {
        if (m_HideOutSequence == null)
        {
            // Closing first swells to 1.1, then shrinks to 0.4 while fading.
            m_HideOutSequence = DOTween.Sequence()
                .Append(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration))
                .SetAutoKill(false)
                .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    public void OnYes()
    {
        if (data != null)
        {
            NetMgr.Instance().HandleFriendsRequest((int)eComHandlerType.ComHandlerDeleteFriend, new List<string>() { data.UserId });
            // Clearing data stops a second tap from sending the request again.
            data = null;
        }
        OnClose();
    }

    public void OnNo()
    {
        data = null;
        OnClose();
    }
}
