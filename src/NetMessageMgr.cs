/*
 * Tracks outgoing NetMessageEx objects and hands them to the NetSocketMgr send queue; a message
 * stays in the tracked list from its first Send until RemoveMsg or ClearAllMsg, which call its
 * OnDestroy. The NetSocketMgr is fetched from NetMgr when Instance is first read, so NetMgr must
 * be able to supply it by then. Timeouts are only forwarded: OnOverTime passes the message to
 * OverTimeCallback when one is set.
 */
using UnityEngine;
using System.Collections.Generic;
using RenvoRa;

public class NetMessageMgr {

    /// <summary>
    /// 超时的通知
    /// </summary>
    public delegate void OverTime(NetMessageEx msg);

    /// <summary>
    /// 包超时通知
    /// </summary>
    public OverTime OverTimeCallback { get; set; }

    NetSocketMgr netSocketMgr;
    List<NetMessageEx> msgList;

    private NetMessageMgr()
    {
        msgList = new List<NetMessageEx>();
        netSocketMgr = NetMgr.Instance().GetNetSocketMgr();
    }

    static NetMessageMgr _instance = null;
    public static NetMessageMgr Instance
    {
        get{
            if (_instance == null){
                _instance = new NetMessageMgr();
            }
            return _instance;
        }
    }

    /// <summary>
    /// 发布消息
    /// </summary>
    public void Send(NetMessageEx msg)
    {
        // Re-sending a tracked message enqueues it again for the socket but adds no second list
        // entry.
        if(!msgList.Contains(msg))//第一次发布该消息时，同步引用消息
        {
            msgList.Add(msg);
        }
        netSocketMgr.Send(msg);                   
    }
     
    /// <summary>
    /// 清理所有消息
    /// </summary>
    public void ClearAllMsg()
    {
        for (int i = 0; i < msgList.Count; i++)
        {
            msgList[i].OnDestroy();
            msgList[i] = null;
        }
        msgList.Clear();
    }

    /// <summary>
    /// 清理指定消息
    /// </summary>
    public void RemoveMsg(long transId)
    {
        NetMessageEx msg = null;
        // Only the first message with a matching TransactionId is removed and destroyed; an
        // unknown id does nothing.
        for (int i = 0; i < msgList.Count; i++)
        {
            if (msgList[i].TransactionId == transId)
            {
                msg = msgList[i];
                msgList.RemoveAt(i);
                break;
            }
        }
        if (msg != null)
        {
            msg.OnDestroy();
            msg = null;
        }
    }

    /// <summary>
    /// 删除指定消息
    /// </summary>
    public void RemoveMsg(NetMessageEx msg)
    {
        this.RemoveMsg(msg.TransactionId);
    }

    /// <summary>
    /// 处理超时
    /// </summary>
    public void OnOverTime(NetMessageEx msg)
    {
        if (OverTimeCallback != null)
        {
            OverTimeCallback(msg);
        }
    }
}
