/*
 * Holds one ball's motion state and runs its pocketing sequence. PoolTable moves x and y by vx and
 * vy. After a hole hit calls StartFallInHole, CheckFallOver waits until the centre reaches the
 * hole, then drops the ball in z and ends the fall, which fires dg_EndInHole through OnPotted.
 * OnPottedOver then hides, disables and resets the ball and parks it at z -150.
 */
using UnityEngine;

public class PoolBall : PoolObject
{
    public delegate void delegate_InHole();
    
    public float vx;
    public float vy;
    public float vz;

    public float rvx;
    public float rvy;
    public float w;

    public bool isAvailable = true;
    public Quaternion quat = new Quaternion();

    public PoolHole inHole;


    public PoolBall.delegate_InHole dg_StartInHole;
    public PoolBall.delegate_InHole dg_EndInHole;
    
    private bool isPot;
    private bool isStartFallInHole;
    private bool isEndFallInHole;

    /// <summary>
    /// Added to vz on each falling step; vz is updated before z, so the first step already lowers
    /// z.
    /// </summary>
    private float gravity = -1470f;

    public bool isFalling = false;
    public PoolBall(){}

    public void Update(PoolBall other)
    {
        id = other.id;
        x = other.x;
        y = other.y;
        z = other.z;
        isAvailable = other.isAvailable;
    }

    public void Reset()
    {
        vx = vy = rvx = rvy = w = 0;
        inHole = null;
        quat.Set(0,0,0,1);
        z = 0;
        vz = 0;
        isFalling = false;
        isPot = false;
        isStartFallInHole = false;
        isEndFallInHole = false;
    }

    public void tick(long timeSpan)
    {
    }

    public bool IsMoving()
    {
        // Checks each axis separately: vx 4 with vy 4 counts as stopped, although the speed is
        // about 5.7.
        return Mathf.Abs(vx) > 5f || Mathf.Abs(vy) > 5f;
    }


    public bool OnPot()
    {
        // Takes effect at most once until Reset clears isPot, and returns true and fires
        // dg_EndInHole only if the fall has already ended.
        if (isPot) return false;
        isPot = true;

        if (isEndFallInHole)
        {
            OnPotted();
            return true;
        }
        
        return false;
    }
    public void OnPotted()
    {
        if (dg_EndInHole != null)
            dg_EndInHole();
    }
    public void OnPottedOver()
    {
        SetVisible(false);
        isAvailable = false;
        Reset();
        SetPosition(0, 0, -150);
    }

    public bool CheckFallOver(float t)
    {
        if (!isStartFallInHole) return false;
        if (inHole == null) return false;

        if (!isFalling)
        {
            float dx = inHole.x - x;
            float dy = inHole.y - y;
            float dst = dx * dx + dy * dy;
            // Inside half the hole width: with width 40 the squared distance must be below 400,
            // which is within 20 units.
            if (dst < inHole.width * inHole.width * 0.25f)
            {
                isFalling = true;
                vz = 0f;
                z = 0;
            }
        }
        else
        {
            vz += gravity * t;
            z += vz * t;
            if (z < -PoolRule.BALL_RADIUS * 3f)
            {
                return EndFallInHole();
            }
        }

        return false;
    }

    private bool EndFallInHole()
    {
        isStartFallInHole = false;
        isEndFallInHole = true;
        OnPotted();
        return true;
    }

    public void StartFallInHole()
    {
        isStartFallInHole = true;
        isEndFallInHole = false;
    }
}
