/*
 * Tab button that, after base setup, shows the notice icon at its native size.
 */
using UnityEngine;

public class ComingSoonTabBtn : EventTabBtn
{
    public override void Init(EventView ctrl, int id, string name)
    {
        base.Init(ctrl, id, name);
        typeSprite.spriteName = "AC_Notice_ICON";
        typeSprite.MakePixelPerfect();
    }
}
