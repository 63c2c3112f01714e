// Stand-in for the NGUI UI kit: rectangles, widgets (sprites, labels, textures), atlases, fonts, panels and draw calls.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of widgets and panels. Anchors are kept as set; nothing re-anchors here.
/// </summary>
public abstract class UIRect : MonoBehaviour
{
    [Serializable]
    public class AnchorPoint
    {
        public float relative = 0f;
        public int absolute = 0;

        public AnchorPoint()
        {
        }

        public AnchorPoint(float relative)
        {
            this.relative = relative;
        }
    }

    public AnchorPoint rightAnchor = new AnchorPoint(1f);
    public AnchorPoint topAnchor = new AnchorPoint(1f);

    public GameObject cachedGameObject
    {
        get { return gameObject; }
    }

    /// <summary>
    /// The nearest rectangle above this one.
    /// </summary>
    public UIRect parent
    {
        get { return NGUITools.FindInParents<UIRect>(transform.parent); }
    }

    public abstract float alpha { get; set; }

    public virtual void ResetAnchors()
    {
    }

    public virtual void ParentHasChanged()
    {
    }
}

/// <summary>
/// A rectangle that keeps its colour, alpha, size, depth and pivot.
/// </summary>
public class UIWidget : UIRect
{
    public enum Pivot
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Center,
        Right,
        Bottom,
        BottomRight,
    }

    protected Color mColor = Color.white;
    protected Pivot mPivot = Pivot.Center;
    protected int mWidth = 100;
    protected int mHeight = 100;
    protected int mDepth = 0;

    UIDrawCall mDrawCall;

    // As in NGUI, a widget that is drawn (enabled, on an active object) is in a draw call, with its material.
    public UIDrawCall drawCall
    {
        get
        {
            if (mDrawCall == null && enabled && gameObject.activeInHierarchy)
            {
                mDrawCall = new GameObject("_UIDrawCall").AddComponent<UIDrawCall>();
                mDrawCall.dynamicMaterial = new Material((Shader)null);
            }
            return mDrawCall;
        }
        set { mDrawCall = value; }
    }

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }

    public override float alpha
    {
        get { return mColor.a; }
        set { mColor.a = value; }
    }

    public int width
    {
        get { return mWidth; }
        set { mWidth = value; }
    }

    public int height
    {
        get { return mHeight; }
        set { mHeight = value; }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public Pivot pivot
    {
        get { return mPivot; }
        set { mPivot = value; }
    }

    public Vector2 pivotOffset
    {
        get { return NGUIMath.GetPivotOffset(mPivot); }
    }

    public Vector2 localSize
    {
        get { return new Vector2(mWidth, mHeight); }
    }

    public bool isVisible
    {
        get { return enabled && gameObject.activeInHierarchy && mColor.a > 0.001f; }
    }

    public virtual Texture mainTexture
    {
        get { return null; }
        set { }
    }

    public virtual Material material
    {
        get { return null; }
        set { }
    }

    /// <summary>
    /// Corners in local space: bottom-left, top-left, top-right, bottom-right.
    /// </summary>
    public Vector3[] localCorners
    {
        get
        {
            Vector2 offset = pivotOffset;
            float x0 = -offset.x * mWidth;
            float y0 = -offset.y * mHeight;
            float x1 = x0 + mWidth;
            float y1 = y0 + mHeight;
            return new Vector3[] { new Vector3(x0, y0, 0f), new Vector3(x0, y1, 0f), new Vector3(x1, y1, 0f), new Vector3(x1, y0, 0f) };
        }
    }

    public Vector3[] worldCorners
    {
        get
        {
            Vector3[] corners = localCorners;
            Transform t = transform;
            for (int i = 0; i < 4; ++i) corners[i] = t.TransformPoint(corners[i]);
            return corners;
        }
    }

    public void SetDimensions(int w, int h)
    {
        mWidth = w;
        mHeight = h;
    }

    public virtual void MakePixelPerfect()
    {
    }
}

/// <summary>
/// Sprite and texture base: fill type and amount.
/// </summary>
public abstract class UIBasicSprite : UIWidget
{
    public enum Type
    {
        Simple,
        Sliced,
        Tiled,
        Filled,
    }

