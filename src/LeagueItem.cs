/*
 * Shows one league bracket's level range and prize, looked up from weekly rank reward data by
 * bracket index.
 */
using UnityEngine;

public class LeagueItem : MonoBehaviour
{
    public UILabel lvRange_UILabel;
    public UILabel prizeNum_UILabel;
    public UISprite prizeIcon_UILable;

    /// <summary>
    /// Indexed by the id passed to UpdateUI, so the valid ids are 0 to 6.
    /// </summary>
    private string[] lvRanges = new string[]{"1-15","16-30","31-50","51-75","76-100","101-150","151-500"};
    public void UpdateUI(int id)
    {
        // The bracket id is first mapped to a reward row id through GetId; the row then supplies
        // the prize type for the icon and the prize count.
        int _id = WeekRankRewardData.GetId (id,4);
        WeekRankRewardData data = WeekRankRewardData.GetDataById (_id);
        int type = data.m_RewardType;
        int num = data.m_Reward;
        SpriteName.UpdateUISpriteName (type, 0, prizeIcon_UILable);
        prizeNum_UILabel.text = "" + num;
        lvRange_UILabel.text = lvRanges [id];
    }
}
