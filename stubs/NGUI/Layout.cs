// Stand-in for the NGUI UI kit: grids, scroll views, wrapped lists, centring and panel springs.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lays its active children out in cells, maxPerLine to a line (0: all on one line), from the top-left.
/// </summary>
public class UIGrid : UIWidgetContainer
{
    public delegate void OnReposition();

    public int maxPerLine = 0;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public OnReposition onReposition;
    public Comparison<Transform> onCustomSort;

    public static int SortByName(Transform a, Transform b)
    {
        return string.Compare(a.name, b.name);
    }

    public static int SortHorizontal(Transform a, Transform b)
    {
        return a.localPosition.x.CompareTo(b.localPosition.x);
    }

    public static int SortVertical(Transform a, Transform b)
    {
        return b.localPosition.y.CompareTo(a.localPosition.y);
    }

    // The children that take a cell: the active ones, in onCustomSort's order when it is set.
    List<Transform> ChildList()
    {
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < transform.childCount; ++i)
            if (transform.GetChild(i).gameObject.activeSelf) list.Add(transform.GetChild(i));
        if (onCustomSort != null) list.Sort(onCustomSort);
        return list;
    }

    public Transform GetChild(int index)
    {
        List<Transform> list = ChildList();
        return index < list.Count ? list[index] : null;
    }

    public void AddChild(Transform trans)
    {
        if (trans == null) return;
        trans.parent = transform;
        Place(ChildList());
    }

    public bool RemoveChild(Transform t)
    {
        List<Transform> list = ChildList();
        if (!list.Remove(t)) return false;
        Place(list);
        return true;
    }

    protected virtual void Start()
    {
        Reposition();
        enabled = false;
    }

    protected virtual void Update()
    {
        Reposition();
        enabled = false;
    }

    public virtual void Reposition()
    {
        Place(ChildList());
        if (onReposition != null) onReposition();
    }

    // The n-th child goes to cell (n % maxPerLine, n / maxPerLine): cellWidth to the right a cell, cellHeight down a line.
    void Place(List<Transform> list)
    {
        int perLine = maxPerLine > 0 ? maxPerLine : int.MaxValue;
        for (int n = 0; n < list.Count; ++n)
            list[n].localPosition = new Vector3(cellWidth * (n % perLine), -cellHeight * (n / perLine), list[n].localPosition.z);
    }
}

/// <summary>
/// A panel whose content moves inside the clip region. Moving shifts the panel and its clip
/// offset the opposite way, as NGUI does. Nothing is dragged by input here.
/// </summary>
[RequireComponent(typeof(UIPanel))]
public class UIScrollView : MonoBehaviour
{
    public enum Movement
    {
        Horizontal,
        Vertical,
        Unrestricted,
        Custom,
    }

    public enum DragEffect
    {
        MomentumAndSpring,
    }

    /// <summary>
    /// Never is not in stock NGUI; the project's scroll view uses it to keep the bars as they are.
    /// </summary>
    public enum ShowCondition
    {
        OnlyIfNeeded,
        WhenDragging,
        Never,
    }

    public delegate void OnDragNotification();

    public Movement movement = Movement.Horizontal;
    public DragEffect dragEffect = DragEffect.MomentumAndSpring;
    public bool restrictWithinPanel = true;
    public bool disableDragIfFits = false;
    public ShowCondition showScrollBars = ShowCondition.OnlyIfNeeded;
    public Vector2 customMovement = new Vector2(1f, 0f);
    public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;
    public OnDragNotification onDragFinished;

    protected Transform mTrans;
    protected UIPanel mPanel;
    protected bool mPressed = false;
    protected Vector3 mMomentum = Vector3.zero;
    protected float mScroll = 0f;
    protected Bounds mBounds;
    protected bool mCalculatedBounds = false;
    protected bool mShouldMove = false;
    protected bool mIgnoreCallbacks = false;
    protected int mDragID = -10;

    public UIProgressBar horizontalScrollBar { get; set; }

    public UIProgressBar verticalScrollBar { get; set; }

