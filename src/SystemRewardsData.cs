/*
 * Loads the system reward table from a text config into a static array and serves entries by array
 * position. LoadData reads the external copy when it is marked valid. Otherwise it reads the
 * built-in resource, marks the external copy valid and copies the resource out, so later loads
 * read the external file.
 */
using System;
using UnityEngine;
public class SystemRewardsData : ConfigData
{

    private static SystemRewardsData[] datas;

    public int m_id;
    public int m_Type;
    public int m_Num;

    public SystemRewardsData()
    {

    }
    public SystemRewardsData(string name) : base(name)
    {

    }
    public static  int NUM = 6;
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

            // The second field holds the record count, with commas stripped first so "1,024"
            // parses as 1024; the records start at field 2.
            sa[1] = sa[1].Replace(",", string.Empty);
            int n = System.Convert.ToInt32(sa[1]);
            if (datas == null || n != NUM)
            {
                datas = new SystemRewardsData[n];
                NUM = n;
            }

            SystemRewardsData sd = new SystemRewardsData();
            int offset = 2;
            object[] resultList = ParseData.ParseObjects(sd.GetType(), sa, offset, n);
            for (int i = 0; i < resultList.Length; i++)
            {
                datas[i] = (SystemRewardsData)resultList[i];
            }

        }
        catch (Exception e)
        {
            Debug.LogWarning(e);

            // The retry runs only when the failed read came from the external file. It then reads
            // from resources with fromExternal false, so a second failure does not recurse again.
            if (TRY_LOD && fromExternal)
            {
                IsExternalValid = false;
                LoadData();
            }
        }
    }

    /// <summary>
    /// Indexes by array position, not by m_id.
    /// </summary>
    public static SystemRewardsData GetSystemRewardsDataById(int id)
    {

        return datas[id];

    }

    public string toString()
    {
        return " m_id=" + m_id;
    }

}
