/*
 * Shows one mail's detail pane: subject, body, a countdown to expiry refreshed each tick, and
 * attachment icons with claim and delete buttons. Opening an unread mail marks it Watched locally
 * and tells the server. A claim sends a request, shows a waiting dialog and starts a timeout.
 * InboxMgr passes the server reply to GetAttachesResponse, which stops the timeout and shows
 * either the rewards or a failure notice. Deletion goes back through InboxMgr.RequestDeleteMail so
 * the list and the server change together.
 */
using System;
using System.Collections.Generic;
using PeldeRia;
using UnityEngine;
using PeldeRia.TimerUtil;
using com.zenradex.proto;

public class MailContentMgr : MonoBehaviour
{
    /// <summary>
    /// Delay given to Timer.Start before OverTime reports a claim as failed.
    /// </summary>
    private const int OverTimeTime = 12;

    public MailData Data { get; private set; }

    public bool IsShowing { get; private set; }

    public UILabel titleLabel;                      //标题
    public UILabel contentLabel;                    //内容
    public UILabel timeLeftLabel;                   //剩余时间

    public UIGrid attachGrid;                       //商品布局
    public UISprite attachBg;                       //商品背景
    public UIButton receiveBtn;                     //领取按钮
    public UIButton deleteBtn;                      //删除
    public UIScrollView scrollView;                 //滚动描述

    public Transform attachItemCache;               //商品缓存

    public int ContentAttachPadding = 10;

    private Timer leftTimeTimer;                    //剩余时间定时器
    private List<AttachItem> attachItems;           //物品链表
    private GameObject attachPrefab;                //物品预输入
    
    private ObjectPool<AttachItem> attachPool = new ObjectPool<AttachItem>(0, 1);

    private Timer getAttachTimer;
    /// <summary>
    /// 显示
    /// </summary>
    /// <param name="data"></param>
    public void Show(MailData data)
    {
        // Reopening the mail already on screen does nothing.
        if (data == Data && IsShowing)
        {
            Debug.LogError(IsShowing);
            return;
        }

        if (data.Status == (int)MailData.StatusEnum.NotWatch)
        {
            if (data.HasAttaches)
            {
                data.Status = (int)MailData.StatusEnum.Watched;
            }
            else
            {
                data.Status = (int)MailData.StatusEnum.Watched;
            }
            NetMgr.Instance().HandleMailsRequest(res_type.MAIL_HAVE_READ, new List<long>() { data.CreateTime });

            UIMgr2D.Instance().MailDlgCtr.OnMailListChanged();
        }
        // Icons from the previously shown mail go back to the pool before the new ones are taken.
        attachPool.FreeAll();

        IsShowing = true;
        Data = data;
        gameObject.SetActiveRecursively(true);
        titleLabel.text = data.Subject;
        contentLabel.text = data.Content;
        // The old countdown is stopped before a new one starts, so only one timer updates the
        // label. The direct call fills the label before the first tick.
        leftTimeTimer.Stop();
        UpdateTimeLeftLabel();
        leftTimeTimer = Timer.Start(1f, UpdateTimeLeftLabel, true);
        InitAttach();

        attachItemCache.gameObject.SetActiveRecursively(false);
        scrollView.ResetPosition();
    }
    public void Hide()
    {
        gameObject.SetActiveRecursively(false);
        leftTimeTimer.Stop();
        Data = null;
        IsShowing = false;
    }
    private void UpdateTimeLeftLabel()
    {
        // Expiry is CreateTime plus ValidDuration times 1000, so ValidDuration is added in seconds
        // to a millisecond time; 86400 adds one day. Over a day shows days and hours, under a day
        // hours and minutes, and under an hour minutes and seconds.
        TimeSpan interval = TimeUtil.TimeSpanFromNow_Server(Data.CreateTime + Data.ValidDuration*1000);
        if (interval.Days > 0)
        {
            timeLeftLabel.text = string.Format("Left: {0} day(s) {1} hour(s)", interval.Days, interval.Hours);
        }
        else if (interval.Hours > 0)
        {
            timeLeftLabel.text = string.Format("Left: {0} hour(s) {1} min(s)", interval.Hours, interval.Minutes);
        }
        else
        {
            timeLeftLabel.text = string.Format("Left: {0} min(s) {1} second(s)", interval.Minutes, interval.Seconds);
        }
    }

