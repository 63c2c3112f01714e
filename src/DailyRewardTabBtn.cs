/*
 * Tab button that, after base setup, shows the daily icon at its native size.
 */
using UnityEngine;

public class DailyRewardTabBtn : EventTabBtn
{
    public override void Init(EventView ctrl, int id, string name)
    {
        base.Init(ctrl, id, name);
        typeSprite.spriteName = "AC_Daily_ICON";
        typeSprite.MakePixelPerfect();
    }
}
