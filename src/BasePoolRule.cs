/*
 * Base rule holding the table and ball constants shared by the game types; its virtual members
 * return empty defaults (no balls, null positions, a zero vector) that subclasses such as
 * EightPoolRule override.
 */
using UnityEngine;

public class BasePoolRule : IPoolRule
{

    public static bool isPractice;

    public const float SIZESCALE = 1f*1530.0f/87.44f/1000f;
    public const float TABLE_WIDTH = 2810*1f;
    public const float TABLE_HEIGHT = 1530 * 1f;

    public const float BALL_RADIUS = 57.15f;
    public int difficulty;
    public const float MAX_STRENGTH = 4000f;  

    public virtual void InitPos()
    {
        
    }

    public virtual void SwapPos()
    {
        
    }

    public virtual int GetBallCount()
    {
        return 0;
    }

    public virtual float[] GetBallPos()
    {
        return null;
    }

    public virtual Vector3 GetBallPot(int i)
    {
        return Vector3.zero;   
    }
}
