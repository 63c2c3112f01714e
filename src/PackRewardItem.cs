/*
 * Fills one reward slot with a name, a count and an icon chosen by reward type, using a fixed
 * atlas, sprite and icon size for each type.
 */
using UnityEngine;

public class PackRewardItem : MonoBehaviour
{
    public UISprite icon_UISprite;
    public UILabel name_UILabel;
    public UILabel num_UILabel;

    public void UpdateUI(int type, int id, int num)
    {
        // Applied first for every type. The branches below then overwrite width and height, and
        // type 1000 rescales again to 75. A type with no case keeps this scaling, and its labels
        // keep whatever text they already held.
        UiUtil.ScaleSprite(icon_UISprite, 120);
        switch (type)
        {
            case (int)PackItemsType.COIN:
                name_UILabel.text = "Coin";
                icon_UISprite.atlas = UIMgr2D.Instance().itemsAltas;
                icon_UISprite.spriteName = "Coin_icon2";
                num_UILabel.text = num.ToString();
                icon_UISprite.width = 132;
                icon_UISprite.height = 74;
                break;
            case (int)PackItemsType.GEM:
                name_UILabel.text = "Gold Bar";
                icon_UISprite.atlas = UIMgr2D.Instance().itemsAltas;
                icon_UISprite.spriteName = "Gem_icon2";
                num_UILabel.text = num.ToString();
                icon_UISprite.width = 132;
                icon_UISprite.height = 74;
                break;
            case (int)PackItemsType.FREE_SLOT:
                name_UILabel.text = "Free Spin";
                icon_UISprite.atlas = UIMgr2D.Instance().SlotAtlas;
                icon_UISprite.spriteName = "S_Freeslot";
                num_UILabel.text = num.ToString();
                icon_UISprite.width = 60;
                icon_UISprite.height = 60;
                break;
            case (int)PackItemsType.CHEST:
                name_UILabel.text = GetBoxName(id);
                icon_UISprite.atlas = UIMgr2D.Instance().menuAtlas;
                // Chest sprites are named by id; for example, id 2 gives "Box2".
                icon_UISprite.spriteName = "Box" + id;
                num_UILabel.text = num.ToString();
                icon_UISprite.width = 88;
                icon_UISprite.height = 88;
                break;
            case 1000:
                name_UILabel.text = string.Empty;
                num_UILabel.text = num.ToString();
                icon_UISprite.spriteName = "AC_Star_ICON";
                icon_UISprite.atlas = UIMgr2D.Instance().EventAtlas;
                UiUtil.ScaleSprite(icon_UISprite, 75);
                break;
        }
    }

    /// <summary>
    /// Box ids 0 and 1 map to their own names; every other id, negatives included, falls through to
    /// "Epic Box".
    /// </summary>
    private string GetBoxName(int boxId)
    {
        if (boxId == 0)
        {
            return "Normal Box";
        }
        else if (boxId == 1)
        {
            return "Rare Box";
        }
        else
        {
            return "Epic Box";
        }
    }
}