    /// <summary>
    /// The panel on this object; one is added when missing (NGUI requires it).
    /// </summary>
    public UIPanel panel
    {
        get
        {
            if (mPanel == null)
            {
                mPanel = GetComponent<UIPanel>();
                if (mPanel == null) mPanel = gameObject.AddComponent<UIPanel>();
            }
            return mPanel;
        }
    }

    public virtual Bounds bounds
    {
        get
        {
            if (!mCalculatedBounds)
            {
                mCalculatedBounds = true;
                mTrans = transform;
                mBounds = NGUIMath.CalculateRelativeWidgetBounds(mTrans, mTrans);
            }
            return mBounds;
        }
    }

    public bool canMoveHorizontally
    {
        get
        {
            return movement == Movement.Horizontal || movement == Movement.Unrestricted ||
                (movement == Movement.Custom && customMovement.x != 0f);
        }
    }

    public bool canMoveVertically
    {
        get
        {
            return movement == Movement.Vertical || movement == Movement.Unrestricted ||
                (movement == Movement.Custom && customMovement.y != 0f);
        }
    }

    public virtual bool shouldMoveHorizontally
    {
        get
        {
            float size = bounds.size.x;
            if (panel.clipping == UIDrawCall.Clipping.SoftClip) size += panel.clipSoftness.x * 2f;
            return Mathf.RoundToInt(size - panel.width) > 0;
        }
    }

    public virtual bool shouldMoveVertically
    {
        get
        {
            float size = bounds.size.y;
            if (panel.clipping == UIDrawCall.Clipping.SoftClip) size += panel.clipSoftness.y * 2f;
            return Mathf.RoundToInt(size - panel.height) > 0;
        }
    }

    protected virtual bool shouldMove
    {
        get
        {
            if (!disableDragIfFits) return true;
            return (canMoveHorizontally && shouldMoveHorizontally) || (canMoveVertically && shouldMoveVertically);
        }
    }

    protected virtual void Awake()
    {
        mTrans = transform;
        mPanel = panel;
    }

    /// <summary>
    /// Moves the content back inside the clip region: at once, or with a SpringPanel.
    /// </summary>
    public bool RestrictWithinBounds(bool instant, bool horizontal, bool vertical)
    {
        if (mTrans == null) mTrans = transform;
        Bounds b = bounds;
        Vector3 constraint = panel.CalculateConstrainOffset(b.min, b.max);

        if (!horizontal) constraint.x = 0f;
        if (!vertical) constraint.y = 0f;

        if (constraint.sqrMagnitude > 0.1f)
        {
            if (!instant && dragEffect == DragEffect.MomentumAndSpring)
            {
                Vector3 pos = mTrans.localPosition + constraint;
                pos.x = Mathf.Round(pos.x);
                pos.y = Mathf.Round(pos.y);
                SpringPanel.Begin(panel.gameObject, pos, 13f);
            }
            else
            {
                MoveRelative(constraint);
                if (Mathf.Abs(constraint.x) > 0.01f) mMomentum.x = 0;
                if (Mathf.Abs(constraint.y) > 0.01f) mMomentum.y = 0;
                if (Mathf.Abs(constraint.z) > 0.01f) mMomentum.z = 0;
                mScroll = 0f;
            }
            return true;
        }
        return false;
    }

    public void DisableSpring()
    {
        SpringPanel sp = GetComponent<SpringPanel>();
        if (sp != null) sp.enabled = false;
    }

    public void UpdateScrollbars()
    {
        UpdateScrollbars(true);
    }