    /// <summary>
    /// 初始化商品
    /// </summary>
    private void InitAttach()
    {
        // Without attachments, only the delete button can show, and only for an OptionalDel mail
        // that is already Received.
        if (Data.HasAttaches == false)
        {
            attachGrid.gameObject.SetActiveRecursively(false);
            attachBg.gameObject.SetActiveRecursively(false);
            receiveBtn.gameObject.SetActiveRecursively(false);
            deleteBtn.gameObject.SetActiveRecursively(Data.DeleteType == (int)MailData.DeleteTypeEnum.OptionalDel && Data.Status == (int)MailData.StatusEnum.Received);

            return;
        }
        // Claim is offered until the mail is Received. Delete follows the same rule as Delete().
        receiveBtn.gameObject.SetActiveRecursively(Data.Status != (int)MailData.StatusEnum.Received);
        deleteBtn.gameObject.SetActiveRecursively(Data.DeleteType == (int)MailData.DeleteTypeEnum.OptionalDel && Data.Status == (int)MailData.StatusEnum.Received);


        attachGrid.gameObject.SetActiveRecursively(true);
        attachBg.gameObject.SetActiveRecursively(true);
        attachPool.NewObject = GenAttachUi;

        attachItems = new List<AttachItem>(Data.Attaches.Count);
        for (int i = 0; i < Data.Attaches.Count; i++)
        {
            MailData.Attachment attachment = Data.Attaches[i];
            AttachItem item = attachPool.Obtain();
            if (!item)
            {
                continue;
            }
            item.Init(attachment.Type, attachment.Id, attachment.Num, this);
            // Icons for a mail that was already claimed are shown as received.
            if (Data.Status == (int)MailData.StatusEnum.Received)
            {
                item.OnReceived();
            }

            item.transform.parent = attachGrid.transform;
            item.transform.localScale = Vector3.one;
            attachGrid.AddChild(item.transform);

            attachItems.Add(item);
        }

        attachGrid.Reposition();
        // Rows round up: 7 children with maxPerLine 4 give 1 + 1 = 2 rows, and height is 2 ×
        // cellHeight.
        int row = attachGrid.transform.childCount / attachGrid.maxPerLine + (attachGrid.transform.childCount % attachGrid.maxPerLine == 0 ? 0 : 1);
        float height = attachGrid.cellHeight * row;

        // The grid sits below the bottom of the body label by half a cell plus
        // ContentAttachPadding. The background is centred the same distance below by half the
        // total height, so it covers every row.
        attachGrid.transform.localPosition = new Vector3(contentLabel.transform.localPosition.x + 33, contentLabel.transform.localPosition.y - contentLabel.localSize.y - attachGrid.cellHeight / 2 - ContentAttachPadding, 0);
        attachBg.height = (int)height;
        attachBg.transform.localPosition = new Vector3(0, contentLabel.transform.localPosition.y - contentLabel.localSize.y - height / 2 - ContentAttachPadding, 0);
    }
    private AttachItem GenAttachUi()
    {
        if (!attachPrefab)
        {
            attachPrefab = Resources.Load("VALVIVIO/_Mail&Friend/AttachItem") as GameObject;
            if (!attachPrefab)
            {
                Debug.LogError("AttachPrefab load faild!");
                return null;
            }
        }
        GameObject go = GameObject.Instantiate(attachPrefab) as GameObject;
        if (go == null)
        {
            return null;
        }
        // Numbered by how many icons the pool holds, in two digits: with 3 held, the name is
        // "AttachItem03".
        go.name = "AttachItem" + (attachPool.FreeSize() + attachPool.UsedSize()).ToString("D2");
        AttachItem item = go.GetComponent<AttachItem>();
        return item;
    }
    /// <summary>
    /// 获取附件
    /// </summary>
    public void GetAttaches()
    {
        NetMgr.Instance().HandleMailsRequest(res_type.MAIL_GET_ATTACH, new List<long>() { Data.CreateTime });
        UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowIn("WAITING", null, null, true, 0.5f);
        // The previous timeout is stopped first, so only the latest claim can time out.
        getAttachTimer.Stop();
        getAttachTimer = Timer.Start(OverTimeTime, OverTime, false);
    }
    /// <summary>
    /// 响应
    /// </summary>
    public void GetAttachesResponse(bool success)
    {
        if (!IsShowing)
        {
            return;
        }
        // The reward list is built from Data before Hide, because Hide sets Data to null.
        getAttachTimer.Stop();
        List<RewardItem1> rewards = new List<RewardItem1>(Data.Attaches.Count);
        for (int i = 0; i < Data.Attaches.Count; i++)
        {
            rewards.Add(new RewardItem1 { Type = Data.Attaches[i].Type, Id = Data.Attaches[i].Id, Num = Data.Attaches[i].Num });
        }

        // For an AutoDel mail the pane closes, since InboxMgr has already removed that mail;
        // otherwise the buttons and icons switch to the claimed state.
        if (Data.DeleteType == (int)MailData.DeleteTypeEnum.AutoDel)
        {
            Hide();
        }
        else
        {
            receiveBtn.gameObject.SetActiveRecursively(false);
            deleteBtn.gameObject.SetActiveRecursively(Data.DeleteType == (int)MailData.DeleteTypeEnum.OptionalDel && Data.Status == (int)MailData.StatusEnum.Received);
            if (attachItems != null)
            {
                for (int i = 0; i < attachItems.Count; i++)
                {
                    attachItems[i].OnReceived();
                }
            }
        }

        if (success)
        {
            UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowRewards(rewards, "CONGRATULATIONS", "You received the rewards", false);
        }
        else
        {
            GetAttachFailed(false);
        }
    }
    private void OverTime()
    {
        GetAttachFailed(true);
    }
    private void GetAttachFailed(bool isOverTime)
    {
        // No notice is shown once the pane is closed. A timeout reports a network problem, and a
        // failed reply reports that the attachments were already taken.
        if (!IsShowing)
        {
            return;
        }
        if (isOverTime)
        {
            UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowInfo("FAILED", string.Empty, "Can not connect to server, please check your network.");
        }
        else
        {
            UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowInfo("FAILED", string.Empty, "You've already got the attachments.");
        }
    }
    /// <summary>
    /// 删除
    /// </summary>
    public void Delete()
    {
        // Same condition as the delete button's visibility. The pane is hidden after the request
        // because the record has been removed.
        if (Data.DeleteType == (int)MailData.DeleteTypeEnum.OptionalDel && Data.Status == (int)MailData.StatusEnum.Received)
        {
            UIMgr2D.Instance().MailDlgCtr.InboxMgr.RequestDeleteMail(Data);
            Hide();
        }
    }
}
