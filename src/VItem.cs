/*
 * Holds an item's id and size and computes the world-space corners of a rectangle centred on its
 * transform.
 */
using UnityEngine;

public class VItem : MonoBehaviour {

    public int id;
    public int width;
    public int height;
    protected Transform mTrans;
    protected Vector3[] mCorners = new Vector3[4];

    public Transform cachedTransform { get { if(mTrans == null) mTrans = transform; return mTrans; } }

    /// <summary>
    /// Corners run bottom-left, top-left, top-right, bottom-right around the centre. Width 100 and
    /// height 40 give local x from -50 to 50 and y from -20 to 20. The same array is refilled and
    /// returned on every call, so copy it to keep the values.
    /// </summary>
    public Vector3[] worldCorners
    {
        get
        {
            Vector2 pivotOffset = new Vector2(0.5f, 0.5f);

            float x0 = -pivotOffset.x * width;
            float y0 = -pivotOffset.y * height;
            float x1 = x0 + width;
            float y1 = y0 + height;

            Transform Trans = cachedTransform;
            mCorners[0] = Trans.TransformPoint(x0, y0, 0f);
            mCorners[1] = Trans.TransformPoint(x0, y1, 0f);
            mCorners[2] = Trans.TransformPoint(x1, y1, 0f);
            mCorners[3] = Trans.TransformPoint(x1, y0, 0f);
            return mCorners;
        }
    }
}
