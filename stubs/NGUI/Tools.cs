// Stand-in for the NGUI UI kit: BetterList, NGUITools, NGUIMath, NGUIText and RealTime helpers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// NGUI's list with a public size and buffer.
/// </summary>
public class BetterList<T> : IEnumerable<T>
{
    public T[] buffer;
    public int size = 0;

    public delegate int CompareFunc(T left, T right);

    public T this[int i]
    {
        get { return buffer[i]; }
        set { buffer[i] = value; }
    }

    public IEnumerator<T> GetEnumerator()
    {
        for (int i = 0; i < size; ++i) yield return buffer[i];
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }

    void AllocateMore()
    {
        T[] newList = (buffer != null) ? new T[Math.Max(buffer.Length << 1, 32)] : new T[32];
        if (buffer != null && size > 0) Array.Copy(buffer, newList, size);
        buffer = newList;
    }

    public void Clear()
    {
        size = 0;
    }

    public void Add(T item)
    {
        if (buffer == null || size == buffer.Length) AllocateMore();
        buffer[size++] = item;
    }

    public int IndexOf(T item)
    {
        if (buffer == null) return -1;
        for (int i = 0; i < size; ++i) if (EqualityComparer<T>.Default.Equals(buffer[i], item)) return i;
        return -1;
    }

    public bool Remove(T item)
    {
        int index = IndexOf(item);
        if (index == -1) return false;
        RemoveAt(index);
        return true;
    }

    public void RemoveAt(int index)
    {
        if (buffer == null || index < 0 || index >= size) return;
        --size;
        Array.Copy(buffer, index + 1, buffer, index, size - index);
        buffer[size] = default(T);
    }

    public T[] ToArray()
    {
        T[] result = new T[size];
        if (size > 0) Array.Copy(buffer, result, size);
        return result;
    }

    /// <summary>
    /// Sorts in place with an insertion sort, so equal items keep their order as in NGUI.
    /// </summary>
    public void Sort(CompareFunc comparer)
    {
        for (int i = 1; i < size; ++i)
        {
            T item = buffer[i];
            int j = i - 1;
            while (j >= 0 && comparer(buffer[j], item) > 0)
            {
                buffer[j + 1] = buffer[j];
                --j;
            }
            buffer[j + 1] = item;
        }
    }
}

/// <summary>
/// NGUI's static helpers for building and walking object trees.
/// </summary>
public static class NGUITools
{
    public static Vector2 screenSize
    {
        get { return new Vector2(Screen.width, Screen.height); }
    }

    public static bool GetActive(GameObject go)
    {
        return go && go.activeInHierarchy;
    }

    /// <summary>
    /// Activates the children (deepest first) before the object itself, so that the children are
    /// already active when the object's own OnEnable runs.
    /// </summary>
    public static void SetActiveChildrenFirst(GameObject go, bool state)
    {
        if (!go) return;
        Transform t = go.transform;
        for (int i = 0; i < t.childCount; ++i) SetActiveChildrenFirst(t.GetChild(i).gameObject, state);
        go.SetActive(state);
    }

    public static void SetLayer(GameObject go, int layer)
    {
        go.layer = layer;
        Transform t = go.transform;
        for (int i = 0, imax = t.childCount; i < imax; ++i) SetLayer(t.GetChild(i).gameObject, layer);
    }

    public static T FindInParents<T>(GameObject go) where T : Component
    {
        if (go == null) return null;
        return FindInParents<T>(go.transform);
    }

    public static T FindInParents<T>(Transform trans) where T : Component
    {
        while (trans != null)
        {
            T comp = trans.GetComponent<T>();
            if (comp != null) return comp;
            trans = trans.parent;
        }
        return null;
    }

    public static GameObject AddChild(GameObject parent)
    {
        GameObject go = new GameObject();
        Attach(parent, go);
        return go;
    }

    public static T AddChild<T>(GameObject parent) where T : Component
    {
        GameObject go = AddChild(parent);
        go.name = typeof(T).Name;
        return go.AddComponent<T>();
    }

    static void Attach(GameObject parent, GameObject go)
    {
        if (parent == null) return;
        Transform t = go.transform;
        t.parent = parent.transform;
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;
        go.layer = parent.layer;
    }

    public static int CalculateNextDepth(GameObject go)
    {
        int depth = -1;
        UIWidget[] widgets = go.GetComponentsInChildren<UIWidget>(true);
        for (int i = 0; i < widgets.Length; ++i) depth = Mathf.Max(depth, widgets[i].depth);
        return depth + 1;
    }

    public static T AddWidget<T>(GameObject go) where T : UIWidget
    {
        int depth = CalculateNextDepth(go);
        T widget = AddChild<T>(go);
        widget.width = 100;
        widget.height = 100;
        widget.depth = depth;
        return widget;
    }

    public static UISprite AddSprite(GameObject go, UIAtlas atlas, string spriteName)
    {
        UISprite sprite = AddWidget<UISprite>(go);
        sprite.type = UIBasicSprite.Type.Simple;
        sprite.atlas = atlas;
        sprite.spriteName = spriteName;
        return sprite;
    }
}

