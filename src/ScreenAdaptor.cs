/*
 * Stretches the attached object horizontally by DeviceUtil.adjustScaleX on screens other than
 * 800×480, on start and on each NGUI resize; DeviceUtil.Init must run first.
 */
using UnityEngine;

public class ScreenAdaptor : MonoBehaviour
{
    public bool adjustPos = false;
    void Start()
    {
        Adjust();
        // Assignment replaces any handler already registered, so on resize only the adaptor that
        // started last is called.
        UICamera.onScreenResize = Adjust;
    }

    void Update()
    {

    }

    public void Adjust()
    {
        if (!DeviceUtil.IsStandardScreen())
        {
            Vector3 scale = transform.localScale;
            scale.x = DeviceUtil.adjustScaleX * 1.0f;
            transform.localScale = scale;
            if (adjustPos)
            {
                AdjustPos();
            }
        }
    }
    void AdjustPos()
    {
        Vector3 pos = transform.localPosition;
        // Unlike scale, position x is multiplied in place, so each call scales the current value
        // again.
        pos.x *= DeviceUtil.adjustScaleX;
        transform.localPosition = pos;
    }
}
