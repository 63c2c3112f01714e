/*
 * Stores purchase records so each can be found again by its token. AddItem keeps at most one item
 * per non-empty token, IsContain tests whether a token is present, and DeleteItem drops every item
 * carrying it.
 */
using System.Collections.Generic;

public class PurchaseData : RWData {
    public static readonly string prefsKey = "PurchaseData";

    public List<PurchaseDataItem> items;

    public PurchaseData()
        : base()
    {
        items = new List<PurchaseDataItem>();
    }

    public void AddItem(PurchaseDataItem item)
    {
        string token = item.token;
        // Items with a null or empty token are discarded without being stored.
        if (token == null || token == string.Empty)
            return;

        if (!IsContain(token))
        {
            items.Add(item);
        }
    }

    public void DeleteItem(string token)
    {
        for (int i = 0; i < items.Count; i++ )
        {
            if (items[i].token.Equals(token))
            {
                items.Remove(items[i]);
                // Stepping i back re-checks the item that shifted into this slot after removal, so
                // adjacent matches are all removed.
                i--;
            }
        }
    }

    public bool IsContain(string token)
    {
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].token.Equals(token))
            {
                return true;
            }
        }

        return false;
    }
}

public class PurchaseDataItem
{
    public string productId;       // 订单锁对应的物品Id
    public string packageName;     // 购买应用的包名
    public string token;           // token用于区分玩家和订单，每个玩家和订单的token是唯一的
    public string payLoad;         // 卖家提供的用于校验数据

    public PurchaseDataItem()
    {
        productId = string.Empty;
        packageName = string.Empty;
        token = string.Empty;
        payLoad = string.Empty;
    }

    public PurchaseDataItem(string productId, string packageName, string token, string payLoad)
    {
        this.productId = productId;
        this.packageName = packageName;
        this.token = token; 
        this.payLoad = payLoad;
    }
}
