/*
 * Shows one ball icon slot. SetId stores a ball id and shows or hides the icon, with -1 meaning
 * empty, and the color methods switch the icon between its normal tint and its masked tint.
 */
using UnityEngine;

public class BallSlot : MonoBehaviour
{
    public UISprite icon_Sprite;
    public Color maskColor = new Color(0.54901963f, 0.54901963f, 0.54901963f, 1f);
    public Color normalColor = Color.white;

    /// <summary>
    /// -1 marks an empty slot, and IsFilled tests for exactly this value.
    /// </summary>
    int fillId = -1;

    public void SetId(int id)
    {
        fillId = id;
        if (id == -1)
        {
            Util3D.SetItemVisible(icon_Sprite, false);
        }
        else
        {
            Util3D.SetItemVisible(icon_Sprite, true);
            // Sprite names count from zero, so ball id 1 shows "ball_icon0".
            icon_Sprite.spriteName = "ball_icon" + (fillId - 1);
        }
    }

    public void UpdateColor(int id, int curPlayId)
    {
        if (curPlayId >= 0)
        {
            // Slots 0–6 belong to player 0 and slots 7 and up to player 1. A negative curPlayId
            // leaves the color unchanged.
            if (id < 7)
            {
                icon_Sprite.color = curPlayId == 0 ? normalColor : maskColor;
            }
            else
            {
                icon_Sprite.color = curPlayId == 1 ? normalColor : maskColor;
            }
        }
    }

    public bool IsFilled()
    {
        return fillId != -1;
    }

    public void LightColor()
    {
        icon_Sprite.color = normalColor;
    }

    public void unlightColor()
    {
        icon_Sprite.color = maskColor;
    }
}
