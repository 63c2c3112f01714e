// Stand-in for the NGUI UI kit: UITweener and its tweens (position, scale, rotation, alpha, colour) and UIPlayTween.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of NGUI's tweens. While enabled it moves its factor from 0 to 1 (from 1 to 0 when played
/// backwards) over duration seconds of unscaled time, after delay, and applies the value that far
/// between from and to; at the end it disables itself and runs onFinished.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
    public float delay = 0f;
    public float duration = 1f;
    public int tweenGroup = 0;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    bool mStarted = false;
    bool mForward = true;
    float mStartTime = 0f;
    float mFactor = 0f;

    protected virtual void Start()
    {
        Update();
    }

    // The first step after a start only waits out the delay; each later one moves the factor by the time passed.
    protected virtual void Update()
    {
        float delta = RealTime.deltaTime;
        if (!mStarted)
        {
            delta = 0f;
            mStarted = true;
            mStartTime = RealTime.time + delay;
        }
        if (RealTime.time < mStartTime) return;

        float step = duration > 0f ? delta / duration : 1f;
        mFactor += mForward ? step : -step;
        bool finished = duration == 0f || mFactor > 1f || mFactor < 0f;
        mFactor = Mathf.Clamp01(mFactor);
        OnUpdate(mFactor);
        if (!finished) return;

        enabled = false;
        // The callbacks run from the list as it stood; those that are not one-shot stay for the next play.
        List<EventDelegate> ran = onFinished;
        onFinished = new List<EventDelegate>();
        EventDelegate.Execute(ran);
        foreach (EventDelegate ed in ran) EventDelegate.Add(onFinished, ed, false);
    }

    protected virtual void OnDisable()
    {
        mStarted = false;
    }

    public void PlayForward()
    {
        Play(true);
    }

    public void Play(bool forward)
    {
        mForward = forward;
        enabled = true;
        Update();
    }

    public void ResetToBeginning()
    {
        mStarted = false;
        mFactor = mForward ? 0f : 1f;
        OnUpdate(mFactor);
    }

    protected abstract void OnUpdate(float factor);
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

    protected override void OnUpdate(float factor)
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

    protected override void OnUpdate(float factor)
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

    protected override void OnUpdate(float factor)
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

    protected override void OnUpdate(float factor)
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

    protected override void OnUpdate(float factor)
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
        if (--mActive == 0) EventDelegate.Execute(onFinished);
    }
}
