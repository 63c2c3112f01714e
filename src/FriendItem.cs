using com.zenradex.proto;
using PeldeRia.TimerUtil;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One row of the friends list. It redraws from Data whenever it is enabled or re-initialised, and
/// what it shows depends on the dialog's current mode.
/// </summary>
public class FriendItem : MonoBehaviour
{
    public UILabel nameLabel;
    public Transform avatarNode;
    public UILabel levelLabel;
    public UISprite bgSprite;
    public UIButton removeBtn;
    public UIButton giftBtn;
    public UIButton challengeBtn;
    public UILabel sentLabel;
    public UILabel inGameLabel;
    public UISprite facebookSprite;
    public UISprite newMsgSprite;
    AvatarCtr avatarCtr;

    public UISprite onlineSprite;
    public UILabel lastLoginLabel;
    public UILabel matchRecordLabel;

	public FriendDlgCtr FriendDlgCtr { get; set; }

	public FriendData Data { get; set; }

    void OnEnable()
    {
        UpdateUi();
    }

    public void Init(FriendData data)
    {
        // The row can come back from a hidden pool, so the whole hierarchy is activated before any
        // widgets are set.
        gameObject.SetActiveRecursively(true);

        this.Data = data;
        // The unread marker is cleared here and set again by HasUnreadMsg at the end of UpdateUi.
        newMsgSprite.enabled = false;

        InitAvatar();
        UpdateUi();
    }

    void InitAvatar()
    {
        // The avatar is made only once per row. Reused rows keep their avatar and only refresh it
        // through UpdateAvatar.
        if (!avatarCtr)
        {
            avatarCtr = AvatarMgr.Instance.GenAvatarCtr();

            if (avatarCtr)
            {
                avatarCtr.transform.parent = avatarNode;
                avatarCtr.transform.localPosition = Vector3.zero;
                // Scales the avatar so its background sprite fills the node's widget width. For
                // example, a 100-wide node and a 200-wide sprite give a scale of 0.5.
                float scale = (float)avatarNode.GetComponent<UIWidget>().width / avatarCtr.bgSprite.width;
                avatarCtr.transform.localScale = new Vector3(scale, scale, 1f);
                avatarCtr.OnClick = OnShowProfile;
            }
        }
    }

    void SetBtn(UIButton btn, bool enable)
    {
        btn.enabled = enable;
        btn.GetComponent<UISprite>().enabled = enable;
    }

    public void UpdateAvatar()
    {
        if (avatarCtr)
            avatarCtr.UpdateUi(Data);
    }

    public void UpdateUi()
    {
        // OnEnable can fire before Init has assigned Data, so the refresh is skipped until there
        // is data to show.
        if (Data == null)
            return;

        UpdateAvatar();

        nameLabel.text = Data.Name;
        levelLabel.text = Data.Level.ToString();

        facebookSprite.enabled = Data.IsFbFriend;

        // Without a dialog controller, the button and label state from the last refresh is left as
        // it was.
        if (FriendDlgCtr != null)
        {
            sentLabel.enabled = false;
            inGameLabel.enabled = false;

            if (FriendDlgCtr.CurrStatus == FriendDlgCtr.Status.Edit)
            {
                SetBtn(giftBtn, false);
                SetBtn(challengeBtn, false);

                // Facebook friends cannot be removed in edit mode. Only other friend types get the
                // remove button.
                SetBtn(removeBtn, Data.Type != (int)FriendType.FacebookFriend);
            }
            else if (FriendDlgCtr.CurrStatus == FriendDlgCtr.Status.Gift)
            {
                // A gift can be sent again only after 24 hours. Until then the button is hidden
                // and "sent" is shown.
                if (TimeUtil.Over24HoursUntilNow(Data.LastSendGiftTime))
                {
                    SetBtn(giftBtn, true);
                    sentLabel.enabled = false;
                }
                else
                {
                    SetBtn(giftBtn, false);
                    sentLabel.enabled = true;
                }

                SetBtn(challengeBtn, false);
                SetBtn(removeBtn, false);
            }
            else
            {
                SetBtn(giftBtn, false);
                SetBtn(removeBtn, false);

                //正在游戏，无法挑战
                if (Data.Status.State == (int)FriendStatus.InGame)
                {
                    inGameLabel.enabled = true;
                    sentLabel.enabled = false;
                    SetBtn(challengeBtn, false);
                }
                //可挑战
                else if (Data.Status.State == (int)FriendStatus.Online)
                {
                    inGameLabel.enabled = false;

                    //1分钟内不可重复发送挑战
                    if ((DateTime.Now - Data.SendChallengeTime).TotalMinutes > 1f)
                    {
                        SetBtn(challengeBtn, true);
                        sentLabel.enabled = false;
                    }
                    else
                    {
                        SetBtn(challengeBtn, false);
                        sentLabel.enabled = true;
                    }
                }
                //不可挑战
                else
                {
                    inGameLabel.enabled = false;
                    sentLabel.enabled = false;
                    SetBtn(challengeBtn, false);
                }
            }
        }

        UpdateOnlineState();

        UpdateMatchRecordState();

        HasUnreadMsg();
    }

