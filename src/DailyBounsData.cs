/*
 * Loads a table of rows holding an id, a type, an item id and a count into a static array, then
 * serves rows by array position. LoadData reads the external copy when it is flagged valid;
 * otherwise it reads the bundled resource, flags the external copy valid and copies the resource
 * out. The second line holds the row count and rows begin at the third.
 */
using System;
using PeldeRia;
using UnityEngine;

public class DailyBounsData : ConfigData
{
	private static DailyBounsData[] datas;

	public int m_Id;

	public int m_Type;

	public int m_ItemId;

	public int m_Num;

	public DailyBounsData()
	{
	}

	public DailyBounsData(string name) : base(name)
	{
	}

	private static int NUM = 7;

	public override void LoadData()
	{
		// Captured before reading so the catch block falls back to the bundled resource only after
		// an external read fails; the fallback starts with this false, so a second failure returns
		// instead of recursing again.
		bool fromExternal = this.IsExternalValid;
		try
		{
			string[] array;
			if (this.IsExternalValid)
			{
				array = TxtReadUtil.ReadExternalFileBySplit(this.ExternalPath, TxtReadUtil.SPS);
			}
			else
			{
				array = TxtReadUtil.ReadFromFileInResourcesBySplit(this.InternalPath, TxtReadUtil.SPS);
				this.IsExternalValid = true;
				AssetUpdate.AssetUpdateManager.Instance.CopyInternalToExternal(this.InternalPath, this.ExternalPath);
			}
			if (array != null && array.Length != 0)
			{
				// Commas are stripped first, so a count written as "1,200" parses as 1200.
				array[1] = array[1].Replace(",", string.Empty);
				int num = Convert.ToInt32(array[1]);
				if (DailyBounsData.datas == null || num != DailyBounsData.NUM)
				{
					DailyBounsData.datas = new DailyBounsData[num];
					DailyBounsData.NUM = num;
				}
				DailyBounsData dailyBounsData = new DailyBounsData();
				int startLine = 2;
				object[] array2 = ParseData.ParseObjects(dailyBounsData.GetType(), array, startLine, num);
				for (int i = 0; i < array2.Length; i++)
				{
					DailyBounsData.datas[i] = (array2[i] as DailyBounsData);
				}
			}
		}
		catch (Exception exception)
		{
			Debug.LogWarning(exception);
			if (!ConfigData.TRY_LOD || !fromExternal)
			{
				return;
			}
			this.IsExternalValid = false;
			this.LoadData();
		}
	}

	public static DailyBounsData GetDataById(int id)
	{
		// Indexes by position in the file, not by m_Id; an id outside 0 to count-1 throws.
		return DailyBounsData.datas[id];
	}

	public string toString()
	{
		return " m_id=" + this.m_Id;
	}
}
