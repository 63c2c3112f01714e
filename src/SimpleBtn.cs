/*
 * Relays press, release and click events to three optional delegates, and calls each one only when
 * it is assigned. The isEnable flag is set true in Awake and gates OnPress and OnClick.
 * OnTouchDown and OnTouchUp are virtual, so subclasses can extend them, and calling them directly
 * skips that gate.
 */
using UnityEngine;


public class SimpleBtn : MonoBehaviour
{
    public delegate void Callback();

    public Callback Callback_TouchDown;
    public Callback Callback_TouchUp;
    public Callback Callback_Click;

    public UISprite bg_UISprite;

    protected bool isEnable;

    void Awake()
    {

        isEnable = true;
    }

    public void OnPress(bool state)
    {
        if (!isEnable)
        {
            return;
        }

        if (state)
        {
            OnTouchDown();
        }
        else
        {
            OnTouchUp();
        }
    }

    public virtual void OnTouchDown()
    {
        if (Callback_TouchDown != null)
        {
            Callback_TouchDown();
        }
    }

    public virtual void OnTouchUp()
    {
        if (Callback_TouchUp != null)
        {
            Callback_TouchUp();
        }
    }

    public virtual void OnClick()
    {
        if (!isEnable)
        {
            return;
        }

        if (Callback_Click != null)
            Callback_Click();


    }
}
