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
/// offset the opposite way, so the clip region stays where it is on the screen. A row's
/// UIDragScrollView drags it.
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
    public bool restrictWithinPanel = true;
    public ShowCondition showScrollBars = ShowCondition.OnlyIfNeeded;
    public Vector2 customMovement = new Vector2(1f, 0f);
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
    // The touch id of no drag, as the project's scroll view reads it.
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

    /// <summary>
    /// The widgets' bounds in this object's space, kept until mCalculatedBounds is cleared.
    /// </summary>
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

    // The content is wider (higher) than the clip region.
    public bool shouldMoveHorizontally
    {
        get { return bounds.size.x > panel.width; }
    }

    public bool shouldMoveVertically
    {
        get { return bounds.size.y > panel.height; }
    }

    protected virtual void Awake()
    {
        mTrans = transform;
        mPanel = panel;
    }

    /// <summary>
    /// Brings the content back to the clip region along the ways asked: content shorter than the
    /// region lies inside it, longer content covers it. At once, or springing there.
    /// </summary>
    public bool RestrictWithinBounds(bool instant, bool horizontal, bool vertical)
    {
        Bounds b = bounds;
        Vector3[] view = panel.localCorners;
        Vector3 move = Vector3.zero;
        if (horizontal) move.x = Overhang(b.min.x, b.max.x, view[0].x, view[2].x);
        if (vertical) move.y = Overhang(b.min.y, b.max.y, view[0].y, view[2].y);
        if (move.magnitude < 0.5f) return false;

        if (instant) MoveRelative(move);
        else SpringPanel.Begin(gameObject, transform.localPosition + move, 13f);
        return true;
    }

    // How far content spanning min..max must move to lie within from..to or, when longer, to cover it.
    static float Overhang(float min, float max, float from, float to)
    {
        float last = to - (max - min);
        return Mathf.Clamp(min, Mathf.Min(from, last), Mathf.Max(from, last)) - min;
    }

    /// <summary>
    /// A press starts a drag when the content is longer than the view; the release springs the
    /// content back within the view and tells onDragFinished.
    /// </summary>
    public void Press(bool pressed)
    {
        mCalculatedBounds = false;
        mShouldMove = canMoveHorizontally && shouldMoveHorizontally || canMoveVertically && shouldMoveVertically;
        if (!mShouldMove) return;
        mPressed = pressed;
        mMomentum = Vector3.zero;
        if (pressed)
        {
            DisableSpring();
            return;
        }
        if (restrictWithinPanel) RestrictWithinBounds(false, canMoveHorizontally, canMoveVertically);
        if (onDragFinished != null) onDragFinished();
    }

    // The drag's screen pixels, one a unit, along the ways the view moves.
    public void Drag(Vector2 delta)
    {
        if (mPressed) MoveRelative(new Vector3(canMoveHorizontally ? delta.x : 0f, canMoveVertically ? delta.y : 0f, 0f));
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
            mShouldMove = canMoveHorizontally || canMoveVertically;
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
    /// Back to the start: the content's top-left corner at the clip region's, along the ways the
    /// view moves. Content without width or height stays.
    /// </summary>
    public void ResetPosition()
    {
        DisableSpring();
        mCalculatedBounds = false;
        Bounds b = bounds;
        if (b.size.x == 0f || b.size.y == 0f) return;

        Vector3 topLeft = panel.localCorners[1];
        Vector3 move = Vector3.zero;
        if (canMoveHorizontally) move.x = topLeft.x - b.min.x;
        if (canMoveVertically) move.y = topLeft.y - b.max.y;
        MoveRelative(move);
        UpdateScrollbars(true);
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

    // A move given in world space, made in this object's own.
    public void MoveAbsolute(Vector3 absolute)
    {
        if (mTrans == null) mTrans = transform;
        MoveRelative(mTrans.InverseTransformPoint(absolute) - mTrans.InverseTransformPoint(Vector3.zero));
    }
}

/// <summary>
/// A long list shown with a few rows, itemSize apart down the scroll view above it (across when
/// that moves horizontally). A row more than half the rows' span from the view's centre goes that
/// span the other way when the list has an item there (minIndex..maxIndex; no limit when they are
/// equal), and is filled again through onInitializeItem. Rows out of view are hidden.
/// </summary>
public class UIWrapContent : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);

    public int itemSize = 100;
    public int minIndex = 0;
    public int maxIndex = 0;
    public OnInitializeItem onInitializeItem;

    UIScrollView mScroll;
    bool mHorizontal = false;
    List<Transform> mRows = new List<Transform>();

    /// <summary>
    /// Public, unlike stock NGUI: the project calls it to set the list up again.
    /// </summary>
    public void Start()
    {
        SortBasedOnScrollMovement();
        WrapContent();
        if (mScroll != null) mScroll.panel.onClipMove = OnMove;
    }

    void OnMove(UIPanel panel)
    {
        WrapContent();
    }

    /// <summary>
    /// Lines the rows up in their order along the list, itemSize apart from 0, and fills each.
    /// </summary>
    public void SortBasedOnScrollMovement()
    {
        mScroll = NGUITools.FindInParents<UIScrollView>(gameObject);
        if (mScroll == null) return;
        mHorizontal = mScroll.movement == UIScrollView.Movement.Horizontal;

        mRows.Clear();
        foreach (Transform row in transform) mRows.Add(row);
        if (mHorizontal) mRows.Sort(UIGrid.SortHorizontal);
        else mRows.Sort(UIGrid.SortVertical);
        for (int i = 0; i < mRows.Count; ++i)
        {
            mRows[i].localPosition = mHorizontal ? new Vector3(i * itemSize, 0f, 0f) : new Vector3(0f, -i * itemSize, 0f);
            Fill(i);
        }
    }

    // Wraps the rows left behind, then shows each row whose place is in view or within a row of it.
    void WrapContent()
    {
        if (mScroll == null) return;
        Vector3[] corners = mScroll.panel.worldCorners;
        float low = Along(transform.InverseTransformPoint(corners[0]));
        float high = Along(transform.InverseTransformPoint(corners[2]));
        float span = itemSize * mRows.Count;

        for (int i = 0; i < mRows.Count; ++i)
        {
            Transform row = mRows[i];
            float at = Along(row.localPosition);
            float away = at - (low + high) * 0.5f;
            if (Mathf.Abs(away) > span * 0.5f)
            {
                float to = at - Mathf.Sign(away) * span;
                int index = Mathf.RoundToInt(to / itemSize);
                if (minIndex == maxIndex || (minIndex <= index && index <= maxIndex))
                {
                    Vector3 pos = row.localPosition;
                    if (mHorizontal) pos.x = to;
                    else pos.y = to;
                    row.localPosition = pos;
                    at = to;
                    Fill(i);
                }
            }
            row.gameObject.SetActive(at > low - itemSize && at < high + itemSize);
        }
    }

    float Along(Vector3 v)
    {
        return mHorizontal ? v.x : v.y;
    }

    // The i-th row shows the item at its place: itemSize steps from 0, negative down a vertical list.
    void Fill(int i)
    {
        Transform row = mRows[i];
        if (onInitializeItem != null) onInitializeItem(row.gameObject, i, Mathf.RoundToInt(Along(row.localPosition) / itemSize));
    }
}

