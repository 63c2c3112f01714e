/*
 * A tab button. OnSelect and OnUnselect toggle its highlight sprite, and a click calls
 * ClickCallback when one is set.
 */
using UnityEngine;

public class SelectBtn : MonoBehaviour
{
    public UISprite selectingSprite;

    public System.Action ClickCallback { get; set; }

    public void OnSelect()
    {
        selectingSprite.enabled = true;
    }

    public void OnUnselect()
    {
        selectingSprite.enabled = false;
    }

    void OnClick()
    {
        if (ClickCallback != null)
        {
            ClickCallback();
        }
    }
}