    void UpdateOnlineState()
    {
        if (Data.Status.State == (int)FriendStatus.Offline)
        {
            onlineSprite.enabled = false;
            lastLoginLabel.enabled = true;

            string msg = string.Empty;
            TimeSpan ts = Data.Status.LastLogoutTime.TimeSpanToNow_Server();
            // Only the largest whole unit is shown. For example, 1 day 5 hours reads "1 day(s)",
            // and 0 days 3 hours reads "3 hour(s)".
            if (ts.Days > 0)
            {
                msg = string.Format("[i]Last seen {0} day(s) ago", ts.Days);
            }
            else if (ts.Hours > 0)
            {
                msg = string.Format("[i]Last seen {0} hour(s) ago", ts.Hours);
            }
            else
            {
                msg = "[i]Last seen less than 1 hour";
            }

            lastLoginLabel.text = msg;
        }
        else if ((Data.Status.State == (int)FriendStatus.Online) ||
            (Data.Status.State == (int)FriendStatus.InGame))
        {
            onlineSprite.enabled = true;
            lastLoginLabel.enabled = false;
        }
        else if (Data.Status.State == (int)FriendStatus.None)
        {
            onlineSprite.enabled = false;
            lastLoginLabel.enabled = false;
        }
    }

    void UpdateMatchRecordState()
    {
        // A score of 0 against 0 means no match has been played yet.
        if (Data.VsScoreOppo + Data.VsScoreSelf <= 0)
        {
            matchRecordLabel.color = ColorGen.DarkGrey;
            matchRecordLabel.text = "No match yet -";
        }
        else if (Data.VsScoreSelf >= Data.VsScoreOppo)
        {
            matchRecordLabel.color = ColorGen.White;
            matchRecordLabel.text = string.Format("[00FF00]You're winning[-] {0}-{1}", Data.VsScoreSelf, Data.VsScoreOppo);
        }
        else
        {
            matchRecordLabel.color = ColorGen.White;
            matchRecordLabel.text = string.Format("[FF0000]You're losing[-] {0}-{1}", Data.VsScoreSelf, Data.VsScoreOppo);
        }
    }

    void OnClick()
    {
        if (FriendDlgCtr != null)
        {
            FriendDlgCtr.OnClickItem(this);
        }
        else
        {
            Debug.LogError(name + " FriendDlgCtr is null.");
        }
    }

    public void OnRemove()
    {
        UIMgr2D.Instance().dlgPanelCtr.RemoveFriendDlgCtr.ShowIn(this.Data, 0.5f);
    }

    /// <summary>
    /// 送礼金
    /// </summary>
    public void OnGift()
    {
        // The gift time is stamped locally before the request goes out, so the refresh below
        // disables the button at once.
        Data.LastSendGiftTime = TimeUtil.CurrentTimeMills_Server();
        Data.ServerResponseTime = TimeUtil.CurrentTimeMills_Server();
        NetMgr.Instance().HandleFriendsRequest((int)FriendRequestType.Gift, new List<string>() { Data.UserId});

        UpdateUi();
    }

    /// <summary>
    /// 挑战
    /// </summary>
    public void OnChallenge()
    {
        UIMgr2D.Instance().dlgPanelCtr.ChallengeFriendDlgCtr.ShowIn(this.Data, 0.5f);
    }

    /// <summary>
    /// 点击聊天按钮
    /// </summary>
    public void OnChat()
    {
        this.bgSprite.spriteName = "Inbox_Blue_Frame";
    }

    /// <summary>
    /// 从聊天前台返回
    /// </summary>
    public void OnCloseChat()
    {
        this.bgSprite.spriteName = "Inbox_Black_Frame";
    }

    public void OnShowProfile()
    {
        // The profile dialog reads otherPlayerData, so the new object is installed there before
        // being shown. It is filled with only the id and name.
        PlayerData playerData = new PlayerData();

        GameData.Instance().netData.otherPlayerData = playerData;

        playerData.id = Data.UserId;
        playerData.name = Data.Name;

        int sendType = 2;

        UIMgr2D.Instance().menuPanelCtr.PlayerInfDlgShow(1f, playerData, sendType);

        AudioManager.PlaySound_Btn();
    }

    public bool HasUnreadMsg()
    {
        if (Data == null)
        {
            return false;
        }

        // Assumes FriendDlgCtr is set whenever Data is. Without it this line throws.
        var chatCtr = this.FriendDlgCtr.chatCtr;
        if(chatCtr.IsShowing)//如果处于正在显示聊天界面，而且Id相同，那么不管原来记录是否变化，不显示邮件
        {
            if(chatCtr.Data.UserId == Data.UserId)
            {
                newMsgSprite.enabled = false;
                return false;
            }
        }

        if (Data.HasUnreadMsg())
        {
            newMsgSprite.enabled = true;
            return true;
        }

        newMsgSprite.enabled = false;
        return false;
    }
}
