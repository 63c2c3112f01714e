/*
 * Timed event that asks the controller to adjust spin on every tick and once more after the base
 * Exit.
 */
using System.Runtime.CompilerServices;

public class PvpEvent_AdjustSpin : PvpEvent
{
    public PvpEvent_AdjustSpin(PoolCtr poolCtr, float interval) : base(poolCtr, interval)
    {
    }

    public override void _Exit()
    {
        this.Exit();
        this.m_PoolCtr.Pvp_AdjustSpin();
    }

    public override void OnTime()
    {
        this.m_PoolCtr.Pvp_AdjustSpin();
    }
}
