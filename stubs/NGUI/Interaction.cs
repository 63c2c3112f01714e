// Stand-in for the NGUI UI kit: event delegates, buttons, listeners, toggles, progress bars, inputs and UICamera state.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A callback kept in an NGUI event list (UIButton.onClick, UITweener.onFinished ...).
/// </summary>
public class EventDelegate
{
    public delegate void Callback();

    public bool oneShot = false;

    Callback mCallback;

    public EventDelegate()
    {
    }

    public EventDelegate(Callback call)
    {
        mCallback = call;
    }

    public bool isValid
    {
        get { return mCallback != null; }
    }

    public bool Execute()
    {
        if (mCallback == null) return false;
        mCallback();
        return true;
    }

    /// <summary>
    /// Runs each delegate of the list once, in order, those that the callbacks add too; one-shot
    /// ones leave the list after running.
    /// </summary>
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        HashSet<EventDelegate> ran = new HashSet<EventDelegate>();
        EventDelegate del;
        while ((del = list.Find(d => d != null && !ran.Contains(d))) != null)
        {
            ran.Add(del);
            del.Execute();
            if (del.oneShot) list.Remove(del);
        }
    }

    public static bool IsValid(List<EventDelegate> list)
    {
        return list != null && list.Exists(d => d != null && d.isValid);
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        return Add(list, callback, false);
    }

    // A callback already in the list is not added twice.
    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null) return null;
        EventDelegate ed = list.Find(d => d != null && d.mCallback == callback);
        if (ed != null) return ed;
        ed = new EventDelegate(callback);
        ed.oneShot = oneShot;
        list.Add(ed);
        return ed;
    }

    public static void Add(List<EventDelegate> list, EventDelegate ev, bool oneShot)
    {
        if (ev != null) Add(list, ev.mCallback, oneShot);
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        return list != null && list.RemoveAll(d => d != null && d.mCallback == callback) > 0;
    }
}

/// <summary>
/// Marks a script that holds widgets.
/// </summary>
public class UIWidgetContainer : MonoBehaviour
{
}

/// <summary>
/// Button state. Colours are kept; nothing is tinted here.
/// </summary>
public class UIButtonColor : UIWidgetContainer
{
    public enum State
    {
        Normal,
        Hover,
        Pressed,
        Disabled,
    }

    public Color hover = Color.white;
    public Color pressed = Color.white;

    protected State mState = State.Normal;

    public virtual bool isEnabled
    {
        get { return enabled; }
        set { enabled = value; }
    }

    public virtual void SetState(State state, bool instant)
    {
        mState = state;
    }

    protected virtual void OnPress(bool isPressed)
    {
        if (isEnabled) SetState(isPressed ? State.Pressed : State.Normal, false);
    }
}

/// <summary>
/// A button: on the OnClick message it runs its onClick list, unless it is disabled.
/// </summary>
// A tap reaches a button through its collider, which every button of the scene and prefab data carries.
[RequireComponent(typeof(BoxCollider))]
public class UIButton : UIButtonColor
{
    public static UIButton current;

    public string hoverSprite;
    public string pressedSprite;
    public string disabledSprite;
    public List<EventDelegate> onClick = new List<EventDelegate>();

    string mNormalSprite;

    /// <summary>
    /// Enabled and, when it has a collider, with the collider on. Setting it turns the collider
    /// (or else the component) on or off.
    /// </summary>
    public override bool isEnabled
    {
        get
        {
            if (!enabled) return false;
            Collider col = GetComponent<Collider>();
            return col == null || col.enabled;
        }
        set
        {
            if (isEnabled == value) return;
            Collider col = GetComponent<Collider>();
            if (col != null) col.enabled = value;
            else enabled = value;
            SetState(value ? State.Normal : State.Disabled, false);
        }
    }

    public string normalSprite
    {
        get { return mNormalSprite; }
        set
        {
            mNormalSprite = value;
            if (mState == State.Normal) SetSprite(value);
        }
    }

