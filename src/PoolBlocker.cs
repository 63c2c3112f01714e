/// <summary>
/// A line-segment cushion from (x0, y0) to (x1, y1) that balls bounce off and aim rays stop at. Its
/// two MapPot2Real methods map the segment's ends into world space.
/// </summary>
public class PoolBlocker : PoolObject
{
    public float force;
    protected float x0;
    protected float y0;
    protected float x1;
    protected float y1;

    public PoolBlocker()
    {
    }

    public void setLinePosition(float x0, float y0, float x1, float y1)
    {
        this.x0 = x0;
        this.y0 = y0;
        this.x1 = x1;
        this.y1 = y1;
    }

    public float getX0()
    {
        return x0;
    }

    public float getY0()
    {
        return y0;
    }

    public float getX1()
    {
        return x1;
    }

    public float getY1()
    {
        return y1;
    }

    public UnityEngine.Vector3 MapPot2Real_Start()
    {
        UnityEngine.Vector3 p = new UnityEngine.Vector3();

        // Same mapping as PoolObject.MapPot2Real: simulation y becomes world x and simulation x
        // becomes world z, both scaled, with the height at 0.
        p.x = y0 * PoolCtr.REAL_SIMULATOR_SCALE;
        p.y = 0f;
        p.z = x0 * PoolCtr.REAL_SIMULATOR_SCALE;
        return p;
    }

    public UnityEngine.Vector3 MapPot2Real_End()
    {
        UnityEngine.Vector3 p = new UnityEngine.Vector3();
        p.x = y1 * PoolCtr.REAL_SIMULATOR_SCALE;
        p.y = 0f;
        p.z = x1 * PoolCtr.REAL_SIMULATOR_SCALE;
        return p;
    }
}
