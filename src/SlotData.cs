/*
 * Loads slot reward rows (type, sub id, level, count, probability) into a static array served by
 * position, converting each probability from a percentage to a fraction. SlotFestivalData and
 * SlotPayData reuse these fields with their own tables.
 */
using System;
using PeldeRia;
using UnityEngine;

public class SlotData : ConfigData
{
	private static SlotData[] datas;

	public int id;

	public int m_Type;

	public int m_SubId;

	public int m_level;

	public int m_Num;

	public float m_Probability;

	public SlotData()
	{
	}

	public SlotData(string name) : base(name)
	{
	}

	public static int NUM = 20;

	public override void LoadData()
	{
		// Saved before reading so that only a failed external read falls back once to the bundled
		// resource.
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
				if (SlotData.datas == null || num != SlotData.NUM)
				{
					SlotData.datas = new SlotData[num];
					SlotData.NUM = num;
				}
				SlotData slotData = new SlotData();
				int startLine = 2;
				object[] array2 = ParseData.ParseObjects(slotData.GetType(), array, startLine, num);
				for (int i = 0; i < array2.Length; i++)
				{
					SlotData.datas[i] = (array2[i] as SlotData);
					// Turns a percentage into a fraction, e.g. 25 into 0.25.
					SlotData.datas[i].m_Probability /= 100f;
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

	public static SlotData GetSlotData(int id)
	{
		// Index is position in the file; the row's own id field is separate.
		return SlotData.datas[id];
	}

	public string toString()
	{
		return " m_id=" + this.id;
	}
}
