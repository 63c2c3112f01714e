/// <summary>
/// Online state of a friend (CCStatus.State).
/// </summary>
public enum FriendStatus
{
    None = 0,
    Offline = 1,
    Online = 2,
    InGame = 3,
}
