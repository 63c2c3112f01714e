/*
 * Loads the per-level experience table, where row i's m_Value is the experience needed to pass
 * level i, and converts a total experience into a level and a progress fraction, returned together
 * as LvData.
 */
using System;
using PeldeRia;
using UnityEngine;

public class ExpData : ConfigData
{
	private static ExpData[] datas;

	/// <summary>
	/// Counts reads that returned without throwing; it is incremented before the count line is
	/// parsed.
	/// </summary>
	private static int copyCnt;

	public int m_Id;

	public int m_Value;

	public ExpData()
	{
	}

	public ExpData(string name) : base(name)
	{
	}

	private static int NUM = 200;

	public override void LoadData()
	{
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
			ExpData.copyCnt++;
			if (array != null && array.Length != 0)
			{
				array[1] = array[1].Replace(",", string.Empty);
				int num = Convert.ToInt32(array[1]);
				if (ExpData.datas == null || num != ExpData.NUM)
				{
					ExpData.datas = new ExpData[num];
					ExpData.NUM = num;
				}
				ExpData expData = new ExpData();
				int startLine = 2;
				object[] array2 = ParseData.ParseObjects(expData.GetType(), array, startLine, num);
				for (int i = 0; i < array2.Length; i++)
				{
					ExpData.datas[i] = (array2[i] as ExpData);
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
	/// Subtracts each level's cost in turn; the first level that drives exp negative is the result,
	/// and progress is the remainder before that subtraction over the cost. With costs 100 and 200
	/// and exp 250: 150 after level 0, -50 after level 1, so lv 1 and progress 150/200 = 0.75. Exp
	/// covering every level yields the last level at full progress.
	/// </summary>
	public static LvData GetLvByExp(long exp)
	{
		LvData lvData = new LvData();
		for (int i = 0; i < ExpData.NUM; i++)
		{
			exp -= ExpData.datas[i].m_Value;
			if (exp < 0L)
			{
				lvData.lv = i;
				lvData.progress = (float)(exp + ExpData.datas[i].m_Value) / (float)ExpData.datas[i].m_Value;
				return lvData;
			}
		}
		lvData.lv = ExpData.NUM - 1;
		lvData.progress = 1f;
		return lvData;
	}

	/// <summary>
	/// Removes the costs of the first lv levels (lv clamped to 0..NUM) and divides what is left,
	/// floored at 0, by the cost of level lv; with costs 100 and 200, lv 1 and exp 250 give 150/200
	/// = 0.75. The result is not capped at 1.
	/// </summary>
	public static float GetLvProgress(int lv, long exp)
	{
		int num = Mathf.Clamp(lv, 0, ExpData.NUM);
		for (int i = 0; i < num; i++)
		{
			exp -= ExpData.datas[i].m_Value;
		}
		if (exp < 0L)
		{
			exp = 0L;
		}
		return (float)exp / (float)ExpData.datas[num].m_Value;
	}

	public string toString()
	{
		return " m_id=" + this.m_Id;
	}
}

public class LvData
{
	public int lv;

	public float progress;

	public LvData()
	{
		this.lv = 0;
		this.progress = 0f;
	}
}
