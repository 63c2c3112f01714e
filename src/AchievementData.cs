/*
 * Loads the achievement table into a static array shared by all instances and read through the two
 * static getters. The text comes from the external copy when it is marked valid; otherwise it
 * comes from the bundled resource, which is then copied out and marked valid. Row 1 holds the
 * record count and row 2 the column names. Each following row is one record, turned into an
 * AchievementData object by ParseData.
 */
using System;
using AssetUpdate;
using UnityEngine;
public class AchievementData : ConfigData
{
    private static AchievementData[] achDatas;
    public int m_Id;
    public string m_Name;
    public string m_Des;
    public int m_Type;
    public int m_TargetNum1;
    public int m_TargetNum2;
    public int m_TargetNum3;
    public int m_RewardType1;
    public int m_RewardType2;
    public int m_RewardType3;
    public int m_RewardNum1;
    public int m_RewardNum2;
    public int m_RewardNum3;
    public string m_KeyId;
    public AchievementData()
    {

    }
    public AchievementData(string name) : base(name)
    {
    }
    public override void LoadData()
    {
        bool fromExternal = IsExternalValid;
        try
        {
            string[] datalines;

            if (IsExternalValid)
            {
                datalines = TxtReadUtil.ReadExternalFileBySplit(ExternalPath, TxtReadUtil.SPS);
            }
            else
            {
                datalines = TxtReadUtil.ReadFromFileInResourcesBySplit(InternalPath, TxtReadUtil.SPS);
                IsExternalValid = true;
                AssetUpdateManager.Instance.CopyInternalToExternal(InternalPath, ExternalPath);
            }
            if (datalines == null || datalines.Length == 0)
            {
                return;
            }
            // Commas are stripped, so a count cell such as "34,,," parses as 34.
            datalines[1] = datalines[1].Replace(",", string.Empty);
            int num = Convert.ToInt32(datalines[1]);
            // The array is rebuilt when the count changes, and AchievementMgr.NUM is set to match
            // so that Init and ReInit size their arrays from it.
            if (achDatas == null || num != AchievementMgr.NUM )
            {
                achDatas = new AchievementData[num];
                AchievementMgr.NUM = num;
            }

            var d = new AchievementData();
            int startRow = 2;// pass the label
            object[] objs = ParseData.ParseObjects(d.GetType(), datalines, startRow, num);
            for (int i = 0; i < objs.Length; i++)
            {
                AchievementData shopData = (AchievementData)objs[i];
                // Descriptions store commas as '#' because a comma would split the cell; they are
                // restored here.
                shopData.m_Des = shopData.m_Des.Replace("#", ",");
                achDatas[i] = shopData;
                achDatas[i].m_KeyId = achDatas[i].m_Id + string.Empty;
            }
        }
        catch (Exception)
        {
            // A failed read or parse of the external copy retries from the bundled resource when
            // TRY_LOD is set, which copies it out again.
            if (TRY_LOD && fromExternal)
            {
                IsExternalValid = false;
                LoadData();
            }
            else
                return;
        }
    }
    /// <summary>
    /// Indexes by row order, not by m_Id; an index past the loaded count throws.
    /// </summary>
    public static AchievementData GetAchivementData(int index)
    {
        return achDatas[index];
    }
    /// <summary>
    /// Linear scan by m_Id that returns null when no row matches.
    /// </summary>
    public static AchievementData GetAchivementDataById(int id)
    {
        for (int i = 0; i < achDatas.Length; i++)
        {
            if (achDatas[i].m_Id == id)
            {
                return achDatas[i];
            }
        }
        return null;
    }
}