    protected Type mType = Type.Simple;
    protected float mFillAmount = 1f;

    public virtual Type type
    {
        get { return mType; }
        set { mType = value; }
    }

    public float fillAmount
    {
        get { return mFillAmount; }
        set { mFillAmount = Mathf.Clamp01(value); }
    }
}

/// <summary>
/// A sprite from an atlas, by name.
/// </summary>
public class UISprite : UIBasicSprite
{
    UIAtlas mAtlas;
    string mSpriteName;

    public UIAtlas atlas
    {
        get { return mAtlas; }
        set { mAtlas = value; }
    }

    public string spriteName
    {
        get { return mSpriteName; }
        set { mSpriteName = value; }
    }

    public override Material material
    {
        get { return mAtlas != null ? mAtlas.spriteMaterial : null; }
        set { }
    }

    /// <summary>
    /// The atlas entry of the sprite. There is no art here: when the atlas lacks the entry, a blank
    /// entry of the widget's current size stands for it.
    /// </summary>
    public UISpriteData GetAtlasSprite()
    {
        UISpriteData sd = mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null;
        if (sd != null) return sd;
        sd = new UISpriteData();
        sd.name = mSpriteName;
        sd.width = mWidth;
        sd.height = mHeight;
        return sd;
    }

    public override void MakePixelPerfect()
    {
        UISpriteData sd = mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null;
        if (sd == null || mType == Type.Sliced || mType == Type.Tiled) return;
        mWidth = sd.width + sd.paddingLeft + sd.paddingRight;
        mHeight = sd.height + sd.paddingTop + sd.paddingBottom;
    }
}

/// <summary>
/// A widget drawing a texture.
/// </summary>
public class UITexture : UIBasicSprite
{
    Texture mTexture;
    Material mMat;

    public override Texture mainTexture
    {
        get { return mTexture != null ? mTexture : (mMat != null ? mMat.mainTexture : null); }
        set { mTexture = value; }
    }

    public override Material material
    {
        get { return mMat; }
        set { mMat = value; }
    }

    public override void MakePixelPerfect()
    {
        Texture tex = mainTexture;
        if (tex == null || mType == Type.Sliced || mType == Type.Tiled) return;
        if (tex.width > 0) mWidth = tex.width;
        if (tex.height > 0) mHeight = tex.height;
    }
}

/// <summary>
/// A text widget. Text is measured with NGUIText's fixed metric.
/// </summary>
public class UILabel : UIWidget
{
    public enum Overflow
    {
        ShrinkContent,
        ResizeFreely,
    }

    string mText = "";
    UIFont mFont;
    int mFontSize = 16;
    Overflow mOverflow = Overflow.ShrinkContent;

    public string text
    {
        get { return mText; }
        set { mText = value ?? ""; }
    }

    public UIFont bitmapFont
    {
        get { return mFont; }
        set { mFont = value; }
    }

    /// <summary>
    /// Size of the text as printed within the label's width.
    /// </summary>
    public Vector2 printedSize
    {
        get { return Measure(mOverflow == Overflow.ResizeFreely ? 1000000 : mWidth); }
    }

    Vector2 Measure(int rectWidth)
    {
        NGUIText.fontSize = mFontSize;
        NGUIText.fontScale = 1f;
        NGUIText.rectWidth = rectWidth;
        NGUIText.rectHeight = 1000000;
        return NGUIText.CalculatePrintedSize(mText);
    }

    /// <summary>
    /// Makes the label as large as its text printed on unbounded lines.
    /// </summary>
    public void AssumeNaturalSize()
    {
        Vector2 size = Measure(1000000);
        mWidth = Mathf.Max(2, Mathf.CeilToInt(size.x));
        mHeight = Mathf.Max(2, Mathf.CeilToInt(size.y));
    }

    public override void MakePixelPerfect()
    {
        AssumeNaturalSize();
    }
}

/// <summary>
/// One entry of an atlas.
/// </summary>
[Serializable]
public class UISpriteData
{
    public string name = "Sprite";
    public int width = 0;
    public int height = 0;

    public int paddingLeft = 0;
    public int paddingRight = 0;
    public int paddingTop = 0;
    public int paddingBottom = 0;
}