    public override void SetState(State state, bool instant)
    {
        base.SetState(state, instant);
        switch (state)
        {
            case State.Normal: SetSprite(mNormalSprite); break;
            case State.Hover: SetSprite(string.IsNullOrEmpty(hoverSprite) ? mNormalSprite : hoverSprite); break;
            case State.Pressed: SetSprite(string.IsNullOrEmpty(pressedSprite) ? mNormalSprite : pressedSprite); break;
            case State.Disabled: SetSprite(string.IsNullOrEmpty(disabledSprite) ? mNormalSprite : disabledSprite); break;
        }
    }

    void SetSprite(string sp)
    {
        if (string.IsNullOrEmpty(sp)) return;
        UISprite sprite = GetComponent<UISprite>();
        if (sprite != null) sprite.spriteName = sp;
    }

    protected virtual void OnClick()
    {
        if (current == null && isEnabled)
        {
            current = this;
            try
            {
                EventDelegate.Execute(onClick);
            }
            finally
            {
                current = null;
            }
        }
    }
}

/// <summary>
/// Passes the NGUI messages its object receives on to delegates.
/// </summary>
public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);

    public VoidDelegate onClick;
    public BoolDelegate onPress;
    public VectorDelegate onDrag;

    void OnClick() { if (onClick != null) onClick(gameObject); }
    void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }
    void OnDrag(Vector2 delta) { if (onDrag != null) onDrag(gameObject, delta); }

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}

/// <summary>
/// A check box: OnClick flips its value; toggles of one group other than 0 are exclusive.
/// </summary>
public class UIToggle : UIWidgetContainer
{
    public static BetterList<UIToggle> list = new BetterList<UIToggle>();
    public static UIToggle current;

    public int group = 0;
    public bool startsActive = false;
    public bool optionCanBeNone = false;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    bool mIsActive = true;
    bool mStarted = false;

    public bool value
    {
        get { return mStarted ? mIsActive : startsActive; }
        set
        {
            if (!mStarted) startsActive = value;
            else if (group == 0 || value || optionCanBeNone) Set(value);
        }
    }

    void OnEnable()
    {
        list.Add(this);
    }

    void OnDisable()
    {
        list.Remove(this);
    }

    void Start()
    {
        if (mStarted) return;
        mIsActive = !startsActive;
        mStarted = true;
        Set(startsActive);
    }

    void OnClick()
    {
        if (enabled) value = !value;
    }

    public void Set(bool state)
    {
        if (!mStarted)
        {
            mIsActive = state;
            startsActive = state;
        }
        else if (mIsActive != state)
        {
            if (group != 0 && state)
            {
                UIToggle[] all = list.ToArray();
                for (int i = 0; i < all.Length; ++i)
                {
                    UIToggle cb = all[i];
                    if (cb != this && cb != null && cb.group == group) cb.Set(false);
                }
            }
            mIsActive = state;
            if (current == null)
            {
                UIToggle tog = current;
                current = this;
                try
                {
                    EventDelegate.Execute(onChange);
                }
                finally
                {
                    current = tog;
                }
            }
        }
    }
}

/// <summary>
/// A value from 0 to 1 with optional foreground and background widgets.
/// </summary>
public class UIProgressBar : UIWidgetContainer
{
    public static UIProgressBar current;

    public int numberOfSteps = 0;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    protected UIWidget mBG;
    protected UIWidget mFG;
    protected float mValue = 1f;
    protected float mAlpha = 1f;

    public UIWidget foregroundWidget
    {
        get { return mFG; }
        set { mFG = value; }
    }

    public UIWidget backgroundWidget
    {
        get { return mBG; }
        set { mBG = value; }
    }

