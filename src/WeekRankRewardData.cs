/*
 * Loads the weekly rank reward table from a text config into a static array, following the same
 * path as the other config loaders: the external file when it is marked valid, otherwise the
 * built-in resource, which is then copied out and marked valid. GetId gives the starting array
 * position for a reward group, and GetDataById reads by array position.
 */
using System;
using UnityEngine;

public class WeekRankRewardData : ConfigData
{

    private static WeekRankRewardData[] datas;

    public int m_Id;
    public int m_Type;
    public int m_Rank;
    public int m_RewardType;
    public int m_Reward;

    public WeekRankRewardData()
    {

    }
    public WeekRankRewardData(string name) : base(name)
    {

    }

    private static int NUM = 27;
    public override void LoadData()
    {
        bool fromExternal = IsExternalValid;
        try
        {
            string[] sa;
            if (IsExternalValid)
            {
                sa = TxtReadUtil.ReadExternalFileBySplit(ExternalPath, TxtReadUtil.SPS);
            }
            else
            {
                sa = TxtReadUtil.ReadFromFileInResourcesBySplit(InternalPath, TxtReadUtil.SPS);
                IsExternalValid = true;
                AssetUpdate.AssetUpdateManager.Instance.CopyInternalToExternal(InternalPath, ExternalPath);
            }
            if (sa == null || sa.Length == 0)
            {
                return;
            }
            
            // Strips commas before parsing the record count, so "1,024" becomes 1024; the records
            // follow from field 2.
            sa[1] = sa[1].Replace(",", string.Empty);
            int n = System.Convert.ToInt32(sa[1]);
            if (datas == null || n != NUM)
            {
                datas = new WeekRankRewardData[n];
                NUM = n;
            }

            WeekRankRewardData sd = new WeekRankRewardData();
            int offset = 2;
            object[] resultList = ParseData.ParseObjects(sd.GetType(), sa, offset, n);
            for (int i = 0; i < resultList.Length; i++)
            {
                datas[i] = (WeekRankRewardData)resultList[i];
            }

        }
        catch (Exception e)
        {
            Debug.LogWarning(e);

            // Only a failed external read triggers the retry from resources; the nested call
            // cannot retry again because its fromExternal is false.
            if (TRY_LOD && fromExternal)
            {
                IsExternalValid = false;
                LoadData();
            }
        }
    }

    public static WeekRankRewardData GetDataById(int id)
    {

        // Indexes by array position, not by m_Id.
        return datas[id];

    }

    /// <summary>
    /// Type 4 gives three positions per league level, so leagueLv 2 maps to 6. Type 2 maps to 21,
    /// type 1 maps to 24, and any other type maps to 0.
    /// </summary>
    public static int GetId(int leagueLv ,int type)
    {

        int offset = 0;

        if (type == 4)
            offset = leagueLv * 3;
        else if (type == 2)
            offset = 21;
        else if (type == 1)
            offset = 24;


        return offset;

    }

    public string toString()
    {
        return " m_id=" + m_Id;
    }

}
