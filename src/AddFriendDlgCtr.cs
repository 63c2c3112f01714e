/*
 * A friend-search dialog. ShowIn plays a scale-and-fade entrance, registers the panel with the
 * menu scene and clears the keyword, input and no-result state. OnSearch trims the input and
 * ignores empty or repeated keywords; otherwise it shows a network-waiting indicator, sends a
 * search by name and frees the old result rows. OnResponseSearchFriends hides the indicator and
 * either shows the no-result text or fills the grid with pooled rows, skipping the player,
 * existing friends and robot ids. HideOver, run when the hide sequence ends, frees the pooled rows
 * and fires a one-shot callback.
 */
using UnityEngine;
using DG.Tweening;
using com.zenradex.proto;
using PeldeRia;

public class AddFriendDlgCtr : DoTweenAnimationPanel
{
    /// <summary>
    /// Caps how many response entries are examined, not how many rows appear: skipped entries still
    /// count, so fewer than 20 rows can be shown.
    /// </summary>
    private const int MaxResultItemNum = 20;
	public GameObject content;
	
	public UILabel noResultLabel;
    public UILabel selfIdLabel;
    public GameObject infoObj;

    public UIScrollViewForBetterGrid scrollView;
	public UIBetterGrid itemGrid;
	
	public UIInput input;
	
	//FriendSearchResultItem
	public Transform itemCache;
    private GameObject itemPrefab;

    /// <summary>
    /// Holds the last keyword sent. OnSearch ignores a search equal to it, and ShowIn resets it so
    /// the same name can be searched again after reopening.
    /// </summary>
    private string searchingKeyword = string.Empty;
    public bool IsSearchedId;

    /// <summary>
    /// Rows come from this pool once OnResponseSearchFriends sets GenItem as its factory; FreeAll
    /// runs on each new search and when the dialog finishes hiding.
    /// </summary>
    public ObjectPool<FriendSearchResultItem> resultItemPool = new ObjectPool<FriendSearchResultItem>(0, 1);

    /// <summary>
    /// Back navigation plays the same half-second hide as HideOut.
    /// </summary>
    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration = 0.5f)
    {
        // Starts at half scale, so the sequence grows the content to 1.1 while fading in and then
        // settles it at 1.0.
        content.transform.localScale = Vector3.one * 0.5f;
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
        // The sequence is built once with auto-kill off, so later opens restart it instead of
        // building a new one.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration))
                .Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1.0f, 0.2f))
                .SetAutoKill(false).OnComplete(() =>
                {
                    ShowOver();
                });
        }
        else
        {
            m_ShowInSequence.Restart();
        }

        // Clearing the keyword lets a search that matches the previous session's keyword be sent
        // again.
        searchingKeyword = string.Empty;
        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;

        //fill the blank before search
        noResultLabel.enabled = false;
        input.value = string.Empty;
        UpdateUi();
        // The item cache is hidden and the info block shown, so the dialog opens with no result
        // rows.
        itemCache.gameObject.SetActiveRecursively(false);
        infoObj.SetActiveRecursively(true);
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration))
                .SetAutoKill(false).OnComplete(() =>
                {
                    HideOver();
                });
        }
        else
        {
            m_HideOutSequence.Restart();
        }
    }

    /// <summary>
    /// The callback is cleared after it is invoked, so it fires at most once per assignment.
    /// </summary>
    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;

        if (resultItemPool != null)
            resultItemPool.FreeAll();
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

    void UpdateUi()
    {
        selfIdLabel.text = "Yours is " + GameData.Instance().playerData.id;
    }

	public void OnSearch()
    {
        Debug.LogError("OnSearch friend");
        // The trimmed text is written back to the input, so whitespace-only input becomes empty
        // and is rejected.
        input.value = input.value.Trim();
        if (string.IsNullOrEmpty(input.value))
        {
            return;
        }

        // Repeating the last keyword sends nothing, even when that search found nothing; only
        // reopening the dialog clears it.
        if (searchingKeyword == input.value)
        {
            return;
        }
        noResultLabel.enabled = false;
        searchingKeyword = input.value;

        // OnResponseSearchFriends hides this indicator again when a response arrives while the
        // dialog is visible.
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show();
        SearchCondition request = new SearchCondition();
        request.type = SearchCondition.TypeSearchEnum.NAME;
        request.value1 = input.value;

        NetMgr.Instance().SearchPlayersRequest(request);
        // Old rows are returned to the pool only when the grid still has children.
        if (itemGrid.transform.childCount > 0)
        {
            resultItemPool.FreeAll();
        }
    }

    /// <summary>
    /// Loads the prefab on first use and caches it in itemPrefab. Returns null if the prefab is
    /// missing or instantiation fails; the response loop skips null items.
    /// </summary>
    private FriendSearchResultItem GenItem()
    {
        //load prefab
        if (!itemPrefab)
            itemPrefab = Resources.Load("VALVIVIO/_Mail&Friend/FriendSearchResultItem") as GameObject;
        if (!itemPrefab)
        {
            Debug.LogError("FriendSearchResultItem Prefab is null");
            return null;
        }

        GameObject go = Instantiate(itemPrefab) as GameObject;
        if (go)
        {
            FriendSearchResultItem item = go.GetComponent<FriendSearchResultItem>();
            return item;
        }
        return null;
    }

    //response for searching friend
    public void OnResponseSearchFriends(CCSearchPlayersResponse res)
    {
        // A response that arrives while the dialog is hidden is ignored.
        if (!m_IsVisible)
            return;

        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();

        // A non-zero result code and an empty item list both show the info block and the no-result
        // label.
        if (res.Result != 0 || res.ItemsCount == 0)
        {
            infoObj.SetActiveRecursively(true);
            noResultLabel.enabled = true;
            return;
        }
        noResultLabel.enabled = false;
        infoObj.SetActiveRecursively(false);

       // The factory must be set before the first Obtain in the loop.
       resultItemPool.NewObject = GenItem;
        for (int i = 0; i < res.ItemsCount && i < MaxResultItemNum; i++)
        {
            // The player's own id, ids already in the friend list and ids containing "robot" in
            // any letter case (for example "xRoBoT7") are skipped.
            CCPlayerSimpleInfoItem ccItem = res.ItemsList[i];
            if (ccItem.Id == GameData.Instance().playerData.id)
                continue;

            //已经是朋友
            if (UIMgr2D.Instance().FriendDlgCtr.GetFriendDataById(ccItem.Id) != null)
                continue;

            //Robot
            if (ccItem.Id.IndexOf("robot", System.StringComparison.OrdinalIgnoreCase) >= 0)
                continue;

            FriendSearchResultItem item = resultItemPool.Obtain();
            if (item)
            {
                item.AddFriendDlgCtr = this;
                item.name = ccItem.Name;
                // Parenting under the grid and resetting scale and position lets the grid lay the
                // row out.
                item.transform.parent = itemGrid.transform;
                item.transform.localScale = Vector3.one;
                item.transform.localPosition = Vector3.zero;
                item.gameObject.SetActiveRecursively(true);
                item.Init(ccItem);
            }            
        }
        
        // Layout and scroll position are refreshed only once, after every row has been parented.
        itemGrid.Start();
        scrollView.ResetPosition();
    }
}
