using UnityEngine;

/// <summary>
/// Entry button of the friend page; its badge tells why to open it, and a counter shows how many
/// friends are online.
/// </summary>
public class UIFriendBtn : UIBadgeButton
{
    public enum BadgeType
    {
        FriendRequest,
        NewMsg,
        Facebook,
    }

    public UISprite onlineBg_UISprite;
    public UILabel onlineNum_UILabel;

    /// <summary>
    /// Indexed by BadgeType.
    /// </summary>
    static readonly string[] badgeSpriteNames = { "Friend_Request_Icon", "Friend_Msg_Icon", "Friend_Facebook_Icon" };

    protected override void OnClick()
    {
        AudioManager.PlaySound_Btn();
        if (dlg)
        {
            dlg.ShowIn(0.5f, null);
        }
        else
        {
            UIMgr2D.Instance().FriendDlgCtr.ShowIn(0.5f, null);
        }
    }

    public void ShowBadge(BadgeType type)
    {
        badgeSprite.spriteName = badgeSpriteNames[(int)type];
        ShowBadge();
    }

    public void ShowOnlineNum(int num)
    {
        Util3D.SetItemVisible(onlineBg_UISprite, true);
        Util3D.SetItemVisible(onlineNum_UILabel, true);
        onlineNum_UILabel.text = num.ToString();
    }

    public void HideOnlineNum()
    {
        Util3D.SetItemVisible(onlineBg_UISprite, false);
        Util3D.SetItemVisible(onlineNum_UILabel, false);
    }
}