    /// <summary>
    /// Sets the bars' values (and a scroll bar's size) from where the content lies in the clip
    /// region.
    /// </summary>
    public virtual void UpdateScrollbars(bool recalculateBounds)
    {
        if (recalculateBounds)
        {
            mCalculatedBounds = false;
            mShouldMove = shouldMove;
        }
        if (horizontalScrollBar == null && verticalScrollBar == null) return;

        Bounds b = bounds;
        Vector2 bmin = b.min;
        Vector2 bmax = b.max;
        Vector4 clip = panel.finalClipRegion;
        bool soft = panel.clipping == UIDrawCall.Clipping.SoftClip;

        if (horizontalScrollBar != null && bmax.x > bmin.x)
        {
            float extents = clip.z * 0.5f;
            if (soft) extents -= panel.clipSoftness.x;
            float min = clip.x - extents - bmin.x;
            float max = bmax.x - extents - clip.x;
            UpdateScrollbars(horizontalScrollBar, min, max, bmax.x - bmin.x, extents * 2f, false);
        }

        if (verticalScrollBar != null && bmax.y > bmin.y)
        {
            float extents = clip.w * 0.5f;
            if (soft) extents -= panel.clipSoftness.y;
            float min = clip.y - extents - bmin.y;
            float max = bmax.y - extents - clip.y;
            UpdateScrollbars(verticalScrollBar, min, max, bmax.y - bmin.y, extents * 2f, true);
        }
    }

    // contentMin and contentMax: how far the content reaches past the view on either side. The bar's value is the
    // share of that hidden part lying before the view (from the bottom when inverted); its size, the share in view.
    protected void UpdateScrollbars(UIProgressBar slider, float contentMin, float contentMax, float contentSize, float viewSize, bool inverted)
    {
        if (slider == null) return;
        mIgnoreCallbacks = true;
        float sign = viewSize < contentSize ? 1f : -1f;
        float before = Mathf.Clamp01(sign * contentMin / contentSize);
        float hidden = before + Mathf.Clamp01(sign * contentMax / contentSize);
        float f = hidden > 0.001f ? before / hidden : 1f;
        slider.value = inverted ? 1f - f : f;

        UIScrollBar sb = slider as UIScrollBar;
        if (sb != null) sb.barSize = 1f - hidden;
        mIgnoreCallbacks = false;
    }

    /// <summary>
    /// Moves the content so that the point (x, y) of its span, 0..1 from the top-left, shows.
    /// </summary>
    public virtual void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        if (mTrans == null) mTrans = transform;
        DisableSpring();

        Bounds b = bounds;
        if (b.min.x == b.max.x || b.min.y == b.max.y) return;

        Vector4 clip = panel.finalClipRegion;
        float hx = clip.z * 0.5f;
        float hy = clip.w * 0.5f;
        float left = b.min.x + hx;
        float right = b.max.x - hx;
        float bottom = b.min.y + hy;
        float top = b.max.y - hy;

        if (panel.clipping == UIDrawCall.Clipping.SoftClip)
        {
            left -= panel.clipSoftness.x;
            right += panel.clipSoftness.x;
            bottom -= panel.clipSoftness.y;
            top += panel.clipSoftness.y;
        }

        float ox = Mathf.Lerp(left, right, x);
        float oy = Mathf.Lerp(top, bottom, y);

        if (!updateScrollbars)
        {
            Vector3 pos = mTrans.localPosition;
            if (canMoveHorizontally) pos.x += clip.x - ox;
            if (canMoveVertically) pos.y += clip.y - oy;
            mTrans.localPosition = pos;
        }

        if (canMoveHorizontally) clip.x = ox;
        if (canMoveVertically) clip.y = oy;

        Vector4 cr = panel.baseClipRegion;
        panel.clipOffset = new Vector2(clip.x - cr.x, clip.y - cr.y);

        if (updateScrollbars) UpdateScrollbars(mDragID == -10);
    }

    /// <summary>
    /// Back to the start: the content's contentPivot corner at the clip region's.
    /// </summary>
    public void ResetPosition()
    {
        mCalculatedBounds = false;
        Vector2 pv = NGUIMath.GetPivotOffset(contentPivot);
        SetDragAmount(pv.x, 1f - pv.y, false);
        SetDragAmount(pv.x, 1f - pv.y, true);
    }

    public virtual void MoveRelative(Vector3 relative)
    {
        if (mTrans == null) mTrans = transform;
        mTrans.localPosition += relative;
        Vector2 co = panel.clipOffset;
        co.x -= relative.x;
        co.y -= relative.y;
        panel.clipOffset = co;
        UpdateScrollbars(false);
    }

    public void MoveAbsolute(Vector3 absolute)
    {
        if (mTrans == null) mTrans = transform;
        Vector3 a = mTrans.InverseTransformPoint(absolute);
        Vector3 b = mTrans.InverseTransformPoint(Vector3.zero);
        MoveRelative(a - b);
    }
}

