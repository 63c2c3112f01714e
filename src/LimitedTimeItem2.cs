/*
 * Fills the third pack's card with the coin count of pack 2 and its description text.
 */
using UnityEngine;

public class LimitedTimeItem2 : MonoBehaviour
{
    public UILabel coinNum_UILable;
    public UILabel dsp_UILabel;
    public void UpdateUI()
    {
        coinNum_UILable.text = "X " + PackData.GetPackDataById (2).m_Num2;
        dsp_UILabel.text = Dsp.LIMITED_TIME_ITEM_DSP [2];
    }
}
