/*
 * Shows the achievements list as a sliding panel with a virtualized scroll view. Each achievement
 * gets a lightweight VItem placeholder, and those placeholders give the list its layout and scroll
 * bounds. Only a small pool of realItemNum AchItem rows is actually drawn, and each frame
 * UpdateVItem moves those rows onto the placeholders nearest the viewport and refills them with
 * achievement data. Init must run before ShowIn, which lays out the placeholders, scrolls to the
 * first collectable achievement and plays the slide-in tween. ReInit grows the placeholder array
 * when the achievement count rises, and showInIng blocks CanNextPanelShow until the show tween
 * finishes.
 */
using System;
using UnityEngine;
using DG.Tweening;


public class AchGroupCtr : DoTweenAnimationPanel
{
    public UIScrollBar uiScrollBar;
    public EScrollView uiScrollView;
    public UIGrid uiGrid;
    public Transform itemsTf;

    public Transform itemHideNodeTf;
    
    private AchItem[] items;
    private VItem[] vItems;
    /// <summary>
    /// Init overwrites this with AchievementMgr.NUM, so any inspector value is replaced before it
    /// is used.
    /// </summary>
    public int initItemNum = 60;
    /// <summary>
    /// Number of AchItem rows that are drawn and recycled; UpdateVItem maps a window of this many
    /// placeholder indexes onto them.
    /// </summary>
    private int realItemNum = 6;
    /// <summary>
    /// Placeholders at or past this index are deactivated by Init_VItem and never receive a row in
    /// UpdateVItem.
    /// </summary>
    private int showItemNum = 42;
    /// <summary>
    /// Row height given to each VItem; ItemHeight adds span to it, so rows are spaced 80 + 5 = 85
    /// units apart.
    /// </summary>
    private int itemHeight = 80 ;
    private int span = 5;
    private Achievement[] achs;

    private UIPanel scrollViewPanel;

    /// <summary>
    /// True from ShowIn until ShowOver, while the show tween runs.
    /// </summary>
    private bool showInIng = false;

    private void Start()
    {
        scrollViewPanel = uiScrollView.transform.GetComponent<UIPanel>();
    }

    public void Init()
    {
        // One placeholder is created per achievement and parked inactive under itemHideNodeTf
        // until Init_VItem places it.
        achs = AchievementMgr.Instance().achs;

        var itemPrefab = ResourceMgr.Instance().M_ObjResourceMgr.m_VItem_Prefab;
        initItemNum = AchievementMgr.NUM;
        vItems = new VItem[initItemNum];
        for (int i = 0; i < initItemNum; i++)
        {
            vItems[i] = GenerateItem(i, itemPrefab);
        }

        itemPrefab = ResourceMgr.Instance().M_ObjResourceMgr.m_AchItem_Prefab;
        items = new AchItem[realItemNum];
        for (int i = 0; i < realItemNum; i++)
        {
            GameObject go = GameObject.Instantiate(itemPrefab) as GameObject;
            AchItem item = go.GetComponent<AchItem>();
            // This is only a starting id; UpdateVItem reassigns it to the achievement index the
            // row is showing.
            item.id = i;

            items[i] = item;


            Util3D.SetParent(this.itemHideNodeTf, go.transform);
            Util3D.SetItemVisible(go, false);
        }
    }
    
    /// <summary>
    /// Creates one placeholder whose id equals its list index, at a fixed width of 662 and height
    /// itemHeight, inactive under the hidden node.
    /// </summary>
    private VItem GenerateItem(int id, GameObject prefab)
    {
        GameObject go = GameObject.Instantiate(prefab) as GameObject;
        Util3D.SetParent(itemHideNodeTf, go.transform);

        var item = go.GetComponent<VItem>();
        item.id = id;

        item.name = "vItem" + id;
        item.gameObject.GetComponent<VItem>().height = itemHeight;
        item.width = 662;
        item.gameObject.SetActiveRecursively(false);
        return item;
    }

