/*
 * Dialog that, on its first Init only, gives the shared event atlas to every child UISprite
 * without an atlas, inactive children included.
 */
using UnityEngine;

public class DailyTaskInfoDlgCtr : DlgPanel
{
    private bool _atlasInited;

    protected override void Init()
    {
        base.Init();
        InitAtlas();
    }

    private void InitAtlas()
    {
        if (_atlasInited)
            return;
        _atlasInited = true;

        UISprite[] sprites = gameObject.GetComponentsInChildren<UISprite>(true);
        for (int i = 0; i < sprites.Length; i++)
        {
            if (sprites[i].atlas == null)
                sprites[i].atlas = UIMgr2D.Instance().EventAtlas;
        }

    }
}
