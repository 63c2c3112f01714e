/// <summary>
/// Result of a Facebook link reply; 0 is success.
/// </summary>
public enum LinkResult
{
    LINK_STATUS_OK = 0,
    IS_LINKED = 1,
    UPDATE_PLAYER_OK = 2,
    AUTH_FAILURE = 3,
    FACEBOOK_LINK_FAILURE = 4,
}
