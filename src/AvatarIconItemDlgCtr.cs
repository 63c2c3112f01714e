/*
 * Builds and runs the avatar dialog, which has two tabs: avatar icons and avatar frames. Init
 * creates one inactive cell per icon record and one per frame config record, each placed on a
 * grid. selelectedId picks the tab, and OnAvatar and OnFrame set it. They then show the matching
 * parent, light the matching tab button and refresh only that tab's cells. ShowIn plays a
 * fade-and-pop animation and always opens on the icon tab.
 */
using UnityEngine;
using DG.Tweening;
using PeldeRia.ConfigData;

public class AvatarIconItemDlgCtr : DoTweenAnimationPanel
{
    #region

    public Transform itemsNodeTf;
    public Transform avatarFrameParent;

    public GameObject content;
    public UIScrollView scrollView;
    private AvatarIconItem[] avatarItems;
    private AvatarFrameItem[] avatarFrameItems;

    /// <summary>
    /// 0 shows the icon tab and 1 the frame tab; UpdateUI and UpdateUIContent only tell these two
    /// values apart.
    /// </summary>
    private int selelectedId = 0;

    public SimpleBtn avatarBtn;
    public SimpleBtn frameBtn;

    /// <summary>
    /// Grid spacing in local units, used by LayoutItem together with m_BaseStartPot as the first
    /// cell's position.
    /// </summary>
    private int spanX = 150;
    private int spanY = 152;
    private Vector3 m_BaseStartPot = new Vector2(-224, 88);
    #endregion

    #region

    public void Init()
    {
        InitAvatars();
        InitAvatarFrames();
    }

    void InitAvatars()
    {
        // Icon cell ids run from 0 to NUM - 1, so AvatarIconItem.UpdateUI looks up its record by
        // these indices.
        int num = AvatarIconData.NUM;
        avatarItems = new AvatarIconItem[num];
        GameObject prefab = ResourceMgr.Instance().M_ObjResourceMgr.m_AvatarIconItem_Prefab;
        for (int i = 0; i < num; i++)
        {
            GameObject go = Instantiate(prefab) as GameObject;
            NGUITools.SetLayer(go, LayerMask.NameToLayer("Slot3DUI"));
            avatarItems[i] = go.GetComponent<AvatarIconItem>();
            avatarItems[i].id = i;
            Util3D.SetParent(itemsNodeTf, go.transform);
            LayoutItem(avatarItems[i].transform, i);
            // Cells start inactive; UpdateUIContent activates them recursively through their
            // parent when the icon tab is selected.
            go.SetActiveRecursively(false);
        }
    }

    void InitAvatarFrames()
    {
        int num = ConfigDataEx<AvatarFrameData>.datas.Length;
        avatarFrameItems = new AvatarFrameItem[num];
        GameObject prefab = ResourceMgr.Instance().M_ObjResourceMgr.m_AvatarFrameItem_Prefab;
        for (int i = 0; i < num; i++)
        {
            GameObject go = Instantiate(prefab) as GameObject;
            NGUITools.SetLayer(go, LayerMask.NameToLayer("Slot3DUI"));
            go.transform.parent = avatarFrameParent;
            go.transform.localScale = Vector3.one;
            LayoutItem(go.transform, i);
            go.SetActiveRecursively(false);
            var frameItem = go.GetComponent<AvatarFrameItem>();

            // A prefab without AvatarFrameItem stops the loop here and leaves the later slots of
            // avatarFrameItems null.
            if (!frameItem)
            {
                SGF.DebugerExtension.LogError(this, "InitAvatarFrames(): AvatarFrameItem is not attached to Prefab");
                return;
            }

            avatarFrameItems[i] = frameItem;

            var wtf = ConfigDataEx<AvatarFrameData>.datas[i];
            if (wtf == null)
            {
                SGF.DebugerExtension.LogError(this, "AvatarFrameData is null");
            }
            avatarFrameItems[i].Init(ConfigDataEx<AvatarFrameData>.datas[i]);
        }
    }

    public void OnUpdateData()
    {

    }

