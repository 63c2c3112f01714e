/*
 * A dialog that lists every event tier as a UITierItem row. Init builds the rows once from the
 * event module's tier models, stacks them vertically, refreshes every row, and once gives the
 * event atlas to any child sprite that has none.
 */
using System.Collections.Generic;
using UnityEngine;
using PeldeRia.VALVIVIO;
using PeldeRia.VALVIVIO.Framework;

public class VictoryRewardDlgCtr : DlgPanel
{
    private bool _atlasInited;
    public Transform itemsParent;

    private bool _initedTierItems;
    private List<UITierItem> tierItems;
    /// <summary>
    /// This is never assigned, so it stays 0 and the rows stack downward from local y 0.
    /// </summary>
    private readonly int StartPosY;
    /// <summary>
    /// A negative padding makes neighbouring rows overlap by 5 units.
    /// </summary>
    private readonly int Padding = -5;

    protected override void Init()
    {
        base.Init();
        // Rows must exist before UpdateUi walks tierItems, and InitAtlas runs last so the newly
        // built rows' sprites also receive the atlas.
        InitTierItems();
        UpdateUi();
        InitAtlas();
    }

    private void InitAtlas()
    {
        if (_atlasInited)
        {
            return;
        }
        _atlasInited = true;
        UISprite[] sprites = gameObject.GetComponentsInChildren<UISprite>(true);
        for (int i = 0; i < sprites.Length; i++)
        {
            if (sprites[i].atlas == null)
            {
                sprites[i].atlas = UIMgr2D.Instance().EventAtlas;
            }
        }   
    }

    private void InitTierItems()
    {
        if (_initedTierItems)
        {
            return;
        }

        var mm = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.EventModule) as EventModule;
        List<TierModel> tms = mm.Model.TierModels;
        tierItems = new List<UITierItem>(tms.Count);
        // One instance is loaded per tier model; objs is indexed in step with tms.
        GameObject[] objs = UiUtil.LoadGos("VALVIVIO/_Event/UITierItem", tms.Count);
        for (int i = 0; i < tms.Count; i++)
        {
            TierModel tm = tms[i];
            UITierItem item = objs[i].GetComponent<UITierItem>();
            // The name becomes the row's label, since UITierItem shows its GameObject name.
            item.name = "Tier" + (i + 1);
            item.transform.parent = itemsParent;
            item.transform.localScale = Vector3.one;
            item.Init(tm);
            tierItems.Add(item);
        }
        _initedTierItems = true;
        LayoutItems();
    }

    private void LayoutItems()
    {
        for (int i = 0; i < tierItems.Count; i++)
        {
            var tierItem = tierItems[i];
            var widget = tierItem.GetComponent<UIWidget>();
            // y = StartPosY - h/2 - i*(h+Padding). For example, h 100 puts rows at -50, -145 and
            // -240.
            var pos = new Vector3(0, StartPosY - widget.height / 2 - i * (widget.height + Padding), 0);
            tierItem.transform.localPosition = pos;
        }
    }

    private void UpdateUi()
    {
        for (int i = 0; i < tierItems.Count; i++)
        {
            tierItems[i].UpdateUi();
        }
    }
}
