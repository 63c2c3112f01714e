/*
 * Parses reward items from text. As with the other item types, an entry is "type%id%num", but the
 * num field may be "min#max". That form marks a random amount, leaves Num at 0 and puts the bounds
 * in MinNum and MaxNum. ConvertItems splits a list on "%%" and converts each entry.
 */
using UnityEngine;
using System;
using SGF;
using SGF.Asset;

namespace PeldeRia.GameItem
{
	/// <summary>
	/// 奖品物品
	/// </summary>
	public class RewardItem : GameItem
	{
		const string LOG_TAG = "RewardItem";

		public RewardItem()
		{}
		
		public RewardItem(int type, int id, int num) : base(type, id, num)
		{}

		/// <summary>
		/// 最少数量
		/// </summary>
		public int MinNum { get; set; }

		/// <summary>
		/// 最多数量
		/// </summary>
		public int MaxNum { get; set; }

		/// <summary>
		/// 是否是随机数量
		/// </summary>
		public bool IsRandomNum { get; set; }

		/// <summary>
		/// 将道具相关信息提取到 GameItem 实例中，格式：type%id%num
		/// </summary>
		/// <returns>The item.</returns>
		/// <param name="itemStr">Item string.</param>
		public static RewardItem ConvertItem(string itemStr)
		{
			try
			{
				string[] itemInfoStrs = itemStr.Split('%');
				if (itemInfoStrs.Length < 3)
				{
					throw new Exception("RewardItem ConvertItem(): itemStr's format is not correct!");
				}

				// Example: "3%12%10#50" gives Type 3, Id 12, Num 0, MinNum 10, MaxNum 50 and
				// IsRandomNum true; "3%12%7" gives Num 7 and zero bounds.
				bool isRandomNum = itemInfoStrs[2].Contains("#");
				int convertedNum = 0;
				int convertedMinNum = 0;
				int convertedMaxNum = 0;

				if (isRandomNum)
				{
					convertedNum = 0;

					string[] numStrs = itemInfoStrs[2].Split('#');
					// A field such as "10#20#30" fails here. This and every other parse error is
					// caught below, logged and turned into null.
					if (numStrs.Length != 2)
					{
						throw new UnityException("RewardItem ConvertItem(): iteStr's format is not correct, no min and max num");
					}

					convertedMinNum = System.Convert.ToInt32(numStrs[0]);
					convertedMaxNum = System.Convert.ToInt32(numStrs[1]);
				}
				else
				{
					convertedNum = System.Convert.ToInt32(itemInfoStrs[2]);
				}

				RewardItem rewardItem = new RewardItem
				{
					Type = System.Convert.ToInt32(itemInfoStrs[0]),
					Id = System.Convert.ToInt32(itemInfoStrs[1]),
					Num = convertedNum,
					MinNum = convertedMinNum,
					MaxNum = convertedMaxNum,
					IsRandomNum = isRandomNum
				};

				return rewardItem;
			}
			catch (Exception e)
			{
				Debuger.LogError(e);
				return null;
			}
		}

		/// <summary>
		/// 格式：type%id%num%%type%id%weight
		/// </summary>
		/// <param name="itemsStr">Items string.</param>
		public static RewardItem[] ConvertItems(string itemsStr)
		{
			// Empty entries are skipped, and entries that fail to parse stay null in the returned
			// array.
			string[] itemStrs = itemsStr.Split(new[] { "%%" }, System.StringSplitOptions.RemoveEmptyEntries);
			RewardItem[] result = new RewardItem[itemStrs.Length];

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