/// <summary>
/// Reuses a few children for a long list: children leaving the clip region wrap to the other end
/// and are re-filled through onInitializeItem.
/// </summary>
public class UIWrapContent : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);

    public int itemSize = 100;
    public bool cullContent = true;
    public int minIndex = 0;
    public int maxIndex = 0;
    public bool hideInactive = false;
    public OnInitializeItem onInitializeItem;

    protected Transform mTrans;
    protected UIPanel mPanel;
    protected UIScrollView mScroll;
    protected bool mHorizontal = false;
    protected bool mFirstTime = true;
    protected List<Transform> mChildren = new List<Transform>();

    /// <summary>
    /// Public, unlike stock NGUI: the project calls it to set the list up again.
    /// </summary>
    public void Start()
    {
        SortBasedOnScrollMovement();
        WrapContent();
        if (mScroll != null) mScroll.GetComponent<UIPanel>().onClipMove = OnMove;
        mFirstTime = false;
    }

    protected virtual void OnMove(UIPanel panel)
    {
        WrapContent();
    }

    public void SortBasedOnScrollMovement()
    {
        if (!CacheScrollView()) return;

        mChildren.Clear();
        for (int i = 0; i < mTrans.childCount; ++i)
        {
            Transform t = mTrans.GetChild(i);
            if (hideInactive && !t.gameObject.activeInHierarchy) continue;
            mChildren.Add(t);
        }

        if (mHorizontal) mChildren.Sort(UIGrid.SortHorizontal);
        else mChildren.Sort(UIGrid.SortVertical);
        ResetChildPositions();
    }

    protected bool CacheScrollView()
    {
        mTrans = transform;
        mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
        if (mPanel == null) return false;
        mScroll = mPanel.GetComponent<UIScrollView>();
        if (mScroll == null) return false;
        if (mScroll.movement == UIScrollView.Movement.Horizontal) mHorizontal = true;
        else if (mScroll.movement == UIScrollView.Movement.Vertical) mHorizontal = false;
        else return false;
        return true;
    }

    protected virtual void ResetChildPositions()
    {
        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            Transform t = mChildren[i];
            t.localPosition = mHorizontal ? new Vector3(i * itemSize, 0f, 0f) : new Vector3(0f, -i * itemSize, 0f);
            UpdateItem(t, i);
        }
    }

    /// <summary>
    /// Wraps children more than half the list away from the clip centre to the other end, within
    /// minIndex..maxIndex (no limit when equal), and hides those outside the clip region.
    /// </summary>
    public void WrapContent()
    {
        if (mPanel == null || mTrans == null) return;
        float extents = itemSize * mChildren.Count * 0.5f;
        Vector3[] corners = mPanel.worldCorners;

        for (int i = 0; i < 4; ++i) corners[i] = mTrans.InverseTransformPoint(corners[i]);

        Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);
        bool allWithinRange = true;
        float ext2 = extents * 2f;

        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            Transform t = mChildren[i];
            float min = mHorizontal ? corners[0].x - itemSize : corners[0].y - itemSize;
            float max = mHorizontal ? corners[2].x + itemSize : corners[2].y + itemSize;
            float distance = mHorizontal ? t.localPosition.x - center.x : t.localPosition.y - center.y;

            if (distance < -extents || distance > extents)
            {
                Vector3 pos = t.localPosition;
                float shift = distance < -extents ? ext2 : -ext2;
                if (mHorizontal) pos.x += shift;
                else pos.y += shift;
                distance = mHorizontal ? pos.x - center.x : pos.y - center.y;
                int realIndex = Mathf.RoundToInt((mHorizontal ? pos.x : pos.y) / itemSize);

                if (minIndex == maxIndex || (minIndex <= realIndex && realIndex <= maxIndex))
                {
                    t.localPosition = pos;
                    UpdateItem(t, i);
                }
                else allWithinRange = false;
            }
            else if (mFirstTime) UpdateItem(t, i);

            if (cullContent)
            {
                distance += mHorizontal ? mPanel.clipOffset.x - mTrans.localPosition.x : mPanel.clipOffset.y - mTrans.localPosition.y;
                if (!UICamera.IsPressed(t.gameObject)) NGUITools.SetActive(t.gameObject, (distance > min && distance < max), false);
            }
        }
        if (mScroll != null) mScroll.restrictWithinPanel = !allWithinRange;
    }

    protected virtual void UpdateItem(Transform item, int index)
    {
        if (onInitializeItem != null && mScroll != null)
        {
            int realIndex = (mScroll.movement == UIScrollView.Movement.Vertical) ?
                Mathf.RoundToInt(item.localPosition.y / itemSize) :
                Mathf.RoundToInt(item.localPosition.x / itemSize);
            onInitializeItem(item.gameObject, index, realIndex);
        }
    }
}