/// <summary>
/// Sprite atlas: a list of entries and a material. Art asset; a placeholder one has no entries.
/// </summary>
public class UIAtlas : MonoBehaviour
{
    public List<UISpriteData> spriteList = new List<UISpriteData>();
    public Material spriteMaterial;

    public UISpriteData GetSprite(string name)
    {
        if (string.IsNullOrEmpty(name)) return null;
        for (int i = 0, imax = spriteList.Count; i < imax; ++i)
        {
            UISpriteData s = spriteList[i];
            if (s != null && s.name == name) return s;
        }
        return null;
    }
}

/// <summary>
/// Bitmap font. Art asset; kept as plain data.
/// </summary>
public class UIFont : MonoBehaviour
{
}

/// <summary>
/// The batch a widget is drawn in. Nothing is drawn here; the values are kept.
/// </summary>
public class UIDrawCall : MonoBehaviour
{
    public enum Clipping
    {
        None = 0,
        SoftClip = 3,
    }

    Material mDynamicMat;
    int mRenderQueue = 3000;

    public Material dynamicMaterial
    {
        get { return mDynamicMat; }
        set { mDynamicMat = value; }
    }

    public int renderQueue
    {
        get { return mRenderQueue; }
        set { mRenderQueue = value; }
    }
}

/// <summary>
/// A panel: alpha, depth and a clip region moved by clipOffset.
/// </summary>
public class UIPanel : UIRect
{
    public delegate void OnClippingMoved(UIPanel panel);

    public OnClippingMoved onClipMove;

    float mAlpha = 1f;
    UIDrawCall.Clipping mClipping = UIDrawCall.Clipping.None;
    Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
    Vector2 mClipSoftness = new Vector2(4f, 4f);
    Vector2 mClipOffset = Vector2.zero;

    public override float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }

    public UIDrawCall.Clipping clipping
    {
        get { return mClipping; }
        set { mClipping = value; }
    }

    public Vector2 clipSoftness
    {
        get { return mClipSoftness; }
        set { mClipSoftness = value; }
    }

    /// <summary>
    /// Moving the offset calls onClipMove.
    /// </summary>
    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set
        {
            if (mClipOffset.x == value.x && mClipOffset.y == value.y) return;
            mClipOffset = value;
            if (onClipMove != null) onClipMove(this);
        }
    }

    /// <summary>
    /// Clip centre (with offset) and size in the panel's local space.
    /// </summary>
    public Vector4 finalClipRegion
    {
        get
        {
            Vector2 size = GetViewSize();
            if (mClipping != UIDrawCall.Clipping.None) return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, size.x, size.y);
            return new Vector4(mClipOffset.x, mClipOffset.y, size.x, size.y);
        }
    }

    public float width
    {
        get { return GetViewSize().x; }
    }

    public float height
    {
        get { return GetViewSize().y; }
    }

    /// <summary>
    /// Corners of the clip region: bottom-left, top-left, top-right, bottom-right.
    /// </summary>
    public Vector3[] localCorners
    {
        get
        {
            Vector4 cr = finalClipRegion;
            float x0 = cr.x - 0.5f * cr.z;
            float y0 = cr.y - 0.5f * cr.w;
            float x1 = x0 + cr.z;
            float y1 = y0 + cr.w;
            return new Vector3[] { new Vector3(x0, y0, 0f), new Vector3(x0, y1, 0f), new Vector3(x1, y1, 0f), new Vector3(x1, y0, 0f) };
        }
    }

    public Vector3[] worldCorners
    {
        get
        {
            Vector3[] corners = localCorners;
            Transform t = transform;
            for (int i = 0; i < 4; ++i) corners[i] = t.TransformPoint(corners[i]);
            return corners;
        }
    }

    public Vector2 GetViewSize()
    {
        if (mClipping != UIDrawCall.Clipping.None) return new Vector2(mClipRange.z, mClipRange.w);
        return NGUITools.screenSize;
    }

    public void SetDirty()
    {
    }
}

/// <summary>
/// The top of a UI tree; its scale is kept as set.
/// </summary>
public class UIRoot : MonoBehaviour
{
}
