/*
 * Static screen metrics measured against an 800×480 landscape design size; Init must run before
 * any of them are read.
 */
using UnityEngine;

public class DeviceUtil
{
    public static float fullscreenWidth = 800.0f;
    public static float fullscreenHeight = 480.0f;

    public static float width = 800.0f;
    public static float height = 480.0f;

    public static float scaleX = 1.0f;
    public static float scaleY = 1.0f;

    public static float ngui_Scale = 1.0f;
    public static float ngui_Scale_Height = 480.0f;

    public static float adjustScaleX = 1.0f;
    public static float adjustScaleY = 1.0f;

    /// <summary>
    /// An exact float comparison, true after Init only for an 800×480 screen.
    /// </summary>
    public static bool IsStandardScreen()
    {
        return (width == fullscreenWidth && height == fullscreenHeight);
    }
    public static void Init()
    {
        // Takes the longer side as width, whatever the orientation.
        if(Screen.width > Screen.height)
        {
            width = Screen.width;
            height = Screen.height;
        }
        else
        {
            width = Screen.height;
            height = Screen.width;
        }

        scaleX = (float)width / fullscreenWidth;
        scaleY = (float)height / fullscreenHeight;

        ngui_Scale = (float)height / ngui_Scale_Height;

        // The stretch left after uniform height scaling: 1280×720 gives scaleX 1.6, ngui_Scale
        // 1.5, adjustScaleX about 1.067 and adjustScaleY 1.
        adjustScaleX = scaleX / ngui_Scale;
        adjustScaleY = scaleY / ngui_Scale;
    }
}