    public float value
    {
        get
        {
            if (numberOfSteps > 1) return Mathf.Round(mValue * (numberOfSteps - 1)) / (numberOfSteps - 1);
            return mValue;
        }
        set
        {
            float val = Mathf.Clamp01(value);
            if (mValue == val) return;
            float before = this.value;
            mValue = val;
            if (before == this.value) return;
            ForceUpdate();
            if (current == null && EventDelegate.IsValid(onChange))
            {
                current = this;
                try
                {
                    EventDelegate.Execute(onChange);
                }
                finally
                {
                    current = null;
                }
            }
        }
    }

    public float alpha
    {
        get
        {
            if (mFG != null) return mFG.alpha;
            if (mBG != null) return mBG.alpha;
            return mAlpha;
        }
        set
        {
            mAlpha = value;
            if (mFG != null) mFG.alpha = value;
            if (mBG != null) mBG.alpha = value;
        }
    }

    /// <summary>
    /// A filled foreground sprite shows the value as its fill amount.
    /// </summary>
    public virtual void ForceUpdate()
    {
        UIBasicSprite sprite = mFG as UIBasicSprite;
        if (sprite != null && sprite.type == UIBasicSprite.Type.Filled) sprite.fillAmount = value;
    }
}

public class UISlider : UIProgressBar
{
}

public class UIScrollBar : UISlider
{
    protected float mSize = 1f;

    public float barSize
    {
        get { return mSize; }
        set
        {
            float val = Mathf.Clamp01(value);
            if (mSize != val) mSize = val;
        }
    }
}

/// <summary>
/// A text field: keeps its value, shows it on its label, saves it under savedAs.
/// </summary>
public class UIInput : MonoBehaviour
{
    public static UIInput current;

    public UILabel label;
    public string savedAs;
    public int characterLimit = 0;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();

    string mValue = "";

    public string value
    {
        get { return mValue; }
        set
        {
            if (value == null) value = "";
            if (characterLimit > 0 && value.Length > characterLimit) value = value.Substring(0, characterLimit);
            if (mValue == value) return;
            mValue = value;
            if (label != null) label.text = value;
            if (current == null && EventDelegate.IsValid(onChange))
            {
                current = this;
                try
                {
                    EventDelegate.Execute(onChange);
                }
                finally
                {
                    current = null;
                }
            }
        }
    }

    void Start()
    {
        if (!string.IsNullOrEmpty(savedAs)) value = PlayerPrefs.GetString(savedAs, mValue);
    }

    public void SaveValue()
    {
        if (!string.IsNullOrEmpty(savedAs)) PlayerPrefs.SetString(savedAs, mValue);
    }

    void OnSubmit()
    {
        if (current != null) return;
        current = this;
        try
        {
            EventDelegate.Execute(onSubmit);
        }
        finally
        {
            current = null;
        }
        SaveValue();
    }
}

/// <summary>
/// NGUI's event camera. Nothing is ray-cast here: the touch state is what the input driver put
/// in it (a position of zero until then).
/// </summary>
public class UICamera : MonoBehaviour
{
    public class MouseOrTouch
    {
        public Vector2 pos;
        public GameObject pressed;
    }

    public delegate void OnScreenResize();

    public static OnScreenResize onScreenResize;
    public static MouseOrTouch currentTouch = new MouseOrTouch();
    public static Camera currentCamera;
    public static RaycastHit lastHit;

    public static bool IsPressed(GameObject go)
    {
        return go != null && currentTouch != null && currentTouch.pressed == go;
    }

    void Awake()
    {
        if (currentCamera == null) currentCamera = GetComponent<Camera>();
    }
}

/// <summary>
/// Lets a child drag its scroll view; the scroll view is the nearest one above.
/// </summary>
public class UIDragScrollView : MonoBehaviour
{
    UIScrollView mScroll;

    void OnPress(bool pressed)
    {
        mScroll = NGUITools.FindInParents<UIScrollView>(gameObject);
        if (mScroll != null && enabled && NGUITools.GetActive(gameObject)) mScroll.Press(pressed);
    }

    void OnDrag(Vector2 delta)
    {
        if (mScroll != null && enabled && NGUITools.GetActive(gameObject)) mScroll.Drag(delta);
    }
}
