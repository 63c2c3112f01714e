/*
 * Loads exchange rows and converts their exchange and cost text into item arrays. Each stage row
 * is then linked to the non-stage rows that share its m_StageType.
 */
using System.Collections.Generic;
using PeldeRia.GameItem;
using UnityEngine;
using PeldeRia.ConfigData;

public class ActivityExchangeData : ConfigDataEx<ActivityExchangeData>
{
	public string m_ExchangeItems;
	public string m_CostItem;
	public int m_CostType;
	public int m_RepeatType;
	public int m_TopLimit;
	public int m_RecommendLevel;
	public int m_PerformanceLevel;
	public int m_StageType;
	public int m_StageLevel;
	public int m_ActivityId;
    public string m_Title;

	public ActivityExchangeData() { }
	public ActivityExchangeData(string name): base(name) { }
	public ExchangeItem[] ExchangeItems;
	public CostItem[] CostItems;
	public List<ActivityExchangeData> PreExchangeDatas;

    public string m_Des;
	public override void LoadData()
	{
		base.LoadData();
		
		for(int i = 0;i<datas.Length;i++)
		{
			datas[i].ExchangeItems = ExchangeItem.ConvertItems(datas[i].m_ExchangeItems);
			datas[i].CostItems = CostItem.ConvertItems(datas[i].m_CostItem);

			// Every stage row rescans the whole table, so this step costs rows squared. A stage
			// row with no matching rows gets an empty list, and non-stage rows keep
			// PreExchangeDatas null.
			if (datas[i].IsStage)
			{
				datas[i].PreExchangeDatas = new List<ActivityExchangeData>();
				
				for (int j = 0; j < datas.Length; ++j)
				{
					if (datas[j].m_StageType == datas[i].m_StageType && !datas[j].IsStage)
					{
						datas[i].PreExchangeDatas.Add(datas[j]);
					}
				}
			}
		}		
	}

    /// <summary>
    /// A row counts as a stage when m_StageLevel is zero or more; a negative level marks an
    /// ordinary exchange row.
    /// </summary>
    public bool IsStage
    {
        get { return m_StageLevel >= 0; }
    }
	
}
