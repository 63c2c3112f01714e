/*
 * Loads fragment rows, each tied to a cue id, into a static array and also builds a dictionary
 * from cue id to fragment m_Id, so lookups work in both directions. Loading reads the external
 * copy first with the bundled resource as fallback, taking the row count from the second line.
 */
using System;
using System.Collections.Generic;
using PeldeRia;
using UnityEngine;

public class FragmentData : ConfigData
{
	private static FragmentData[] datas;

	public static Dictionary<int, int> dic_cueId_FragmentId;

	public int m_Id;

	public string m_Name;

	public int m_CueId;

	public int m_insteadType;

	public int m_insteadMin;

	public int m_insteadMax;

	public FragmentData()
	{
	}

	public FragmentData(string name) : base(name)
	{
	}

	private static int NUM = 12;

	public override void LoadData()
	{
		if (FragmentData.dic_cueId_FragmentId == null)
		{
			FragmentData.dic_cueId_FragmentId = new Dictionary<int, int>();
		}
		// Cleared at the start of every load, including the fallback retry, so entries from a
		// failed pass do not linger.
		FragmentData.dic_cueId_FragmentId.Clear();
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
				if (FragmentData.datas == null || num != FragmentData.NUM)
				{
					FragmentData.datas = new FragmentData[num];
					FragmentData.NUM = num;
				}
				FragmentData fragmentData = new FragmentData();
				int startLine = 2;
				object[] array2 = ParseData.ParseObjects(fragmentData.GetType(), array, startLine, num);
				for (int i = 0; i < array2.Length; i++)
				{
					FragmentData.datas[i] = (array2[i] as FragmentData);
					// Dictionary.Add throws on a repeated cue id; that lands in the catch block
					// and triggers the resource fallback if the read was external.
					FragmentData.dic_cueId_FragmentId.Add(FragmentData.datas[i].m_CueId, FragmentData.datas[i].m_Id);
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

	/// <summary>
	/// Indexes datas by position in the file, not by m_Id.
	/// </summary>
	public static int GetCueIdByFragmentId(int id)
	{
		return FragmentData.datas[id].m_CueId;
	}

	public static int GetFragmentIdByCueId(int id)
	{
		// Throws KeyNotFoundException when no fragment has this cue id.
		return FragmentData.dic_cueId_FragmentId[id];
	}

	public string toString()
	{
		return " m_id=" + this.m_Id;
	}
}
