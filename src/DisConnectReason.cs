/// <summary>
/// Why the link was given up.
/// </summary>
public enum DisConnectReason
{
    NONE = 0,
    BAD_NET = 1,
    SERVER_UNREACHABLE = 2,
}
