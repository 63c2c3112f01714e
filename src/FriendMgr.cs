using com.zenradex.proto;
using PeldeRia.TimerUtil;
using System;
using System.Collections.Generic;

/// <summary>
/// Lazy singleton. Release clears it, so the next access builds a new instance with inited reset.
/// </summary>
public class FriendMgr
{
    private static FriendMgr _instance;
    public static FriendMgr Instance
    {
        get
        {
            return _instance ?? (_instance = new FriendMgr());
        }
    }

    bool inited = false;

    public void OnLoginSuccess()
    {
        // The first friends load happens only once per instance. After a response arrives, inited
        // blocks any repeat on later logins.
        if (inited == false)
        {
            if (GameData.Instance().playerData.other_data.linkFacebookState)
            {
                Platform.GetFacebookFriends();
                // If Facebook does not return friends within 10 seconds, the game-friend list is
                // requested instead, so the screen still fills.
                getFacebookFriendsTimer = Timer.Start(10f, GetFacebookFriendsTimeOut, false);
            }
            else
            {
                NetMgr.Instance().GetFriendsRequest((int)FriendType.GameFriend, null);
            }
        }
    }

    Timer getFacebookFriendsTimer;
    void GetFacebookFriendsTimeOut()
    {
        NetMgr.Instance().GetFriendsRequest((int)FriendType.GameFriend, null);
    }

    /// <summary>
    /// 连接facebook
    /// </summary>
    public void OnConnFacebook()
    {
        var friendDlgCtr = UIMgr2D.Instance().FriendDlgCtr;
        friendDlgCtr.CheckFacebookState();

        if (GameData.Instance().playerData.other_data.linkFacebookState)
        {
            Platform.GetFacebookFriends();
            getFacebookFriendsTimer.Stop();
            getFacebookFriendsTimer = Timer.Start(10f, GetFacebookFriendsTimeOut, false);
        }

        UIMgr2D.Instance().MailDlgCtr.ResetAll();
        NetMgr.Instance().GetMailsRequest();
    }

    public void OnGetFacebookFriends(List<ThirdPlatformFriendItem> items)
    {
        // Cancels the fallback so the game-friend request is not also sent.
        getFacebookFriendsTimer.Stop();
        NetMgr.Instance().GetFriendsRequest((int)FriendType.FacebookFriend, items);
    }

    CCGetFriendsResponse tmp;

    public void OnResponseGetFriends(CCGetFriendsResponse res)
    {
        tmp = res;

        FriendDlgCtr friendDlgCtr = UIMgr2D.Instance().FriendDlgCtr;

        // TId values -1 and -2 are treated as incremental updates. Any other value is a full list,
        // which either replaces or initialises the dialog data.
        if (res.TId == -1L)
        {
            friendDlgCtr.UpdateOrAddNewFriend(res);
        }
        else if (res.TId == -2L)
        {
            friendDlgCtr.UpdateOrAddNewFriend(res);
        }
        else if (friendDlgCtr.IsInited())
        {
            UnityEngine.Debug.LogError("Reinit");
            friendDlgCtr.ReinitFriendData(res);
        }
        else
        {
            friendDlgCtr.InitFriendData(res);
        }

        inited = true;
    }

    public FriendData GetFriendData(string uid)
    {
        return UIMgr2D.Instance().FriendDlgCtr.GetFriendDataById(uid);
    }

    public bool IsFriend(string uid)
    {
        return GetFriendData(uid) != null;
    }

    List<string> addedIdList;

    /// <summary>
    /// addedIdList lets a search show "requested" before the server confirms the friendship.
    /// </summary>
    public bool IsFriendOrRequestedAdd(string uid)
    {
        if (addedIdList != null)
            if (addedIdList.Contains(uid))
                return true;

        if (GetFriendData(uid) != null)
            return true;

        return false;
    }

    public void AddFriend(string id, int flurryLogWay)
    {
        if (addedIdList == null)
            addedIdList = new List<string>();

        if (!addedIdList.Contains(id))
        {
            // Ids containing "robot", in any letter case, are never sent a request and are not
            // recorded.
            if (id.IndexOf("robot", StringComparison.OrdinalIgnoreCase) >= 0)
                return;

            addedIdList.Add(id);
            NetMgr.Instance().HandleFriendsRequest((int)FriendRequestType.Add, new List<string>() { id });
            Platform.FlurryLog_RequestAddFriendWay(flurryLogWay);

            Platform.ToastShort("Send friend request successfully");
        }
    }

    public int FriendNum()
    {
        FriendDlgCtr friendDlgCtr = UIMgr2D.Instance().FriendDlgCtr;

        return friendDlgCtr.GetFriendNum();
    }

    public void Release()
    {
        if (_instance == this)
            _instance = null;
    }
}
