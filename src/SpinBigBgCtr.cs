/*
 * Forwards a touch release on the big spin background to SpinBigCtr.OnTouchUp and ignores
 * press-down.
 */
using UnityEngine;

public class SpinBigBgCtr : MonoBehaviour
{
    public SpinBigCtr spinBigCtr;

    public void OnPress(bool state)
    {
        if (!state)
            spinBigCtr.OnTouchUp();
    }
}
