/*
 * Lists daily tasks, one UIDailyTaskItem per DailyTaskItemModel, each placed under the taskParents
 * slot of its index. Init makes the item count match the models, registers for module events once
 * and binds each item to its model. Clicks call OnRefresh or OnCollect, which remember the item,
 * show a wait indicator and send a request. The matching module event later hides the indicator
 * and animates that item out, then rebinds or removes it. Listeners are removed in OnDestroy.
 */
using PeldeRia.VALVIVIO.Framework;
using SGF;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System;

public class DailyTaskView : MonoBehaviour
{
    public Transform[] taskParents;
    public UILabel finishAllTasksLabel;
    public List<UIDailyTaskItem> _items;

    // Data
    private List<DailyTaskItemModel> _itemModels;

    private bool _eventsRegistered;
    private UIDailyTaskItem _refreshingItem;
    private UIDailyTaskItem _collectingItem;
    
    public void Init(List<DailyTaskItemModel> itemModels)
    {
        _itemModels = itemModels;

        // A null list returns here, leaving items, events and display as they were.
        if (_itemModels == null)
        {
            return;
        }
        _collectingItem = null;
        _refreshingItem = null;
        InitTaskItems();
        RegisterEvents();
        UpdateUi();
    }

    private void InitTaskItems()
    {
        if (_items == null)
        {
            _items = new List<UIDailyTaskItem>();
        }

        // A positive count means prefabs are loaded and a negative one means items are destroyed
        // from the end; 3 models and 5 items destroys the last two.
        int addNumber = _itemModels.Count - _items.Count;

        if (addNumber > 0)
        {
            DebugerExtension.LogError(this, "Should add item");
            GameObject[] gos = UiUtil.LoadGos("VALVIVIO/_Event/UIDailyTaskItem", addNumber);
            for (int i = 0; i < gos.Length; ++i)
            {
                GameObject go = gos[i];
                // New items take slots from index 0; UpdateUi later reparents every item to the
                // slot of its own index.
                go.transform.parent = taskParents[i];
                go.transform.localScale = Vector3.one;
                go.transform.localPosition = Vector3.zero;

                _items.Add(go.GetComponent<UIDailyTaskItem>());
            }
        }
        else if (addNumber < 0)
        {
            DebugerExtension.LogError(this, "Should remove remove");
            addNumber = -addNumber;
            for (int i = 0; i < addNumber; ++i)
            {
                if (_items.Count > 0)
                {
                    UIDailyTaskItem item = _items[_items.Count - 1];
                    _items.RemoveAt(_items.Count - 1);
                    Destroy(item.gameObject);
                    DebugerExtension.LogError(this, "Destroy item");
                }
            }
        }

    }

    private void RemoveTaskItem(UIDailyTaskItem item)
    {
        if (_items.Contains(item))
        {
            _items.Remove(item);
            Destroy(item.gameObject);
        }
    }

    private void RegisterEvents()
    {
        if (_eventsRegistered)
        {
            return;
        }
        _eventsRegistered = true;
               ModuleManager.Instance.Event(ModuleDef.EventModule, EventModuleEventsDef.OnRefreshDailyTask).AddListener(OnDailyTaskRefreshed);
               ModuleManager.Instance.Event(ModuleDef.EventModule, EventModuleEventsDef.OnUpdateRedeemOrDaily).AddListener(OnDailyTaskUpdated);
    }

    private void UnregisterEvents()
    {
        if (!_eventsRegistered)
        {
            return;
        }
        _eventsRegistered = false;
               ModuleManager.Instance.Event(ModuleDef.EventModule, EventModuleEventsDef.OnRefreshDailyTask).RemoveListener(OnDailyTaskRefreshed);
               ModuleManager.Instance.Event(ModuleDef.EventModule, EventModuleEventsDef.OnUpdateRedeemOrDaily).RemoveListener(OnDailyTaskUpdated);
    }

    private void UpdateUi()
    {
        // Throws unless items and models match in count, so a removal from one must be matched in
        // the other before this runs.
        if (_items.Count != _itemModels.Count)
        {
            throw new UnityException("Item num not equals data num!");
        }
        if (_items.Count == 0)
        {
            finishAllTasksLabel.enabled = true;
        }
        else
        {
            finishAllTasksLabel.enabled = false;
            // Init items
            for (int i = 0; i < _items.Count; ++i)
            {
                UIDailyTaskItem item = _items[i];
                item.transform.parent = taskParents[i];
                item.transform.localPosition = Vector3.one;
                DailyTaskItemModel model = _itemModels[i];
                item.Init(model, this);
            }                       
        }
    }

    //----------以下是点击处理

    public void OnRefresh(UIDailyTaskItem item)
    {
        DebugerExtension.LogError(this, "OnRefresh");
        _refreshingItem = item;
        // The callback given to the wait indicator clears the pending item, so a later refresh
        // event then does nothing.
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(() => _refreshingItem = null);
        NetMgr.Instance().RefreshComDailyActContentReqeust(item.Model.Id);
    }

    public void OnCollect(UIDailyTaskItem item)
    {
        DebugerExtension.LogError(this, "OnCollect");
        _collectingItem = item;
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(() => _collectingItem = null);
        NetMgr.Instance().HandleActivityContentRequest(1, 10000, new List<int>() { item.Model.Id });
    }

    private void OnDailyTaskRefreshed(object arg)
    {
        DebugerExtension.LogError(this, "OnDailyTaskRefreshed");
        // Events that arrive while this view is inactive are ignored, leaving the wait indicator
        // and pending item as they are.
        if (!gameObject.active)
        {
            return;
        }
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();
        if (_refreshingItem)
        {
            // The callback reads the field when the hide finishes, rebinds every item to the
            // current models and shows this item again.
            _refreshingItem.Hide(() =>
            {
                UpdateUi();
                _refreshingItem.Show();
                _refreshingItem = null;
            });
        }
    }

    private void OnDailyTaskUpdated(object arg)
    {
        DebugerExtension.LogError(this, "OnDailyTaskUpdated");
        if (!gameObject.active)
        {
            return;
        }
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();
        // The same event also follows event redeems, so it acts only when a collect is pending.
        if (_collectingItem)
        {
            Flurry.LogEventCollectDailyTaskReward(_collectingItem.Model.Id);
            _collectingItem.Hide(() =>
            {
                // After the removal, UpdateUi needs the model list, held by reference from Init,
                // to have lost that task too, or it throws.
                RemoveTaskItem(_collectingItem);
                UpdateUi();
            });
        }
    }
    
    public void OnInfo()
    {
        UIMgr2D.Instance().dlgPanelCtr.DailyTaskInfoDlgCtr.ShowIn(0.5f);
    }

    private void OnDestroy()
    {
        // Pairs with RegisterEvents so the module no longer calls into a destroyed view.
        UnregisterEvents();
    }
}
