using com.zenradex.proto;
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;

public class FriendReqDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;

    public UILabel noResultLabel;
    public UIScrollViewForBetterGrid scrollView;
    public UIBetterGrid itemGrid;
    public Transform itemCache;
    GameObject itemPrefab;

    /// <summary>
    /// Request rows are pooled. HideOver frees them all, so each ShowIn rebuilds the rows from
    /// NewFriendReqList.
    /// </summary>
    public ObjectPool<FriendReqItem> itemPool = new ObjectPool<FriendReqItem>(0, 1);

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration = 0.5f)
    {
        Util3D.SetItemVisible(this, true);

        // Starting at half size gives the pop-in: the panel grows to 1.1, then settles at 1.0.
        content.transform.localScale = Vector3.one * 0.5f;

        if (m_ShowInSequence == null)
        {
            // The sequence is kept, not auto-killed, so later openings restart it instead of
            // building a new one.
            m_ShowInSequence = DOTween.Sequence()
                .Append(FadeIn(duration))
                .Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1.0f, 0.2f))
                .SetAutoKill(false)
                .OnComplete(new TweenCallback(ShowOver));
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);

        m_IsVisible = true;

        // Pooled rows park under itemCache. Hiding it keeps freed rows out of view.
        itemCache.gameObject.SetActiveRecursively(false);
        InitItems();
        // Clears any accept left pending from an earlier opening, so a late response cannot free a
        // row from the new list.
        processingItem = null;
        scrollView.ResetPosition();
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence()
                .Append(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration))
                .SetAutoKill(false)
                .OnComplete(new TweenCallback(HideOver));
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);

        m_IsVisible = false;

        if (itemPool != null)
            itemPool.FreeAll();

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

    void InitItems()
    {
        List<CCFriendAddRequestItemEx> infos = UIMgr2D.Instance().FriendDlgCtr.NewFriendReqList;

        Debug.LogError(infos.Count);

        itemPool.NewObject = GenItem;

        for (int i = 0; i < infos.Count; i++)
        {
            CCFriendAddRequestItemEx itemInfo = infos[i];

            FriendReqItem item = itemPool.Obtain();

            if (item)
            {
                item.FriendReqDlgCtr = this;

                // Rows are named by request time so that SortAlphabetically orders them by that
                // timestamp string.
                item.name = itemInfo.Time.ToString();
                item.transform.parent = itemGrid.transform;
                item.transform.localScale = Vector3.one;
                item.transform.localPosition = Vector3.zero;
                item.gameObject.SetActiveRecursively(true);

                item.Init(itemInfo);
            }
        }

        itemGrid.SortAlphabetically();
    }

    FriendReqItem GenItem()
    {
        if (!itemPrefab)
        {
            itemPrefab = Resources.Load("VALVIVIO/_Mail&Friend/FriendReqItem") as GameObject;
        }

        if (!itemPrefab)
        {
            Debug.LogError("FriendReqItem Prefab is null");
            return null;
        }

        GameObject instance = GameObject.Instantiate(itemPrefab) as GameObject;
        if (instance)
        {
            return instance.GetComponent<FriendReqItem>();
        }

        return null;
    }

    public void OnRejectReq(FriendReqItem item)
    {
        NetMgr.Instance().HandleFriendAddRequestsRequest((int)FriendAddRequestType.Reject, new List<string>() { item.Data.PlayerInfoItem.Id });

        itemPool.Free(item);
        // Calling Start again makes the grid lay out its children anew after a row is removed.
        itemGrid.Start();

        UIMgr2D.Instance().FriendDlgCtr.RejectFriendReq(item.Data);
    }

    FriendReqItem processingItem;
    public void OnAcceptReq(FriendReqItem item)
    {
        // The friend cap of 100 is checked locally first. The server may still reject with its own
        // full-list results.
        if (FriendMgr.Instance.FriendNum() >= 100)
        {
            OnAcceptFailed("Your friends number has reached the upper limit of 100.");
            return;
        }

        NetMgr.Instance().HandleFriendAddRequestsRequest((int)FriendAddRequestType.Accept, new List<string>() { item.Data.PlayerInfoItem.Id });

        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(OnAcceptTimeOut);

        // Only one accept is tracked at a time. A second accept before the response replaces the
        // first.
        processingItem = item;
    }

    public void OnResponseAcceptReq(CCHandleFriendAddRequestsResponse res)
    {
        Debug.LogError("OnResponseAcceptReq");

        // If the dialog was closed meanwhile, the response is ignored and the waiting indicator is
        // not hidden here.
        if (!m_IsVisible)
            return;

        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();

        if (res.ItemsList.Count <= 0)
            return;

        switch (res.ItemsList[0].Result)
        {
            // Already being friends is treated like success: the request is moved to the friend
            // list and its row is removed.
            case CCCommonResultType.Friend_AlreadyIs:
                OnAcceptFailed("You are already friends.");
                if (processingItem)
                {
                    UIMgr2D.Instance().FriendDlgCtr.AcceptFriendReq(processingItem.Data);
                    this.itemPool.Free(processingItem);
                    this.itemGrid.Start();
                }
                break;
            case CCCommonResultType.Success:
                if (processingItem)
                {
                    UIMgr2D.Instance().FriendDlgCtr.AcceptFriendReq(processingItem.Data);
                    this.itemPool.Free(processingItem);
                    this.itemGrid.Start();
                }
                break;
            case CCCommonResultType.Friend_Full_SelfFailed:
                OnAcceptFailed("Your friends number has reached the upper limit of 100.");
                break;
            case CCCommonResultType.Friend_Full_OtherFailed:
                OnAcceptFailed("Your friend's friends number has reached the upper limit of 100.");
                break;
        }

        processingItem = null;
    }

    void OnAcceptTimeOut()
    {
        processingItem = null;
    }

    void OnAcceptFailed(string msg)
    {
        Platform.ToastShort(msg);
        Debug.LogError(msg);
    }
}
