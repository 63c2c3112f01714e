using System;
using System.Collections.Generic;
using UnityEngine;
using com.zenradex.proto;

/// <summary>
/// One search hit. friendRequested keeps the add button hidden while the row stays shown, and Init
/// clears it when the row is reused.
/// </summary>
public class FriendSearchResultItem : MonoBehaviour, IPoolable
{
    public UISprite avatarSprite;
    public UILabel nameLabel;
    public UILabel levelLabel;
    public UILabel chipsLabel;
    public UILabel idLabel;
    public UIButton addBtn;
    public UILabel sentLabel;
	public AddFriendDlgCtr AddFriendDlgCtr { get; set; }

    CCPlayerSimpleInfoItem data;
    bool friendRequested = false;

    void OnEnable()
    {
        UpdateUi();
    }

    public void Init(CCPlayerSimpleInfoItem data)
    {
        this.data = data;

        friendRequested = false;

        UpdateUi();
    }

    void UpdateUi()
    {
        if (data == null)
            return;

        nameLabel.text = data.Name;
        levelLabel.text = (data.Lv + 1).ToString();
        idLabel.text = "ID: " + data.Id;
        chipsLabel.text = "Own chips: " + data.Coin;

        SpriteName.UpdateUISpriteName(14, data.IconId, avatarSprite);
        avatarSprite.type = UISprite.Type.Simple;

        sentLabel.enabled = friendRequested;
        addBtn.gameObject.SetActiveRecursively(!friendRequested);
    }

    public void OnAdd()
    {
        // Guards against double taps, so only one add request is sent per row.
        if (friendRequested)
            return;

        sentLabel.enabled = true;
        addBtn.gameObject.SetActiveRecursively(false);

        NetMgr.Instance().HandleFriendsRequest((int)FriendRequestType.Add, new List<string>() { data.Id });

        // Records whether the add came from an id search or from a suggestion.
        if (AddFriendDlgCtr.IsSearchedId)
        {
            Platform.FlurryLog_RequestAddFriendWay((int)AddFriendWay.ID);
        }
        else
        {
            Platform.FlurryLog_RequestAddFriendWay((int)AddFriendWay.AddFriend);
        }

        friendRequested = true;
    }

    public void IReset()
    {
        gameObject.SetActiveRecursively(false);

        if (AddFriendDlgCtr)
            transform.parent = AddFriendDlgCtr.itemCache;
    }

    public void IDestory()
    {
        GameObject.Destroy(gameObject);
    }
}
