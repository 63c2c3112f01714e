/*
 * Keeps the inbox list of plain mails. It builds MailData records from the login response and from
 * pushed new mails, shows up to 30 of them as pooled MailItem rows in a grid, and applies
 * deletions and attachment claims. Records and rows are kept apart: mailDatas holds the records,
 * and the mailDatasChanged flag tells Show, through InitMailItems, whether the rows must be
 * rebuilt from them. Row clicks return through OnSelectMail, which opens the record in
 * MailContentMgr, and server replies arrive through OnMailOperateResponse. Mails are matched
 * everywhere by CreateTime, which is also the id sent in requests, and each list change ends with
 * MailDlgCtr.OnMailListChanged to recompute the entry badge.
 */
using System;
using System.Collections.Generic;
using PeldeRia;
using UnityEngine;
using PeldeRia.TimerUtil;
using com.zenradex.proto;
using DG.Tweening;
public class InboxMgr : MonoBehaviour
{
    public bool IsShowing { get; set; }

    /// <summary>
    /// InitMailItems builds rows only for the first 30 records in mailDatas order; later records
    /// stay in the data but get no row there.
    /// </summary>
    private const int MaxMailNum = 30;

    /// <summary>
    /// Set by the first non-empty login response, so later responses are ignored until ResetAll
    /// clears it.
    /// </summary>
    private bool mailDatasInited = false;             //是否初始化

    private List<MailData> mailDatas;                 //邮件数据

    public UIScrollView mailListScrollView;         //滚动视图
    public UIGrid mailItemGrid;                       //邮件基础
    public Transform mailItemCache;                 //邮件缓存结构

    public UILabel noMailLabel;                     //无邮件

    private GameObject mailItemPrefab;                //邮件预输入
    private MailItem selectingMailItem;               //选择的邮件
    /// <summary>
    /// NewObject is assigned to GenMailItem in InitMailItems, and rows freed here go through
    /// MailItem.IReset into mailItemCache.
    /// </summary>
    private ObjectPool<MailItem> mailItemPool = new ObjectPool<MailItem>(0, 1);

    public MailContentMgr MailContentMgr;

    public UIBadgeButton badgeBtn;

    /// <summary>
    /// Starts true so the first Show builds rows. Data changes set it, and InitMailItems clears it
    /// after a rebuild; DeleteMail changes rows directly instead.
    /// </summary>
    private bool mailDatasChanged = true;       //邮件数据改变

    public void Show()
    {
        IsShowing = true;
        gameObject.SetActiveRecursively(true);
        // The content pane is closed on every open, so nothing is shown until a row is clicked.
        // The selection is cleared at the end because the rows may just have been rebuilt.
        MailContentMgr.gameObject.SetActiveRecursively(false);
        mailItemCache.gameObject.SetActiveRecursively(false);

        InitMailItems();
        ReorderMailItems();
        CheckEmpty();
        selectingMailItem = null;
    }
    public void Hide()
    {
        IsShowing = false;
        MailContentMgr.Hide();
        gameObject.SetActiveRecursively(false);
        // Only the highlight is cleared here; the reference stays until the next Show sets it to
        // null.
        if (selectingMailItem)
        {
            selectingMailItem.OnUnSelecting();
        }
    }

