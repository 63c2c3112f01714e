using com.zenradex.proto;
using System;
using System.Collections.Generic;

/// <summary>
/// Client-side view of one friend, built from the protocol item and its player state.
/// </summary>
public class FriendData
{
    List<FriendChatData> chatDatas;

    public long ServerResponseTime { get; set; }

    public CCPlayerState Status { get; set; }

    public int Level
    {
        // The server level is zero-based, so 1 is added for display. For example, Lv 0 shows as
        // level 1.
        get { return Status.Lv + 1; }
    }

    public string UserId { get; set; }

    public string ThirdId { get; set; }

    public string Name { get; set; }

    public string Alias { get; set; }

    public int Type { get; set; }

    public int VsScoreSelf { get; set; }

    public int VsScoreOppo { get; set; }

    public int Intimacy { get; set; }

    public long LastSendGiftTime { get; set; }

    public static FriendData ConvertFrom(CCFriendItemEx srcData)
    {
        if (srcData == null)
            return null;

        FriendData data = new FriendData()
        {
            ServerResponseTime = srcData.Time,
            UserId = srcData.Item.Uid,
            ThirdId = srcData.Item.ThirdId,
            Name = srcData.State.Name,
            Alias = srcData.Item.Alias,
            Status = srcData.State,
            Type = srcData.Item.Type,
            VsScoreSelf = srcData.Item.VsScoreSelf,
            VsScoreOppo = srcData.Item.VsScoreOppo,
            Intimacy = srcData.Item.Impression,
            LastSendGiftTime = srcData.Item.SendGiftTime
        };

        return data;
    }

    public void Update(FriendData srcData)
    {
        ServerResponseTime = srcData.ServerResponseTime;
        Status = srcData.Status;
        UserId = srcData.UserId;
        ThirdId = srcData.ThirdId;
        Name = srcData.Name;
        Alias = srcData.Alias;
        Type = srcData.Type;
        VsScoreSelf = srcData.VsScoreSelf;
        VsScoreOppo = srcData.VsScoreOppo;
        Intimacy = srcData.Intimacy;
        LastSendGiftTime = srcData.LastSendGiftTime;
    }

    public List<FriendChatData> ChatDatas
    {
        // Created lazily, so HasUnreadMsg can answer false without allocating a list.
        get { return chatDatas ?? (chatDatas = new List<FriendChatData>()); }
    }

    public bool HasUnreadMsg()
    {
        if (chatDatas == null)
            return false;

        for (int i = 0; i < chatDatas.Count; i++)
        {
            if (!chatDatas[i].Read)
                return true;
        }

        return false;
    }

    public DateTime SendChallengeTime { get; set; }

    /// <summary>
    /// Sort key, with higher values ranked first: Online 2, InGame 1, Offline 0, and None or any
    /// unknown state -1.
    /// </summary>
    public int Weight
    {
        get
        {
            switch (Status.State)
            {
                case (int)FriendStatus.None:
                    return -1;
                case (int)FriendStatus.Offline:
                    return 0;
                case (int)FriendStatus.InGame:
                    return 1;
                case (int)FriendStatus.Online:
                    return 2;
                default:
                    return -1;
            }
        }
    }

    public bool IsFbFriend
    {
        get { return Type == (int)FriendType.FacebookFriend; }
    }
}

public class FriendChatData
{
    public string Msg { get; set; }

    public bool IsSelf { get; set; }

    public FriendChatType Type { get; set; }

    public long TimeStamp { get; set; }

    public bool Read { get; set; }

    public enum FriendChatType
    {
        Normal = 0,
        Online = 1,
        Offline = 2,
    }
}
