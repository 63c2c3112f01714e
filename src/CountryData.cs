/*
 * Loads the country table from the bundled resource only. Countries are found by binary search on
 * m_Id, and an icon name can be fetched by id.
 */
using UnityEngine;
using System;

public class CountryData : ConfigData
{
	public CountryData() { }
	public CountryData(string name) : base(name) { }

	public int m_Id;
	public string m_CountryEN;
	public string m_CountryENName;
	public string m_CountryCN;
	public string m_IconName;

	private static int NUM = 240;
	public override void LoadData()
	{
		bool fromExternal = IsExternalValid;
		try
		{
            // Always reads the internal resource; the external path is never read here, although
            // IsExternalValid is still set to true.
            string[] text = TxtReadUtil.ReadFromFileInResourcesBySplit(InternalPath, TxtReadUtil.SPS);


		    IsExternalValid = true;
			
			if(text==null || text.Length==0)
				return;
			
			text[1] = text[1].Replace(",",string.Empty);
			int rows = System.Convert.ToInt32(text[1]);
			if(datas==null || rows!= NUM)
			{
				datas = new CountryData[rows];
				NUM = rows;
			}
			
			CountryData cc = new CountryData();
			int lineIndex = 2;
            object[] objs = ParseData.ParseObjects(cc.GetType(), text, lineIndex, rows);
			for(int i=0; i<objs.Length; i++)
			{
				datas[i] = (CountryData) objs[i];
			}
		}
		catch(Exception ex)
		{
			Debug.LogWarning(ex);
			// A retry needs TRY_LOD and an IsExternalValid flag that was set before this call. The
			// recursive call starts with the flag cleared, so it cannot retry again.
			if(!TRY_LOD || !fromExternal) return;

			IsExternalValid = false;
			LoadData();
		}
	}
	
	public static CountryData[] datas;
	
	/// <summary>
	/// Binary search that needs rows sorted by ascending m_Id. With ids 0 to 9 and a target of 7,
	/// mid is 4, so left becomes 5, then mid is 7 and the row is found. A missing id returns null.
	/// </summary>
	public static CountryData GetDataById(int id)
	{
		int left = 0;
		int right = datas.Length - 1;
		while (left <= right)
		{
			int mid = left + ((right - left) >> 1);
			if (datas[mid].m_Id == id)
			{
				return datas[mid];
			}
			else if (datas[mid].m_Id > id)
			{
				right = mid - 1;
			}
			else
			{
				left = mid + 1;
			}
		} 

		return null;
	}

    public static string GetIconNameById(int id)
    {

        // Ids below -1 or above 238 give an empty string. Ids from -1 to 238 go to GetDataById,
        // and that row's m_IconName is returned.
        if (id < -1 || id > 238)
        {
            return string.Empty;
        }

        return GetDataById(id).m_IconName;
	}
	
	public string toString()
	{
		return " m_id=" + m_Id;
	}
}
