/*
 * Fills the second pack's card with the icon of the table the pack references, plus its coin count
 * and description.
 */
using UnityEngine;

public class LimitedTimeItem1 : MonoBehaviour
{
    public UISprite tableIcon_UISprite;
    public UILabel coinNum_UILable;
    public UILabel dsp_UILabel;
    public void UpdateUI()
    {
        PackData packData = PackData.GetPackDataById (1);
        int gameTableId = packData.m_SubId1;
        int tableIcon = TableData.GetTableDataById(gameTableId).m_IconId;
        // The sprite name is the SpriteName.TABLE prefix followed by the table's icon id.
        tableIcon_UISprite.spriteName = SpriteName.TABLE + tableIcon;
        coinNum_UILable.text = "X " + packData.m_Num2;
        dsp_UILabel.text = Dsp.LIMITED_TIME_ITEM_DSP [1];
    }
}
