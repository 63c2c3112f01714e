/*
 * Dialog holding the inbox and gift-box tabs, and the router for mail traffic between the network
 * side and those tabs. Login and pushed mail responses go to InboxMgr and GiftBoxMgr; pushed mails
 * are first split by type, and operation replies go to both. OnMailListChanged lights the entry
 * badge when either tab has something pending. Showing registers the panel with the menu scene and
 * opens the inbox tab; hiding fades out, then hides both tabs.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;
using PeldeRia.TimerUtil;
using com.zenradex.proto;

public class MailDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;

    public InboxMgr InboxMgr;
    public GiftBoxMgr GiftBoxMgr;

    public SimpleBtn inboxBtn;
    public SimpleBtn giftBoxBtn;
    public UIBadgeButton entryBtn;

    public override bool IOnBackHide()
    {
        // The back key fades the panel out, and returning true marks the key as handled.
        HideOut(.5f);
        return true;
    }

    //DoTween
    public override void ShowIn(float duration = 0.5f, object arg = null)
    {
        if (m_IsVisible)
            return;

        base.ShowIn(duration, null);

        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
        // The click handlers are reassigned on each open. The badge checks are called for their
        // effect on the tab badges; their results are not used.
        inboxBtn.Callback_Click = OnInbox;
        giftBoxBtn.Callback_Click = OnGift;
        OnInbox();
        GiftBoxMgr.HasPendingGifts();
        InboxMgr.HasUnreadMail();
    }

    public void HideOut(float duration)
    {
        // The sequence is built once and kept alive by SetAutoKill(false); later calls Restart it,
        // so only the first call's duration is used.
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();

            m_HideOutSequence.Append(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);

        }
        else
            m_HideOutSequence.Restart();
    }

    public override void HideOver()
    {
        InboxMgr.Hide();
        GiftBoxMgr.Hide();
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;

        // The hide callback runs once and is then cleared.
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }

    public void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }

    public void OnGift()
    {
        // The chosen tab button turns white and the other light grey, and the other tab is hidden
        // before this one is shown.
        inboxBtn.GetComponent<UIWidget>().color = ColorGen.LightGrey;
        giftBoxBtn.GetComponent<UIWidget>().color = ColorGen.White;
        InboxMgr.Hide();
        GiftBoxMgr.Show();
    }

    public void OnInbox()
    {
        inboxBtn.GetComponent<UIWidget>().color = ColorGen.White;
        giftBoxBtn.GetComponent<UIWidget>().color = ColorGen.LightGrey;
        GiftBoxMgr.Hide();
        InboxMgr.Show();
    }

    public void OnReceiveMailsWhenLogin(CCGetMailsResponse res)
    {
        InboxMgr.InitMailDatas(res);
        GiftBoxMgr.InitGiftDatas(res);
    }
    public void OnReceiveNewMail(CCNewMailsResponse newMailRes)
    {
        IList<CCMailItemEx> list = newMailRes.ItemsList;

        IList<CCMailItemEx> inboxNewMailList = new List<CCMailItemEx>(list.Count);
        IList<CCMailItemEx> giftNewMailList = new List<CCMailItemEx>(list.Count);

        for (int i = 0; i < list.Count; i++)
        {
            // Items whose type matches neither Gift nor Mail are dropped. Each manager is called
            // only when its list has entries.
            if (list[i].Item.Type == (int)MailData.MailTypeEnum.Gift)
            {
                giftNewMailList.Add(list[i]);
            }
            else if (list[i].Item.Type == (int)MailData.MailTypeEnum.Mail)
            {
                inboxNewMailList.Add(list[i]);
            }
        }

        if (inboxNewMailList.Count > 0)
        {
            InboxMgr.OnNewMail(inboxNewMailList);
        }
        if (giftNewMailList.Count > 0)
        {
            GiftBoxMgr.OnNewGift(giftNewMailList);
        }

    }

    public void OnMailOperateResponse(CCHandleMailsResponse res)
    {
        Debug.LogError("MailDlgCtr--OnResponse");
        // Both tabs take every reply, so claims are recorded even while a tab is hidden.
        InboxMgr.OnMailOperateResponse(res);
        GiftBoxMgr.OnMailOperateResponse(res);
    }
    /// <summary>
    /// 邮件列表改变，检查是否有未读邮件，显示红点
    /// </summary>
    public void OnMailListChanged()
    {
        // The inbox is checked first; when it reports unread mail, HasPendingGifts is not called.
        if (InboxMgr.HasUnreadMail())
        {
            entryBtn.ShowBadge();
        }
        else if (GiftBoxMgr.HasPendingGifts())
        {
            entryBtn.ShowBadge();
        }
        else
        {
            entryBtn.HideBadge();
        }
    }
    public void ResetAll()
    {
        InboxMgr.ResetAll();
        GiftBoxMgr.ResetAll();
    }
}
