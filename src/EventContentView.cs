/*
 * Fills the event panel's content area in one of three modes: a redeemable event, daily rewards
 * with tier and tasks, or a list of upcoming events. Each mode turns on one of three child objects
 * and turns off the other two. For an event, InitEvent reclaims pooled items, builds one
 * UIEventItem per redeem model, stacks them vertically and shows the event text and period.
 * OnRedeem sends a request, and the shared update event refreshes every item and logs the
 * redemption with Flurry. The update listener is added once and removed in OnDestroy.
 */
using System.Collections.Generic;
using UnityEngine;
using PeldeRia.VALVIVIO.Framework;
using SGF;

public class EventContentView: MonoBehaviour
{
    public UILabel infoLabel;
    public UILabel periodLabel;
    public UIScrollView scrollView;
    public Transform itemParent;
    public GameObject dailyRewardsObj;
    public GameObject eventObj;
    public GameObject comingSoonObj;
    public UITierItemOfEvent eventTier;
    public DailyTaskView dailyTaskView;
    public List<UIEventItem> items;

    private EventItemModel _eventItemModel;
    private TierModel _tierModel;
    private List<DailyTaskItemModel> _dailyTaskItemModels;

    /// <summary>
    /// Negative padding makes neighbouring items overlap by 10 units.
    /// </summary>
    private readonly int Padding = -10;
    /// <summary>
    /// Never assigned, so it is 0 and the first item's top edge sits at 0.
    /// </summary>
    private readonly int StartPosY;
    private bool _eventsRegistered;
    private UIEventItem _redeemingItem;

    public void InitEvent(EventItemModel model)
    {
        _eventItemModel = model;
        dailyRewardsObj.SetActiveRecursively(false);
        eventObj.SetActiveRecursively(true);
        comingSoonObj.SetActiveRecursively(false);

        InitItems();
        RegisterEvents();
        UpdateUi();
        scrollView.ResetPosition();
        _redeemingItem = null;
    }

    private void InitItems()
    {
        if (items == null)
        {
            items = new List<UIEventItem>();
        }

        // Both pools are reset and the list cleared, so objects from the previous event go back to
        // the pools before new ones are taken.
        ObjectPoolManager.Instance.ResetAll<UIRewardItem>();
        ObjectPoolManager.Instance.ResetAll<UIEventItem>();
        items.Clear();

        for (int i = 0; i < _eventItemModel.RedeemItemModels.Count; ++i)
        {
            EventRedeemItemModel model = _eventItemModel.RedeemItemModels[i];
            UIEventItem item = ObjectPoolManager.Instance.GetObject<UIEventItem>();

            // A null from the pool is skipped, so items may hold fewer entries than there are
            // redeem models.
            if (item)
            {
                item.transform.parent = itemParent;
                item.gameObject.SetActiveRecursively(true);
                item.name = "UIEventItem" + i;
                item.transform.localScale = Vector3.one;
                item.transform.localPosition = Vector3.zero;
                item.Init(model, this);
                items.Add(item);
            }
        }

        LayoutItems();
    }

    private void LayoutItems()
    {
        if (items == null)
        {
            return;
        }
        for (int i = 0; i < items.Count; ++i)
        {
            UIEventItem item = items[i];
            UIWidget itemWidget = item.GetComponent<UIWidget>();
            // Each item is centred below the previous one: with height 100, item 0 sits at y -50
            // and item 1 at -140, since each step is 100 + (-10) and height/2 uses integer
            // division.
            Vector3 pos = new Vector3(0, StartPosY - itemWidget.height / 2 - i * (itemWidget.height + Padding), 0);
            item.transform.localPosition = pos;
        }
    }

    /// <summary>
    /// Virtual, so subclasses can change which events they listen to; the flag keeps repeat
    /// InitEvent calls from adding the listener twice.
    /// </summary>
    protected virtual void RegisterEvents()
    {
        if (_eventsRegistered)
        {
            return;
        }
        _eventsRegistered = true;
        PeldeRia.VALVIVIO.Framework.ServiceModule<ModuleManager>.Instance.Event(ModuleDef.EventModule, EventModuleEventsDef.OnUpdateRedeemOrDaily).AddListener(OnItemUpdated);
    }