/// <summary>
/// Centres the scroll view above it on one of its children.
/// </summary>
public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);

    public float springStrength = 8f;
    public SpringPanel.OnFinished onFinished;
    public OnCenterCallback onCenter;

    UIScrollView mScrollView;
    GameObject mCenteredObject;

    /// <summary>
    /// Not in stock NGUI: with instant true the view moves at once instead of springing.
    /// </summary>
    public void CenterOn(Transform target, bool instant)
    {
        if (target == null || !FindScrollView()) return;
        Vector3[] corners = mScrollView.panel.worldCorners;
        Vector3 panelCenter = (corners[2] + corners[0]) * 0.5f;
        CenterOn(target, panelCenter, instant);
    }

    bool FindScrollView()
    {
        if (mScrollView == null) mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
        return mScrollView != null;
    }

    void CenterOn(Transform target, Vector3 panelCenter, bool instant)
    {
        Transform panelTrans = mScrollView.panel.cachedTransform;
        mCenteredObject = target.gameObject;

        Vector3 cp = panelTrans.InverseTransformPoint(target.position);
        Vector3 cc = panelTrans.InverseTransformPoint(panelCenter);
        Vector3 localOffset = cp - cc;

        if (!mScrollView.canMoveHorizontally) localOffset.x = 0f;
        if (!mScrollView.canMoveVertically) localOffset.y = 0f;
        localOffset.z = 0f;

        if (instant)
        {
            mScrollView.DisableSpring();
            mScrollView.MoveRelative(-localOffset);
            if (onFinished != null) onFinished();
        }
        else
        {
            SpringPanel.Begin(mScrollView.panel.cachedGameObject, panelTrans.localPosition - localOffset, springStrength).onFinished = onFinished;
        }
        if (onCenter != null) onCenter(mCenteredObject);
    }
}

/// <summary>
/// Springs a panel's position to a target each frame, moving its clip offset the opposite way,
/// and calls onFinished on arrival.
/// </summary>
[RequireComponent(typeof(UIPanel))]
public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public static SpringPanel current;

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public OnFinished onFinished;

    UIPanel mPanel;
    UIScrollView mDrag;

    void Update()
    {
        AdvanceTowardsPosition();
    }

    protected virtual void AdvanceTowardsPosition()
    {
        if (mPanel == null) mPanel = GetComponent<UIPanel>();
        if (mDrag == null) mDrag = GetComponent<UIScrollView>();

        Transform trans = transform;
        float delta = RealTime.deltaTime;
        bool trigger = false;
        Vector3 before = trans.localPosition;
        Vector3 after = NGUIMath.SpringLerp(before, target, strength, delta);

        if ((after - target).sqrMagnitude < 0.01f)
        {
            after = target;
            enabled = false;
            trigger = true;
        }
        trans.localPosition = after;

        Vector3 offset = after - before;
        if (mPanel != null)
        {
            Vector2 cr = mPanel.clipOffset;
            cr.x -= offset.x;
            cr.y -= offset.y;
            mPanel.clipOffset = cr;
        }
        if (mDrag != null) mDrag.UpdateScrollbars(false);

        if (trigger && onFinished != null)
        {
            current = this;
            try
            {
                onFinished();
            }
            finally
            {
                current = null;
            }
        }
    }

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
}
