/*
 * Shop dialog holding six purchase tiles, built once by Init and laid out in a grid of three
 * columns and two rows. Init uses the coin prefab when id is 0 and the gem prefab otherwise.
 * ShowIn calls Init before UpdateUI, which needs m_Items to exist. UpdateUI refreshes every tile
 * and the video button. The button's enabled state depends on offline play, and its availability
 * comes from the platform.
 */
using com.zenradex.proto;
using SGF;
using UnityEngine;
using DG.Tweening;


public class PurchaseDlgCtr : DoTweenAnimationPanel
{
    public int spanX = 100;
    public int spanY = 100;

    /// <summary>
    /// 挂节点的容器
    /// </summary>
    public Transform itemsNodeTf;
    public GameObject content;
    public int id;
    ///看视频的按钮
    public VideoBtn videoBtn;
    PurchaseItem[] m_Items;

    /// <summary>
    /// Guards Init so the tiles are instantiated only on the first ShowIn.
    /// </summary>
    bool _inited = false;

    /// <summary>
    /// Cached by UpdateVideoBtnState and passed to PlayVideo in OnVideo.
    /// </summary>
    bool isVideoAvailable;
	// Use this for initialization

    void Init()
    {
        if (_inited)
        {
            return;
        }

        _inited = true;

        int num = 6;
        m_Items = new PurchaseItem[num];
        GameObject itemPf = id == 0 ? ResourceMgr.Instance().M_ObjResourceMgr.m_CoinItem_Prefab : ResourceMgr.Instance().M_ObjResourceMgr.m_GemItem_Prefab;

        for (int i = 0; i < num; i++)
        {
            GameObject go = (GameObject)UnityEngine.GameObject.Instantiate(itemPf);
            m_Items[i] = go.GetComponent<PurchaseItem>();
            // Tile ids are offset by id * 6, so id 0 gives tiles 0–5 and id 1 gives tiles 6–11.
            m_Items[i].Init(i + id * num);
            Util3D.SetParent(itemsNodeTf, go.transform);
            LayoutItem(m_Items[i], i);
            go.SetActiveRecursively(false);
        }
    }

    void LayoutItem(PurchaseItem item, int locId)
    {
        int lineId = locId / 3;
        int rowId = locId % 3;
        Vector3 pos = Vector3.zero;
        pos.x = (rowId - 1) * spanX;
        pos.y = 0.5f * (lineId == 0 ? spanY : -spanY);
        item.transform.localPosition = pos;

    }
    /// <summary>
    /// 按键处理
    /// </summary>
    /// <returns></returns>
    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration)
    {
        content.transform.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration))
                .Join(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(1.0f, 0.2f))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Init();
        Util3D.SetItemVisible(this, true);

        UpdateUI();

        m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f)).
                Join(FadeOut(duration))
            .SetAutoKill(false)
            .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        // Marked hidden before the callback runs, so the callback sees the dialog as closed.
        m_IsVisible = false;
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }

    }



    /// <summary>
    /// exit按钮的响应
    /// </summary>
    public void OnClose()
    {
        OnBack();
        AudioManager.PlaySound_Btn();
    }


    public void OnBack()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }

    public void UpdateUI()
    {

        for (int i = 0; i < m_Items.Length; i++)
        {
            m_Items[i].UpdateUI();
        }
        //update video Btn
        UpdateVideoBtnState();
    }


    /// <summary>
    /// 视频的响应函数
    /// </summary>
    public void OnVideo()
    {
        if (GameMgr.Instance().IsInPlay())
        {
            UIMgr2D.Instance().dlgPanelCtr.tipDlgCtr.Show("You can watch video after the game.");
            return;
        }
        // Passes the availability cached at the last UpdateUI rather than asking the platform
        // again.
        GameMgr.Instance().PlayVideo(isVideoAvailable);
    }

    /// <summary>
    /// 视频按钮的响应
    /// </summary>
    void UpdateVideoBtnState()
    {
        if (videoBtn == null)
        {
            return;
        }
        isVideoAvailable = Platform.isVideoAvailable();
        // In offline play the button is disabled outright; otherwise its availability is set from
        // the platform result.
        if (!IsVideoBtnEnable)
        {
            videoBtn.SetEnable(IsVideoBtnEnable);
        }
        else
        {
            videoBtn.SetAvailable(isVideoAvailable);
        }

        videoBtn.Callback_Click = OnVideo;
        videoBtn.UpdateUI();
    }

    /// <summary>
    /// 是否可以看视频
    /// </summary>
    public bool IsVideoBtnEnable
    {
        get { return !GameData.Instance().netData.playOnOffline; }
    }
}