/// <summary>
/// NGUI's math helpers: springs, pivots and widget bounds.
/// </summary>
public static class NGUIMath
{
    // A spring closes strength / 1000 of the gap each millisecond (a second at most): the share of the gap closed.
    public static float SpringLerp(float strength, float deltaTime)
    {
        int ms = Mathf.RoundToInt(Mathf.Min(deltaTime, 1f) * 1000f);
        return 1f - (float)Math.Pow(1f - Mathf.Clamp01(0.001f * strength), ms);
    }

    public static float SpringLerp(float from, float to, float strength, float deltaTime)
    {
        return from + (to - from) * SpringLerp(strength, deltaTime);
    }

    public static Vector3 SpringLerp(Vector3 from, Vector3 to, float strength, float deltaTime)
    {
        return Vector3.Lerp(from, to, SpringLerp(strength, deltaTime));
    }

    /// <summary>
    /// The velocity (a second) loses strength / 1000 of itself each millisecond (a second at most);
    /// returns the way it covers meanwhile.
    /// </summary>
    public static Vector3 SpringDampen(ref Vector3 velocity, float strength, float deltaTime)
    {
        int ms = Mathf.RoundToInt(Mathf.Min(deltaTime, 1f) * 1000f);
        float keep = 1f - Mathf.Clamp01(0.001f * strength);
        Vector3 way = Vector3.zero;
        for (int i = 0; i < ms; ++i)
        {
            way += velocity * 0.001f;
            velocity = velocity * keep;
        }
        return way;
    }

    /// <summary>
    /// (0,0) is bottom-left and (1,1) top-right, as in NGUI.
    /// </summary>
    public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
    {
        Vector2 v = Vector2.zero;
        if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
        else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
        if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
        else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
        return v;
    }

    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content)
    {
        return CalculateRelativeWidgetBounds(relativeTo, content, false);
    }

    /// <summary>
    /// Bounds of the widgets under content, in relativeTo's local space; zero-size when none count.
    /// </summary>
    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content, bool considerInactive)
    {
        if (content != null && relativeTo != null)
        {
            UIWidget[] widgets = content.GetComponentsInChildren<UIWidget>(considerInactive);
            if (widgets.Length > 0)
            {
                Vector3 vMin = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
                Vector3 vMax = new Vector3(float.MinValue, float.MinValue, float.MinValue);
                bool found = false;

                for (int i = 0; i < widgets.Length; ++i)
                {
                    UIWidget w = widgets[i];
                    if (!considerInactive && !w.enabled) continue;

                    Vector3[] corners = w.worldCorners;
                    for (int j = 0; j < 4; ++j)
                    {
                        Vector3 v = relativeTo.InverseTransformPoint(corners[j]);
                        vMax = Vector3.Max(v, vMax);
                        vMin = Vector3.Min(v, vMin);
                    }
                    found = true;
                }

                if (found)
                {
                    Bounds b = new Bounds(vMin, Vector3.zero);
                    b.Encapsulate(vMax);
                    return b;
                }
            }
        }
        return new Bounds(Vector3.zero, Vector3.zero);
    }
}

/// <summary>
/// NGUI's text measuring state. There are no font assets here, so text is measured with a fixed
/// metric: a narrow character advances half the font size, a wide (CJK) one the full size, a line
/// is the font size high; lines wrap at rectWidth when it is above zero. Colour and style codes in
/// brackets are not printed.
/// </summary>
public static class NGUIText
{
    public static int fontSize = 16;
    public static float fontScale = 1f;
    public static int rectWidth = 1000000;
    public static int rectHeight = 1000000;
    public static float spacingX = 0f;
    public static float spacingY = 0f;
    public static bool encoding = true;

    static readonly Regex mSymbols = new Regex(@"\[(?:[0-9a-fA-F]{6}|[0-9a-fA-F]{8}|-|/?[bisuc]|/?sub|/?sup|/?url(?:=[^\]]*)?)\]");

    public static string StripSymbols(string text)
    {
        if (string.IsNullOrEmpty(text)) return text;
        return mSymbols.Replace(text, "");
    }

    public static float GetGlyphWidth(char ch)
    {
        float size = fontSize * fontScale;
        return (ch >= 0x2E80 ? size : size * 0.5f) + spacingX * fontScale;
    }

    public static Vector2 CalculatePrintedSize(string text)
    {
        Vector2 v = Vector2.zero;
        if (string.IsNullOrEmpty(text)) return v;
        if (encoding) text = StripSymbols(text);

        float lineHeight = (fontSize + spacingY) * fontScale;
        float maxWidth = rectWidth > 0 ? rectWidth : float.MaxValue;
        float x = 0f;
        int lines = 1;

        for (int i = 0; i < text.Length; ++i)
        {
            char ch = text[i];
            if (ch == '\n')
            {
                v.x = Mathf.Max(v.x, x);
                x = 0f;
                ++lines;
                continue;
            }
            if (ch < ' ') continue;

            float w = GetGlyphWidth(ch);
            if (x > 0f && x + w > maxWidth)
            {
                v.x = Mathf.Max(v.x, x);
                x = 0f;
                ++lines;
            }
            x += w;
        }
        v.x = Mathf.Max(v.x, x);
        v.y = lines * lineHeight;
        return v;
    }
}

/// <summary>
/// Time unaffected by Time.timeScale.
/// </summary>
public class RealTime : MonoBehaviour
{
    public static float time
    {
        get { return Time.unscaledTime; }
    }

    public static float deltaTime
    {
        get { return Time.unscaledDeltaTime; }
    }
}
