using UnityEngine;

/// <summary>
/// Ball-layout contract: where each ball of a rack starts.
/// </summary>
public interface IPoolRule
{
    void InitPos();

    void SwapPos();

    int GetBallCount();

    float[] GetBallPos();

    Vector3 GetBallPot(int i);
}
