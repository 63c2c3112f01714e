/*
 * A UIScrollView whose content bounds are built from VItem placeholder corners rather than from
 * drawn widgets. This lets the virtualized achievements list scroll over its full length even
 * though only a few rows are drawn. The bounds getter computes once (active items only) and caches
 * the result. ReCalBounds recomputes it, and its parameterless form includes inactive
 * placeholders.
 */
using UnityEngine;

/// <summary>
/// 以VItem计算边界的ScrollView
/// </summary>
public class EScrollView : UIScrollView
{
    public override Bounds bounds
    {
        get
        {
            if (!mCalculatedBounds)
            {
                mCalculatedBounds = true;
                mTrans = this.transform;
                mBounds = CalculateRelativeWidgetBounds(mTrans, mTrans, false);
            }
            return mBounds;
        }
    }

    public void ReCalBounds(bool considerInactive)
    {
        mBounds = CalculateRelativeWidgetBounds(mTrans, mTrans, considerInactive);
    }

    public void ReCalBounds()
    {
        mBounds = CalculateRelativeWidgetBounds(mTrans, mTrans, true);
    }

    public Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content, bool considerInactive)
    {
        if (content != null)
        {
            VItem[] vItems = content.GetComponentsInChildren<VItem>(considerInactive);
            if (vItems.Length > 0)
            {
                Vector3 minPot = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
                Vector3 maxPot = new Vector3(float.MinValue, float.MinValue, float.MinValue);
                Matrix4x4 worldToLocal = relativeTo.worldToLocalMatrix;
                bool found = false;

                Vector3 pot;
                for (int i = 0, count = vItems.Length; i < count; i++)
                {
                    VItem vItem = vItems[i];
                    // When inactive items are excluded, disabled VItem components are skipped as
                    // well.
                    if (!considerInactive && !vItem.enabled)
                        continue;

                    Vector3[] corners = vItem.worldCorners;
                    for (int j = 0; j < 4; j++)
                    {
                        pot = worldToLocal.MultiplyPoint3x4(corners[j]);
                        maxPot = Vector3.Max(pot, maxPot);
                        minPot = Vector3.Min(pot, minPot);
                    }
                    found = true;
                }

                if (found)
                {
                    // The bounds start as a point at the minimum corner and are grown to include
                    // the maximum corner.
                    Bounds result = new Bounds(minPot, Vector3.zero);
                    result.Encapsulate(maxPot);
                    return result;
                }
            }
        }
        // With no content or no usable VItem, the bounds are zero-sized at the origin.
        return new Bounds(Vector3.zero, Vector3.zero);
    }
}
