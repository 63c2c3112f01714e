/*
 * Builds one instance of each Pvp adjustment event against a single controller and then drives
 * them as a group. Each event is held twice: in a public field, so callers can reach a specific
 * event, and in a private list. Update and Reset walk that list in construction order, calling
 * Execute or Reset on every event in it.
 */
using System.Collections.Generic;

public class PvpEventMgr
{
    public PvpEvent_AdjustAngle adjustAngle;

    public PvpEvent_AdjustAngle fineAdjustAngle;

    public PvpEvent_AdjustStrength adjustStrength;

    public PvpEvent_AdjustAngle3D adjustAngle3D;

    public PvpEvent_AdjustAngle3D fineAdjustAngle3D;

    public PvpEvent_AdjustSpin adjustSpin;

    public PvpEvent_MoveFreeBall moveFreeBall;

    /// <summary>
    /// Only events added in the constructor are iterated, so a new event type needs both a field
    /// and an Add here.
    /// </summary>
    private List<PvpEvent> pvpEvents = new List<PvpEvent>();

    public PvpEventMgr(PoolCtr poolCtr)
    {
        // The angle, 3D angle and spin events use an interval of 1, while strength and free-ball
        // moves use 0.5. Each coarse and fine pair differs only in its isFine flag.
        this.adjustAngle = new PvpEvent_AdjustAngle(false, poolCtr, 1f);
        this.pvpEvents.Add(this.adjustAngle);
        this.fineAdjustAngle = new PvpEvent_AdjustAngle(true, poolCtr, 1f);
        this.pvpEvents.Add(this.fineAdjustAngle);
        this.adjustStrength = new PvpEvent_AdjustStrength(poolCtr, 0.5f);
        this.pvpEvents.Add(this.adjustStrength);
        this.adjustAngle3D = new PvpEvent_AdjustAngle3D(false, poolCtr, 1f);
        this.pvpEvents.Add(this.adjustAngle3D);
        this.fineAdjustAngle3D = new PvpEvent_AdjustAngle3D(true, poolCtr, 1f);
        this.pvpEvents.Add(this.fineAdjustAngle3D);
        this.adjustSpin = new PvpEvent_AdjustSpin(poolCtr, 1f);
        this.pvpEvents.Add(this.adjustSpin);
        this.moveFreeBall = new PvpEvent_MoveFreeBall(poolCtr, 0.5f);
        this.pvpEvents.Add(this.moveFreeBall);
    }

    public void Update()
    {
        for (int i = 0; i < this.pvpEvents.Count; i++)
        {
            this.pvpEvents[i].Execute();
        }
    }

    public void Reset()
    {
        for (int i = 0; i < this.pvpEvents.Count; i++)
        {
            this.pvpEvents[i].Reset();
        }
    }
}
