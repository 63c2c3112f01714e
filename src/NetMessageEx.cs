using PeldeRia.TimerUtil;

/// <summary>
/// A request that NetMessageMgr keeps until the reply carrying its transaction id arrives; when
/// time_time_out milliseconds pass first, NetMessageMgr is told of the timeout.
/// </summary>
public class NetMessageEx : RequestMessage
{
    private Timer m_Timer = Timer.Invalid;

    public long TransactionId
    {
        get { return transaction_id; }
    }

    public void StartTimeOut()
    {
        OnDestroy();
        m_Timer = Timer.Start(time_time_out / 1000f, OnTimeOut);
    }

    private void OnTimeOut()
    {
        m_Timer = Timer.Invalid;
        NetMessageMgr.Instance.OnOverTime(this);
    }

    public void OnDestroy()
    {
        if (m_Timer.Id != Timer.Invalid.Id)
        {
            m_Timer.Stop();
            m_Timer = Timer.Invalid;
        }
    }
}
