/*
 * Parses exchange prizes from text, one "type%id%num" entry per item; ConvertItems splits a list
 * on "%%" and converts each entry with ConvertItem.
 */
using System;
using UnityEngine;
using SGF;
using SGF.Asset;

namespace PeldeRia.GameItem
{
	/// <summary>
	/// 兑换奖品
	/// </summary>
	public class ExchangeItem : GameItem
	{
		const string LOG_TAG = "ExchangeItem";

		public ExchangeItem()
		{}

		/// <summary>
		/// 格式: type%id%num
		/// </summary>
		/// <param name="itemStr">Item string.</param>
		/// <returns></returns>
		public static ExchangeItem ConvertItem(string itemStr)
		{
			try
			{
				// Fields past the third are ignored. Fewer than three fields, or any field that is
				// not an integer, is logged and returns null.
				string[] itemInfoStrs = itemStr.Split('%');
				if (itemInfoStrs.Length < 3)
				{
					throw new Exception("ExchangeItem ConvertItem(): itemStr's format is not correct!");
				}

				ExchangeItem exchangeItem = new ExchangeItem
					{
						Type = System.Convert.ToInt32(itemInfoStrs[0]),
						Id = System.Convert.ToInt32(itemInfoStrs[1]),
						Num = System.Convert.ToInt32(itemInfoStrs[2])
					};

				return exchangeItem;
			}
			catch (Exception e)
			{
				Debuger.LogError(e);
				return null;
			}
		}

		//将兑换物品的字符串表示转化为兑换物品实例对象
		public static ExchangeItem[] ConvertItems(string itemsStr)
		{
			// Empty entries are dropped, so "3%1%10%%%%4%2%1" still gives two items. An entry that
			// fails to parse stays null in the result.
			string[] itemStrs = itemsStr.Split(new[] { "%%" }, System.StringSplitOptions.RemoveEmptyEntries);
			ExchangeItem[] result = new ExchangeItem[itemStrs.Length];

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
