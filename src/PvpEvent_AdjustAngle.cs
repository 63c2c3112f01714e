/*
 * Timed event that forwards to either the coarse or the fine angle adjustment on the controller,
 * chosen once by the isFine flag at construction. The same forwarding runs on each timer tick,
 * once more on exit after the base Exit, and on demand through Immediately, without waiting for
 * the interval.
 */
using System.Runtime.CompilerServices;

public class PvpEvent_AdjustAngle : PvpEvent
{
    private bool m_IsFine;

    public PvpEvent_AdjustAngle(bool isFine, PoolCtr poolCtr, float interval) : base(poolCtr, interval)
    {
        this.m_IsFine = isFine;
    }

    public override void _Exit()
    {
        // Base Exit runs first, and then one last adjustment call is made.
        this.Exit();
        if (this.m_IsFine)
        {
            this.m_PoolCtr.Pvp_FineAdjustAngle();
        }
        else
        {
            this.m_PoolCtr.Pvp_AdjustAngle();
        }
    }

    public override void OnTime()
    {
        if (this.m_IsFine)
        {
            this.m_PoolCtr.Pvp_FineAdjustAngle();
        }
        else
        {
            this.m_PoolCtr.Pvp_AdjustAngle();
        }
    }

    public void Immediately()
    {
        if (this.m_IsFine)
        {
            this.m_PoolCtr.Pvp_FineAdjustAngle();
        }
        else
        {
            this.m_PoolCtr.Pvp_AdjustAngle();
        }
    }
}
