/*
 * Builds and runs a swipeable carousel of promotion dialogs. Request asks the server for
 * promotions and waits while a tutorial runs. OnResponse turns every live sub-item into a file
 * entry, then DownloadPromotDlg walks those files one at a time, fetching any that are missing or
 * fail the MD5 check, and LoadPromotionDlg instantiates each one into the grid as a hidden child.
 * Show or ShowOnlyChipPromot slide the panel in and center one dialog, and the arrow buttons step
 * through dialogs with wraparound. A purchase runs from OnBuy through the hide animation to Buy
 * via the hide callback, and ResponseBuying removes the bought dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.zenradex.proto;
using DG.Tweening;
using UnityEngine;

public class PromotionPanelCtr : DoTweenAnimationPanel
{
    /// <summary>
    /// Dialogs in carousel order; currPromtIdx indexes into this list, and grid holds their
    /// transforms.
    /// </summary>
    public List<PromotionDlgCtr> promotionDlgCtrs;

    private PromotBtn promotButton;

    private List<GameObject> cueObjs;

    public List<GameObject> CueObjs { get { return cueObjs; } }

    [SerializeField]
    private UIButton leftButton;
    [SerializeField]
    private UIButton rightButton;
    [SerializeField]
    private UIGrid grid;
    [SerializeField]
    private UICenterOnChild centerOnChild;
    [SerializeField]
    private UIAtlas atlas;
    public UIAtlas Atlas { get { return atlas; } }

    private bool isShowing = false;
    private bool inited = false;

    /// <summary>
    /// Index into promotionDlgCtrs of the centered dialog; -1 until Show or ShowOnlyChipPromot
    /// picks one.
    /// </summary>
    private int currPromtIdx = -1;

    private PeldeRia.TimerUtil.Timer checkInTutorialTimer;

    /// <summary>
    /// Files to download, one per sub-item with time left, walked in order by downloadingIdx.
    /// </summary>
    private List<AssetUpdate.PromotDlgFileInfo> files;
    private CCPromotionResponse response;
    /// <summary>
    /// Starts at -1 so the first DownloadPromotDlg call loads nothing and only advances to file 0.
    /// </summary>
    private int downloadingIdx = -1;

    /// <summary>
    /// Maps each download entry back to the server item it came from, so LoadPromotionDlg can read
    /// that item's sub-items.
    /// </summary>
    private Dictionary<AssetUpdate.PromotDlgFileInfo, CCPromotionItem> filePromotItemDict;

    private Action downloadOverCallback;
    /// <summary>
    /// SKU picked in OnBuy and read by Buy once the panel has finished hiding.
    /// </summary>
    private string currSku = string.Empty;

    /// <summary>
    /// Button handlers are attached on enable and removed on disable, so the arrows only react
    /// while the panel is active.
    /// </summary>
    void OnEnable()
    {
        EventDelegate.Add(leftButton.onClick, ChangeLeft);
        EventDelegate.Add(rightButton.onClick, ChangeRight);
		if (!promotButton)
			promotButton = UIMgr2D.Instance().menuPanelCtr.topGroupCtr.PromotBtn;
    }

    void OnDisable()
    {
        EventDelegate.Remove(leftButton.onClick, ChangeLeft);
        EventDelegate.Remove(rightButton.onClick, ChangeRight);
    }

    void BaseShow(float duration = 0.3f)
    {
        // With no dialogs the panel is neither registered with the scene nor animated.
        if (promotionDlgCtrs == null || promotionDlgCtrs.Count == 0)
        {
            return;
        }

        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);


        // Start and end points used by the move tween; the panel is also snapped to y 500 below
        // before it becomes visible.
        startPot.Set(0, 0, 0);
        endPot.Set(0, 500, 0);

        // The sequence is built once and kept alive by SetAutoKill(false), so later shows only
        // restart it; ShowOver runs when it completes.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(MoveIn(duration)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Vector3 pos = new Vector3(0, 500, 0);
        transform.localPosition = pos;
        Util3D.SetItemVisible(gameObject, true);
    }

    public void Show(float duration = 0.3f)
    {
        // The index comes from the top-group promotion button; an out-of-range value leaves the
        // panel unshown.
        int index = UIMgr2D.Instance().menuPanelCtr.topGroupCtr.PromotBtn.CurrPromotIdx;
        if (index >= 0 && index < promotionDlgCtrs.Count)
        {
            currPromtIdx = index;
        }
        else
        {
            return;
        }
        
        BaseShow(duration);

        // Dragging and the arrow buttons are only enabled when there is more than one dialog to
        // move between.
        if (promotionDlgCtrs.Count > 1)
        {
            UIDragScrollView drag = promotionDlgCtrs[currPromtIdx].GetComponent<UIDragScrollView>();
            if (drag)
            {
                drag.enabled = true;
            }
            leftButton.gameObject.SetActiveRecursively(true);
            rightButton.gameObject.SetActiveRecursively(true);
        }
        else
        {
            UIDragScrollView drag = promotionDlgCtrs[currPromtIdx].GetComponent<UIDragScrollView>();
            if (drag)
            {
                drag.enabled = false;
            }
            leftButton.gameObject.SetActiveRecursively(false);
            rightButton.gameObject.SetActiveRecursively(false);
        }

        grid.Reposition();

        CenterOnCurr(true);

        isShowing = true;
    }

    public bool HasPromot()
    {
        if (promotionDlgCtrs != null && promotionDlgCtrs.Count > 0)
        {
            return true;
        }
        return false;
    }

	/// <summary>
	/// Shows only the chip promotion. The loop keeps the last matching index, the arrows are hidden
	/// and dragging on that dialog is disabled; if no chip dialog is listed, nothing is shown.
	/// </summary>
	public void ShowOnlyChipPromot(float duration = 0.3f)
	{
		int index = -1;
		for(int i = 0; i < promotionDlgCtrs.Count; ++i)
		{
			if(promotionDlgCtrs[i] is ChipPromotDlgCtr)
			{
				index = i;
			}
		}

		if(index == -1)
		{
			return;
		}

		BaseShow();
		
		leftButton.gameObject.SetActiveRecursively(false);
		rightButton.gameObject.SetActiveRecursively(false);
		
		grid.Reposition();
		
		currPromtIdx = index;

		CenterOnCurr(true);
		
		isShowing = true;

		UIDragScrollView drag = promotionDlgCtrs[currPromtIdx].GetComponent<UIDragScrollView>();
		if (drag)
		{
			drag.enabled = false;
		}
	}

    public void Hide(float duration = 0.5f)
    {
        Debug.LogWarning("Hide");

        // Resets the panel to the origin and plays MoveOut toward y 500; like the show sequence,
        // the hide sequence is built once and then restarted.
        endPot.y = 500;
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(MoveOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }

        Vector3 pos = new Vector3(0, 0, 0);
        transform.localPosition = pos;
        isShowing = false;
    }

    /// <summary>
    /// Runs when the hide sequence completes; callBack_HideOver fires at most once per hide and is
    /// then cleared, which is how OnBuy defers Buy until the panel is gone.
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

    public override bool IOnBackHide()
    {
        Hide(0.3f);

        return true;
    }

    /// <summary>
    /// Closes through the current scene's OnBack instead of calling Hide directly.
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

    void ChangeLeft()
    {
        AudioManager.PlaySound_Btn();

        // With one or no dialogs the click only plays the sound. Stepping left from index 0 wraps
        // to the last dialog.
        if (promotionDlgCtrs.Count <= 1)
        {
            return;
        }

        currPromtIdx--;
        if (currPromtIdx < 0)
        {
            currPromtIdx = promotionDlgCtrs.Count - 1;
        }
        CenterOnCurr();
    }

    void ChangeRight()
    {
        AudioManager.PlaySound_Btn();

        if (promotionDlgCtrs.Count <= 1)
        {
            return;
        }

        // From the last index this wraps to 0; with 3 dialogs, index 2 becomes 0.
        currPromtIdx++;

        if (currPromtIdx >= promotionDlgCtrs.Count)
        {//Loop
            currPromtIdx = 0;
        }
        CenterOnCurr();
    }

    void CenterOnCurr(bool immediately = false)
    {
        // Dialogs are added inactive, so the target is activated and the grid repositioned before
        // centering.
        GameObject currObj = promotionDlgCtrs[currPromtIdx].gameObject;

        if (!currObj.active)
        {
            currObj.SetActiveRecursively(true);
            grid.Reposition();
        }

        // Centering waits until the end of the frame, after the reposition above; each centering
        // also sends a show log for that dialog.
        StartCoroutine(DelayCenterOnCurr(immediately));

        FlurryLog_Show(promotionDlgCtrs[currPromtIdx]);
    }

    IEnumerator DelayCenterOnCurr(bool immediately = false)
    {
        yield return new WaitForEndOfFrame();

        centerOnChild.CenterOn(promotionDlgCtrs[currPromtIdx].transform, immediately);
    }

    public void RemovePromtCtr(PromotionDlgCtr promCtr)
    {
        // While showing, the centered dialog is captured before removal, and removing it shifts
        // the next dialog into the same index. Example: 3 dialogs centered at 2; removing it makes
        // the count 2, the index wraps to 0 and that dialog is centered.
        if (isShowing)
        {
            PromotionDlgCtr currCtr = promotionDlgCtrs[currPromtIdx];

            grid.RemoveChild(promCtr.transform);
            promotionDlgCtrs.Remove(promCtr);

            if (currCtr == promCtr)
            {//刚好是当前正在显示的活动
                if (currPromtIdx >= promotionDlgCtrs.Count)
                {//Loop
                    currPromtIdx = 0;
                }
                if (promotionDlgCtrs.Count > 0)
                {
                    CenterOnCurr();
                }
            }
        }
        else
        {
            grid.RemoveChild(promCtr.transform);
            promotionDlgCtrs.Remove(promCtr);
        }

        // Also drops the dialog from the top-group button by the SKU of its first promotion, then
        // lets the dialog clean up before its object is destroyed.
        UIMgr2D.Instance().menuPanelCtr.topGroupCtr.PromotBtn.Remove(promCtr.Promotions[0].Sku);

        promCtr.BeforeDestroy();
        Destroy(promCtr.gameObject);
    }

    /// <summary>
    /// After inited is set by a handled response, further calls return at once. During a tutorial
    /// it reschedules itself on a timer of 3 and returns; otherwise it stops any pending retry and
    /// sends the request.
    /// </summary>
    public void Request()
    {
        if (inited)
        {
            return;
        }

        if (GameMgr.Instance().IsTutorialing())
        {
            if (checkInTutorialTimer.IsActive)
            {
                checkInTutorialTimer.Stop();
            }
            checkInTutorialTimer = PeldeRia.TimerUtil.TimerScheduler.Instance.StartTimer(3, Request, true, false);
            return;
        }
        else
        {
            if (checkInTutorialTimer.IsActive)
            {
                checkInTutorialTimer.Stop();
            }

            NetMgr.Instance().GetPromotionReqeust();
        }
    }

    public void OnResponse(CCPromotionResponse response)
    {
        if (inited)
        {
            return;
        }
        this.response = response;
        // Only result 0 is handled; any other result leaves inited false, so a later Request can
        // try again.
        switch (response.Result)
        {
            case 0:
                files = new List<AssetUpdate.PromotDlgFileInfo>();

                ConvertPromotDlgItems(response.ItemsList);
                break;
            default:
                return;
        }
        if (promotionDlgCtrs == null)
        {
            promotionDlgCtrs = new List<PromotionDlgCtr>();
        }
        downloadingIdx = -1;
        inited = true;

        DownloadPromotDlg();
    }

    /// <summary>
    /// Each sub-item with LeftTime above zero becomes one file entry named from the item and
    /// sub-item ids. Items with no sub-item list and sub-items with no time left are skipped, and
    /// the map is cleared first.
    /// </summary>
    void ConvertPromotDlgItems(IList<CCPromotionItem> ccItems)
    {
        if (filePromotItemDict == null)
        {
            filePromotItemDict = new Dictionary<AssetUpdate.PromotDlgFileInfo, CCPromotionItem>();
        }

        filePromotItemDict.Clear();

        for (int i = 0; i < ccItems.Count; ++i)
        {
            CCPromotionItem item = ccItems[i];

            if (item.SubItemsList == null)
            {
                continue;
            }

            for (int j = 0; j < item.SubItemsList.Count; ++j)
            {
                if (item.SubItemsList[j].LeftTime > 0)
                {
                    AssetUpdate.PromotDlgFileInfo file = new AssetUpdate.PromotDlgFileInfo()
                    {
                        Name = PromotionArtData.GetDlgName(item.Id, item.SubItemsList[j].SubId),
                        RemoteUrl = item.SubItemsList[j].ResourceUrl,
                        MD5 = item.SubItemsList[j].Md5
                    };

                    files.Add(file);
                    filePromotItemDict.Add(file, item);
                }
            }
        }
    }

    /// <summary>
    /// Each call first loads the file finished by the previous step, then advances and starts the
    /// next one, and the download callback re-enters this method. Example with 2 files: call 1
    /// moves -1 to 0 and fetches file 0; call 2 loads file 0 and fetches file 1; call 3 loads file
    /// 1 and, now past the end, initializes the chip promotion manager.
    /// </summary>
    void DownloadPromotDlg()
    {
        if (downloadingIdx >= 0 && downloadingIdx < files.Count)
        {
            LoadPromotionDlg(files[downloadingIdx], filePromotItemDict[files[downloadingIdx]]);
        }

        downloadingIdx++;
        if (downloadingIdx < files.Count)
        {
            // A local file whose MD5 matches needs no download, so the next step runs at once by
            // recursion; a missing or mismatched file is downloaded first.
            if (AssetUpdate.AssetUpdateManager.Instance.IsFileExist(files[downloadingIdx].LocalPath))
            {
                if (AssetUpdate.AssetUpdateManager.Instance.CheckLocalFileMD5(files[downloadingIdx].LocalPath, files[downloadingIdx].MD5))
                {
                    DownloadPromotDlg();
                }
                else
                {
                    AssetUpdate.AssetUpdateManager.Instance.DownloadFile(files[downloadingIdx], DownloadPromotDlg);
                }
            }
            else
            {
                AssetUpdate.AssetUpdateManager.Instance.DownloadFile(files[downloadingIdx], DownloadPromotDlg);
            }
        }
        else
        {
            ChipPromotMgr.Instance.Init();
        }
    }

    /// <summary>
    /// Instantiates one dialog for the item, using the first sub-item that still has time left.
    /// Nothing is added when the object or its PromotionDlgCtr is missing, or when a dialog with
    /// the same Id is already listed, in which case the new copy is destroyed.
    /// </summary>
    void LoadPromotionDlg(AssetUpdate.PromotDlgFileInfo file, CCPromotionItem ccItem)
    {
        if (ccItem.SubItemsList == null)
        {
            return;
        }

        for (int i = 0; i < ccItem.SubItemsList.Count; ++i)
        {
            if (ccItem.SubItemsList[i].LeftTime <= 0)
            {
                continue;
            }

            GameObject obj = AssetUpdate.AssetUpdateManager.Instance.LoadLocalObj(file.DecompressPath, file.Name, typeof(GameObject), true, true);
            if (!obj)
            {
                return;
            }

            PromotionDlgCtr ctr = obj.GetComponent<PromotionDlgCtr>();
            if (!ctr)
            {
                return;
            }

            for (int j = 0; j < promotionDlgCtrs.Count; ++j)
            {
                if (ctr.Id == promotionDlgCtrs[j].Id)
                {
                    Destroy(ctr.gameObject);
                    return;
                }
            }

            ctr.Init(ccItem.Id, ccItem.SubItemsList[i].SubId, ccItem.Type, ccItem.SubItemsList[i].LeftTime, ConvertPromotObjs(ccItem.SubItemsList[i]),
                this);
            // Prefixes the object name with the file index, so file 2 gives "_2" followed by the
            // original name.
            ctr.name = ctr.name.Insert(0, "_" + downloadingIdx);
            promotionDlgCtrs.Add(ctr);

            grid.AddChild(ctr.transform);
            // A dialog added while the panel is open turns the arrows on once the grid has more
            // than one child.
            if (isShowing && grid.transform.childCount > 1)
            {
                leftButton.gameObject.SetActiveRecursively(true);
                rightButton.gameObject.SetActiveRecursively(true);
            }

            obj.transform.localScale = Vector3.one;
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localRotation = Quaternion.identity;

            // New dialogs stay inactive until CenterOnCurr activates them.
            obj.SetActiveRecursively(false);

            break;
        }
    }

    /// <summary>
    /// Adds a chip dialog built elsewhere, with the same grid placement, arrow update and inactive
    /// start as downloaded dialogs.
    /// </summary>
    public void AddChipPromotionDlg(PromotionDlgCtr promotionDlgCtr)
    {
        if (!promotionDlgCtr)
        {
            return;
        }

        promotionDlgCtrs.Add(promotionDlgCtr);

        grid.AddChild(promotionDlgCtr.transform);
        if (isShowing && grid.transform.childCount > 1)
        {
            leftButton.gameObject.SetActiveRecursively(true);
            rightButton.gameObject.SetActiveRecursively(true);
        }

        GameObject obj = promotionDlgCtr.gameObject;
        obj.transform.localScale = Vector3.one;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localRotation = Quaternion.identity;

        obj.SetActiveRecursively(false);
    }

    /// <summary>
    /// Walks backwards so RemoveAt does not skip the element after a removed one; only the list
    /// entries are removed here.
    /// </summary>
    public void RemoveAllChipPromotionDlg()
    {
        for (int i = promotionDlgCtrs.Count - 1; i >= 0; --i)
        {
            PromotionDlgCtr ctr = promotionDlgCtrs[i];
            if (ctr is ChipPromotDlgCtr)
            {
                promotionDlgCtrs.RemoveAt(i);
            }
        }
    }

    public bool ContainsChipPromotionDlg()
    {
        for (int i = promotionDlgCtrs.Count - 1; i >= 0; --i)
        {
            PromotionDlgCtr ctr = promotionDlgCtrs[i];
            if (ctr is ChipPromotDlgCtr)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Builds one Promotion per server object; every entry shares the sub-item's resource name, and
    /// the SKU is taken from BillPrice.
    /// </summary>
    List<Promotion> ConvertPromotObjs(CCPromotionSubItem ccSubItem)
    {
        List<Promotion> list = new List<Promotion>();

        for (int i = 0; i < ccSubItem.ObjectsList.Count; ++i)
        {
            CCPromotionObject ccObj = ccSubItem.ObjectsList[i];
            list.Add(new Promotion()
            {
                Name = ccSubItem.ResourceName,
                Id = ccObj.ObjectId,
                Price = ccObj.Price,
                Sku = ccObj.BillPrice
            });
        }

        return list;
    }

    /// <summary>
    /// Runs as the hide callback set by OnBuy. In test mode it sends a purchase straight to the
    /// server with currSku; otherwise billing starts only if some dialog owns that SKU.
    /// </summary>
    void Buy()
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg((int)CCOperationingType.Operation_Buy, false);

        if (Var.TEST)
        {
            NetMgr.Instance().BuyItem(0, 200, 1, string.Empty, currSku, Var.DEBUG_TOKEN, "");
        }
        else
        {
			PromotionDlgCtr ctr = GetPromotDlgCtr(currSku);
			if(ctr)
			{
                FlurryLog_Buy(ctr);
                Debug.LogWarning(currSku);
				Platform.Billing(currSku);
			}
        }
    }

    public void OnBuy(string sku)
    {
        currSku = sku;
        callBack_HideOver = Buy;
        OnClose();
    }

    /// <summary>
    /// A purchase response whose product id matches a dialog's SKU logs success and removes that
    /// dialog from the carousel.
    /// </summary>
    public void ResponseBuying(CCBuyItemResponse res)
    {
        PromotionDlgCtr ctr = GetPromotDlgCtr(res.ProductId);
        if (ctr)
        {
            FlurryLog_BuySuccess(ctr);
            RemovePromtCtr(ctr);
        }
    }

    /// <summary>
    /// Returns the first dialog that has any promotion whose SKU equals sku, or null when none
    /// matches.
    /// </summary>
    PromotionDlgCtr GetPromotDlgCtr(string sku)
    {
        for (int i = 0; i < promotionDlgCtrs.Count; ++i)
        {
            List<Promotion> list = promotionDlgCtrs[i].Promotions;
            for (int j = 0; j < list.Count; ++j)
            {
                if (list[j].Sku == sku)
                {
                    return promotionDlgCtrs[i];
                }
            }
        }
        return null;
    }

    void FlurryLog_Show(PromotionDlgCtr promotCtr)
    {
        Platform.FlurryLog_PromotionShow(promotCtr.Id, promotCtr.SubId);
    }

    void FlurryLog_Buy(PromotionDlgCtr promotCtr)
    {
        Platform.FlurryLog_PromotionBuy(promotCtr.Id, promotCtr.SubId);
    }

    void FlurryLog_BuySuccess(PromotionDlgCtr promotCtr)
    {
        Platform.FlurryLog_PromotionBuySuccess(promotCtr.Id, promotCtr.SubId);
    }
}