    /// <summary>
    /// Places cell locId on rows of four: ids 0 to 3 go on the first row and later ids on a row
    /// spanY lower. Example: locId 5 gives x = -224 + (5 - 4) * 150 = -74 and y = 88 - 152 = -64.
    /// </summary>
    void LayoutItem(Transform item, int locId)
    {
        Vector3 pot = m_BaseStartPot;
        if (locId < 4)
        {
            pot.x = m_BaseStartPot.x + locId * spanX;
        }
        else
        {
            pot.x = m_BaseStartPot.x + (locId - 4) * spanX;
            pot.y = m_BaseStartPot.y - spanY;
        }
        item.localPosition = pot;
    }
    #endregion

    #region

    /// <summary>
    /// Back navigation hides the dialog with a 0.5 s tween and reports the back press as handled.
    /// </summary>
    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration)
    {
        // The sequence is built on the first call and kept with auto-kill off, so later calls only
        // restart it and ignore the duration passed. The scale is reset to 0.5 first, so each
        // showing pops from half size to 1.1 and back to 1.
        content.transform.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).
                Join(content.transform.DOScale(1.1f, 0.2f)).
                Append(content.transform.DOScale(1f, 0.2f)).
                SetAutoKill(false).
                OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);
        // Every opening returns to the icon tab and refreshes its cells.
        OnAvatar();
        if (scrollView != null)
        {
            scrollView.ResetPosition();
        }

        m_IsVisible = true;
    }

    /// <summary>
    /// This HideOut has the same signature as the base one but does not override it. A call through
    /// a DoTweenAnimationPanel reference runs the base version, while IOnBackHide here reaches this
    /// one. As in ShowIn, the duration is used only when the sequence is first built.
    /// </summary>
    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).
                Append(content.transform.DOScale(0.4f, 0.5f)).
                Join(FadeOut(duration))
                .SetAutoKill(false).OnComplete(HideOver);
        }
        else
            m_HideOutSequence.Restart(true);
    }

    /// <summary>
    /// Hides the panel before invoking the one-shot hide callback, which is cleared after it runs;
    /// the base HideOver is not called.
    /// </summary>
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

    #endregion

    #region

    public void UpdateUI()
    {
        if (selelectedId == 0)
        {
            for (int i = 0; i < avatarItems.Length; i++)
            {
                avatarItems[i].UpdateUI();
            }
        }
        else
        {
            for (int i = 0; i < avatarFrameItems.Length; i++)
            {
                avatarFrameItems[i].UpdateUi();
            }
        }
    }

    public void UpdateUI_Out()
    {
        // Outside refreshes take effect only while the dialog is showing.
        if (m_IsVisible)
        {
            UpdateUI();
        }
    }

    public void UpdateUIContent()
    {
        // For selelectedId 0 or 1 exactly one of the two parents is active; any other value
        // deactivates both.
        itemsNodeTf.gameObject.SetActiveRecursively(selelectedId == 0);

        avatarFrameParent.gameObject.SetActiveRecursively(selelectedId == 1);
    }

    public void OnAvatar()
    {
        selelectedId = 0;
        UpdateUIContent();
        LightBtn(selelectedId);
        UpdateUI();
    }

    public void OnFrame()
    {
        selelectedId = 1;
        UpdateUIContent();
        LightBtn(selelectedId);
        UpdateUI();
    }


    void LightBtn(int id)
    {
        avatarBtn.bg_UISprite.spriteName = (id == 0) ? SpriteName.LIGTH_BG :
 SpriteName.UNLIGTH_BG;
        frameBtn.bg_UISprite.spriteName = (id == 1) ? SpriteName.LIGTH_BG :
 SpriteName.UNLIGTH_BG;
    }
    #endregion

    #region

    void SetEventCallback()
    {
        // Wired in Awake, so the tab buttons respond before the first ShowIn.
        avatarBtn.Callback_TouchDown = OnAvatar;
        frameBtn.Callback_TouchDown = OnFrame;
    }

    #endregion

    #region

    void Awake()
    {
        SetEventCallback();
    }
    #endregion

}
