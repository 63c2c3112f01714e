/*
 * Prize exchange list for festival activity 2. The first ShowIn builds the list from config, with
 * one instantiated item per exchange row plus two fixed items, then sorts and stacks them. Every
 * ShowIn then matches server exchange progress to the items by Id and re-inits them. OnGetPrize
 * sends an exchange request, and OnResponseGetPrize refreshes the list and shows the single reward
 * it expects.
 */
using System.Collections.Generic;
using com.zenradex.proto;
using PeldeRia.ConfigData;
using SGF;
using UnityEngine;

/// <summary>
/// 活动的领奖界面
/// </summary>
public class FestivalGetPrizeDlgCtr : DoTweenAnimationPanel
{
	public UIScrollView prizeScrollView;

    bool _prizeItemInited;
    FestivalUICtr _ctrl;
    public List<FestivalPrizeItem> prizeItems;
    public FestivalPrizeItemNBCue nbCueItem;
    public FestivalPrizeItemJustCoin justCoinItem;
    GameObject prizeItemPrefab;

    public override void ShowIn(float duration = 0.4f, object arg = null)
    {
        base.ShowIn(duration, null);
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
        InitPrizeItems();
        UpdateUi();
		prizeScrollView.ResetPosition();
    }

    /// <summary>
    /// 初始化 奖品项
    /// </summary>
    void InitPrizeItems()
    {
        // Items are built once per dialog instance; later shows only refresh them.
        if (_prizeItemInited)
        {
            return;
        }
        _prizeItemInited = true;
        _ctrl = UIMgr2D.Instance().festivalUICtr;
        ActivityExchangeData[] datas = ConfigDataEx<ActivityExchangeData>.datas;
        for (int i = 0; i < datas.Length; i++)
        {
            if (datas[i].m_ActivityId == 2 )
            {
                // Row 35 goes to the dedicated nbCueItem instead of a generated item.
                if (datas[i].m_Id != 35)
                {
                    FestivalPrizeItem item = GenPrizeItem();
                    item.transform.parent = prizeScrollView.transform;
                    item.transform.localScale = Vector3.one;
                    // The names drive the sort. Ids are padded to two digits, so 7 becomes "07"
                    // and orders before "12". Rows with a negative limit get a "zz" prefix, so
                    // they sort after all others.
                    if (datas[i].m_TopLimit >= 0)
                    {
                        item.name = datas[i].m_Id.ToString("D2") + "FestivalPrizeItem";
                    }
                    else
                    {
                        item.name = "zz" + datas[i].m_Id.ToString("D2") + "FestivalPrizeItem";
                    }
                    item.transform.localPosition = Vector3.zero;
                    item.Init(datas[i], _ctrl.Model.LetterItemsDict, this);
                    prizeItems.Add(item);
                }
                else
                {
                    nbCueItem.Init(datas[i], _ctrl.Model.LetterItemsDict, this);
                }
            }
        }

        ActivityGoodsPriceData[] goodsPriceDatas = ActivityGoodsPriceData.datas;
        foreach (ActivityGoodsPriceData data in goodsPriceDatas)
        {
            // Each price row of activity 2 paid with item type 1003 is passed to justCoinItem.Init
            // in turn.
            if (data.m_ActivityId == 2 && data.CostItem.Type == 1003)
            {
                justCoinItem.Init(data, _ctrl.Model.LetterItemsDict, this);
            }
        }
        prizeItems.Sort(Comparison);
        LayoutItems();
        
    }

    int Comparison(FestivalPrizeItem left, FestivalPrizeItem right)
    {
        return string.CompareOrdinal(left.name, right.name);
    }

    /// <summary>
    /// 重排 item
    /// </summary>
    void LayoutItems()
    {
        int space = 5;
        Vector3 currPos = Vector3.zero;
        for (int i = 0; i < prizeItems.Count; i ++)
        {
            UIWidget m = prizeItems[i].GetComponent<UIWidget>();
            if ( i == 0)
            {
                // Items are stacked downward with a gap of 5. The first item's centre sits at half
                // the panel height minus its full height minus the gap. Each later item sits its
                // half-height plus the gap below the previous item's bottom edge. With a panel
                // height of 400 and items 100 high, the centres land at 95 and -10, leaving 5
                // between them.
                currPos = new Vector3(0, prizeScrollView.panel.height / 2 - m.height / 2f, 0);
            }
            else
            {
                currPos = prizeItems[i - 1].transform.localPosition;
                currPos -= new Vector3(0, prizeItems[i-1].GetComponent<UIWidget>().height / 2, 0);
            }
            m.transform.localPosition = currPos - new Vector3(0, space + m.height / 2, 0);
        }
    }
    
    FestivalPrizeItem GenPrizeItem()
    {
        if (!prizeItemPrefab)
        {
            // The prefab is loaded from Resources on first use and then cached.
            prizeItemPrefab = Resources.Load("VALVIVIO/_Festival/FestivalPrizeItem") as GameObject;
        }
        GameObject obj = Instantiate(prizeItemPrefab) as GameObject;
        return obj.GetComponent<FestivalPrizeItem>();
    }

    /// <summary>
    /// 设置 各个项的数据
    /// </summary>
    void UpdateUi()
    {
        for (int i = 0; i < prizeItems.Count; i ++)
        {
            FestivalPrizeItem item = prizeItems[i];
            for (int j = 0; j < _ctrl.Model.ExchangeDataItems.Count; j ++)
            {
                CCActivityExchangeDataItem data = _ctrl.Model.ExchangeDataItems[j];
                // JustCoin items never receive progress data.
                if (item is FestivalPrizeItemJustCoin)
                {
                    continue;
                }
                if (data.Id == item.Data.m_Id)
                {
                    item.SetProgressData(data);
                }
            }

            // Each item is re-initialised with its own config row and the current letter items.
            prizeItems[i].Init(prizeItems[i].Data, _ctrl.Model.LetterItemsDict, this);
        }
    }

    /// <summary>
    /// 领取某奖项
    /// </summary>
    /// <param name="item"></param>
    public void OnGetPrize(FestivalPrizeItem item)
    {
        AudioManager.PlaySound_Btn();
        this.LogError("ExchangeItem Id: " + item.Data.m_Id);
        // The exchange is requested for activity 2, and the operation response dialog is shown
        // with argument 3.
        NetMgr.Instance().HandleActivityExchangeRequest(2, item.Data.m_Id);
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(3);
    }

    /// <summary>
    /// 响应领取
    /// </summary>
    /// <param name="res"></param>
    public void OnResponseGetPrize(CCHandleActivityExchangeResponse res)
    {
        if (!m_IsVisible)
        {
            return;
        }
        this.Log("OnResponseGetPrize");
        UpdateUi();
        // A reply must carry exactly one item. Otherwise an error is logged and no reward is
        // shown, though the list was already refreshed.
        if (res.ItemsList.Count != 1)
        {
            this.LogError("GetPrizeNum is not 1!!!!");
            return;
        }

        UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_GetReward(res.ItemsList[0]);
        Flurry.LogGetPrize(res.ExchangeDataItem.Id);
        // Prize 35 also calls LogDollars on nbCueItem, the item built for that row.
        if (res.ExchangeDataItem.Id == 35)
        {
            nbCueItem.LogDollars();
        }
    }

    public void OwnedLettersChanged()
    {
        // Letter changes while hidden are skipped, since the next ShowIn refreshes the list
        // anyway.
        if (!m_IsVisible)
        {
            return;
        }
        this.LogError("OwnedLetterChagned");
        UpdateUi();
    }
}
