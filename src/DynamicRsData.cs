/*
 * Loads resource entries (name, MD5, URL and type and size fields) into a static array exposed
 * through Datas, and lists the entries that are cue atlases. Loading reads the external copy first
 * with the bundled resource as fallback, taking the count from the second line and rows from the
 * third.
 */
using System;
using System.Collections.Generic;
using PeldeRia;
using UnityEngine;

public class DynamicRsData : ConfigData
{
	private static DynamicRsData[] datas;

	/// <summary>
	/// Counts every LoadData call on this instance and is never reset, so after five calls any
	/// further load returns at once.
	/// </summary>
	private int loadTimes;

	public string m_Name;

	public string m_MD5;

	public string m_URL;

	public int m_Type;

	public int m_DownType;

	public int m_RsTypeType;

	public int m_RsSize;

	public int m_ItemType;

	public int m_ItemId;

	public int m_AtlasName;

	public DynamicRsData()
	{
	}

	public DynamicRsData(string name) : base(name)
	{
	}

	private static int NUM = 5;

	public static DynamicRsData[] Datas
	{
		get
		{
			return DynamicRsData.datas;
		}
	}

	public override void LoadData()
	{
		this.loadTimes++;
		if (this.loadTimes > 5)
		{
			return;
		}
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
				if (DynamicRsData.datas == null || num != DynamicRsData.NUM)
				{
					DynamicRsData.datas = new DynamicRsData[num];
					DynamicRsData.NUM = num;
				}
				DynamicRsData dynamicRsData = new DynamicRsData();
				int startLine = 2;
				object[] array2 = ParseData.ParseObjects(dynamicRsData.GetType(), array, startLine, num);
				for (int i = 0; i < array2.Length; i++)
				{
					DynamicRsData.datas[i] = (array2[i] as DynamicRsData);
				}
			}
		}
		catch (Exception exception)
		{
			Debug.LogWarning(exception);
			// This retry does not check where the failed read came from; recursion is bounded only
			// by loadTimes.
			if (!ConfigData.TRY_LOD)
			{
				return;
			}
			this.IsExternalValid = false;
			this.LoadData();
		}
	}

	/// <summary>
	/// Returns, in table order, the names of entries with m_RsTypeType 0 whose name contains
	/// "CueAtlas", or an empty list when none match; datas must already be loaded.
	/// </summary>
	public static List<string> GetCueAtlasNames()
	{
		List<string> list = new List<string>();
		for (int i = 0; i < DynamicRsData.datas.Length; i++)
		{
			if (DynamicRsData.datas[i].m_RsTypeType == 0 && DynamicRsData.datas[i].m_Name.Contains("CueAtlas"))
			{
				list.Add(DynamicRsData.datas[i].m_Name);
			}
		}
		return list;
	}
}
