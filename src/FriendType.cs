/// <summary>
/// Which friend list is asked for.
/// </summary>
public enum FriendType
{
    GameFriend = 0,
    FacebookFriend = 1,
}
