/*
 * Timed event that asks the controller to adjust shot strength on each tick and once more after
 * the base Exit runs.
 */
using System.Runtime.CompilerServices;

public class PvpEvent_AdjustStrength : PvpEvent
{
    public PvpEvent_AdjustStrength(PoolCtr poolCtr, float interval) : base(poolCtr, interval)
    {
    }

    public override void _Exit()
    {
        this.Exit();
        this.m_PoolCtr.Pvp_AdjustStrength();
    }

    public override void OnTime()
    {
        this.m_PoolCtr.Pvp_AdjustStrength();
    }
}
