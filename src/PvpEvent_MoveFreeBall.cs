/*
 * Timed event that asks the controller to move the free ball on each tick and once more after the
 * base Exit runs.
 */
using System.Runtime.CompilerServices;

public class PvpEvent_MoveFreeBall : PvpEvent
{
    public PvpEvent_MoveFreeBall(PoolCtr poolCtr, float interval) : base(poolCtr, interval)
    {
    }

    public override void _Exit()
    {
        this.Exit();
        this.m_PoolCtr.Pvp_MoveFreeBall();
    }

    public override void OnTime()
    {
        this.m_PoolCtr.Pvp_MoveFreeBall();
    }
}
