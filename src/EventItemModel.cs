/*
 * Holds one event's fields and builds one EventRedeemItemModel per rewards entry; UpdateRedeem
 * pushes progress and collected state to redeem models by id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using PeldeRia.VALVIVIO.Framework;

public class EventItemModel
{
    public EventItemModel(int id, int type, string name,
                             string info, long startTime, long endTime,
                             List<EventRewardsData> datas, bool isNext)
    {
        // With null data every property keeps its default, including a null RedeemItemModels.
        if (datas == null)
        {
            return;
        }
        Id = id;
        Type = type;
        Name = name;
        Info = info;
        IsNext = isNext;
        StartTime = startTime;
        EndTime = endTime;
        RedeemItemModels = new List<EventRedeemItemModel>(datas.Count);
        for (int i = 0; i < datas.Count; ++i)
        {
            EventRedeemItemModel redeemItemModel = new EventRedeemItemModel(datas[i]);
            RedeemItemModels.Add(redeemItemModel);
        }
    }

    public int Id { get; private set; }
    public int Type { get; private set; }
    public string Name { get; private set; }
    public string Info { get; private set; }
    public long StartTime { get; private set; }
    public long EndTime { get; private set; }
    public List<EventRedeemItemModel> RedeemItemModels { get; set; }
    public bool CanShow { get; set; }
    public bool IsNext { get; private set; }

    public void UpdateRedeem(int id, int progress, bool collected)
    {
        // Every redeem model with a matching id is updated, and an unknown id changes nothing.
        for (int i = 0; i < RedeemItemModels.Count; ++i)
        {
            if (RedeemItemModels[i].Id == id)
            {
                RedeemItemModels[i].Update(progress, collected);
            }
        }
    }
}
