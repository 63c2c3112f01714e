/*
 * Shows one VS mode for challenging a friend. On a tap it checks unlock and coins, then sends the
 * match request for that friend and closes the challenge dialog.
 */
using System;
using UnityEngine;

/// <summary>
/// One mode of the friend challenge picker: name, entry fee and prize; a tap sends the challenge.
/// </summary>
public class SimpleModeCard : MonoBehaviour
{
    public UILabel name_UILabel;
    public UILabel entryFee_UILabel;
    public UILabel prize_UILabel;
    public UISprite lock_UISprite;

    VsModeData modeData;
    FriendData friendData;

    public void Init(VsModeData modeData, FriendData friendData)
    {
        this.modeData = modeData;
        this.friendData = friendData;
        UpdateUI();
    }

    void UpdateUI()
    {
        if (modeData == null)
        {
            return;
        }
        name_UILabel.text = modeData.m_Name;
        entryFee_UILabel.text = modeData.m_EntryFee.ToString();
        prize_UILabel.text = modeData.m_Reward.ToString();
        // The lock icon is visible only while the mode is still locked.
        Util3D.SetItemVisible(lock_UISprite, !DealMgr.Instance().IsUnlock(modeData));
    }

    public void OnClick()
    {
        if (modeData == null || friendData == null)
        {
            return;
        }
        AudioManager.PlaySound_Btn();
        if (!DealMgr.Instance().IsUnlock(modeData))
        {
            UIMgr2D.Instance().dlgPanelCtr.tipDlgCtr.Show("Reach level " + modeData.m_LockLv + " to unlock this mode.");
            return;
        }
        // Too few coins ends the tap here, with no request sent.
        if (!DealMgr.Instance().IsCoinEnough(modeData.m_EntryFee))
        {
            return;
        }

        // The send time is stamped on the friend, and the mode is stored in the pool data before
        // the request goes out.
        friendData.SendChallengeTime = DateTime.Now;
        GameData.Instance().poolData.SetVsModeData(modeData);
        NetMgr.Instance().FriendMatchRequest(friendData.UserId, modeData.m_Id);
        Flurry.Statis_ChallengeFriend(modeData.m_Id, true);
        UIMgr2D.Instance().dlgPanelCtr.ChallengeFriendDlgCtr.OnClose();
    }
}
