/*
 * A SimpleBtn that shows a reward icon and amount and can be dimmed.
 */
using UnityEngine;

public class VideoBtn : SimpleBtn
{
    public UISprite icon_UISprite;
    public UISprite bonus_Icon_UISprite;
    public UILabel bonus_Num_UILabel;

    public void SetEnable(bool enable)
    {
        isEnable = enable;
        bg_UISprite.color = enable ? Color.white : Color.black;
        icon_UISprite.color = enable ? Color.white : Color.black;
    }

    /// <summary>
    /// Keeps the button clickable even when unavailable; only the background darkens.
    /// </summary>
    public void SetAvailable(bool available)
    {
        isEnable = true;
        bg_UISprite.color = available ? Color.white : Color.black;
        icon_UISprite.color = Color.white;
    }

    public void UpdateUI()
    {
        // Type 0 shows the coin sprite and 1 the gem sprite; other types leave the sprite
        // unchanged. A num of 50 shows "+50".
        SystemRewardsData data = SystemRewardsData.GetSystemRewardsDataById(2);
        int type = data.m_Type;
        int num = data.m_Num;
        if (type == 0)
        {
            bonus_Icon_UISprite.spriteName = SpriteName.COIN;
        }
        else if (type == 1)
        {
            bonus_Icon_UISprite.spriteName = SpriteName.GEM;
        }
        bonus_Num_UILabel.text = "+" + num;

    }
}