/// <summary>
/// Centres the scroll view above it on one of its children.
/// </summary>
public class UICenterOnChild : MonoBehaviour
{
    /// <summary>
    /// Not in stock NGUI: with instant true the view moves at once instead of springing.
    /// </summary>
    public void CenterOn(Transform target, bool instant)
    {
        UIScrollView view = NGUITools.FindInParents<UIScrollView>(gameObject);
        if (target == null || view == null) return;

        // The target's way from the clip region's centre, in the view's space, along the ways the view moves.
        Vector3[] corners = view.panel.localCorners;
        Vector3 off = view.transform.InverseTransformPoint(target.position) - (corners[0] + corners[2]) * 0.5f;
        Vector3 move = new Vector3(view.canMoveHorizontally ? -off.x : 0f, view.canMoveVertically ? -off.y : 0f, 0f);
        if (instant)
        {
            view.DisableSpring();
            view.MoveRelative(move);
        }
        else
        {
            SpringPanel.Begin(view.gameObject, view.transform.localPosition + move, 8f);
        }
    }
}

/// <summary>
/// Springs a panel's position to a target each frame, moving its clip offset the opposite way,
/// and calls onFinished on arrival (within a tenth of a unit).
/// </summary>
[RequireComponent(typeof(UIPanel))]
public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public OnFinished onFinished;

    Vector3 mTarget;
    float mStrength;

    void Update()
    {
        Vector3 before = transform.localPosition;
        Vector3 after = NGUIMath.SpringLerp(before, mTarget, mStrength, RealTime.deltaTime);
        bool arrived = (after - mTarget).magnitude < 0.1f;
        if (arrived)
        {
            after = mTarget;
            enabled = false;
        }
        transform.localPosition = after;

        UIPanel panel = GetComponent<UIPanel>();
        if (panel != null) panel.clipOffset -= (Vector2)(after - before);
        UIScrollView view = GetComponent<UIScrollView>();
        if (view != null) view.UpdateScrollbars(false);
        if (arrived && onFinished != null) onFinished();
    }

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.mTarget = pos;
        sp.mStrength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
}
