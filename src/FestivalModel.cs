using System;
using System.Collections.Generic;
using com.zenradex.proto;
using PeldeRia.ConfigData;

/// <summary>
/// Data of the festival (activity 2): its coins (item type 1000), letters (item type 1003), the
/// progress of its coin tasks and prizes, the cost of a letter box and its end time. The lists and
/// the letter ids are kept once made, because the views build their rows from them once.
/// </summary>
public class FestivalModel
{
	public const int CoinType = 1000;
	public const int LetterType = 1003;

	int _coinNum;
	Dictionary<int, CCItem> _letterItemsDict = new Dictionary<int, CCItem>();
	Dictionary<int, string> _letterIdDict = new Dictionary<int, string>();
	List<CCActivityContentDataItem> _contentDataItems = new List<CCActivityContentDataItem>();
	List<CCActivityExchangeDataItem> _exchangeDataItems = new List<CCActivityExchangeDataItem>();

	/// <summary>
	/// Called with the new count whenever the coins change.
	/// </summary>
	public Action<int> onCoinNumChanged;

	public FestivalModel()
	{
		// Every letter the festival sells gets a row, owned or not.
		ActivityGoodsPriceData[] prices = ConfigDataEx<ActivityGoodsPriceData>.datas;
		if (prices != null)
		{
			for (int i = 0; i < prices.Length; i++)
			{
				if (prices[i].m_ActivityId == FestivalModule.ActivityId && prices[i].GoodsItem != null && prices[i].GoodsItem.Type == LetterType)
				{
					AddLetter(prices[i].GoodsItem.Id, 0);
				}
			}
		}

		// The box cost of the table holds until the server sends its own.
		OpenLetterBoxCost = CCItem.DefaultInstance;
		ActivityComCostData[] costs = ConfigDataEx<ActivityComCostData>.datas;
		if (costs != null)
		{
			for (int i = 0; i < costs.Length; i++)
			{
				if (costs[i].m_ActivityId == FestivalModule.ActivityId && costs[i].CostItem != null)
				{
					OpenLetterBoxCost = CCItem.CreateBuilder().SetType(costs[i].CostItem.Type).SetId(costs[i].CostItem.Id).SetNum(costs[i].CostItem.Num).Build();
					break;
				}
			}
		}
	}

	public bool Inited { get; private set; }

	public long EndTime { get; private set; }

	public int CoinNum
	{
		get
		{
			return _coinNum;
		}

		set
		{
			_coinNum = value;
			if (onCoinNumChanged != null)
			{
				onCoinNumChanged(value);
			}
		}
	}

	/// <summary>
	/// The owned count of each letter, keyed by letter id.
	/// </summary>
	public Dictionary<int, CCItem> LetterItemsDict
	{
		get { return _letterItemsDict; }
	}

	/// <summary>
	/// The letter each letter id stands for: id 0 is "A", 1 is "B" and so on.
	/// </summary>
	public Dictionary<int, string> LetterIdDict
	{
		get { return _letterIdDict; }
	}

	public List<CCActivityContentDataItem> ContentDataItems
	{
		get { return _contentDataItems; }
	}

	public List<CCActivityExchangeDataItem> ExchangeDataItems
	{
		get { return _exchangeDataItems; }
	}

	public CCItem OpenLetterBoxCost { get; private set; }

	public void Update(CCActivityItem item)
	{
		EndTime = item.EndTime;

		if (item.HasTaskData)
		{
			_contentDataItems.Clear();
			_contentDataItems.AddRange(item.TaskData.ContentDataItemsList);
		}

		if (item.HasExchangeData)
		{
			_exchangeDataItems.Clear();
			_exchangeDataItems.AddRange(item.ExchangeData.ExchangeDataItemsList);
		}

		if (item.HasGoods)
		{
			UpdateGoods(item.Goods);
		}

		UpdateCosts(item.ComCostItemsList);

		Inited = true;
	}

	/// <summary>
	/// The goods list is the whole stock, so a letter missing from it is down to 0.
	/// </summary>
	public void UpdateGoods(CCActivityGoods goods)
	{
		List<int> ids = new List<int>(_letterItemsDict.Keys);
		for (int i = 0; i < ids.Count; i++)
		{
			AddLetter(ids[i], 0);
		}

		int coinNum = 0;
		for (int i = 0; i < goods.ItemsCount; i++)
		{
			CCItem item = goods.ItemsList[i];
			switch (item.Type)
			{
				case CoinType:
				coinNum = item.Num;
				break;
				case LetterType:
				AddLetter(item.Id, item.Num);
				break;
			}
		}
		CoinNum = coinNum;
	}

	public void UpdateCosts(IList<CCActivityComCostItem> costItems)
	{
		for (int i = 0; i < costItems.Count; i++)
		{
			if (costItems[i].ActivityId == FestivalModule.ActivityId && costItems[i].HasCostItem)
			{
				OpenLetterBoxCost = costItems[i].CostItem;
			}
		}
	}

	/// <summary>
	/// A target in the reply replaces the one with its id, or is added.
	/// </summary>
	public void UpdateContentDataItems(IList<CCActivityContentDataItem> items)
	{
		for (int i = 0; i < items.Count; i++)
		{
			int index = _contentDataItems.FindIndex(d => d.Id == items[i].Id);
			if (index >= 0)
			{
				_contentDataItems[index] = items[i];
			}
			else
			{
				_contentDataItems.Add(items[i]);
			}
		}
	}

	public void UpdateExchangeDataItem(CCActivityExchangeDataItem item)
	{
		int index = _exchangeDataItems.FindIndex(d => d.Id == item.Id);
		if (index >= 0)
		{
			_exchangeDataItems[index] = item;
		}
		else
		{
			_exchangeDataItems.Add(item);
		}
	}

	void AddLetter(int id, int num)
	{
		_letterItemsDict[id] = CCItem.CreateBuilder().SetType(LetterType).SetId(id).SetNum(num).Build();
		if (!_letterIdDict.ContainsKey(id))
		{
			_letterIdDict[id] = ((char)('A' + id)).ToString();
		}
	}
}
