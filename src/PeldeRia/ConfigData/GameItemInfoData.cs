/*
 * Holds info text per item type and item id pair, loaded by the generic base loader.
 */
using UnityEngine;

namespace PeldeRia.ConfigData
{
	public class GameItemInfoData : ConfigDataEx<GameItemInfoData>
	{
		public int m_ItemType;

		public int m_ItemId;

		public string m_Info;

		public GameItemInfoData()
		{
		}

		public GameItemInfoData(string name) : base(name)
		{
		}

		/// <summary>
		/// Linear search returning the first row matching both type and id; null when nothing
		/// matches or the table is not loaded.
		/// </summary>
		public static GameItemInfoData GetInfo(int type, int id)
		{
			if (GameItemInfoData.datas != null)
			{
				for (int i = 0; i < GameItemInfoData.datas.Length; i++)
				{
					if (GameItemInfoData.datas[i].m_ItemType == type && GameItemInfoData.datas[i].m_ItemId == id)
					{
						return GameItemInfoData.datas[i];
					}
				}
			}
			return null;
		}
	}
}
