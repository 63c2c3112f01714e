/*
 * Works the same way as the angle event, except that the fine flag is passed straight into one
 * controller call rather than choosing between two methods.
 */
using System.Runtime.CompilerServices;

public class PvpEvent_AdjustAngle3D : PvpEvent
{
    private bool m_IsFine;

    public PvpEvent_AdjustAngle3D(bool isFine, PoolCtr poolCtr, float interval) : base(poolCtr, interval)
    {
        this.m_IsFine = isFine;
    }

    public override void _Exit()
    {
        this.Exit();
        this.m_PoolCtr.Pvp_AdjustAngle3D(this.m_IsFine);
    }

    public override void OnTime()
    {
        this.m_PoolCtr.Pvp_AdjustAngle3D(this.m_IsFine);
    }

    public void Immediately()
    {
        this.m_PoolCtr.Pvp_AdjustAngle3D(this.m_IsFine);
    }
}
