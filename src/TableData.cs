/*
 * Loads table items from a text config into a static array. It reads the external copy when that
 * is marked valid; otherwise it reads the built-in resource, which is copied out and marked valid
 * for later loads. Each parsed record also gets m_KeyId set to its m_id as a string.
 */
using System;
using UnityEngine;

public class TableData : ConfigData
{

    private static TableData[] datas;

    public int m_id;   
    public string m_name;  
    public int m_IconId; 
    public int m_priceType; 
    public int m_price; 

    public int m_insteadType;
    public int m_insteadMin; 
    public int m_insteadMax; 

    public string m_KeyId;
    public TableData()
    {

    }

    public TableData(string name) : base(name)
    {

    }

    private static int NUM = 5;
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
            
            sa[1] = sa[1].Replace(",", string.Empty);
            int n = System.Convert.ToInt32(sa[1]);
            // The array is rebuilt when none exists or when the count differs from the last one
            // seen; with the same count, the existing array is refilled in place.
            if (datas == null || n != NUM)
            {
                datas = new TableData[n];
                NUM = n;
            }

            TableData sd = new TableData();
            int offset = 2;
            object[] resultList = ParseData.ParseObjects(sd.GetType(), sa, offset, n);
            for (int i = 0; i < resultList.Length; i++)
            {
                datas[i] = (TableData)resultList[i];
                // For example, m_id 3 gives m_KeyId "3".
                datas[i].m_KeyId = datas[i].m_id + string.Empty;
            }

        }
        catch (Exception e)
        {
            Debug.LogWarning(e);

            // Retries once from resources only after an external read fails; the nested call
            // starts with fromExternal false, so it does not retry again.
            if (TRY_LOD && fromExternal)
            {
                IsExternalValid = false;
                LoadData();
            }
        }
    }

    /// <summary>
    /// Looks up by array position and returns null for any id outside 0 to Length-1.
    /// </summary>
    public static TableData GetTableDataById(int id)
    {
        if (id >= 0 && id < datas.Length)
            return datas[id];
        return null;
    }

    public string toString()
    {
        return " m_id=" + m_id;
    }

}
