/*
 * Snaps a container of ScrollItem children so that one item sits at a fixed spot after dragging or
 * flinging. Init gathers the items and sorts them by id. It lays them out along x at itemSize
 * spacing around the middle item, computes the container's travel bounds, and centers the middle
 * item. During drags and flings the DragPanel hooks move the container directly. Loc then rounds
 * the offset to the nearest item and hands that target to a SpringCtr, and m_CurSelectedId records
 * the chosen item.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// fix: 仅支持平行方向, 而且item要按自己的坐标顺序摆放.
/// </summary>
public class SimpleScrollDragPanel : DragPanel
{
    public Transform containerTf;
    public bool horizontal = true;
    public int width = 800;
    public int height = 480;
    public int itemNum = 0;
    public int itemSize = 0;
    public bool vertical = false;
    public bool IsItemCenterInCenter = true;                            //item中心重合center
    public bool IsItemRestrictInCenter = true;

    private SpringCtr m_SpringCtr;
    private List<ScrollItem> m_Items = new List<ScrollItem>();
    /// <summary>
    /// Lowest and highest allowed container coordinate on the scroll axis; every positioning method
    /// clamps to these.
    /// </summary>
    private float m_Min;
    private float m_Max;
    private int m_ShowItemNum;
    private int m_CenterId;
    private bool m_IsInited = false;
    private int m_CurSelectedId = 0;        
    /// <summary>
    /// ResetItemsPosition zeroes the container before reading its position here, so this stays the
    /// zero vector.
    /// </summary>
    private Vector3 m_InitContainerPot = Vector3.zero;
    private Vector2 m_ContainerOffset = Vector2.zero;

    public bool RemoveItem(string name)
    {
        ScrollItem item = null;
        int index = 0;
        for (int i = 0; i < m_Items.Count; i++)
        {
            if (m_Items[i].name.Equals(name))
            {
                item = m_Items[i];
                index = i;
                break;
            }
        }

        if (item == null)
        {
            return false;
        }

        // DestroyImmediate removes the object at once, so the Init call below no longer finds it
        // among the children and rebuilds the layout around the new middle item.
        DestroyImmediate(item.gameObject);

        m_IsInited = false;    
        Init();

        return true;
    }
    /// <summary>
    /// 根据 id 和 bound 返回最近的符合条件的id
    /// </summary>
    public int GoodId(int id)
    {
        return Mathf.Clamp(id, 0, itemNum - 1);
    }

    public void Init()
    {
        if (m_IsInited) { return; }
        // With no ScrollItem children this returns false and m_IsInited stays false, so a later
        // Init call tries again.
        if (!ResetItemsPosition()) { return; }
        m_IsInited = true;

        // Snaps without animation so the middle item is centered; the strength argument is unused
        // when not animating.
        Loc(m_CenterId, false, 0);
        ResetItems();
    }

    public bool ResetItemsPosition()
    {
        containerTf.localPosition = Vector3.zero;
        m_Items.Clear();
        //---------------
        ScrollItem[] itemArray = containerTf.GetComponentsInChildren<ScrollItem>();
        if (itemArray == null || itemArray.Length == 0) { return false; }
        for (int i = 0; i < itemArray.Length; i++)
        {
            m_Items.Add(itemArray[i]);
        }
        m_Items.Sort(CompareFunc);
        itemNum = itemArray.Length;
        //---------------
        m_InitContainerPot = containerTf.localPosition;
        float containerValue = horizontal ? m_InitContainerPot.x : m_InitContainerPot.y;
        // Both are integer divisions, so itemSize must be nonzero. Example: 5 items, itemSize 100
        // and width 800 give m_ShowItemNum 8 and m_CenterId 2, and the restrict-in-center bounds
        // become -200 and 200, so each item from 0 to 4 can reach the center.
        m_ShowItemNum = width / itemSize;
        m_CenterId = itemNum / 2;
        if (IsItemRestrictInCenter/****约束item中心在所有item的中央***/)
        {
            m_Min = containerValue - (itemNum - 1 - m_CenterId) * itemSize;
            m_Max = containerValue - (0 - m_CenterId) * itemSize;
        }
        else if (IsItemCenterInCenter/****约束item中心与位于容器中心的item中心重合***/)
        {
            m_Min = containerValue - (itemNum - 1 - m_CenterId - m_ShowItemNum / 2 + 1) * itemSize;
            m_Max = containerValue - (0 - m_CenterId + m_ShowItemNum / 2 - 1) * itemSize;
        }
        else /*****约束item的中心不能超出容器边缘*****/
        { 
            m_Min = containerValue - (itemNum - 1 - m_CenterId - m_ShowItemNum / 2 + 1) * itemSize;
            m_Max = containerValue - (0 - m_CenterId + m_ShowItemNum / 2) * itemSize;
        }
        // Only x is rewritten. With 5 items and itemSize 100, the first branch places items at
        // -200, -100, 0, 100 and 200, and the second shifts each by +50.
        for (int i = 0; i < m_Items.Count; i++)
        {
            Vector3 pot = m_Items[i].transform.localPosition;
            if (IsItemCenterInCenter/*****item中心在item lt坐标的左侧*****/)
            { 
                pot.x = (i - m_CenterId) * itemSize;
            }
            else/*****item中心在item lt坐标的右侧*****/
            {
                pot.x = (i - m_CenterId + 0.5f) * itemSize;
            }
            m_Items[i].transform.localPosition = pot;
        }
        return true;
    }

    public void ResetItems()
    {
        for (int i = 0; i < m_Items.Count; i++)
        {
            m_Items[i]._Reset();
        }
    }

    void Start()
    {
        Init();
    }
    /// <summary>
    /// item 排列时按照升序排列, 在乱序的情况下, 可以拿来初始化.
    /// </summary>
    static int CompareFunc(ScrollItem a, ScrollItem b)
    {
        // Sorts ascending by id; List.Sort is unstable, so items with equal ids may end up in any
        // order.
        if (a.id > b.id) return 1;
        else if (a.id < b.id) return -1;
        return 0;
    }

    public override void _TouchDown()
    {
        if (m_SpringCtr != null)
        {
            m_SpringCtr.enabled = false;
        }
    }
    public override void _TouchUp()
    {
        // While M_Fling is set no snap happens here; _FlingEnd calls Loc instead.
        if (!M_Fling)
        {
            Loc();
        }
    }

    public override void _Drag(Vector2 delta)
    {
        Vector3 cPot = containerTf.localPosition;
        if (horizontal)
        {
            // The drag delta is scaled by frame time and a factor of 30, so the distance moved per
            // event depends on frame rate.
            cPot.x += delta.x * Time.deltaTime * 30.0f;
        }
        if (vertical)
        {
            cPot.y += delta.y * Time.deltaTime * 30.0f;
        }

        containerTf.localPosition = cPot;

    }

    public override void _Fling()
    {
        Vector3 cPot = containerTf.localPosition;
        if (horizontal)
        {
            cPot.x += M_FlingVec.x * Time.deltaTime;
        }
        if (vertical)
        {
            cPot.y += M_FlingVec.y * Time.deltaTime;
        }

        containerTf.localPosition = cPot;

    }

    public override void _FlingEnd()
    {
        Loc();
    }

    private void Loc()
    {
        Vector3 cPot = containerTf.localPosition;
        cPot.x = Mathf.Clamp(cPot.x, m_Min, m_Max);
        cPot.y = Mathf.Clamp(cPot.y, m_Min, m_Max);

        float xValue = (m_InitContainerPot.x - cPot.x);
        float yValue = (m_InitContainerPot.y - cPot.y);
        // Rounds the offset to the nearest whole item, with halves going away from zero. With
        // itemSize 100, an offset of 130 gives 1.8, truncated to 1, and -160 gives -2.1, truncated
        // to -2.
        int idX = (int)((xValue + (xValue > 0 ? 0.5f : -0.5f) * (float)itemSize) / itemSize);
        int idY = (int)((yValue + (yValue > 0 ? 0.5f : -0.5f) * (float)itemSize) / itemSize);

        Vector3 newCPot = cPot;
        if (horizontal)
        {
            newCPot.x = Mathf.Clamp((-idX * itemSize + m_InitContainerPot.x), m_Min, m_Max);
            // Example: container at x -130 with m_CenterId 2 gives idX 1, a target x of -100 and
            // item 3 selected; the selection is set now, before the spring arrives.
            m_CurSelectedId = idX + m_CenterId;
        }
        if (vertical)
        {
            newCPot.y = Mathf.Clamp((-idY * itemSize + m_InitContainerPot.y), m_Min, m_Max);
            m_CurSelectedId = idY + m_CenterId;
        }
        m_SpringCtr = SpringCtr.Begin(containerTf.gameObject, newCPot, 13f);
        m_SpringCtr.SetFinished(OnFinishedLoc);
    }

    public int M_CurSelectedId
    {
        get
        {
            return m_CurSelectedId;
        }
    }


    public void Set2LocNear(int id, int dst)
    {
        // Places the container at once, dst items short of id on the side of the current
        // selection. It neither animates nor changes m_CurSelectedId. Example: m_CenterId 2,
        // selection 4, id 1 and dst 1 give idX 0, so the container moves to 0.
        if (id == m_CurSelectedId) { return; }
        int idX = id - m_CenterId;
        idX += ((id - m_CurSelectedId) < 0 ? dst : -dst);
        Vector3 cPot = containerTf.localPosition;
        if (horizontal)
        {
            cPot.x = Mathf.Clamp((-idX * itemSize + m_InitContainerPot.x), m_Min, m_Max);
        }
        if (vertical)
        {
            cPot.y = Mathf.Clamp((-idX * itemSize + m_InitContainerPot.y), m_Min, m_Max);
        }

        containerTf.localPosition = cPot;
    }

    public void Loc(int id, bool isAnimation, float strength = 13f)
    {
        Vector3 pot = containerTf.localPosition;

        // id is not clamped, so m_CurSelectedId takes it as given, while the position clamp still
        // keeps the container in bounds. Example: id 4, m_CenterId 2 and itemSize 100 give x -200.
        int idX = id - m_CenterId;
        if (horizontal)
        {
            pot.x = Mathf.Clamp((-idX * itemSize + m_InitContainerPot.x), m_Min, m_Max);
        }
        if (vertical)
        {
            pot.y = Mathf.Clamp((-idX * itemSize + m_InitContainerPot.y), m_Min, m_Max);
        }

        if (isAnimation)
        {
            m_SpringCtr = SpringCtr.Begin(containerTf.gameObject, pot, strength);
            m_SpringCtr.SetFinished(OnFinishedLoc);
        }
        else
        {
            containerTf.localPosition = pot;
        }

        m_CurSelectedId = id;
    }

    public virtual void OnFinishedLoc()
    {
        if (m_SpringCtr != null)
        {
            m_SpringCtr.enabled = false;
        }
    }

    public Vector2 GetOffset()
    {
        // Returns the container's offset from its initial position with the sign flipped, so a
        // container moved 100 to the left gives x 100.
        float xValue = (m_InitContainerPot.x - containerTf.localPosition.x);
        float yValue = (m_InitContainerPot.y - containerTf.localPosition.y);
        m_ContainerOffset.Set(xValue, yValue);
        return m_ContainerOffset;
    }

    public ScrollItem GetScrollItem(int loc)
    {
        if (m_Items == null || loc < 0 || m_Items.Count <= loc)
            return null;
        return m_Items[loc];
    }

}
