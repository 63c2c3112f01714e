/// <summary>
/// Way of adding from the search dialog; logged as a GetFriendWay.
/// </summary>
public enum AddFriendWay
{
    ID = (int)GetFriendWay.ID,
    AddFriend = (int)GetFriendWay.Suggest,
}
