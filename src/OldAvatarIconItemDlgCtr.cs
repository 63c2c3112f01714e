/*
 * Shows a popup grid of avatar icons and avatar frames, one prefab copy per entry, made once by
 * Init and hidden until the panel is shown. Init must run before ShowIn or UpdateUI, since both
 * loop over the arrays it fills. ShowIn and HideOut build their DOTween sequences on first use and
 * replay them afterwards. The hide sequence ends in HideOver, which hides the panel, clears the
 * visible flag and runs the pending hide callback once.
 */
using UnityEngine;
using DG.Tweening;
using PeldeRia.ConfigData;

public class OldAvatarIconItemDlgCtr : DoTweenAnimationPanel
{
    public Transform itemsNodeTf; 
    public Transform avatarFrameParent;
    public GameObject content;
    public UIScrollView scrollView;
    AvatarIconItem[] avatarItems;
    AvatarFrameItem[] avatarFrameItems;
    /// <summary>
    /// Horizontal and vertical spacing between grid slots, in local units.
    /// </summary>
    int spanX = 150;
    int spanY = 152;
    /// <summary>
    /// Local position of slot 0; the Vector2 becomes a Vector3 with z 0.
    /// </summary>
    Vector3 m_BaseStartPot = new Vector2(-224, 88);

    public void Init()
    {
        InitAvatars();
        InitAvatarFrames();       
    }

    private void InitAvatars()
    {
        int num = AvatarIconData.NUM;
        avatarItems = new AvatarIconItem[num];
        GameObject avatarPrefanb = ResourceMgr.Instance().M_ObjResourceMgr.m_AvatarIconItem_Prefab;
        for (int i = 0; i < num; i++)
        {
            GameObject tmp_avatarItem = GameObject.Instantiate(avatarPrefanb) as GameObject;
            // Each copy goes on the Slot3DUI layer so it renders with the rest of this UI.
            NGUITools.SetLayer(tmp_avatarItem, LayerMask.NameToLayer("Slot3DUI"));
            avatarItems[i] = tmp_avatarItem.GetComponent<AvatarIconItem>();
            avatarItems[i].id = i;
            Util3D.SetParent(itemsNodeTf, tmp_avatarItem.transform);
            LayoutItem(avatarItems[i].transform, i);
            // Items start inactive and only appear once the panel is shown.
            tmp_avatarItem.SetActiveRecursively(false);
        }
    }

    private void InitAvatarFrames()
    {
        int num = PeldeRia.ConfigData.ConfigDataEx<AvatarFrameData>.datas.Length;
        avatarFrameItems = new AvatarFrameItem[num];
        GameObject avatarFramePrefab = ResourceMgr.Instance().M_ObjResourceMgr.m_AvatarFrameItem_Prefab;
        for (int i = 0; i < num; i++)
        {
            GameObject avatarFrameItem = GameObject.Instantiate(avatarFramePrefab) as GameObject;
            NGUITools.SetLayer(avatarFrameItem, LayerMask.NameToLayer("Slot3DUI")); 
            avatarFrameItem.transform.parent = avatarFrameParent;
            avatarFrameItem.transform.localScale = Vector3.one;
            LayoutItem(avatarFrameItem.transform, i);
            avatarFrameItem.SetActiveRecursively(false);
            AvatarFrameItem afi = avatarFrameItem.GetComponent<AvatarFrameItem>();
            // A prefab without the component logs an error and ends the loop, so no later frames
            // are created.
            if (!afi)
            {
                SGF.DebugerExtension.LogError(this, "InitAvatarFrames(): AvatarFrameItem is not attached to Prefab");
                return;
            }
            avatarFrameItems[i] = afi;
            AvatarFrameData frameData = PeldeRia.ConfigData.ConfigDataEx<AvatarFrameData>.datas[i];
            if (frameData == null)
            {
                SGF.DebugerExtension.LogError(this, "AvatarFrameData is null");
            }
            avatarFrameItems[i].Init(PeldeRia.ConfigData.ConfigDataEx<AvatarFrameData>.datas[i]);
        }
    }

    /// <summary>
    /// Slots 0 to 3 form the top row and any higher index goes on the row below. For example, slot
    /// 5 lands at x = -224 + 1 * 150 = -74 and y = 88 - 152 = -64. There is no third row, so
    /// indices from 8 up keep extending the second row to the right.
    /// </summary>
    void LayoutItem(Transform item, int locId)
    {
        Vector3 pos = m_BaseStartPot;

        if (locId < 4 )
        {
            pos.x = m_BaseStartPot.x + locId * spanX;
        }
        else
        {
            pos.x = m_BaseStartPot.x + (locId - 4) * spanX;
            pos.y = m_BaseStartPot.y - spanY;
        }

        item.localPosition = pos;

    }

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration)
    {
        // The content is shrunk before every show, including replays, so it can grow to 1.1 and
        // settle at 1.
        content.transform.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            // The fade is joined with the first scale step, so both run together.
            m_ShowInSequence.Append(FadeIn(duration))
                            .Join(content.transform.DOScale(1.1f, 0.2f))
                            .Append(content.transform.DOScale(1, 0.2f))
                            .SetAutoKill(false)
                            .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }
        Util3D.SetItemVisible(this, true);

        // Items are refreshed and the scroll view is reset on every show, so stale data or scroll
        // offset does not carry over.
        UpdateUI();
        scrollView.ResetPosition();
        m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            // The first call's duration is fixed into the cached sequence, and later calls replay
            // it even if they pass a different duration.
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f))
                            .Append(content.transform.DOScale(0.4f, 0.5f))
                            .Join(FadeOut(duration))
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
        m_IsVisible = false;

        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }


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
        for (int i = 0; i < avatarItems.Length; i++)
        {
            avatarItems[i].UpdateUI();
        }

        for (int i = 0; i < avatarFrameItems.Length; i++)
        {
            avatarFrameItems[i].UpdateUi();
        }

    }


    public void UpdateUI_Out()
    {
        // m_IsVisible is set by ShowIn and cleared by HideOver, so a hidden panel is not
        // refreshed.
        if (m_IsVisible)
        {
            UpdateUI();
        }
    }
}
