using RenvoRa;

/// <summary>
/// Owner of the socket manager. NetSocketMgr reports the outcome of a connect here from a
/// thread-pool thread, so both calls only leave a flag that the main thread takes in Update.
/// </summary>
public abstract class BaseNetMgr
{
    public delegate void Delegate_BaseNetMgr();

    protected NetSocketMgr m_NetSocketMgr;

    /// <summary>
    /// True from the start of a connect until its outcome is reported.
    /// </summary>
    protected volatile bool m_Connecting;
    private volatile bool m_ConnectSuccessFlag;
    private volatile bool m_ConnectFailedFlag;

    public NetSocketMgr GetNetSocketMgr()
    {
        return m_NetSocketMgr;
    }

    public void ConnectSuccess()
    {
        m_ConnectSuccessFlag = true;
        m_Connecting = false;
    }

    public void ConnectFailed()
    {
        m_ConnectFailedFlag = true;
        m_Connecting = false;
    }

    /// <summary>
    /// Drops the connection and any outcome not yet handed on.
    /// </summary>
    protected void ResetConnect()
    {
        m_NetSocketMgr.Close();
        m_Connecting = false;
        m_ConnectSuccessFlag = false;
        m_ConnectFailedFlag = false;
    }

    /// <summary>
    /// Main thread: hands on a connect outcome once, success before failure.
    /// </summary>
    protected void HandleConnectResult()
    {
        if (m_ConnectSuccessFlag)
        {
            m_ConnectSuccessFlag = false;
            m_ConnectFailedFlag = false;
            OnConnectSuccess();
        }
        else if (m_ConnectFailedFlag)
        {
            m_ConnectFailedFlag = false;
            OnConnectFailed();
        }
    }

    protected abstract void OnConnectSuccess();

    protected abstract void OnConnectFailed();
}
