/*
 * Fills the first limited-time pack's card with the pack's cue stats as bar fill amounts, plus its
 * coin count and description.
 */
using UnityEngine;

public class LimitedTimeItem0 : MonoBehaviour
{
    public UISprite force_UISprite;
    public UISprite spin_UISprite;
    public UISprite aim_UISprite;
    public UISprite time_UISprite;

    public UILabel coinNum_UILable;
    public UILabel dsp_UILabel;

    public void UpdateUI()
    {
        int cueId = PackData.GetPackDataById (0).m_SubId1;
        CueData data = CueData.GetCueDataById(cueId);
        // Each stat is scaled by 0.1 into a fill amount; for example, m_Force 7 gives 0.7 and 10
        // fills the bar.
        float f = data.m_Force * 0.1f;
        float a = data.m_Aim * 0.1f;
        float s = data.m_Spin * 0.1f;
        float t = data.m_Time * 0.1f;
        force_UISprite.fillAmount = f;
        aim_UISprite.fillAmount = a;
        spin_UISprite.fillAmount = s;
        time_UISprite.fillAmount = t;
        coinNum_UILable.text = "X" + PackData.GetPackDataById (0).m_Num2;
        dsp_UILabel.text = Dsp.LIMITED_TIME_ITEM_DSP [0];
    }
}
