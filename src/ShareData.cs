/*
 * Loads share-message rows and decides which of them a finished match qualifies for. GetSharedIds
 * picks up to two row ids from the win streak and match statistics, and GetDsp and GetIconId turn
 * a row into its text and icon number, filling the "[num]" placeholder from the same statistics.
 */
using System;
using PeldeRia;
using UnityEngine;

public class ShareData : ConfigData
{
	private static ShareData[] datas;

	public int m_Id;

	public string m_Title;

	public string m_Dsp;

	public string m_AddDsp1;

	public string m_AddDsp2;

	public ShareData()
	{
	}

	public ShareData(string name) : base(name)
	{
	}

	private static int NUM = 10;

	/// <summary>
	/// Streak values that earn a share; a streak equal to the value at index i selects row i, so 10
	/// selects row 2.
	/// </summary>
	public static int[] winStreakNums = new int[]
	{
		3,
		5,
		10,
		20,
		50,
		100
	};

	public static int crazyComboNum = 5;

	public static int magicShotNum = 3;

	/// <summary>
	/// Two-slot result buffer with -1 meaning empty; every call of GetSharedIds or
	/// Test_GetSharedIds overwrites and returns this same array.
	/// </summary>
	public static int[] sharedIds = new int[]
	{
		-1,
		-1
	};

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
			if (array != null && array.Length != 0)
			{
				array[1] = array[1].Replace(",", string.Empty);
				int num = Convert.ToInt32(array[1]);
				if (ShareData.datas == null || num != ShareData.NUM)
				{
					ShareData.datas = new ShareData[num];
					ShareData.NUM = num;
				}
				ShareData shareData = new ShareData();
				int startLine = 2;
				object[] array2 = ParseData.ParseObjects(shareData.GetType(), array, startLine, num);
				for (int i = 0; i < array2.Length; i++)
				{
					ShareData.datas[i] = (array2[i] as ShareData);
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

	public static ShareData GetDataById(int id)
	{
		return ShareData.datas[id];
	}

	public string toString()
	{
		return " m_id=" + this.m_Id;
	}

	public string GetDsp()
	{
		// Rows 6 and 7 embed a statistic; these other ids use the text unchanged.
		if (this.m_Id < 6 || this.m_Id == 8 || this.m_Id == 9)
		{
			return this.m_Dsp;
		}
		VSStatisData vsStatisData = GameData.Instance().poolData.vsStatisData;
		if (this.m_Id == 6)
		{
			return this.m_Dsp.Replace("[num]", string.Empty + vsStatisData.maxComboInOneRound);
		}
		if (this.m_Id == 7)
		{
			return this.m_Dsp.Replace("[num]", string.Empty + vsStatisData.maxPottedInOneShoot);
		}
		return string.Empty;
	}

	public int GetIconId()
	{
		// Rows below 6 share icon 0; rows 6 to 9 map to icons 1 to 4.
		if (this.m_Id < 6)
		{
			return 0;
		}
		return this.m_Id - 5;
	}

	public static int[] Test_GetSharedIds()
	{
		ShareData.sharedIds[0] = 5;
		ShareData.sharedIds[1] = 7;
		return ShareData.sharedIds;
	}

	public static int[] GetSharedIds(PoolData data)
	{
		ShareData.sharedIds[0] = -1;
		ShareData.sharedIds[1] = -1;
		int winStreak = data.selfData.winStreak;
		// Compares against all six streak values; only an exact match counts.
		for (int i = 0; i < 6; i++)
		{
			if (winStreak == ShareData.winStreakNums[i])
			{
				ShareData.sharedIds[0] = i;
			}
		}
		// Each later achievement takes slot 0 if it is still empty, else slot 1, overwriting an
		// earlier slot-1 pick. With streak 5, a combo of 6 and 4 balls in one shot: slot 0 becomes
		// 1, slot 1 becomes 6 then 7, giving [1, 7].
		if (data.vsStatisData.maxComboInOneRound >= ShareData.crazyComboNum)
		{
			if (ShareData.sharedIds[0] == -1)
			{
				ShareData.sharedIds[0] = 6;
			}
			else
			{
				ShareData.sharedIds[1] = 6;
			}
		}
		if (data.vsStatisData.maxPottedInOneShoot >= ShareData.magicShotNum)
		{
			if (ShareData.sharedIds[0] == -1)
			{
				ShareData.sharedIds[0] = 7;
			}
			else
			{
				ShareData.sharedIds[1] = 7;
			}
		}
		// Threshold is 8 balls for eight-ball and 9 for any other pool type.
		int num = (data.poolType != PoolType.EIGHTBALL) ? 9 : 8;
		if (data.vsStatisData.pottedCountInOneTurn >= num)
		{
			if (ShareData.sharedIds[0] == -1)
			{
				ShareData.sharedIds[0] = 8;
			}
			else
			{
				ShareData.sharedIds[1] = 8;
			}
		}
		if (data.vsStatisData.isPot8BallInFirstShoot)
		{
			if (ShareData.sharedIds[0] == -1)
			{
				ShareData.sharedIds[0] = 9;
			}
			else
			{
				ShareData.sharedIds[1] = 9;
			}
		}
		return ShareData.sharedIds;
	}
}