    public void ReInit()
    {
        AchievementMgr.Instance().ReInit();

        this.achs = AchievementMgr.Instance().achs;
        int oldNum = this.vItems.Length;
        int newNum = AchievementMgr.NUM;
        // Existing placeholders stay in use when the count is unchanged or smaller.
        if (oldNum == newNum)
            return;
        
        if (oldNum > newNum)
        {
            return;
        }

        VItem[] newVItems = new VItem[newNum];
        var itemPrefab = ResourceMgr.Instance().M_ObjResourceMgr.m_VItem_Prefab;
        // Placeholders are carried over by index and only the extra ones are created; going from
        // 40 to 45 keeps 0–39 and generates 40–44.
        for (int i = 0; i < newNum; i++)
        {
            if (i < oldNum)
            {
                newVItems[i] = this.vItems[i];
                this.vItems[i] = null;
            }
            else
            {
                newVItems[i] = GenerateItem(i, itemPrefab);
            }
        }
        this.vItems = newVItems;
        Debug.LogError("reinit ach group finish!");
    }

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration)
    {
        startPot.Set(0, 0, 0);
        endPot.Set(0, 500f, 0);

        // The sequence is built once with auto-kill off so it survives completion and can be
        // replayed with Restart on later openings; it calls ShowOver when done.
        if (this.m_ShowInSequence == null)
        {
            this.m_ShowInSequence = DG.Tweening.DOTween.Sequence();
            this.m_ShowInSequence.Append(MoveIn(duration))
                .SetAutoKill(false)
                .OnComplete(this.ShowOver);
        }
        else
        {
            this.m_ShowInSequence.Restart(true);
        }


        // The panel starts at y = 500 when showing; HideOut places it at y = 0 when hiding.
        Vector3 pot = new Vector3(0f, 500f, 0f);
        this.transform.localPosition = pot;

        Util3D.SetItemVisible(this, true);
        this.uiScrollBar.alpha = 1;
        AchievementMgr.Instance().CheckOwnNum();

        // The list is laid out while the panel is still moving, so the rows are filled before it
        // becomes visible on screen.
        ShowItems();

        m_IsVisible = true;

        this.showInIng = true;
        SoundManager.Instance().PlaySound2D(SoundManager.pop_up_ID, 1f);
    }

    public void HideOut(float duration)
    {
        this.endPot.y = 500f;
        if (this.m_HideOutSequence == null)
        {
            // Built once and then restarted like the show sequence; HideOver runs when it
            // completes.
            this.m_HideOutSequence = DG.Tweening.DOTween.Sequence();
            this.m_HideOutSequence.Append(MoveOut(duration))
                .SetAutoKill(false)
                .OnComplete(this.HideOver);
        }
        else
        {
            this.m_HideOutSequence.Restart(true);
        }

        Vector3 pot = new Vector3(0f, 0f, 0f);
        this.transform.localPosition = pot;
    }

    public override void ShowOver()
    {
        base.ShowOver();
        // Bounds are recalculated including inactive placeholders once the panel has settled, and
        // then the scrollbars are refreshed to match.
        this.uiScrollView.ReCalBounds();
        this.uiScrollView.UpdateScrollbars();

        this.showInIng = false;
    }

    public override void HideOver()
    {        
        Util3D.SetItemVisible(this, false);
        UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.UpdateUI_Tip();

        m_IsVisible = false;
    }

    /// <summary>
    /// 是否可以打开下个Panel
    /// </summary>
    /// <returns></returns>
    public override bool CanNextPanelShow()
    {
        return !this.showInIng;
    }

    public void OnClose()
    {
        GameMgr.Instance().M_MenuSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }

    private void ShowItems()
    {
        // Order matters: the scroll position is reset, placeholders are laid out, and row
        // visibility is set before Loc2FirstUnlockAch reads placeholder positions.
        this.uiScrollView.movement = UIScrollView.Movement.Vertical;   
        uiScrollView.ResetPosition();

        Init_VItem();
        Init_RItem();
        Loc2FirstUnlockAch();
    }

    void Update()
    {
        UpdateVItem();
    }

    private static int CompareFunc(Transform atf, Transform btf)
    {
        VItem a = atf.GetComponent<VItem>();
        VItem b = btf.GetComponent<VItem>();
        return a.id.CompareTo(b.id);
    }
    
    private void Init_VItem()
    {
        // Placeholders are stacked downward from y = 0 in steps of ItemHeight: index 0 sits at 0,
        // index 1 at -85, index 2 at -170.
        float y = 0;
        for (int i = 0; i < this.vItems.Length; i++)
        {
            if (i < this.showItemNum)
            {
                Util3D.SetParent(this.itemsTf.transform, this.vItems[i].transform);
                Util3D.SetItemVisible(this.vItems[i], true);
                Transform tf = this.vItems[i].transform;

                Vector3 pot = new Vector3(0, y, tf.localPosition.z);
                tf.localPosition = pot;
                y -= this.ItemHeight;
            }
            else
            {
                this.vItems[i].gameObject.SetActiveRecursively(false);
            }
        }       
    }

    private void Init_RItem()
    {
        for (int i = 0; i < this.items.Length; i++)
        {
            // A row is shown when its pool index is below showItemNum; with 6 rows and a limit of
            // 42, all six are shown.
            Util3D.SetItemVisible(this.items[i], i < this.showItemNum);            
        }
    }

    private void UpdateVItem()
    {
        // The viewport corners are converted into itemsTf space so they can be compared with
        // placeholder local positions; the centre is the midpoint of corner 0 (bottom-left) and
        // corner 2 (top-right).
        Vector3[] corners = this.uiScrollView.panel.worldCorners;
        for (int j = 0; j < 4; j++)
        {
            Vector3 a = corners[j];
            a = this.itemsTf.InverseTransformPoint(a);
            corners[j] = a;
        }

        Vector3 centerPot = Vector3.Lerp(corners[0], corners[2], 0.5f);

        int centerId = Mathf.Clamp(this.GetCenterId(centerPot), 0, this.vItems.Length - 1);
        // The search starts realItemNum / 2 + 1 placeholders above the centre (4 with 6 rows),
        // clamped to 0.
        int begin = Mathf.Clamp(centerId - this.realItemNum / 2 - 1, 0, centerId);
        
        int ii;
        int iiEnd;
        // ii only limits the loop to at most realItemNum / 2 + 1 steps. Each step advances begin
        // while that placeholder's lower edge (y minus the integer half-height 40) is still above
        // the viewport top.
        for (ii = begin, iiEnd = begin + this.realItemNum / 2; ii <= iiEnd; ii++)
        {
            if (this.vItems[begin].transform.localPosition.y - this.itemHeight / 2 > corners[2].y)
                begin++;
            else
                break;
        }

        if (begin > centerId)
        {
            begin = centerId;
        }

        int b = Mathf.Clamp(begin, 0, this.vItems.Length - 1);
        int e = Mathf.Clamp(b + this.realItemNum, 0, this.vItems.Length);
        // Near the end of the list the window is shifted up so it stays realItemNum wide; with 60
        // placeholders and begin 57, e clamps to 60 and b becomes 54.
        if (e - b < this.realItemNum)
        {
            b = e - this.realItemNum;
        }

        for (int i = b; i < e; i++)
        {
            if (i < this.showItemNum)
            {
                int index = i - b;
                if (index > this.items.Length - 1)
                {
                    index = this.items.Length - 1;   
                }
                // Every visible row is rebound to its achievement and moved onto its placeholder
                // on every frame, so the drawn rows follow the scroll.
                this.items[index].id = i;
                this.items[index].UpdateUI(this.achs[i]);
                this.items[index].transform.localPosition = this.vItems[i].transform.localPosition;
            }
        }
    }
    
    //+++++++++++++++++
    public int ItemHeight
    {
        get { return this.itemHeight + this.span; }
    }
    
    //+++
    //二分查找
    public int GetCenterId(Vector3 centerPot)//localPot
    {
        int b = 0;
        int e = this.vItems.Length - 1;

        int m = 0;
        while (b <= e)
        {
            // Placeholder y decreases as the index grows, so a placeholder lying below the centre
            // sends the search toward lower indexes. The first midpoint within one ItemHeight of
            // the centre is returned; otherwise the last midpoint tried is returned, and the
            // caller clamps it.
            m = b + (e - b >> 1);

            if (Mathf.Abs(this.vItems[m].transform.localPosition.y - centerPot.y) <= this.ItemHeight)
                return m;

            if (this.vItems[m].transform.localPosition.y < centerPot.y)
                e = m - 1;
            else
                b = m + 1;
        }

        return m;
    }

    /// <summary>
    /// 定位到第一个已解锁未领奖的奖励
    /// </summary>
    public void Loc2FirstUnlockAch()
    {
        int id = AchievementMgr.Instance().GetFirstRewardAchId();
        // GetFirstRewardAchId returns -1 when nothing is waiting to be collected, and in that case
        // the list is not scrolled.
        if (id != -1)
        {
            // A target near the end is pulled back to NUM - 5; with NUM 60, id 58 becomes 55.
            if (id > AchievementMgr.NUM - 5)
            {
                id = AchievementMgr.NUM - 5;
            }
            
            Loc(id);
        }
    }

    private void Loc(int id)
    {
        Bounds bounds = this.uiScrollView.bounds;
        Vector3[] v = this.uiScrollView.panel.worldCorners;

        // The y gap between the viewport top-right corner and the target placeholder is added to
        // the scroll view position. The result is converted to parent space and then lowered by
        // half an ItemHeight (42.5).
        Vector3 a = v[2];
        Vector3 b = this.vItems[id].transform.position;
        Vector3 delta1 = a - b;
        Vector3 c = this.uiScrollView.transform.position;
        c.y += delta1.y;
        Vector3 targetLocalPot = this.uiScrollView.transform.parent.InverseTransformPoint(c);
        targetLocalPot.y -= this.ItemHeight * 0.5f;
        
        Vector3 delta2 = targetLocalPot - this.uiScrollView.transform.localPosition;

        // Long distances are partly jumped at once so the spring only animates the last 300 units;
        // a gap of 1000 moves 700 immediately and springs the rest.
        if (Mathf.Abs(delta2.y) > 300f)
        {
            if (delta2.y > 300f)
                delta2.y = delta2.y - 300f;
            else if (delta2.y < -300f)
                delta2.y = delta2.y + 300f;
            this.uiScrollView.MoveRelative(delta2);
        }

        // The target is rounded to whole units before SpringPanel animates toward it with strength
        // 13.
        targetLocalPot.x = Mathf.Round(targetLocalPot.x);
        targetLocalPot.y = Mathf.Round(targetLocalPot.y);

        SpringPanel.Begin(this.uiScrollView.gameObject, targetLocalPot, 13f);
    }
}
