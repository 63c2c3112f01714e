using com.zenradex.proto;
using System;
using UnityEngine;

public class FriendReqItem : MonoBehaviour, IPoolable
{
    public UIButton acceptBtn;
    public UIButton rejectBtn;
    public UILabel nameLabel;
    public UILabel timeLabel;
    public UISprite avatarSprite;
    public UILabel levelLabel;

    public UILabel chipsLabel;

	public FriendReqDlgCtr FriendReqDlgCtr { get; set; }
	public CCFriendAddRequestItemEx Data { get; set; }

    public void Init(CCFriendAddRequestItemEx data)
    {
        gameObject.SetActiveRecursively(true);

        UpdateData(data);
    }

    public void UpdateData(CCFriendAddRequestItemEx data)
    {
        if (data == null)
            return;

        this.Data = data;

        chipsLabel.text = data.PlayerInfoItem.Coin.ToString();
        nameLabel.text = data.PlayerInfoItem.Name;
        // The server level is zero-based, so it is shown plus one.
        levelLabel.text = (data.PlayerInfoItem.Lv + 1).ToString();

        TimeSpan ts = data.Item.Time.TimeSpanToNow_Server();
        // Anything under 24 hours shows "Today". Whole days are truncated, so 1.9 days shows as "1
        // day(s) ago".
        if (ts.TotalDays >= 1)
        {
            timeLabel.text = (int)ts.TotalDays + " day(s) ago";
        }
        else
        {
            timeLabel.text = "Today";
        }

        SpriteName.UpdateUISpriteName(14, data.PlayerInfoItem.IconId, avatarSprite);
        avatarSprite.type = UISprite.Type.Simple;
    }

    public void OnAccept()
    {
        FriendReqDlgCtr.OnAcceptReq(this);
    }

    public void OnReject()
    {
        FriendReqDlgCtr.OnRejectReq(this);
    }

    public void IReset()
    {
        if (FriendReqDlgCtr)
        {
            // Freed rows go back under the dialog's cache node, which ShowIn keeps inactive.
            transform.parent = FriendReqDlgCtr.itemCache;
        }

        gameObject.SetActiveRecursively(false);
    }

    public void IDestory()
    {
        GameObject.Destroy(gameObject);
    }
}