    public void InitMailDatas(CCGetMailsResponse res)
    {
        // A null or empty response returns before the flag is set, so a later response can still
        // fill the list.
        if (res == null || res.ItemsList.Count == 0)
        {
            return;
        }
        if (mailDatasInited)
        {
            return;
        }
        mailDatasInited = true;
        if (mailDatas == null)
        {
            // Half the item count is only a starting capacity; the list grows as records are
            // added.
            mailDatas = new List<MailData>(res.ItemsList.Count / 2);
        }
        for (int i = 0; i < res.ItemsList.Count; i++)
        {
            CCMailItemEx item = res.ItemsList[i];
            // Only records of type 0 are kept here; MailDlgCtr passes the same response to
            // GiftBoxMgr.
            if (item.Item.Type == 0)
            {
                bool flag = false;
                // Duplicates are found by CreateTime: two items with the same Time give one
                // record, the first one seen.
                for (int j = 0; j < mailDatas.Count; j++)
                {
                    if (mailDatas[j].CreateTime == item.Item.Time)
                    {
                        flag = true;
                        break;
                    }
                }
                if(!flag)
                {
                    MailData mailData = new MailData
                    {
                        UserId = item.Item.UserId,
                        CreateTime = item.Item.Time,
                        Subject = item.Item.Subject,
                        Content = item.Item.Content,
                        Type = item.Item.Type,
                        SubType = item.Item.SubType,
                        AttachmentStr = item.Item.Attachment,
                        SenderId = item.Item.SenderId,
                        SenderName = item.Item.SenderName,
                        ValidDuration = item.Item.ValidTime,
                        DeleteType = item.Item.DeleteType,
                        Status = item.Item.State
                    };
                    mailDatas.Add(mailData);       
                }
            }
        }

        // The badge is updated first, then the flag is set so that Show, when the inbox is open,
        // rebuilds the rows at once.
        UIMgr2D.Instance().MailDlgCtr.OnMailListChanged();
        mailDatasChanged = true;
        if (IsShowing)
        {
            Show();
        }
    }
    /// <summary>
    /// Does nothing when the grid is missing, there is no data, or nothing has changed. Otherwise
    /// every row returns to the pool and one row is built per record. For example, 35 records give
    /// rows for indexes 0 to 29, and the grid's custom sort then orders them.
    /// </summary>
    private void InitMailItems()
    {
        if (!mailItemGrid || mailDatas == null)
        {
            return;
        }
        if (mailDatasChanged == false)
        {
            return;
        }

        Debug.LogError("InitMailItems");
        mailItemPool.FreeAll();
        selectingMailItem = null;

        // The generator and sort are set before Obtain, because Obtain may need to create rows.
        mailItemPool.NewObject = GenMailItem;
        mailItemGrid.onCustomSort = SortComparison;

        //初始邮件数据
        for (int i = 0; i < mailDatas.Count && i < MaxMailNum; i++)
        {
            MailItem m_mailItem = mailItemPool.Obtain(false);
            // A null row, when the prefab failed to load, is skipped, and that record gets no row.
            if (m_mailItem)
            {
                m_mailItem.InboxMgr = this;
                m_mailItem.name = "MailItem" + i;
                mailItemGrid.AddChild(m_mailItem.transform);
                // Scale and position are reset after parenting so that Reposition lays every row
                // out from the same start.
                m_mailItem.transform.localScale = Vector3.one;
                m_mailItem.transform.localPosition = Vector3.zero;
                m_mailItem.gameObject.SetActiveRecursively(true);
                m_mailItem.Init(mailDatas[i]);
            }
        }

        mailDatasChanged = false;
    }

    public void ResetAll()
    {
        // Clearing the flag lets InitMailDatas accept the next login response. Freed rows go back
        // under mailItemCache, and CheckEmpty then shows the empty label.
        mailDatasInited = false;
        if (mailDatas != null)
        {
            mailDatas.Clear();
        }
        mailDatas = null;
        if (mailItemPool != null)
        {
            mailItemPool.FreeAll();
        }

        CheckEmpty();
        mailListScrollView.ResetPosition();
    }
    /// <summary>
    /// 邮件基础重构
    /// </summary>
    private void ReorderMailItems()
    {
        mailItemGrid.Reposition();
        mailListScrollView.ResetPosition();
        mailItemCache.gameObject.SetActiveRecursively(false);
    }
    /// <summary>
    /// 比较
    /// </summary>
    private int SortComparison(Transform left, Transform right)
    {
        MailItem itemR = left.GetComponent<MailItem>();
        MailItem itemL = right.GetComponent<MailItem>();

        if (!itemR || !itemL || itemR.Data == null || itemL.Data == null)
        {
            return 0;
        }
        if (itemR.Data.CreateTime < itemL.Data.CreateTime)
        {
            return 1;
        }
        return -1;
    }
    private MailItem GenMailItem()
    {
        // The prefab is loaded once and cached. If loading fails, every call logs and returns
        // null, and callers skip null rows.
        if (!mailItemPrefab)
        {
            mailItemPrefab = Resources.Load("VALVIVIO/_Mail&Friend/MailItem") as GameObject;
        }
        if (!mailItemPrefab)
        {
            Debug.LogError("MailItem Prefab is null");
            return null;
        }

        GameObject newMailItemObj = GameObject.Instantiate(mailItemPrefab) as GameObject;
        if (newMailItemObj)
        {
            return newMailItemObj.GetComponent<MailItem>();
        }
        return null;
    }
    /// <summary>
    /// 选择响应
    /// </summary>
    public void OnSelectMail(MailItem mailItem)
    {
        if (!mailItem)
        {
            return;
        }
        // A second click on the selected row returns early so the pane is not rebuilt.
        if (selectingMailItem == mailItem)
        {
            return;
        }

        // MailContentMgr.Show runs before OnSelecting. For an unread mail it marks the record
        // Watched and sends a read request, so the row's badge turns off when it is highlighted.
        MailContentMgr.Show(mailItem.Data);

        if (selectingMailItem)
        {
            selectingMailItem.OnUnSelecting();
        }
        mailItem.OnSelecting();
        selectingMailItem = mailItem;
    }
    /// <summary>
    /// 操作响应
    /// </summary>
    public void OnMailOperateResponse(CCHandleMailsResponse res)
    {
        Debug.LogError("InboxMgr--OnResponse");
        // Replies are handled whether or not the inbox is showing, so granted attachments are
        // always recorded.
        if (mailDatas == null || mailDatas.Count == 0)
            return;

        // Only attachment replies change inbox state here. Delete and read replies do nothing,
        // because RequestDeleteMail and MailContentMgr.Show change local data when they send their
        // requests.
        switch (res.Type)
        {
            case res_type.MAIL_GET_ATTACH:
                if (res.ItemList.Count == 0)
                {
                    return;
                }
                if (res.ItemList.Count == 1)
                {
                    GetSingleMailAttach(res.ItemList[0]);
                }
                else
                {
                    GetAllMailAttach(res.ItemList);
                }
                // The flag makes the next Show rebuild the rows with the new status. The player
                // data in the reply updates the stored base data and the top bar.
                mailDatasChanged = true;
                Debug.LogError(res.Player.Gem);

                GameData.Instance().poolData.UpdateSelfData_Base(res.Player);

                UIMgr2D.Instance().menuPanelCtr.topGroupCtr.UpdateUI_Role();
                break;
            case res_type.MAIL_DELETE:
                break;
            case res_type.MAIL_HAVE_READ:
                break;
        }
    }
    /// <summary>
    /// 单邮件附件
    /// </summary>
    /// <param name="item"></param>
    private void GetSingleMailAttach(CCHandleMailItem item)
    {
        if (mailDatas.Count == 0)
        {
            return;
        }
        //find
        for (int i = mailDatas.Count - 1; i >= 0; i--)
        {
            MailData data = mailDatas[i];
            if (data.CreateTime == item.Time)
            {
                data.Status = 2;
                if (data.DeleteType == (int)MailData.DeleteTypeEnum.AutoDel)
                {
                    DeleteMail(i);
                }
                // The pane is matched by item.Time and not by index, because DeleteMail(i) has
                // just shifted the list. A Result of 0 counts as success.
                if (MailContentMgr && MailContentMgr.IsShowing && MailContentMgr.Data != null && MailContentMgr.Data.CreateTime == item.Time)
                {
                    MailContentMgr.GetAttachesResponse(item.Result == 0);
                }
                break;
            }
        }
    }
    /// <summary>
    /// 全部邮件的附件
    /// </summary>
    /// <param name="items"></param>
    private void GetAllMailAttach(IList<CCHandleMailItem> items)
    {

    }

