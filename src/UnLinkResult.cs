/// <summary>
/// Result of a Facebook unlink reply; 0 is success.
/// </summary>
public enum UnLinkResult
{
    UNLINK_STATUS_OK = 0,
    UNLINK_STATUS_FIRST_UNLINK = 1,
    UNLINK_STATUS_NOT_LINKED = 2,
    UNLINK_STATUS_NOT_MATCH = 3,
    UNLINK_STATUS_AUTH_FAILURE = 4,
}
