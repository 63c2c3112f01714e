/*
 * Keeps the player's achievement progress in a dictionary keyed by string id, holding an id, state
 * and count for each entry. Server records are merged in through UpdateData, and Get_DD_Ach
 * returns an existing entry or adds a zeroed one, so both paths fill the same achs map.
 */
using System.Collections.Generic;
using com.zenradex.proto;

public class AchData : RWData
{
	public static readonly string prefsKey = "AchData";

	public Dictionary<string, DD_Ach> achs;

	public AchData()
	{
		this.achs = new Dictionary<string, DD_Ach>();
	}

	public DD_Ach Get_DD_Ach(AchievementData data)
	{
		if (this.achs.ContainsKey(data.m_KeyId))
		{
			return this.achs[data.m_KeyId];
		}
		DD_Ach dD_Ach = new DD_Ach(data.m_Id, 0, 0);
		this.achs.Add(data.m_KeyId, dD_Ach);
		return dD_Ach;
	}

	public void UpdateData(CCAchData achData)
	{
		this.UpdateItems(achData.ItemsList);
	}

	private void UpdateItem(CCRecordItem item)
	{
		string key = this.Key(item.Id);
		if (this.achs.ContainsKey(key))
		{
			this.achs[key].Update(item);
		}
		else
		{
			DD_Ach value = new DD_Ach(item);
			this.achs.Add(key, value);
		}
	}

	private void UpdateItems(IList<CCRecordItem> items)
	{
		for (int i = 0; i < items.Count; i++)
		{
			this.UpdateItem(items[i]);
		}
	}

	/// <summary>
	/// Server ids become their decimal text, so 7 becomes "7"; they share an entry with Get_DD_Ach
	/// only when m_KeyId uses that form.
	/// </summary>
	private string Key(int id)
	{
		return id + string.Empty;
	}
}

public class DD_Ach
{
	public int id;

	public int state;

	public int num;

	public DD_Ach()
	{
	}

	public DD_Ach(int id, int state, int num)
	{
		this.id = id;
		this.state = state;
		this.num = num;
	}

	public DD_Ach(CCRecordItem item)
	{
		this.Update(item);
	}

	public void Update(CCRecordItem item)
	{
		this.id = item.Id;
		this.state = item.State;
		this.num = item.Num;
	}
}
