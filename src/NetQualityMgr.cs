/*
 * Grades connection quality from Unity Ping results polled by a timer. Each Check either starts a
 * ping or inspects the one in flight and updates the timeout and unreachable counters. Handle then
 * turns the counters and the last delay into a NetQualityState. The owner must call Update so the
 * timer can fire Check. A heartbeat request also goes out through NetMgr on the first pending poll
 * of a ping and on the first result of a run of unreachable results.
 */
using UnityEngine;

public class NetQualityMgr
{
	private string m_ServerIP;
	
	private int m_MaxUnreachableTimes = 2;
	
	private int maxTimeoutTimes = 5;
	
	private float m_Delay = 1.0f;
	private SimpleTimer m_Timer;
	
	private Ping m_Ping;
	private bool m_IsPinging;
	private int m_UnreachableTimes;
	private int m_TimeOutTimes;
	private NetQualityState m_NetQualityState;
	private DisConnectReason m_DisConnectReson;
	
	public NetQualityMgr(string serverIP)
	{
		m_ServerIP = serverIP;
		m_Timer = new SimpleTimer(1, true);
		m_Timer.Init();
		m_Timer.OnTime += Check;
	        m_Timer.Restart(true); 
	}
	
	public float M_Delay               { get { return m_Delay; } }
	public NetQualityState M_NetQualityState { get { return m_NetQualityState; } }
	public DisConnectReason M_DisConnectReson { get { return m_DisConnectReson; } }
	
	/// <summary>
	/// Each call either starts a new ping, which clears the timeout count, or polls the ping in flight.
	/// </summary>
	public void Check()
	{
		if(!m_IsPinging)
		{
			m_Ping = new Ping(m_ServerIP);
			m_IsPinging = true;
			m_TimeOutTimes = 0;
		}
		else
		{
			if(m_Ping.isDone)
			{
				m_Delay = m_Ping.time;
				
				// A time of -1 from Unity's Ping means no reply and is counted as unreachable; any
				// real delay clears the run.
				if(m_Delay == -1)
				{
					m_UnreachableTimes++;
				}
				else
				{
					m_UnreachableTimes = 0;
				}
				
				m_IsPinging = false;
				m_TimeOutTimes = 0;

                if (m_UnreachableTimes == 1)
                {
                    SendHeartCheck();
                }
			}
			else
			{
				m_TimeOutTimes++;
				// The sixth pending poll in a row abandons the ping, so the next Check starts a
				// fresh one and zeroes the count.
				if(m_TimeOutTimes > maxTimeoutTimes)
				{
					m_IsPinging = false;
				}
				
				if (m_TimeOutTimes == 1)
				{
				    SendHeartCheck();
				}
			}
		}
		
		Handle();
	}

    private void SendHeartCheck()
    {
        NetMgr.Instance().HeartbeatRequest();
    }

    int resetCount = 0;
    public void ResetTimes()
    {
        // Even-numbered calls set both counters to -8, so a stuck ping needs 14 pending polls
        // instead of 6 to reach WORST; odd calls zero them and drop the ping in flight.
        if (resetCount % 2 == 0)
        {
            m_TimeOutTimes = (0 - 8);
            m_UnreachableTimes = (0 - 8);
        }
        else
        {
            m_TimeOutTimes = 0;
            m_UnreachableTimes = 0;
            m_IsPinging = false;
        }
        resetCount++;
        
        Debug.Log(" reset times");
    }
	
	public void Update()
	{
		m_Timer.Update();
	}
	
	private void Handle()
	{
		if(m_TimeOutTimes > maxTimeoutTimes)
		{
			m_NetQualityState = NetQualityState.WORST;
			m_DisConnectReson = DisConnectReason.BAD_NET;
			return;
		}

		// Timeout counts take precedence over the delay: one pending poll still counts as GOOD,
		// and two to five count as BAD.
		if (m_TimeOutTimes == 1)
		{
			m_NetQualityState = NetQualityState.GOOD;
			return;
		}
		
		if (m_TimeOutTimes > 1)
		{	
			m_NetQualityState = NetQualityState.BAD;
			return;
		}

		// Otherwise the last finished delay decides. For example, 450 gives GOOD and 120 gives
		// BEST, and the initial 1.0 gives BEST until a ping completes.
		if(m_Delay == -1)
		{
			if(m_UnreachableTimes > m_MaxUnreachableTimes)
			{
				m_NetQualityState = NetQualityState.WORST;
				m_DisConnectReson = DisConnectReason.SERVER_UNREACHABLE;
			}
			else
			{
				m_NetQualityState = NetQualityState.BAD;
			}
		}
		else if(m_Delay > 1000)
		{
			m_NetQualityState = NetQualityState.BAD;
		}
		else if(m_Delay > 300)
		{
			m_NetQualityState = NetQualityState.GOOD;
		}
		else
		{
			m_NetQualityState = NetQualityState.BEST;
		}
	}
	
	public int GetQualityStateId()
	{
		//--in case this is 0
		if(m_NetQualityState == NetQualityState.NONE)
		{
			return (int)NetQualityState.BEST;
		}
		else
		{
			return (int)m_NetQualityState;
		}
	}
}
