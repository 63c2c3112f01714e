/// <summary>
/// Online state of a friend, the same values as FriendStatus.
/// </summary>
public enum eFriendState
{
    FriendStateOnline = (int)FriendStatus.Online,
    FriendStateInRoom = (int)FriendStatus.InGame,
}
