/*
 * Another slot reward table using SlotData's row layout, with its own hiding static array and
 * count so it loads independently of SlotData and SlotFestivalData. LoadData fully replaces the
 * base loader, reading the external copy first and the bundled resource on fallback.
 */
using System;
using PeldeRia;
using UnityEngine;

public class SlotPayData : SlotData
{
	private static SlotPayData[] datas;

	public SlotPayData()
	{
	}

	public SlotPayData(string name) : base(name)
	{
	}

	public static new int NUM = 20;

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
				if (SlotPayData.datas == null || num != SlotPayData.NUM)
				{
					SlotPayData.datas = new SlotPayData[num];
					SlotPayData.NUM = num;
				}
				SlotPayData slotPayData = new SlotPayData();
				int startLine = 2;
				object[] array2 = ParseData.ParseObjects(slotPayData.GetType(), array, startLine, num);
				for (int i = 0; i < array2.Length; i++)
				{
					SlotPayData.datas[i] = (array2[i] as SlotPayData);
					// Probabilities are stored as fractions, so 5 percent becomes 0.05.
					SlotPayData.datas[i].m_Probability /= 100f;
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

	public static SlotPayData GetSlotPayData(int id)
	{
		// Positional lookup into this class's own table.
		return SlotPayData.datas[id];
	}
}
