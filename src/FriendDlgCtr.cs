/*
 * Runs the friends panel: it keeps a list of FriendData built from server responses and, in
 * parallel, a list of FriendItem rows made from a prefab under a grid. Server callbacks (full
 * list, single add or update, state change, removal, chat message, friend requests) first change
 * the data. They then refresh the online count, the empty label, the title and the badge on the
 * entry button. Rows are built only when the panel is visible or being shown, one friend per frame
 * in a coroutine. Show and hide animations are DOTween sequences built on first use and restarted
 * after that. The Edit, Gift and None statuses swap the header buttons and ask every row to
 * redraw.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using com.zenradex.proto;

public class FriendDlgCtr : DoTweenAnimationPanel
{
	public enum Status
	{
		None,
		Edit,
		Gift,
	}

	/// <summary>
	/// Caps the rows GenFriendItems builds from the full list; friends past the first 100 stay in
	/// datas and are still counted online, but get no row there.
	/// </summary>
	private const int MaxFriendNum = 100;
	public GameObject dimmer;
	public Transform itemCache;
	public GameObject content;
	public UIFriendBtn entryBtn;

	/// <summary>
	/// Set only once a response yields at least one friend; after that InitFriendData ignores
	/// further responses.
	/// </summary>
	private bool datasInited = false;
	/// <summary>
	/// Set as soon as row generation starts, not when it finishes, so InitFriendList will not start
	/// a second pass.
	/// </summary>
	private bool itemsInited = false;
	private List<FriendData> datas;
	private int onlineCnt = 0;
	/// <summary>
	/// True once any friend response has arrived; until then the waiting sprite shows and the empty
	/// label stays hidden.
	/// </summary>
	private bool friendResponsed = false;
	public UIScrollViewForBetterGrid scrollView;
	public UIBetterGrid itemGrid;
	public UIScrollBarForBetterGrid scrollBar;
	public UILabel noFriendLabel;
	public UISprite waitingSprite;
	private FriendItem selectingItem;
	List<FriendItem> friendItems;
	public FriendChatCtr chatCtr;
	public UIButton editBtn;
	public UIButton giftBtn;
	public UIButton addBtn;
	public UIButton doneBtn;
	public Status CurrStatus;

	public UISprite titleBg;
	public UILabel onlineNumLabel;
	public UIButton newFriendReqBtn;
	public UILabel newFriendReqNumLabel;

	public UIButton facebookBtn;
	public UIButton inviteBtn;

	/// <summary>
	/// Pending add requests, merged by player id; while non-empty they take over the title and the
	/// badge instead of the online count and message badges.
	/// </summary>
	private List<CCFriendAddRequestItemEx> newFriendReqList;
	bool isFirstShow = true;
	
	/// <summary>
	/// Back handling starts the animated hide and returns true.
	/// </summary>
	public override bool IOnBackHide ()
	{
		HideOut(0.5f);
		return true;
	}

	/// <summary>
	/// Returns at once if already visible. The sequence uses SetAutoKill(false) so later calls can
	/// Restart it rather than build a new one. m_IsVisible is set before Show(), so data arriving
	/// from then on builds rows at once.
	/// </summary>
	public override void ShowIn (float duration = 0.5f, object arg = null)
	{
		if(m_IsVisible)
		{
			return;
		}
		
		Debug.LogError("Friend Dlg ShowIn");
		GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
		
		if(m_ShowInSequence == null)
		{							
			m_ShowInSequence = DOTween.Sequence();
			m_ShowInSequence.Append(MoveIn(duration))
				.Join(FadeIn(duration))
					.SetAutoKill(false)
						.OnComplete(ShowOver);
		}
		else
		{			
			m_ShowInSequence.Restart(true);
		}

		dimmer.active = true;
		if(isFirstShow)
		{
			Util3D.SetItemVisible(this, true);
			
			isFirstShow = false;
		}
		
		m_IsVisible = true;

		// The chat panel is turned off before Show() and hidden again after it, so a dialog
		// reopened from an earlier chat starts on the list.
		chatCtr.gameObject.SetActiveRecursively(false);

		Show();
		chatCtr.Hide();

		// Offers the Facebook dialog on every show unless the setting turns it off;
		// OnClickFacebook itself does nothing once the account is linked.
		if(!GameData.Instance().settingData.facebookDlgDontShow)
		{
			OnClickFacebook();
		}
	}
	
	public override void ShowOver ()
	{
		scrollBar.Reset();
		base.ShowOver ();
	}

	/// <summary>
	/// m_IsVisible stays true until the sequence finishes and HideOver runs.
	/// </summary>
	public void HideOut(float duration)
	{
		if(m_HideOutSequence == null)
		{
			m_HideOutSequence = DOTween.Sequence();
			m_HideOutSequence.Append(MoveOut(duration))
				.Join(FadeOut(duration))
					.SetAutoKill(false)
						.OnComplete(HideOver);
		}
		else
		{
			m_HideOutSequence.Restart(true);
		}
	}

	/// <summary>
	/// The hide callback runs once and is then cleared, so a later hide does not call it again.
	/// </summary>
	public override void HideOver ()
	{
		chatCtr.Hide();
		scrollView.ResetPosition();
		scrollBar.Reset();
		dimmer.active = false;
		m_IsVisible = false;
		if(callBack_HideOver != null)
		{
			callBack_HideOver();
			callBack_HideOver = null;
		}
	}

	/// <summary>
	/// Skips the animation and snaps to endPot; unlike HideOver it does not run or clear
	/// callBack_HideOver.
	/// </summary>
	public override void ForceHide()
	{
		scrollView.ResetPosition();
		scrollBar.Reset();
		dimmer.active = false;
		m_IsVisible = false;
		m_Showing = false;
		chatCtr.Hide();
		transform.localPosition = endPot;
	}

	public void OnClose()
	{
		GameMgr.Instance().M_CurSceneCtr.OnBack();
		AudioManager.PlaySound_Btn();
	}

	/// <summary>
	/// Builds rows if data exists and they were never built, resets to the None status with Edit,
	/// Gift and Add shown and Done hidden, then refreshes the rows one frame later.
	/// </summary>
	void Show()
	{
		if(!friendResponsed)
		{
			waitingSprite.gameObject.active = true;
		}
		else
		{
			waitingSprite.gameObject.active = false;
		}
		InitFriendList();
		CalcOnlineNum();
		InitShowing();

		selectingItem = null;
		
		UiUtil.SetActive(true, editBtn.gameObject, giftBtn.gameObject, addBtn.gameObject);
		doneBtn.gameObject.SetActiveRecursively(false);

		StartCoroutine(DelayUpdateItems());
	}

	/// <summary>
	/// Waits for the end of the frame, then activates any inactive entry the grid lists in
	/// ShowingChildren and redraws every row.
	/// </summary>
	IEnumerator DelayUpdateItems()
	{
		yield return new WaitForEndOfFrame();
		for(int i = 0; i < itemGrid.ShowingChildren.Count; i++)
		{
			if(!itemGrid.ShowingChildren[i].gameObject.active)
			{
				itemGrid.ShowingChildren[i].gameObject.SetActiveRecursively(true);
			}
		}

		if(friendItems != null)
		{
			for(int i = 0; i < friendItems.Count; i++)
			{
				friendItems[i].UpdateUi();
			}
		}
	}

	/// <summary>
	/// First-time load only. Once datasInited is true, later responses are ignored;
	/// ReinitFriendData replaces the list instead. An empty response before any data hides the
	/// spinner and, because friendResponsed is now true, shows the no-friend label.
	/// </summary>
	public void InitFriendData(CCGetFriendsResponse res)
	{
		friendResponsed = true;
		if(datasInited || res.ItemsList.Count == 0)
		{
			if(!datasInited)
			{
				waitingSprite.gameObject.active = false;
				CheckEmpty();
			}
			return;
		}

		datas = new List<FriendData>(res.ItemsList.Count);
		for(int a = 0; a < res.ItemsList.Count; a++)
		{
			CCFriendItemEx item = res.ItemsList[a];
			FriendData data = FriendData.ConvertFrom(item);
			datas.Add(data);
		}
		if(datas.Count > 0)
		{
			datasInited = true;
		}
		CalcOnlineNum();
		UpdateBadge();

		// While hidden, rows are not built here; the next Show builds them through InitFriendList.
		if(M_IsVisible)
		{
			InitFriendListAsync();
		}
		
	}
	
	void Test()
	{
	}

	/// <summary>
	/// Replaces datas outright and rebuilds every row, even while hidden. An empty response leaves
	/// datasInited at its earlier value.
	/// </summary>
	public void ReinitFriendData(CCGetFriendsResponse res)
	{
		if(datas != null)
		{
			datas.Clear();
		}

		datas = new List<FriendData>(res.ItemsList.Count);
		for(int a = 0; a < res.ItemsList.Count; a++)
		{
			CCFriendItemEx item = res.ItemsList[a];
			FriendData data = FriendData.ConvertFrom(item);
			datas.Add(data);
		}
		if(datas.Count > 0)
		{
			datasInited = true;
		}
		CalcOnlineNum();
		UpdateBadge();

		// Activates the object first because Unity cannot start the row-building coroutine on an
		// inactive GameObject.
		if(!m_IsVisible)
		{
			gameObject.active = true;
		}

		ReinitFriendList();
	}

	public bool IsInited()
	{
		return datasInited || itemsInited;
	}

	void InitFriendList()
	{
		if(datas == null || itemsInited)
		{
			return;
		}
		
		InitFriendListAsync();
	}

	/// <summary>
	/// Destroys all rows and drops the list, so InitFriendListAsync makes a fresh list and
	/// GenFriendItems creates every row anew.
	/// </summary>
	void ReinitFriendList()
	{
		if(friendItems != null)
		{
			for(int i = 0; i < friendItems.Count; i++)
			{
				GameObject.Destroy(friendItems[i].gameObject);
			}
			friendItems.Clear();
		}
		friendItems = null;
		InitFriendListAsync();
	}

	/// <summary>
	/// Requires datas to be non-null, since it sizes the row list from it. It also installs
	/// SortComparison as the grid's custom sort.
	/// </summary>
	void InitFriendListAsync()
	{
		if(friendItems == null)
		{
			friendItems = new List<FriendItem>(datas.Count);
		}

		Debug.LogError("InitFriendItems");
		itemsInited = true;
		selectingItem = null;
		itemGrid.onCustomSort = SortComparison;
		StartCoroutine(GenFriendItems());
	}

	/// <summary>
	/// Moves the grid 500 units left while rows arrive, one friend per frame. A row whose UserId
	/// already exists is reused, with its Data replaced and redrawn, so a second pass adds no
	/// duplicates. With 150 friends the loop breaks at i = 100, giving 100 rows over about 100
	/// frames.
	/// </summary>
	IEnumerator GenFriendItems()
	{
		noFriendLabel.enabled = false;
		waitingSprite.gameObject.active = true;
		itemGrid.transform.localPosition = new Vector3(-500f, 0f, 0f);
		for(int i = 0; i < datas.Count; i++)
		{
			if(i >= MaxFriendNum)
			{
				break;
			}
			bool found = false;
			for(int j = 0; j < friendItems.Count; j++)
			{
				if(friendItems[j].Data.UserId == datas[i].UserId)
				{
					found = true;
					friendItems[j].Data = datas[i];
					friendItems[j].UpdateUi();
					break;
				}
			}
			if(!found)
			{
				FriendItem item = GenFriendItem();
				if(item)
				{
					item.FriendDlgCtr = this;
					item.name = datas[i].Name;
					item.transform.parent = itemGrid.transform;
					item.transform.localScale = Vector3.one;
					item.transform.localPosition = Vector3.zero;
					item.gameObject.SetActiveRecursively(false);
					item.Init(datas[i]);
					friendItems.Add(item);
				}
			}
			yield return null;
		}
		// When all rows are in, the grid is put back, re-laid out and sorted, the scroll is reset
		// and the counts and labels are refreshed.
		itemGrid.transform.localPosition = Vector3.zero;
		waitingSprite.gameObject.active = false;
		itemGrid.Start();
		itemGrid.SortAlphabetically ();
		scrollView.ResetPosition();
		scrollBar.Reset();
		CalcOnlineNum();
		InitShowing();
	}

	/// <summary>
	/// Reads only the first item of the response. A known UserId is merged into the existing data
	/// and its row is refreshed; an unknown one gets new data and a new row, active only while the
	/// panel is visible.
	/// </summary>
	public void UpdateOrAddNewFriend(CCGetFriendsResponse res)
	{
		friendResponsed = true;
		if(res.ItemsCount == 0)
		{
			return;
		}
		// Both lists are created together here when no data exists yet, and friendItems is created
		// after it if the rows were never built, so the Add below is safe.
		bool rowsPending = datas != null && !itemsInited;
		if(datas == null)
		{
			datas = new List<FriendData>(1);
			friendItems = new List<FriendItem>(1);
		}
		if(friendItems == null)
		{
			friendItems = new List<FriendItem>(datas.Count + 1);
		}
		FriendData newData = FriendData.ConvertFrom(res.ItemsList[0]);
		for(int a = 0; a < datas.Count; a++)
		{
			if(datas[a].UserId == newData.UserId)
			{
				datas[a].Update(newData);
				UpdateFriend(newData.UserId);
				return;
			}
		}

		itemGrid.onCustomSort = SortComparison;
		
		datas.Add(newData);
		FriendItem newItem = GenFriendItem();
		if(newItem)
		{
			newItem.FriendDlgCtr = this;
			newItem.name = newData.Name;
			newItem.transform.parent = itemGrid.transform;
			newItem.transform.localScale = Vector3.one;
			newItem.transform.localPosition = Vector3.zero;
			newItem.Init(newData);
			friendItems.Add(newItem);

			newItem.gameObject.SetActiveRecursively(m_IsVisible);
		}
		if(m_IsVisible)
		{
			ResetFriendItems();
		}

		if(datas.Count > 0)
		{
			if(!rowsPending)
			{
				itemsInited = true;
			}
			datasInited = true;
		}
		CheckEmpty();
		CalcOnlineNum();
		UpdateBadge();
		

	}
	
	void ResetFriendItems()
	{
		itemGrid.SortAlphabetically();
		scrollView.ResetPosition();
		scrollBar.Reset();
	}
	
	void ReOrderFriendItems()
	{
		itemGrid.SortAlphabetically();
	}

	/// <summary>
	/// Higher Weight sorts first; on equal weight the later LastLogoutTime sorts first. Example:
	/// weights 5 and 3 give -1, so the left row goes first; equal weights with logout times 200 and
	/// 100 also give -1. Rows missing the component or data compare equal.
	/// </summary>
	int SortComparison (Transform left, Transform right)
	{
		FriendItem il = left.GetComponent<FriendItem>();
		FriendItem ir = right.GetComponent<FriendItem>();
		if(il == null || ir == null || il.Data == null || ir.Data == null)
		{
			return 0;
		}
		int lweight = il.Data.Weight;
		int rweight = ir.Data.Weight;
		if(lweight == rweight)
		{
			if(il.Data.Status.LastLogoutTime > ir.Data.Status.LastLogoutTime)
			{
				return -1;
			}
			else if(il.Data.Status.LastLogoutTime < ir.Data.Status.LastLogoutTime)
			{
				return 1;
			}
			return 0;
		}
		else if(lweight > rweight)
		{
			return -1;
		}
		else
		{
			return 1;
		}
	}

	/// <summary>
	/// Cached after the first successful load. A failed load leaves the field null, so the next
	/// call tries again. Callers skip a null result.
	/// </summary>
	GameObject friendItemPrefab;
	FriendItem GenFriendItem()
	{
		if(!friendItemPrefab)
		{
			friendItemPrefab = Resources.Load("VALVIVIO/_Mail&Friend/FriendItem") as GameObject;
		}
		if(!friendItemPrefab)
		{
			Debug.LogError("FriendItem Prefab is null");
			return null;
		}

		GameObject instance = Instantiate(friendItemPrefab) as GameObject;
		if(instance)
		{
			return instance.GetComponent<FriendItem>();
		}
		return null;
	}

	public void OnAdd()
	{
		Debug.LogError("OnAddFriend");
		UIMgr2D.Instance().dlgPanelCtr.AddFriendDlgCtr.ShowIn(0.5f);
	}

	/// <summary>
	/// Does nothing when there are no rows; otherwise it enters Edit, leaves only Done visible and
	/// redraws every row.
	/// </summary>
	public void OnEdit()
	{
		Debug.LogError("OnEditFriend");
		if(friendItems == null || friendItems.Count == 0)
		{
			return ;
		}
		CurrStatus = Status.Edit;
		UiUtil.SetActive(false, editBtn.gameObject, giftBtn.gameObject, addBtn.gameObject);
		doneBtn.gameObject.SetActiveRecursively(true);
		UpdateShowingItems();
	}

	public void OnGift()
	{
		Debug.LogError("OnGiftFriend");
		if(friendItems == null || friendItems.Count == 0)
		{
			return ;
		}
		CurrStatus = Status.Gift;
		UiUtil.SetActive(false, editBtn.gameObject, giftBtn.gameObject, addBtn.gameObject);
		doneBtn.gameObject.SetActiveRecursively(true);
		UpdateShowingItems();
	}

	public void OnDone()
	{
		CurrStatus = Status.None;
		UiUtil.SetActive(true, editBtn.gameObject, giftBtn.gameObject, addBtn.gameObject);
		doneBtn.gameObject.SetActiveRecursively(false);
		UpdateShowingItems();
	}

	/// <summary>
	/// Closes the chat if it is open with this friend, removes the friend from both lists and
	/// destroys the row. Unity destroys objects at the end of the frame, so the grid is re-laid out
	/// only after that, and only while visible.
	/// </summary>
	public void RemoveFriend(FriendItem item)
	{
		if(chatCtr.IsShowing && item.Data.UserId == chatCtr.Data.UserId)
		{
			chatCtr.Hide();
		}

		if(datas != null)
		{
			datas.Remove(item.Data);
		}

		if(friendItems != null)
		{
			friendItems.Remove(item);
			Destroy(item.gameObject);

		}
		CalcOnlineNum();
		UpdateUi();
		if(m_IsVisible)
		{
			StartCoroutine(DelayResetItemPos());
		}
	}

	/// <summary>
	/// Used when no rows exist: only the data list changes. UpdateUi still recounts online friends
	/// through UpdateBadge.
	/// </summary>
	public void RemoveFriend(FriendData data)
	{
		if(datas != null)
		{
			datas.Remove(data);
			UpdateUi();
		}
	}

	IEnumerator DelayResetItemPos()
	{
		yield return new WaitForEndOfFrame();
		itemGrid.Start();

	}

	/// <summary>
	/// Acts on the first row with this id only: redraws it, recounts, updates the badge and
	/// re-sorts.
	/// </summary>
	public void UpdateFriend(string friendId)
	{
		if(friendItems == null)
		{
			return ;
		}
		for(int i = 0; i < friendItems.Count; i++)
		{
			if(friendItems[i].Data.UserId == friendId)
			{
				friendItems[i].UpdateUi();
				CalcOnlineNum();
				UpdateBadge();
				ReOrderFriendItems();
				break;
			}
		}
	}

	

	/// <summary>
	/// Statuses arriving before any friend data are dropped. The open chat is told only when the
	/// state value actually changes. Without rows the status is written into datas; with rows it is
	/// written into the row's Data.
	/// </summary>
	public void UpdateFriendStatus(string friendId, CCPlayerState status)
	{
		if(datas == null)
		{
			return ;
		}
		if(chatCtr.IsShowing && chatCtr.Data.UserId == friendId && chatCtr.Data.Status.State != status.State)
		{
			chatCtr.OnFriendStateChanged(status);
		}
		if(friendItems == null)
		{
			if(datas != null)
			{
				for(int i = 0; i < datas.Count; i++)
				{
					if(datas[i].UserId == friendId)
					{
						datas[i].Status = status;
						break;
					}
				}

			}
			return;
		}
		for(int i = 0; i < friendItems.Count; i++)
		{
			if(friendItems[i].Data.UserId == friendId)
			{
				friendItems[i].Data.Status = status;
				friendItems[i].UpdateUi();
				ReOrderFriendItems();
				CalcOnlineNum();
				break;
			}
		}
	}

	/// <summary>
	/// Counts in-room and online friends across all of datas, not just built rows, then refreshes
	/// the title.
	/// </summary>
	void CalcOnlineNum()
	{
		if(datas == null)
		{
			return;
		}
		onlineCnt = 0;
		for(int i = 0; i < datas.Count; i++)
		{
			if(datas[i].Status.State == (uint)eFriendState.FriendStateInRoom 
			   || datas[i].Status.State == (uint)eFriendState.FriendStateOnline)
			{
				onlineCnt ++ ;
			}
		}
		UpdateOnlineNum();
	}

	/// <summary>
	/// Pending requests replace the count with a notice and switch the title background. Otherwise,
	/// 3 online out of 10 friends formats the count as 3/10.
	/// </summary>
	void UpdateOnlineNum()
	{
		if(newFriendReqList != null && newFriendReqList.Count > 0)
		{
			newFriendReqBtn.gameObject.SetActiveRecursively(true);
			newFriendReqNumLabel.text = newFriendReqList.Count.ToString();
			onlineNumLabel.text = "[i]New!";
			titleBg.spriteName = "Friends_Add_BG";
		}
		else
		{
			newFriendReqBtn.gameObject.SetActiveRecursively(false);
			int cnt = datas==null?0:datas.Count;
			onlineNumLabel.text = string.Format("[i]{0}/{1} Online", onlineCnt, cnt);
			titleBg.spriteName = "Friends_Normal_BG";
		}
	}

	void UpdateShowingItems()
	{
		if(friendItems == null)
		{
			return;
		}
		for(int i = 0; i < friendItems.Count; i++)
		{
			friendItems[i].UpdateUi();
		}
	}

	public void OnClickItem(FriendItem item)
	{
		if(item)
		{
			chatCtr.Show(item.Data);
		}
	}

	/// <summary>
	/// Expects friendItems to be built, since it is not checked for null; every row with a matching
	/// id is told, not just the first.
	/// </summary>
	public void OnChatWith(FriendData data)
	{
		if(data == null)
		{
			return;
		}
		for(int i = 0; i < friendItems.Count; i++)
		{
			if(data.UserId == friendItems[i].Data.UserId)
			{
				friendItems[i].OnChat();
			}
		}
	}

	public void OnCloseChat(FriendData data)
	{
		if(data == null)
		{
			return;
		}
		for(int i = 0; i < friendItems.Count; i++)
		{
			if(data.UserId == friendItems[i].Data.UserId)
			{
				friendItems[i].OnCloseChat();
			}
		}
	}


	/// <summary>
	/// Also resets the status to None, so reopening the panel leaves Edit or Gift mode.
	/// </summary>
	void InitShowing()
	{
		UpdateUi();

		CurrStatus = Status.None;
		if(friendItems != null)
		{
			for(int i = 0; i < friendItems.Count; i++)
			{
				friendItems[i].UpdateUi();
			}
		}
	}

	void UpdateUi()
	{
		UpdateOnlineNum();
		CheckEmpty();
		UpdateBadge();
		CheckFacebookState();
	}

	/// <summary>
	/// The label appears only after a response has arrived, so it stays hidden while the list is
	/// still loading.
	/// </summary>
	void CheckEmpty()
	{
		if(datas == null || datas.Count == 0)
		{
			if(friendResponsed)
			{
				noFriendLabel.enabled = true;
			}
			else
			{
				noFriendLabel.enabled = false;
			}
		}
		else
		{
			noFriendLabel.enabled = false;
		}
	}

	/// <summary>
	/// Badge priority is pending requests, then unread messages, then an unlinked Facebook account,
	/// else none. The online count is recomputed and shown only when above zero.
	/// </summary>
	public void UpdateBadge()
	{
		if(newFriendReqList != null && newFriendReqList.Count > 0)
		{
			entryBtn.ShowBadge(UIFriendBtn.BadgeType.FriendRequest);
		}
		else
		{
			if(CheckNewMsg())
			{
				entryBtn.ShowBadge(UIFriendBtn.BadgeType.NewMsg);
			}
			else if(!GameData.Instance().playerData.other_data.linkFacebookState)
			{
				entryBtn.ShowBadge(UIFriendBtn.BadgeType.Facebook);
			}
			else
			{
				entryBtn.HideBadge();
			}
		}
		CalcOnlineNum();
		if(onlineCnt > 0)
		{
			entryBtn.ShowOnlineNum(onlineCnt);
		}
		else
		{
			entryBtn.HideOnlineNum();
		}
	}

	public void OnClickFriendReq()
	{
		UIMgr2D.Instance().dlgPanelCtr.FriendReqDlgCtr.ShowIn(0.5f);
	}

	public void OnClickFacebook()
	{
		if(!GameData.Instance().playerData.other_data.linkFacebookState)
		{
			GameMgr.Instance().M_MenuSceneCtr.AddPanel(UIMgr2D.Instance().dlgPanelCtr.FacebookDlgCtr);
			UIMgr2D.Instance().dlgPanelCtr.FacebookDlgCtr.ShowIn(0.5f);
		}
	}

	/// <summary>
	/// Exactly one of the two buttons is visible: Facebook before linking, Invite after.
	/// </summary>
	public void CheckFacebookState()
	{
		facebookBtn.gameObject.SetActiveRecursively(!GameData.Instance().playerData.other_data.linkFacebookState);
		inviteBtn.gameObject.SetActiveRecursively(GameData.Instance().playerData.other_data.linkFacebookState);
	}

	public List<CCFriendAddRequestItemEx> NewFriendReqList {
		get {
			return newFriendReqList;
		}
	}

	/// <summary>
	/// Failed or empty responses change nothing. The first list is copied as is; later ones add
	/// only requests whose PlayerInfoItem.Id is not already pending. Requests leave the list only
	/// through RejectFriendReq or AcceptFriendReq.
	/// </summary>
	public void OnResponseNewFriendReqList(CCGetFriendAddRequestsResponse res)
	{
		if(res.Result != (uint)eOp.OpSuccess)
		{
			return;
		}
		if(res.ItemexsCount == 0)
		{
			return;
		}
		if(newFriendReqList == null)
		{
			newFriendReqList = res.ItemexsList.ToList();
		}
		else
		{
			for(int i = 0; i < res.ItemexsList.Count; i++)
			{
				CCFriendAddRequestItemEx req = res.ItemexsList[i];
				bool exist = false;
				for(int j = 0; j < newFriendReqList.Count; j++)
				{
					if(newFriendReqList[j].PlayerInfoItem.Id == req.PlayerInfoItem.Id)
					{
						exist = true;
						break;
					}
				}
				if(!exist)
				{
					newFriendReqList.Add(req);
				}
			}
		}
		UpdateUi();
	}

	public void OnResponseAddFriendSuccess(CCHandleFriendAddRequestsResponse res)
	{
		if(res.Result != (uint)eOp.OpSuccess)
		{
			return;
		}
		if(res.ItemsCount == 0)
		{
			return;
		}
		for(int a = 0; a < res.ItemsList.Count; a++)
		{
			CCComHandleResponseItem data = res.ItemsList[a];
		}

	}

	/// <summary>
	/// For each successful delete item, the row with that TargetId is removed, which also removes
	/// its data. When no rows exist only the data is removed. The search stops at the first match.
	/// </summary>
	public void OnResponseRemoveFriend(CCHandleFriendsResponse res)
	{
		for(int a = 0; a < res.ItemsList.Count; a++)
		{
			CCComHandleResponseItem item = res.ItemsList[a];
			if(item.Result == (uint)eOp.OpSuccess && item.Type == (uint)eComHandlerType.ComHandlerDeleteFriend)
			{
				if(friendItems != null && friendItems.Count > 0)
				{
					for(int i = friendItems.Count - 1; i >= 0; i--)
					{
						if(friendItems[i].Data.UserId == item.TargetId)
						{
							RemoveFriend(friendItems[i]);
							break;
						}
					}
				}
				else if(datas != null && datas.Count > 0)
				{
					for(int i = datas.Count - 1; i >= 0; i--)
					{
						if(datas[i].UserId == item.TargetId)
						{
							RemoveFriend(datas[i]);
							break;
						}
					}
				}
			}
		}
	}

	public void OnResponseUpdateFriendState(CCFriendStateUpdateResponse res)
	{
		UpdateFriendStatus(res.Uid, res.State);
	}

	/// <summary>
	/// Only drops the request from the pending list and refreshes; the list must already exist.
	/// </summary>
	public void RejectFriendReq(CCFriendAddRequestItemEx data)
	{
		newFriendReqList.Remove(data);
		UpdateUi();
	}

	public void AcceptFriendReq(CCFriendAddRequestItemEx data)
	{
		newFriendReqList.Remove(data);
		UpdateUi();
	}



	/// <summary>
	/// Messages for a friend not in datas are dropped. Flag 0 marks a message as sent by self and
	/// already read; any other flag is an unread incoming message. Each message is stored on the
	/// friend and pushed to the chat if that friend's chat is open.
	/// </summary>
	public void OnReceiveMsg(CCChatMessageEx msgEx)
	{
		FriendData d = GetFriendDataById(msgEx.FriendId);
		if(d == null)
		{
			return;
		}
		for(int i = 0; i < msgEx.MessagesList.Count; i++)
		{
			CCChatMessage msg = msgEx.MessagesList[i];
			FriendChatData cData = new FriendChatData()
			{
				TimeStamp = msg.Time,
				Msg = msg.Content,
				IsSelf = msg.Flag == 0,
				Type = FriendChatData.FriendChatType.Normal,
				Read = msg.Flag == 0
			};
			d.ChatDatas.Add(cData);
			if(chatCtr.IsShowing && chatCtr.Data.UserId == d.UserId)
			{
				chatCtr.AddChatMsg(cData);
			}
		}

		UpdateBadge();
	}

	/// <summary>
	/// Checks the rows when they exist, otherwise the raw data.
	/// </summary>
	bool CheckNewMsg()
	{
		if(friendItems == null)
		{
			if(datas == null)
			{
				return false;
			}
			for(int i = 0; i < datas.Count; i++)
			{
				if(datas[i].HasUnreadMsg())
				{
					return true;
				}
			}
			return false;
		}
		bool hasNewMsg = false;
		for(int i = 0; i < friendItems.Count; i++)
		{
			if(friendItems[i].HasUnreadMsg())
			{
				hasNewMsg = true;
			}
		}
		return hasNewMsg;
	}

	/// <summary>
	/// Same badge choice as UpdateBadge but without the Facebook fallback and without touching the
	/// online count.
	/// </summary>
	public void UpdateNewMsg()
	{
		CheckNewMsg();
		if(newFriendReqList != null && newFriendReqList.Count > 0)
		{
			entryBtn.ShowBadge(UIFriendBtn.BadgeType.FriendRequest);
		}
		else
		{
			if(CheckNewMsg())
			{
				entryBtn.ShowBadge(UIFriendBtn.BadgeType.NewMsg);
			}
			else
			{
				entryBtn.HideBadge();
			}
		}
	}

	/// <summary>
	/// Linear search; returns null for an empty id, no data or no match.
	/// </summary>
	public FriendData GetFriendDataById(string id)
	{
		if(string.IsNullOrEmpty(id) || datas == null || datas.Count == 0)
		{
			return null;
		}

		for(int i = 0; i < datas.Count; i++)
		{
			if(datas[i].UserId == id)
			{
				return datas[i];
			}
		}
		return null;
	}

	public int GetFriendNum()
	{
		if(datas == null)
		{
			return 0;
		}
		return datas.Count;
	}

	public void InviteFbFriends()
	{
		Platform.InviteFacebookFriends();
	}
}