    protected virtual void UnregisterEvents()
    {
        if (!_eventsRegistered)
        {
            return;
        }
        _eventsRegistered = false;
        PeldeRia.VALVIVIO.Framework.ServiceModule<ModuleManager>.Instance.Event(ModuleDef.EventModule, EventModuleEventsDef.OnUpdateRedeemOrDaily).RemoveListener(OnItemUpdated);
    }

    private void OnDestroy()
    {
        UnregisterEvents();
    }

    //----------以下是点击处理

    public void OnRedeem(UIEventItem item)
    {
        DebugerExtension.LogError(this, "OnRedeem: " + item.Model.Id);
        _redeemingItem = item;
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show();
        NetMgr.Instance().HandleActivityContentRequest(1, 10000, new List<int>() { item.Model.Id });
    }

    // 点击领取奖励后 领取成功的消息  和刷新事件列表的刷新消息
    private void OnItemUpdated(object obj)
    {
        // Skipped while inactive; otherwise every item refreshes, whether a redeem or a daily
        // update raised the event.
        if (!gameObject.active)
        {
            return;
        }
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();
        for (int i = 0; i < items.Count; ++i)
        {
            items[i].UpdateUi();
        }
        // Logs only when a redeem started from this view; InitEvent resets the field.
        if (_redeemingItem)
        {
            Flurry.LogEventNormalEventReward(_eventItemModel.Id, _redeemingItem.Model.Id);
        }
    }

    private void UpdateUi()
    {
        infoLabel.text = _eventItemModel.Info;
        // Times are converted by TimeUtil to local time and use the culture's general date and
        // long time pattern.
        string startTime = TimeUtil.Timestamp2LocalDateTime(_eventItemModel.StartTime).ToString("G");
        string endTime = TimeUtil.Timestamp2LocalDateTime(_eventItemModel.EndTime).ToString("G");
        periodLabel.text = startTime + " - " + endTime;
    }

    public void InitDailyReward(TierModel tierModel, List<DailyTaskItemModel> dailyTaskItemModels )
    {
        _tierModel = tierModel;
        _dailyTaskItemModels = dailyTaskItemModels ;
        dailyRewardsObj.SetActiveRecursively(true);
        eventObj.SetActiveRecursively(false);
        comingSoonObj.SetActiveRecursively(false);
        scrollView.ResetPosition();

        InitVictoryReward();
        InitDailyTask();
    }

    private void InitDailyTask()
    {
        dailyTaskView.Init(_dailyTaskItemModels);
    }

    private void InitVictoryReward()
    {
        eventTier.Init(_tierModel);
    }

    public void OnShowAllReward()
    {
        UIMgr2D.Instance().dlgPanelCtr.VictoryRewardDlgCtr.ShowIn(0.5f);
    }

    public UILabel[] comingSoonInfoLabels;
    public UILabel[] comingSoonPeriodLabels;

    public void InitComingSoon(List<EventItemModel> comingSoonModels)
    {
        dailyRewardsObj.SetActiveRecursively(false);
        eventObj.SetActiveRecursively(false);
        comingSoonObj.SetActiveRecursively(true);

        // Every row, found two levels above each label, is hidden first so rows from an earlier
        // call do not stay visible.
        for (int i = 0; i < comingSoonInfoLabels.Length; ++i)
        {
            comingSoonInfoLabels[i].transform.parent.parent.gameObject.SetActiveRecursively(false);
            comingSoonPeriodLabels[i].transform.parent.parent.gameObject.SetActiveRecursively(false);
        }

        for (int i = 0; i < comingSoonModels.Count; ++i)
        {
            EventItemModel model = comingSoonModels[i];
            // Models beyond the number of label rows are not shown; each row uses the same index
            // in both label arrays.
            if (i < comingSoonInfoLabels.Length)
            {
                comingSoonInfoLabels[i].transform.parent.parent.gameObject.SetActiveRecursively(true);
                comingSoonPeriodLabels[i].transform.parent.parent.gameObject.SetActiveRecursively(true);
                comingSoonInfoLabels[i].text = model.Info;
                string startTime = TimeUtil.Timestamp2LocalDateTime(model.StartTime).ToString("G");
                string endTime = TimeUtil.Timestamp2LocalDateTime(model.EndTime).ToString("G");
                comingSoonPeriodLabels[i].text = startTime + " - " + endTime;
                
            }
        }
    }
}
