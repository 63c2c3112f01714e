/*
 * Lets the player pull a spin lever by dragging it vertically between two limits. Releasing it in
 * the lower half triggers a spin through the slot UI, and the lever then ignores input until
 * Reset. Reset also shows a tutorial hand.
 */
using UnityEngine;

public class Slot3dSpinner : MonoBehaviour
{
    bool isSpinning = false;
    public UISprite handSprite;
    private UISprite selfSprite;

    private float upperY = 110;
    private float bottomY = -90;

    void OnEnable()
    {
        handSprite.gameObject.active = false;
        Reset();
    }

    void OnDrag(Vector2 delta)
    {
        // Input is ignored while a spin is in progress. Only Reset clears the flag.
        if (isSpinning) return;
        float curY = transform.localPosition.y;
        curY += delta.y;

        // Keeps the lever between -90 and 110.
        if (curY < bottomY) curY = bottomY;
        else if (curY > upperY) curY = upperY;

        transform.localPosition = new Vector3(0, curY, 0);
    }

    void OnPress(bool isPressed)
    {
        if (isSpinning) return;
        if (!isPressed)
        {
            float curY = transform.localPosition.y;
            // The midpoint is (-90 + 110) / 2 = 10. Releasing at y = 0 spins; releasing at y = 50
            // only snaps the lever back to the top.
            if (curY < (bottomY + upperY) / 2)
            {
                transform.localPosition = new Vector3(0, upperY, 0);
                Spin();
            }
            else
            {
                transform.localPosition = new Vector3(0, upperY, 0);
            }
        }
    }

    void Spin()
    {
        isSpinning = true;
        SlotCtr.Instance.slotUICtr.OnSpin();
        HideSpinTutorial();
        // Records that the tutorial has been seen, so later opens of the slot UI skip the hand
        // hint.
        GameData.Instance().settingData.tutorialSlot3dShown = true;
    }

    public void Reset()
    {
        isSpinning = false;
        transform.localPosition = new Vector3(0, upperY, 0);
        ShowSpinTutorial();
    }
    public void ShowSpinTutorial()
    {
        handSprite.gameObject.active = true;
        handSprite.GetComponent<TweenPosition>().ResetToBeginning();
    }
    void HideSpinTutorial()
    {
        handSprite.gameObject.active = false;
    }

    public void UpdateSpinner(bool isFestival)
    {
        // The sprite component is looked up once and cached.
        if (!selfSprite) selfSprite = GetComponent<UISprite>();
        if (isFestival)
        {
            selfSprite.atlas = UIMgr2D.Instance().FestivalAtlas;
            selfSprite.spriteName = "HW_slot_Rocker";
        }
        else
        {
            selfSprite.atlas = UIMgr2D.Instance().SlotAtlas;
            selfSprite.spriteName = "Rocker_0";
        }
        selfSprite.MakePixelPerfect();
    }
    
}
