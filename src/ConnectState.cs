/// <summary>
/// State of the connection: NetSocketMgr keeps its own, NetData the one the net states read.
/// </summary>
public enum ConnectState
{
    NONE = 0,
    CONNECTEDSUCESS = 1,
    CONNECTEDFAILED = 2,
    FAILED = 3,
}
