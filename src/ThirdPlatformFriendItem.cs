/// <summary>
/// Plain record of id and name strings, both empty by default.
/// </summary>
public class ThirdPlatformFriendItem
{
    public string id = "";
    public string name = "";

    public ThirdPlatformFriendItem()
    {
    }
}
