/*
 * Copies reward items received as protocol messages into plain objects holding a type, an id and a
 * count, for the dialog code to use.
 */
using System;
using System.Collections.Generic;

public class RewardItem1
{
    public int Type { get; set; }

    public int Id { get; set; }

    public int Num { get; set; }

    public static RewardItem1 ConvertFrom(com.zenradex.proto.CCItemEx item)
    {
        return new RewardItem1
        {
            Type = item.Type,
            Id = item.Id,
            Num = (int)item.Num
        };
    }

    public static List<RewardItem1> ConvertFrom(IList<com.zenradex.proto.CCItemEx> items)
    {
        List<RewardItem1> list = new List<RewardItem1>();
        // Output keeps the input order, so index i in both lists refers to the same reward.
        for (int i = 0; i < items.Count; i++)
        {
            list.Add(RewardItem1.ConvertFrom(items[i]));
        }
        return list;
    }
}
