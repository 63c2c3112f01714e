/*
 * A second slot reward table with the SlotData row layout, held in its own static array and count
 * that hide the SlotData ones, so loading it leaves SlotData's table untouched. Its LoadData
 * replaces SlotData's rather than calling it, repeating the external-first load with resource
 * fallback.
 */
using System;
using PeldeRia;
using UnityEngine;

public class SlotFestivalData : SlotData
{
	private static SlotFestivalData[] datas;

	public SlotFestivalData()
	{
	}

	public SlotFestivalData(string name) : base(name)
	{
	}

	/// <summary>
	/// Separate from SlotData.NUM; updated whenever the loaded row count differs.
	/// </summary>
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
				if (SlotFestivalData.datas == null || num != SlotFestivalData.NUM)
				{
					SlotFestivalData.datas = new SlotFestivalData[num];
					SlotFestivalData.NUM = num;
				}
				SlotFestivalData slotFestivalData = new SlotFestivalData();
				int startLine = 2;
				object[] array2 = ParseData.ParseObjects(slotFestivalData.GetType(), array, startLine, num);
				for (int i = 0; i < array2.Length; i++)
				{
					SlotFestivalData.datas[i] = (array2[i] as SlotFestivalData);
					// Same percentage to fraction conversion as SlotData, e.g. 40 becomes 0.4.
					SlotFestivalData.datas[i].m_Probability /= 100f;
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

	public static SlotFestivalData GetSlotFestivalData(int id)
	{
		return SlotFestivalData.datas[id];
	}
}
