/// <summary>
/// Type of one item of a friend handling reply; the same values as FriendRequestType, 3 removes
/// a friend.
/// </summary>
public enum eComHandlerType
{
    ComHandlerAddFriend = (int)FriendRequestType.Add,
    ComHandlerGift = (int)FriendRequestType.Gift,
    ComHandlerDeleteFriend = 3,
}
