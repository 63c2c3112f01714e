/*
 * Shows the weekly rank page. On show and on each tab it reads the shared RankData, hands the type
 * and validity to the top group, and fills a pool of RankItem rows under the grid with the current
 * week's items of that type. Rows are kept between calls and reused, so switching tabs only
 * instantiates rows when a longer list is needed. m_TypeId remembers the tab, so reopening shows
 * the same one.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Weekly rank page: the player's own row on top and the week's rows below, by type (0 world,
/// 1 region, 2 league level) picked with the tabs.
/// </summary>
public class RankGroupCtr : DoTweenAnimationPanel
{
    public RankTopGroupCtr rankTopGroupCtr;
    public UIScrollView scrollView;
    public UIGrid grid;

    /// <summary>
    /// The last tab shown, reused by ShowIn.
    /// </summary>
    private int m_TypeId = 0;

    private List<RankItem> m_Items = new List<RankItem>();

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration)
    {
        // The sequence is built once and kept with auto-kill off, so later shows restart it
        // instead of allocating a new tween.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
        UpdateUI(m_TypeId);
    }

    public override void HideOut(float duration = 0.4f)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(FadeOut(duration))
                .SetAutoKill(false)
                .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    public void OnWorld()
    {
        UpdateUI(0);
    }

    public void OnRegion()
    {
        UpdateUI(1);
    }

    public void OnLeague()
    {
        UpdateUI(2);
    }

    public void UpdateUI(int typeId)
    {
        m_TypeId = typeId;
        RankData rankData = GameData.Instance().netData.rankData;
        WeekScoreStatis statis = rankData.GetWeekSocreStatis(typeId, false);
        rankTopGroupCtr.UpdateUI(typeId, rankData.isValid);

        // With no valid data the count is 0 and every row is hidden.
        int num = rankData.isValid ? statis.items.Count : 0;
        GameObject prefab = ResourceMgr.Instance().M_ObjResourceMgr.m_RankItem_Prefab;
        // Rows are made on demand and kept; spare rows are hidden.
        while (m_Items.Count < num && prefab != null)
        {
            GameObject go = (GameObject)Instantiate(prefab);
            RankItem item = go.GetComponent<RankItem>();
            if (item == null)
            {
                // A prefab without RankItem stops the growth; the loop below then shows only the
                // rows that exist.
                break;
            }
            Util3D.SetParent(grid.transform, go.transform);
            m_Items.Add(item);
        }
        // Example: with 5 rows kept and 3 items, rows 0 to 2 get items 0 to 2 and rows 3 and 4 are
        // hidden.
        for (int i = 0; i < m_Items.Count; i++)
        {
            bool visible = i < num;
            Util3D.SetItemVisible(m_Items[i], visible);
            if (visible)
            {
                m_Items[i].id = i;
                m_Items[i].UpdateUI(statis.items[i]);
            }
        }
        // Repositioning after the visibility changes lays out only the shown rows, then the scroll
        // view is reset to its start.
        grid.Reposition();
        scrollView.ResetPosition();
    }
}
