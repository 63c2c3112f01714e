/*
 * Keeps the received gift list and the grid of pooled GiftItem rows that shows it. Data comes from
 * two places: a full mail response in InitGiftDatas, accepted once until ResetAll, and server
 * pushes in OnNewGift. Both skip CreateTimes already listed and set giftDatasChanged, so the next
 * Show rebuilds up to 30 rows. Accepting one or all gifts sends mail and friend requests, shows a
 * waiting dialog and starts a timeout. OnMailOperateResponse stops that timer, shows rewards or a
 * failure dialog, removes the handled gifts and rows, and updates the balance. List changes are
 * reported through MailDlgCtr.OnMailListChanged.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using PeldeRia.TimerUtil;

public class GiftBoxMgr : MonoBehaviour
{
    /// <summary>
    /// Cap on rows built by InitGiftItems: with 45 gifts in giftDatas, rows are built for the first
    /// 30 while all 45 stay in the data list.
    /// </summary>
    private const int MaxGiftNum = 30;

    /// <summary>
    /// Timeout handed to Timer.Start for every accept request; if no mail reply stops the timer
    /// first, OnOverTime shows the connection-failure dialog.
    /// </summary>
    private const int OverTimeTime = 12;

    /// <summary>
    /// Set by the first non-empty InitGiftDatas call; later full responses are ignored until
    /// ResetAll clears it.
    /// </summary>
    private bool giftListInited = false;

    //数据模型
    private List<GiftData> giftDatas = null;

    //礼物列表功能表现
    public UIScrollView giftListScrollView;

    public UIGrid giftItemGrid;

    //礼物移除缓存树
    public Transform giftItemCache;

    public UILabel noGiftLabel;

    public UIButton acceptAllBtn;

    private GameObject giftItemPrefab;

    /// <summary>
    /// The delete paths search usedObjects by CreateTime to free the row that shows a removed gift.
    /// </summary>
    private ObjectPool<GiftItem> giftItemPool = new ObjectPool<GiftItem>(0, 1);

    /// <summary>
    /// Only one accept timeout is live at a time: every accept stops an active timer before
    /// starting a new one, and a mail reply stops it while gifts are listed.
    /// </summary>
    private Timer acceptGiftTimer = Timer.Invalid;

    public UIBadgeButton badgeBtn;

    //标记数据模型 是否发生改变
    private bool giftDatasChanged = true;

    #region Operation

    public bool IsShowing
    {
        get;
        set;
    }

    public void Show()
    {
        IsShowing = true;

        gameObject.SetActiveRecursively(true);

        // Keeps the cache tree, where GiftItem.IReset parks freed rows, hidden after the recursive
        // activation above.
        giftItemCache.gameObject.SetActiveRecursively(false);

        //初始化礼物列表
        InitGiftItems();

        //重排ITEM排列顺序  在第一次Show之前 即已经从服务器请求Gift数据了
        ReorderGiftItems();

        CheckEmpty();
    }

    public void Hide()
    {
        IsShowing = false;

        gameObject.SetActiveRecursively(false);
    }

    //通过 FriendDlgCtr.OnGetMailsResponse  触发
    public void InitGiftDatas(com.zenradex.proto.CCGetMailsResponse res)
    {
        // Empty or missing responses leave all state untouched, so a later non-empty response can
        // still initialize the list.
        if (res == null || res.ItemsList.Count == 0) return;

        if (giftListInited) return;

        giftListInited = true;

        //model数据
        if (giftDatas == null) giftDatas = new List<GiftData>(res.ItemsList.Count / 2);

        for (int i = 0; i < res.ItemsList.Count; i++)
        {
            com.zenradex.proto.CCMailItemEx data = res.ItemsList[i];

            // Only items whose Type is 1 become gifts; a CreateTime already listed marks a
            // duplicate, so items at 100, 100 and 200 add two gifts.
            if (data.Item.Type == 1)
            {
                //convert to data type
                GiftData convertData = GiftData.ConvertFrom(data);
                bool diff = false;

                for (int j = 0; j < giftDatas.Count; j++)
                {
                    if (giftDatas[j].CreateTime == convertData.CreateTime)
                    {
                        diff = true;

                        break;
                    }
                }

                if (!diff) giftDatas.Add(convertData);
            }
        }

        //伴随数据更新  通知其他界面
        UIMgr2D.Instance().MailDlgCtr.OnMailListChanged();

        //标记数据发生改变 需要通知UI进行更新
        giftDatasChanged = true;

        //是否正在显示中
        if (IsShowing) Show();
    }
    #endregion

    #region GiftList UI
    private void InitGiftItems()
    {
        if (!giftItemGrid || giftDatas == null) { return; }

        // Rows are rebuilt only after InitGiftDatas or OnNewGift has marked the data changed;
        // otherwise Show keeps the existing rows.
        if (!giftDatasChanged) return;

        giftDatasChanged = true;//GiftItemGrid初始化为true后 可能由于 OverTime/满30个等情况 在计算中变为false 后续计算中再也无法改变为true了 导致 数据列表无变化排序也停止

        //挂文
        giftItemPool.NewObject = GenGiftItem;

        // Hands SortComparison to the grid as its custom sort.
        giftItemGrid.onCustomSort = SortComparison;

        //释放已用GiftItem
        giftItemPool.FreeAll();

        //从礼物列表数据模型 生成 对应的礼物列表界面
        for (int i = 0; i < giftDatas.Count && i < MaxGiftNum; i++)
        {
            // Obtain can yield null when GenGiftItem cannot load the prefab; that gift then gets
            // no row, but its index still counts toward the cap.
            GiftItem giftItem = giftItemPool.Obtain();

            if (!giftItem) continue;

            //init
            giftItem.GiftBoxMgr = this;

            giftItem.name = "GiftItem" + i;

            giftItemGrid.AddChild(giftItem.transform);

            giftItem.transform.localScale = Vector3.one;

            giftItem.transform.localPosition = Vector3.zero;

            giftItem.gameObject.SetActiveRecursively(true);

            giftItem.Init(giftDatas[i]);
        }

        Debug.LogError("InitGiftItem: " + giftDatas.Count);

        UIMgr2D.Instance().MailDlgCtr.OnMailListChanged();

        // Cleared only after a full rebuild, so a repeat Show without new data skips the rebuild.
        giftDatasChanged = false;
    }

    private void ReorderGiftItems()
    {
        giftItemGrid.Reposition();

        giftListScrollView.ResetPosition();

        giftItemCache.gameObject.SetActiveRecursively(false);
    }

    /// <summary>
    /// Returns the box to its uninitialized state: the next InitGiftDatas is accepted again, every
    /// row goes back to the pool, and the empty label shows.
    /// </summary>
    public void ResetAll()
    {
        giftListInited = false;

        if (giftDatas != null) giftDatas.Clear();

        giftDatas = null;

        if (giftItemPool != null) giftItemPool.FreeAll();

        CheckEmpty();

        giftListScrollView.ResetPosition();
    }


    /// <summary>
    /// Sorts newest first. For example, times 200 and 100 give the order 200, 100. Equal times
    /// return 0, and items without data keep their order.
    /// </summary>
    private int SortComparison(Transform left, Transform right)
    {
        Debug.LogError("GiftBoxMgr SortCompare");

        GiftItem l = left.GetComponent<GiftItem>();

        GiftItem r = right.GetComponent<GiftItem>();

        if (!l || !r || l.Data == null || r.Data == null) return 0;

        //让新加入的 找对数据的位置
        if (l.Data.CreateTime < r.Data.CreateTime) { return 1; } else if (l.Data.CreateTime > r.Data.CreateTime) { return -1; } else { return 0; }
        
    }

    private GiftItem GenGiftItem()
    {
        // The prefab is loaded once and cached. Null comes back if loading fails or the instance
        // lacks a GiftItem, and callers skip null rows.
        if (!giftItemPrefab) giftItemPrefab = Resources.Load("VALVIVIO/_Mail&Friend/GiftItem") as GameObject;

        if (!giftItemPrefab) { Debug.LogError("GiftItem Prefab is null"); return null; }

        GameObject itemGO = UnityEngine.Object.Instantiate(giftItemPrefab) as GameObject;

        return itemGO ? itemGO.GetComponent<GiftItem>() : null;
    }
    #endregion

    #region Accept Gift proc
    public void OnAcceptGift(GiftData data)
    {
        //查后台数据

        NetMgr.Instance().HandleMailsRequest(1, new List<long>() { data.CreateTime });

        // The mail request above names the gift by its CreateTime; this one names its sender.
        NetMgr.Instance().HandleFriendsRequest(2, new List<string>() { data.SenderId });

        //更新本地数据
        FriendData friendData = FriendMgr.Instance.GetFriendData(data.SenderId);

        // The friend's gift times are stamped with current server time without waiting for the
        // reply; an unknown sender is skipped.
        if (friendData != null)
        {
            friendData.LastSendGiftTime = TimeUtil.CurrentTimeMills_Server();

            friendData.ServerResponseTime = TimeUtil.CurrentTimeMills_Server();
        }

        UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowIn("WAITING", null, null, true, 0.5f);

        // Stopping an active timer first leaves a single timeout, for the newest request.
        if (acceptGiftTimer.IsActive) acceptGiftTimer.Stop();

        acceptGiftTimer = Timer.Start(OverTimeTime, OnOverTime, false);

        //flurry监控
        Flurry.Statis_SendGift(false);
    }

    public void OnAcceptAll()
    {
        // Requires giftDatas to be set; an empty list sends nothing.
        if (giftDatas.Count == 0) return;

        //加入数据
        List<long> ids = new List<long>(giftDatas.Count);

        List<string> friendIds = new List<string>(giftDatas.Count);

        for (int i = 0; i < giftDatas.Count; i++)
        {
            GiftData data = giftDatas[i];

            ids.Add(data.CreateTime);

            // Senders are de-duplicated while every gift id is kept: gifts from A, A and B send
            // three ids and two friend ids.
            if (!friendIds.Contains(data.SenderId)) friendIds.Add(data.SenderId);

            //flurry监控
            Flurry.Statis_SendGift(false);
        }

        NetMgr.Instance().HandleMailsRequest(1, ids);

        NetMgr.Instance().HandleFriendsRequest(2, friendIds);

        for (int i = 0; i < friendIds.Count; i++)
        {
            FriendData friendData = FriendMgr.Instance.GetFriendData(friendIds[i]);

            if (friendData != null)
            {
                friendData.LastSendGiftTime = TimeUtil.CurrentTimeMills_Server();

                friendData.ServerResponseTime = TimeUtil.CurrentTimeMills_Server();
            }
        }

        UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowIn("WAITING", null, null, true, 0.5f);

        if (acceptGiftTimer.IsActive) acceptGiftTimer.Stop();

        acceptGiftTimer = Timer.Start(OverTimeTime, OnOverTime, false);
    }

    public void OnOverTime()
    {
        AcceptGiftFailed(true);
    }

    private void AcceptGiftFailed(bool isOverTime)
    {
        //WARN 防止账户切换时 中途停止

        if (!IsShowing) return;

        // Reached only while the box is showing, so a timeout or failed reply while hidden shows
        // nothing.
        UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowInfo("FAILED", string.Empty, "Can not connect to server, please check your network.");
    }

    //通过 FriendDlgCtr.OnHandleMailsResponse 触发
    public void OnMailOperateResponse(com.zenradex.proto.CCHandleMailsResponse res)
    {
        Debug.LogError("GiftBoxMgr--OnResponse");

        // Replies are handled whether or not the box is showing, so accepted gifts are always
        // recorded.
        if (giftDatas == null || giftDatas.Count == 0) return;

        //停止超时定时器
        if (acceptGiftTimer.IsActive) acceptGiftTimer.Stop();

        // Only type 1 changes gifts. An empty item list returns before the balance update, one
        // item goes to AcceptSingleGiftResponse, and more go to AcceptAllGiftResponse. Types 0, 2
        // and any other value do nothing past the timer stop.
        switch (res.Type)
        {
            case 1:

                if (res.ItemList.Count == 0) return;

                if (res.ItemList.Count == 1)
                {
                    AcceptSingleGiftResponse(res.ItemList[0]);
                }
                else
                {
                    AcceptAllGiftResponse(res.ItemList);
                }

                //改变玩家Balance
                GameData.Instance().poolData.UpdateSelfData_Base(res.Player);

                UIMgr2D.Instance().menuPanelCtr.topGroupCtr.UpdateUI_Role();
                break;

            case 0:
            case 2:


                break;

        }
    }

    private void AcceptSingleGiftResponse(com.zenradex.proto.CCHandleMailItem item)
    {
        if (giftDatas.Count == 0) return;

        // Searches from the end for the gift whose CreateTime matches the reply; a reply matching
        // no gift changes nothing.
        for (int i = giftDatas.Count - 1; i >= 0; i--)
        {
            GiftData data = giftDatas[i];

            if (data.CreateTime == item.Time)
            {
                #region log
                // Any nonzero Result counts as failure. On success the dialog shows the gift's
                // first attachment, so a gift attaching 100 of an item shows 100. Either way the
                // gift is removed below.
                if (item.Result != 0)
                {
                    AcceptGiftFailed(false);
                }
                else
                {
                    List<RewardItem1> rewardItems = new List<RewardItem1>();

                    rewardItems.Add(new RewardItem1()
                    {
                        Id = giftDatas[i].Attaches[0].Id,

                        Type = giftDatas[i].Attaches[0].Type,

                        Num = giftDatas[i].Attaches[0].Num

                    });

                    UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowRewards(rewardItems, "CONGRATULATION", "You received the rewards", false);
                }
                #endregion
                //标记删除  重设状态
                data.Status = 2;

                DeleteGift(i);

                return;
            }
        }
    }

    /// <summary>
    /// Removes every entry with this CreateTime, not just the first, and frees each row showing it;
    /// the outer loop runs backwards so RemoveAt does not shift entries still to visit.
    /// </summary>
    private void DeleteGift(GiftData giftData)
    {
        for (int i = giftDatas.Count - 1; i >= 0; i--)
        {
            if (giftDatas[i].CreateTime == giftData.CreateTime)
            {
                giftDatas.RemoveAt(i);

                //挂回 释放ID

                for (int j = giftItemPool.usedObjects.Count - 1; j >= 0; j--)
                {
                    GiftItem item = giftItemPool.usedObjects[j];

                    if (item.Data.CreateTime == giftData.CreateTime)
                    {
                        giftItemPool.Free(item);
                    }
                }

                giftItemGrid.Reposition();

                UIMgr2D.Instance().MailDlgCtr.OnMailListChanged();
            }
        }

        CheckEmpty();
    }

    /// <summary>
    /// Frees matching rows before removing the data, because the row search reads giftDatas[index].
    /// It then relays out the grid, updates the empty state, notifies the mail dialog and redraws
    /// the remaining rows; an out-of-range index is ignored.
    /// </summary>
    private void DeleteGift(int index)
    {
        if (index < 0 || index >= giftDatas.Count) return;

        for (int i = giftItemPool.usedObjects.Count - 1; i >= 0; i--)
        {
            GiftItem item = giftItemPool.usedObjects[i];

            if (item.Data.CreateTime == giftDatas[index].CreateTime)
            {
                giftItemPool.Free(item);
            }
        }

        giftDatas.RemoveAt(index);

        giftItemGrid.Reposition();

        CheckEmpty();

        UIMgr2D.Instance().MailDlgCtr.OnMailListChanged();

        UpdateUi();
    }

    private void AcceptAllGiftResponse(IList<com.zenradex.proto.CCHandleMailItem> items)
    {
        if (giftDatas.Count == 0) return;

        // The reward is the first gift's first attachment times the successes: 5 replies with 3
        // Result values of 0 and an attachment Num of 100 show 300.
        int successCnt = 0;

        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].Result == 0)
            {
                successCnt += 1;
            }
        }

        if (successCnt == 0)
        {
            AcceptGiftFailed(false);
        }
        else
        {
            List<RewardItem1> rewardItems = new List<RewardItem1>();

            rewardItems.Add(new RewardItem1()
            {
                Id = giftDatas[0].Attaches[0].Id,

                Type = giftDatas[0].Attaches[0].Type,

                Num = giftDatas[0].Attaches[0].Num * successCnt,
            });

            Debug.LogError("ShowRewards");

            UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowRewards(rewardItems, "CONGRATULATION", "You received the rewards", false);
        }

        // Every gift is removed whatever the results, failed ones included.
        DeleteAllGift();
    }

    //清空压栈/物体池  
    private void DeleteAllGift()
    {
        giftDatas.Clear();

        giftItemPool.FreeAll();

        giftItemGrid.Reposition();

        CheckEmpty();

        UIMgr2D.Instance().MailDlgCtr.OnMailListChanged();

        UpdateUi();
    }
    #endregion

    #region NewGift proc
    //后台推 新的礼物列表
    public void OnNewGift(IList<com.zenradex.proto.CCMailItemEx> gifts)
    {
        // The list and the pool's row factory are set up here too, so a push works even if
        // InitGiftDatas and InitGiftItems have not run.
        if (giftDatas == null) giftDatas = new List<GiftData>(gifts.Count);

        //init Gift List
        giftItemPool.NewObject = GenGiftItem;

        for (int i = 0; i < gifts.Count; i++)
        {
            GiftData data = GiftData.ConvertFrom(gifts[i]);

            // ConvertFrom returns null for a null entry; such entries, and CreateTimes already
            // listed, are skipped.
            if (data == null) continue;

            bool diff = false;

            for (int j = 0; j < giftDatas.Count; j++)
            {
                if (giftDatas[j].CreateTime == data.CreateTime)
                {
                    diff = true;

                    break;
                }
            }

            if (diff) continue;

            giftDatas.Add(data);

            // While showing, the new gift gets a row at once. While hidden only the data is added,
            // and the flag set below makes the next Show rebuild every row.
            if (IsShowing)
            {
                GiftItem item = giftItemPool.Obtain();

                // A failed Obtain keeps the gift in the data but gives it no row until the next
                // rebuild.
                if (!item) continue;

                //init
                item.GiftBoxMgr = this;

                item.name = "MailItem" + giftDatas.Count;

                giftItemGrid.AddChild(item.transform);

                item.transform.localScale = Vector3.one;

                item.transform.localPosition = Vector3.zero;

                item.gameObject.SetActiveRecursively(true);

                item.Init(data);
            }
        }

        if (IsShowing) { ReorderGiftItems(); CheckEmpty(); }

        giftDatasChanged = true;

        UIMgr2D.Instance().MailDlgCtr.OnMailListChanged();

    }
    #endregion

    #region common
    /// <summary>
    /// Returns true when there are no gifts, after showing the empty label and hiding accept-all;
    /// otherwise it does the reverse and returns false.
    /// </summary>
    private bool CheckEmpty()
    {
        if (giftDatas == null || giftDatas.Count == 0)
        {
            noGiftLabel.enabled = true;

            acceptAllBtn.gameObject.SetActiveRecursively(false);

            return true;
        }
        else
        {
            noGiftLabel.enabled = false;

            acceptAllBtn.gameObject.SetActiveRecursively(true);
        }

        return false;
    }


    private void UpdateUi()
    {
        for (int i = 0; i < this.giftItemPool.usedObjects.Count; i++)
        {
            GiftItem item = this.giftItemPool.usedObjects[i];

            item.GetComponent<GiftItem>().UpdateUi();
        }
    }

    #endregion

    #region 统计 判断
    /// <summary>
    /// Reports whether there are any pending gifts, and also sets the badge to match.
    /// </summary>
    public bool HasPendingGifts()
    {
        // A null list, before any data or after ResetAll, counts as no gifts and hides the badge.
        if (giftDatas != null && giftDatas.Count > 0)
        {
            badgeBtn.ShowBadge();

            return true;
        }
        else
        {
            badgeBtn.HideBadge();

            return false;
        }
    }
    #endregion
}