    /// <summary>
    /// 用户删除邮件
    /// </summary>
    public void RequestDeleteMail(MailData mailData)
    {
        if (mailData == null)
        {
            return;
        }
        NetMgr.Instance().HandleMailsRequest(res_type.MAIL_DELETE, new List<long> { mailData.CreateTime });
        DeleteMail(mailData);
    }
    private void DeleteMail(MailData mailData)
    {
        Debug.LogError("Before delete: " + mailDatas.Count);
        // Runs from the end so RemoveAt does not skip entries. Every record and pooled row with
        // that CreateTime is removed, the selection is cleared, and the grid closes the gap.
        for (int i = mailDatas.Count - 1; i >= 0; i--)
        {
            if (mailDatas[i].CreateTime == mailData.CreateTime)
            {
                mailDatas.RemoveAt(i);
                for (int j = mailItemPool.usedObjects.Count - 1; j >= 0; j--)
                {
                    MailItem m_mailItem = mailItemPool.usedObjects[j];
                    if (m_mailItem.Data.CreateTime == mailData.CreateTime)
                    {
                        mailItemPool.Free(m_mailItem);
                    }
                }
                selectingMailItem = null;

                mailItemGrid.Reposition();

                UIMgr2D.Instance().MailDlgCtr.OnMailListChanged();
            }
        }

        CheckEmpty();
        Debug.LogError("After delete: " + mailDatas.Count);
    }
    private void DeleteMail(int index)
    {
        // An index out of range does nothing. Rows are freed before RemoveAt because the
        // comparison reads mailDatas[index].
        if (index < 0 || index >= mailDatas.Count)
        {
            return;
        }
        for (int j = mailItemPool.usedObjects.Count - 1; j >= 0; j--)
        {
            MailItem m_mailItem = mailItemPool.usedObjects[j];
            if (m_mailItem.Data.CreateTime == mailDatas[index].CreateTime)
            {
                mailItemPool.Free(m_mailItem);
            }
        }
        mailDatas.RemoveAt(index);
        mailItemGrid.Reposition();

        CheckEmpty();
        UIMgr2D.Instance().MailDlgCtr.OnMailListChanged();
    }

