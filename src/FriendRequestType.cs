/// <summary>
/// Type of a friend request (HandleFriendsRequest); a gift sent back from the gift box is type 2.
/// </summary>
public enum FriendRequestType
{
    Add = 1,
    Gift = 2,
}
