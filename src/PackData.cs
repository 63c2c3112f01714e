/*
 * Loads pack rows, each holding three (type, sub id, count) entries, into a static array served by
 * position. The loader reads the external copy when flagged valid, else the bundled resource which
 * it then copies out, takes the row count from the second line and parses rows from the third.
 */
using System;
using PeldeRia;
using UnityEngine;

public class PackData : ConfigData
{
	private static PackData[] datas;

	public int m_Id;

	public int m_Type1;

	public int m_SubId1;

	public int m_Num1;

	public int m_Type2;

	public int m_SubId2;

	public int m_Num2;

	public int m_Type3;

	public int m_SubId3;

	public int m_Num3;

	public PackData()
	{
	}

	public PackData(string name) : base(name)
	{
	}

	private static int NUM = 3;

	public override void LoadData()
	{
		// Lets the catch block retry from the bundled resource only when the failed read was
		// external, which limits recursion to one retry.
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
				array[1] = array[1].Replace(",", string.Empty);
				int num = Convert.ToInt32(array[1]);
				// A new array is made only when the count changes; otherwise slots are overwritten
				// in place and any beyond the parsed rows keep earlier contents.
				if (PackData.datas == null || num != PackData.NUM)
				{
					PackData.datas = new PackData[num];
					PackData.NUM = num;
				}
				PackData packData = new PackData();
				int startLine = 2;
				object[] array2 = ParseData.ParseObjects(packData.GetType(), array, startLine, num);
				for (int i = 0; i < array2.Length; i++)
				{
					PackData.datas[i] = (array2[i] as PackData);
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

	public static PackData GetPackDataById(int id)
	{
		return PackData.datas[id];
	}

	public string toString()
	{
		return " m_id=" + this.m_Id;
	}
}
