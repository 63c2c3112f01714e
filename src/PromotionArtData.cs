/*
 * Loads promotion rows keyed by m_Id and m_SubId into a static array and looks up their dialog and
 * button names. Loading reads the external copy when flagged valid, otherwise the bundled
 * resource, which it copies out; the second line gives the row count.
 */
using System;
using PeldeRia;
using UnityEngine;

public class PromotionArtData : ConfigData
{
	private static PromotionArtData[] datas;

	/// <summary>
	/// Failed attempts since the last successful parse; reset to 0 once a non-empty file parses.
	/// </summary>
	private int loadFailTimes;

	public int m_Id;

	public int m_SubId;

	public int m_Type;

	public string m_DlgName;

	public string m_BtnName;

	public PromotionArtData()
	{
	}

	public PromotionArtData(string name) : base(name)
	{
	}

	public static int NUM = 4;

	public override void LoadData()
	{
		// Caps the retry chain: each failure increments the counter and recurses, so after six
		// consecutive failures the next call returns without reading.
		if (this.loadFailTimes > 5)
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
				if (PromotionArtData.datas == null || num != PromotionArtData.NUM)
				{
					PromotionArtData.datas = new PromotionArtData[num];
					PromotionArtData.NUM = num;
				}
				PromotionArtData promotionArtData = new PromotionArtData();
				int startLine = 2;
				object[] array2 = ParseData.ParseObjects(promotionArtData.GetType(), array, startLine, num);
				for (int i = 0; i < array2.Length; i++)
				{
					PromotionArtData.datas[i] = (array2[i] as PromotionArtData);
				}
				this.loadFailTimes = 0;
			}
		}
		catch (Exception exception)
		{
			this.loadFailTimes++;
			Debug.LogWarning(exception);
			// This retry does not depend on where the read came from, so it can repeat;
			// loadFailTimes alone ends it.
			if (!ConfigData.TRY_LOD)
			{
				return;
			}
			this.IsExternalValid = false;
			this.LoadData();
		}
	}

	public static PromotionArtData GetPromotionArtData(int id)
	{
		return PromotionArtData.datas[id];
	}

	/// <summary>
	/// Returns the button name of the first row matching both ids, or an empty string when none
	/// does.
	/// </summary>
	public static string GetBtnName(int id, int subId)
	{
		for (int i = 0; i < PromotionArtData.datas.Length; i++)
		{
			if (PromotionArtData.datas[i].m_Id == id && PromotionArtData.datas[i].m_SubId == subId)
			{
				return PromotionArtData.datas[i].m_BtnName;
			}
		}
		return string.Empty;
	}

	/// <summary>
	/// Same search as GetBtnName, returning the dialog name instead.
	/// </summary>
	public static string GetDlgName(int id, int subId)
	{
		for (int i = 0; i < PromotionArtData.datas.Length; i++)
		{
			if (PromotionArtData.datas[i].m_Id == id && PromotionArtData.datas[i].m_SubId == subId)
			{
				return PromotionArtData.datas[i].m_DlgName;
			}
		}
		return string.Empty;
	}
}
