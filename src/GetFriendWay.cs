/// <summary>
/// Where an add-friend request came from, as logged (FriendMgr.AddFriend callers pass 2 and 3).
/// </summary>
public enum GetFriendWay
{
    ID = 0,
    Suggest = 1,
    VSResult = 2,
    PlayerInfo = 3,
}
