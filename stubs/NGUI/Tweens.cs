// Stand-in for the NGUI UI kit: UITweener and its tweens (position, scale, rotation, alpha, colour) and UIPlayTween.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of NGUI's tweens. While enabled it steps its factor each frame (after delay), applies the
/// value between from and to, and, played once to the end, disables itself and runs onFinished.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
    public enum Method
    {
        Linear,
        EaseIn,
        EaseOut,
        EaseInOut,
    }

    public enum Style
    {
        Once,
        Loop,
        PingPong,
    }

    public static UITweener current;

    public Method method = Method.Linear;
    public Style style = Style.Once;
    public bool ignoreTimeScale = true;
    public float delay = 0f;
    public float duration = 1f;
    public int tweenGroup = 0;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    bool mStarted = false;
    float mStartTime = 0f;
    float mDuration = 0f;
    float mAmountPerDelta = 1000f;
    float mFactor = 0f;

    public float amountPerDelta
    {
        get
        {
            if (mDuration != duration)
            {
                mDuration = duration;
                mAmountPerDelta = Mathf.Abs((duration > 0f) ? 1f / duration : 1000f) * Mathf.Sign(mAmountPerDelta);
            }
            return mAmountPerDelta;
        }
    }

    protected virtual void Start()
    {
        Update();
    }

    protected virtual void Update()
    {
        float delta = ignoreTimeScale ? RealTime.deltaTime : Time.deltaTime;
        float time = ignoreTimeScale ? RealTime.time : Time.time;

        if (!mStarted)
        {
            delta = 0f;
            mStarted = true;
            mStartTime = time + delay;
        }
        if (time < mStartTime) return;

        mFactor += (duration == 0f) ? 1f : amountPerDelta * delta;

        if (style == Style.Loop)
        {
            if (mFactor > 1f) mFactor -= Mathf.Floor(mFactor);
        }
        else if (style == Style.PingPong)
        {
            if (mFactor > 1f)
            {
                mFactor = 1f - (mFactor - Mathf.Floor(mFactor));
                mAmountPerDelta = -mAmountPerDelta;
            }
            else if (mFactor < 0f)
            {
                mFactor = -mFactor;
                mFactor -= Mathf.Floor(mFactor);
                mAmountPerDelta = -mAmountPerDelta;
            }
        }

        if (style == Style.Once && (duration == 0f || mFactor > 1f || mFactor < 0f))
        {
            mFactor = Mathf.Clamp01(mFactor);
            Sample(mFactor, true);
            enabled = false;

            if (current == null)
            {
                UITweener before = current;
                current = this;
                try
                {
                    // Callbacks run from a copy; one-shot ones are dropped, the rest kept.
                    List<EventDelegate> temp = onFinished;
                    onFinished = new List<EventDelegate>();
                    EventDelegate.Execute(temp);
                    for (int i = 0; i < temp.Count; ++i)
                    {
                        EventDelegate ed = temp[i];
                        if (ed != null && !ed.oneShot) EventDelegate.Add(onFinished, ed, ed.oneShot);
                    }
                }
                finally
                {
                    current = before;
                }
            }
        }
        else Sample(mFactor, false);
    }

    protected virtual void OnDisable()
    {
        mStarted = false;
    }

    public void Sample(float factor, bool isFinished)
    {
        float val = Mathf.Clamp01(factor);

        if (method == Method.EaseIn)
        {
            val = 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - val));
        }
        else if (method == Method.EaseOut)
        {
            val = Mathf.Sin(0.5f * Mathf.PI * val);
        }
        else if (method == Method.EaseInOut)
        {
            const float pi2 = Mathf.PI * 2f;
            val = val - Mathf.Sin(val * pi2) / pi2;
        }
        OnUpdate(val, isFinished);
    }

    public void PlayForward()
    {
        Play(true);
    }

    public void Play(bool forward)
    {
        mAmountPerDelta = Mathf.Abs(amountPerDelta);
        if (!forward) mAmountPerDelta = -mAmountPerDelta;
        enabled = true;
        Update();
    }

    public void ResetToBeginning()
    {
        mStarted = false;
        mFactor = (amountPerDelta < 0f) ? 1f : 0f;
        Sample(mFactor, false);
    }

    protected abstract void OnUpdate(float factor, bool isFinished);
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;
    public bool worldSpace = false;

    public Vector3 value
    {
        get { return worldSpace ? transform.position : transform.localPosition; }
        set
        {
            if (worldSpace) transform.position = value;
            else transform.localPosition = value;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = from * (1f - factor) + to * factor;
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    public Vector3 value
    {
        get { return transform.localScale; }
        set { transform.localScale = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = from * (1f - factor) + to * factor;
    }
}

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    public Quaternion value
    {
        get { return transform.localRotation; }
        set { transform.localRotation = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Quaternion.Euler(new Vector3(
            Mathf.Lerp(from.x, to.x, factor),
            Mathf.Lerp(from.y, to.y, factor),
            Mathf.Lerp(from.z, to.z, factor)));
    }
}

/// <summary>
/// Tweens the alpha of the widget or panel on its object.
/// </summary>
public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    UIRect mRect;

    public float value
    {
        get
        {
            if (mRect == null) mRect = GetComponent<UIRect>();
            return mRect != null ? mRect.alpha : 1f;
        }
        set
        {
            if (mRect == null) mRect = GetComponent<UIRect>();
            if (mRect != null) mRect.alpha = value;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Mathf.Lerp(from, to, factor);
    }
}

/// <summary>
/// Tweens the colour of the widget on its object.
/// </summary>
public class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;

    UIWidget mWidget;

    public Color value
    {
        get
        {
            if (mWidget == null) mWidget = GetComponent<UIWidget>();
            return mWidget != null ? mWidget.color : Color.white;
        }
        set
        {
            if (mWidget == null) mWidget = GetComponent<UIWidget>();
            if (mWidget != null) mWidget.color = value;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Color.Lerp(from, to, factor);
    }
}

/// <summary>
/// Plays the tweens of one group on its target (its own object by default) and runs onFinished
/// when all of them have finished.
/// </summary>
public class UIPlayTween : MonoBehaviour
{
    public static UIPlayTween current;

    public int tweenGroup = 0;
    public bool includeChildren = false;
    public bool resetOnPlay = false;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    int mActive = 0;

    public GameObject tweenTarget { get; set; }

    public void Play(bool forward)
    {
        mActive = 0;
        GameObject go = (tweenTarget == null) ? gameObject : tweenTarget;
        if (!NGUITools.GetActive(go)) return;

        UITweener[] tweens = includeChildren ? go.GetComponentsInChildren<UITweener>() : go.GetComponents<UITweener>();
        for (int i = 0; i < tweens.Length; ++i)
        {
            UITweener tw = tweens[i];
            if (tw.tweenGroup != tweenGroup) continue;
            ++mActive;
            if (resetOnPlay) tw.ResetToBeginning();
            EventDelegate.Add(tw.onFinished, OnFinished, true);
            tw.Play(forward);
        }
    }

    void OnFinished()
    {
        if (--mActive == 0 && current == null)
        {
            current = this;
            try
            {
                EventDelegate.Execute(onFinished);
            }
            finally
            {
                current = null;
            }
        }
    }
}
