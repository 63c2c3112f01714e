/*
 * Parses cost items from text: ConvertItem reads one "type%id%num" entry, and ConvertItems splits
 * a list on "%%" and converts each entry.
 */
using System;
using UnityEngine;
using SGF;
using SGF.Asset;

namespace PeldeRia.GameItem
{
	/// <summary>
	/// 消耗物品
	/// </summary>
	public class CostItem : GameItem
	{
		const string LOG_TAG = "CostItem";

		public CostItem()
		{}

		/// <summary>
		/// 格式: type%id%num
		/// </summary>
		/// <param name="itemStr">Cost item string.</param>
		/// <returns></returns>
		public static CostItem ConvertItem(string itemStr)
		{
			try
			{
				// Only the first three fields are read and any more are ignored; fewer fields, or
				// non-numeric ones, are logged and yield null.
				string[] itemInfoStrs = itemStr.Split('%');
				if (itemInfoStrs.Length < 3)
				{
					throw new Exception("CostItem ConvertItem(): itemStr's format is not correct!");
				}

				CostItem costItem = new CostItem
					{
						Type = System.Convert.ToInt32(itemInfoStrs[0]),
						Id = System.Convert.ToInt32(itemInfoStrs[1]),
						Num = System.Convert.ToInt32(itemInfoStrs[2])
					};

				return costItem;
			}
			catch (Exception e)
			{
				Debuger.LogError(e);
				return null;
			}
		}

		//将消耗物品的字符串表示转化为消耗物品实例对象
		public static CostItem[] ConvertItems(string itemsStr)
		{
			// Example: "1%20%5%%2%7%1" gives two items, (1,20,5) and (2,7,1). Empty input gives an
			// empty array, and a bad entry leaves null in its slot.
			string[] itemStrs = itemsStr.Split(new[] { "%%" }, System.StringSplitOptions.RemoveEmptyEntries);
			CostItem[] result = new CostItem[itemStrs.Length];

			if (itemStrs.Length > 0)
			{
				for (int i = 0; i < itemStrs.Length; i++)
				{
					result[i] = ConvertItem(itemStrs[i]);
				}
			}

			return result;
		}
	}
}
