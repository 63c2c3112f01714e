/*
 * Rows per level loaded by the generic base loader; each row's m_Item text is converted into
 * RewardLimitItem, and a message is logged once conversion finishes.
 */
using PeldeRia;
using PeldeRia.ConfigData;
using PeldeRia.GameItem;
using SGF;

public class PiggyData : ConfigDataEx<PiggyData>
{
	public int m_Level;

	public string m_Item;

	public float m_EntryFeeP;

	public int m_EntryFeeMax;

	public string m_BillPrice;

	public RewardItem RewardLimitItem;

	public PiggyData()
	{
	}

	public PiggyData(string name) : base(name)
	{
	}

	public override void LoadData()
	{
		base.LoadData();
		for (int i = 0; i < PiggyData.datas.Length; i++)
		{
			PiggyData.datas[i].RewardLimitItem = RewardItem.ConvertItem(PiggyData.datas[i].m_Item);
		}
		DebugerExtension.LogError(this, "Piggy load over");
	}

	/// <summary>
	/// Returns the first row whose m_Level equals level, scanning in table order, or null when none
	/// does.
	/// </summary>
	public static PiggyData GetDataByLevel(int level)
	{
		for (int i = 0; i < PiggyData.datas.Length; i++)
		{
			if (PiggyData.datas[i].m_Level == level)
			{
				return PiggyData.datas[i];
			}
		}
		return null;
	}
}