    public void DeleteAllRead()
    {
        if (mailDatas == null || mailDatas.Count == 0)
        {
            return;
        }
        List<long> ids = new List<long>();
        // Runs from the end so RemoveAt leaves the unvisited indexes valid. A mail with
        // attachments goes only once it is Received; one without goes once it is Watched.
        for (int i = mailDatas.Count - 1; i >= 0; i--)
        {
            MailData data = mailDatas[i];
            if (data.HasAttaches)
            {
                if (data.Status == (int)MailData.StatusEnum.Received)  //已领取
                {
                    // Only the data is removed in this loop. Rows, the empty label and the badge
                    // are refreshed after it.
                    mailDatas.RemoveAt(i);
                    ids.Add(data.CreateTime);
                }
            }
            else
            {
                if (data.Status == (int)MailData.StatusEnum.Watched)
                {
                    mailDatas.RemoveAt(i);
                    ids.Add(data.CreateTime);
                }
            }
        }
        // All the ids go in one request. Rows are rebuilt through Show only if something was
        // removed.
        if (ids.Count > 0)
        {
            NetMgr.Instance().HandleMailsRequest(res_type.MAIL_DELETE, ids);
            mailDatasChanged = true;
            UIMgr2D.Instance().MailDlgCtr.OnMailListChanged();
            if (IsShowing)
            {
                Show();
            }
        }

    }
    /// <summary>
    /// Sends one claim request for every mail whose attachments are not yet Received; nothing is
    /// sent when there are none. Local state changes only when the reply reaches
    /// OnMailOperateResponse.
    /// </summary>
    public void GetAllAttaches()
    {
        if (mailDatas == null || mailDatas.Count == 0)
        {
            return;
        }
        List<long> ids = new List<long>();
        for (int i = mailDatas.Count - 1; i >= 0; i--)
        {
            MailData data = mailDatas[i];
            if (data.HasAttaches && data.Status != (int)MailData.StatusEnum.Received)
            {
                ids.Add(data.CreateTime);
            }
        }
        if (ids.Count > 0)
        {
            NetMgr.Instance().HandleMailsRequest(res_type.MAIL_GET_ATTACH, ids);
        }
    }

    /// <summary>
    /// Shows or hides the empty label and returns whether the list is empty; a null list counts as
    /// empty.
    /// </summary>
    private bool CheckEmpty()
    {
        if (mailDatas == null || mailDatas.Count == 0)
        {
            noMailLabel.enabled = true;
            return true;
        }
        noMailLabel.enabled = false;
        return false;
    }
    public void OnNewMail(IList<CCMailItemEx> mails)
    {
        if (mailDatas == null)
        {
            mailDatas = new List<MailData>(mails.Count);
        }
        for (int i = 0; i < mails.Count; i++)
        {
            // Items that fail to convert, and items whose CreateTime is already listed, are
            // skipped.
            MailData mailData = MailData.ConvertFrom(mails[i]);
            if (mailData == null)
            {
                continue;
            }
            bool flag = false;
            for (int j = 0; j < mailDatas.Count; j++)
            {
                if (mailDatas[j].CreateTime == mailData.CreateTime)
                {
                    flag = true;
                    break;
                }
            }
            if (flag)
            {
                continue;
            }
            mailDatas.Add(mailData);
            // While the inbox is open, each new record gets its row at once. Its name uses the
            // count after adding, so the third record becomes "MailItem3".
            if (IsShowing)
            {
                MailItem m_mailItem = mailItemPool.Obtain();
                if (m_mailItem)
                {
                    m_mailItem.InboxMgr = this;
                    m_mailItem.name = "MailItem" + mailDatas.Count;
                    mailItemGrid.AddChild(m_mailItem.transform);
                    m_mailItem.transform.localScale = Vector3.one;
                    m_mailItem.transform.localPosition = Vector3.zero;
                    m_mailItem.gameObject.SetActiveRecursively(true);
                    m_mailItem.Init(mailData);
                }
            }
            
        }
        if (IsShowing)
        {
            ReorderMailItems();
            CheckEmpty();
        }
        // Set even when the inbox is open, so the next Show rebuilds every row in sorted order.
        mailDatasChanged = true;
        UIMgr2D.Instance().MailDlgCtr.OnMailListChanged();
    }
    public bool HasUnreadMail()
    {
        // With no records it returns false and leaves the tab badge as it was. Otherwise the first
        // NotWatch record shows the badge and returns true, and if none is found the badge is
        // hidden.
        if (mailDatas == null || mailDatas.Count == 0)
        {
            return false;
        }
        for (int i = 0; i < mailDatas.Count; i++)
        {
            if (mailDatas[i].Status == (int)MailData.StatusEnum.NotWatch)
            {
                badgeBtn.ShowBadge();
                return true;
            }
        }
        badgeBtn.HideBadge();
        return false;
    }
}
