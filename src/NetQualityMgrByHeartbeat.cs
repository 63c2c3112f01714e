/// <summary>
/// Grades connection quality from heartbeat round trips. A looping timer with interval 6 sends a
/// heartbeat and stamps the send time, and a second timer with interval 7 counts one unreachable
/// and grades again. OnReceiveHeartbeat zeroes that count, takes the echoed start time and restarts
/// both timers, so the second fires only when no heartbeat arrives in time. Three misses give WORST
/// with SERVER_UNREACHABLE and one gives BAD. Otherwise the receive minus send gap decides: above
/// 1000 is BAD, above 300 is GOOD, and 250 is BEST. Both timers move only through Update.
/// </summary>
public class NetQualityMgrByHeartbeat
{
    NetMgr m_NetMgr;

    private float m_CheckInterval = 6;
    private int m_MaxUnreachableTimes = 3;
    private float m_Delay = 1.0f;

    private SimpleTimer m_HeartbeatCheckTimer;
    private SimpleTimer m_UnReachableCheckTimer;
    private long m_SendHeartbeatTime;
    private long m_ReceiveHeartbeatTime;
    private int m_UnreachableTimes;
    private NetQualityState m_NetQualityState;
    private DisConnectReason m_DisConnectReson;

    public NetQualityMgrByHeartbeat(NetMgr netMgr)
    {
        m_NetMgr = netMgr;
        Init();
    }

    public float M_Delay { get { m_Delay = m_ReceiveHeartbeatTime - m_SendHeartbeatTime; return m_Delay; } }
    public NetQualityState M_NetQualityState {get { return m_NetQualityState; } }
    public DisConnectReason M_DisConnectReson { get { return m_DisConnectReson; } }

    private void Init()
    {
        InitTimer();
    }

    private void InitTimer()
    {
        m_HeartbeatCheckTimer = new SimpleTimer(m_CheckInterval, true);
        m_HeartbeatCheckTimer.OnTime += OnHeartbeatCheck;
        m_HeartbeatCheckTimer.Init();
        m_HeartbeatCheckTimer.Restart(false);
        m_UnReachableCheckTimer = new SimpleTimer(m_CheckInterval + 1, true);
        m_UnReachableCheckTimer.OnTime += OnUnReachableCheck;
        m_UnReachableCheckTimer.Init();
        m_UnReachableCheckTimer.Restart(false);
    }

    private void OnHeartbeatCheck()
    {
        m_NetMgr.HeartbeatRequest();
        m_SendHeartbeatTime = TimeUtil.CurrentTimeMills();
    }

    private void OnUnReachableCheck()
    {
        m_UnreachableTimes++;
        m_ReceiveHeartbeatTime = TimeUtil.CurrentTimeMills();
        Handle();
    }

    //network operation
    public void OnReceiveHeartbeat(long startTime)
    {
        m_UnreachableTimes = 0;
        m_SendHeartbeatTime = startTime;
        m_ReceiveHeartbeatTime = TimeUtil.CurrentTimeMills();
        m_HeartbeatCheckTimer.Restart(false);
        m_UnReachableCheckTimer.Restart(false);

        Handle();
    }

    public void ResetCheck()
    {
        m_UnreachableTimes = 0;
        m_SendHeartbeatTime = TimeUtil.CurrentTimeMills();
        m_ReceiveHeartbeatTime = TimeUtil.CurrentTimeMills();
        m_HeartbeatCheckTimer.Restart(false);
        m_UnReachableCheckTimer.Restart(false);
        m_NetQualityState = NetQualityState.BAD;
    }

    public void Update()
    {
        if (m_HeartbeatCheckTimer != null)
        {
            m_HeartbeatCheckTimer.Update();
        }
        if (m_UnReachableCheckTimer != null)
        {
            m_UnReachableCheckTimer.Update();
        }
    }

    private void Handle()
    {
        if (m_UnreachableTimes >= m_MaxUnreachableTimes)
        {
            m_NetQualityState = NetQualityState.WORST;
            m_DisConnectReson = DisConnectReason.SERVER_UNREACHABLE;
        }
        else if (m_UnreachableTimes == 1)
        {
            m_NetQualityState = NetQualityState.BAD;
        }
        else
        {
            if (M_Delay > 1000)
            {
                m_NetQualityState = NetQualityState.BAD;
            }
            else if (M_Delay > 300)
            {
                m_NetQualityState = NetQualityState.GOOD;
            }
            else
            {
                m_NetQualityState = NetQualityState.BEST;
            }
        }


    }

    public int GetQualityStateId()
    {
        if (!m_NetMgr.M_IsConnected)
        {
            return (int)NetQualityState.BAD;
        }
        //--in case this is 0
        if (m_NetQualityState == NetQualityState.NONE)
        {
            return (int)NetQualityState.BAD;
        }
        else
        {
            return (int)m_NetQualityState;
        }
    }
}
