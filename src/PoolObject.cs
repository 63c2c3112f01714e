/*
 * The shared base for balls, cushions and holes: an id, a simulation position, width and height, a
 * scale that balls use as their radius, and a visibility flag that the physics loops check.
 */
using UnityEngine;

public class PoolObject
{
    public int id;
    public float x;
    public float y;
    public float z;
    public float width;
    public float height;
    public float scale = 1f;

    public bool visible = true;


    public PoolObject() { }
    public bool IsVisible()
    {
        return visible;
    }

    public void SetVisible(bool visible)
    {
        this.visible = visible;
    }

    public void SetSize(float w, float h)
    {
        width = w;
        height = h;
    }

    public void SetPosition(float x, float y)
    {
        this.x = x;
        this.y = y;
    }

    public void SetPosition(float x, float y,float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    public float GetX()
    {
        return x;
    }
    public float GetY()
    {
        return y;
    }
    
    /// <summary>
    /// Swaps axes on the way out: simulation (x, y, z) becomes world (y, z, x) ×
    /// REAL_SIMULATOR_SCALE, so simulation z becomes world height.
    /// </summary>
    public Vector3 MapPot2Real()
    {
        Vector3 p = new Vector3();
        p.x = y * PoolCtr.REAL_SIMULATOR_SCALE;
        p.y = z * PoolCtr.REAL_SIMULATOR_SCALE;
        p.z = x * PoolCtr.REAL_SIMULATOR_SCALE;
        return p;
    }
}
