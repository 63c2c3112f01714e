/*
 * Loads purchasable item rows (type, sub id, count, price) into a static array and serves them by
 * array position. LoadData reads the external copy when flagged valid, else reads the bundled
 * resource and copies it out, then parses the row count from the second line and rows from the
 * third.
 */
using System;
using PeldeRia;
using UnityEngine;

public class PurchaseItemData : ConfigData
{
	private static PurchaseItemData[] datas;

	public int m_Id;

	public int m_Type;

	public int m_SubId;

	public int m_Num;

	public int m_Price;

	public PurchaseItemData()
	{
	}

	public PurchaseItemData(string name) : base(name)
	{
	}

	private static int NUM = 15;

	public override void LoadData()
	{
		// Recorded before the read; only a failed external read leads to one retry from the
		// bundled resource.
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
				// Commas are removed before conversion, so "1,500" reads as 1500; a non-numeric
				// count throws into the catch block.
				array[1] = array[1].Replace(",", string.Empty);
				int num = Convert.ToInt32(array[1]);
				if (PurchaseItemData.datas == null || num != PurchaseItemData.NUM)
				{
					PurchaseItemData.datas = new PurchaseItemData[num];
					PurchaseItemData.NUM = num;
				}
				PurchaseItemData purchaseItemData = new PurchaseItemData();
				int startLine = 2;
				object[] array2 = ParseData.ParseObjects(purchaseItemData.GetType(), array, startLine, num);
				for (int i = 0; i < array2.Length; i++)
				{
					PurchaseItemData.datas[i] = (array2[i] as PurchaseItemData);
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

	public static PurchaseItemData GetPurchaseItemDataById(int id)
	{
		// Index is position in the file, not m_Id.
		return PurchaseItemData.datas[id];
	}

	public string toString()
	{
		return " m_id=" + this.m_Id;
	}
}
