/// <summary>
/// Answer to a friend request (HandleFriendAddRequestsRequest).
/// </summary>
public enum FriendAddRequestType
{
    Accept = 0,
    Reject = 1,
}
