/*
 * Drives a one-to-one chat panel. Show binds a FriendData, returns any rows left from an earlier
 * chat to their pools, builds one pooled row per stored message and marks every message read. Rows
 * come from two ObjectPools whose factory methods load a prefab on first use and instantiate it;
 * own rows are SelfChatItem, assignable to FriendChatItem, so both kinds share one grid and one
 * sort by timestamp. OnSendMsg sends through NetMgr, appends to Data.ChatDatas and renders through
 * AddChatMsg, while OnFriendStateChanged renders a status line without storing it.
 */
using com.zenradex.proto;
using UnityEngine;

public class FriendChatCtr : MonoBehaviour
{
    public UIScrollViewForBetterGrid scrollView;
    public UIBetterGrid grid;
    public UIScrollBarForBetterGrid scrollBar;
    public UIInput input;
    public Transform ItemCache;
    public UILabel friendNameLabel;

    public bool IsShowing { get; set; }

    /// <summary>
    /// Current friend; InitChatLog, AddChatMsg and OnSendMsg all read it, so it must be set before
    /// any of them run.
    /// </summary>
    public FriendData Data;

    private GameObject fItemPrefab;
    private GameObject sItemPrefab;
	/// <summary>
	/// Pools start empty, so every row is made on demand by the NewObject factory that InitChatLog
	/// assigns.
	/// </summary>
	private ObjectPool<FriendChatItem> friendChatItemPool = new ObjectPool<FriendChatItem>(0, 1);
    private ObjectPool<SelfChatItem> selfChatItemPool = new ObjectPool<SelfChatItem>(0, 1);
    public void Show(FriendData data)
    {
        // Reopening the same friend while visible is a no-op, so the row list is not rebuilt.
        if (IsShowing && Data == data)
        {
            return;
        }
        // Closes the previously bound friend first; on the first Show this passes whatever Data
        // held before.
        UIMgr2D.Instance().FriendDlgCtr.OnCloseChat(Data);
        UIMgr2D.Instance().FriendDlgCtr.OnChatWith(data);
        gameObject.SetActiveRecursively(true);
        // Assigned before InitChatLog and SetAllMsgRead, which both read Data.
        Data = data;
        // Freeing runs each row's IReset, which hides it and moves it under ItemCache, so rows
        // from the previous friend leave the grid before new ones are added.
        friendChatItemPool.FreeAll();
        selfChatItemPool.FreeAll();
        InitChatLog();
        IsShowing = true;
        // ItemCache holds freed rows, so it is switched off again after the recursive activation
        // above.
        ItemCache.gameObject.SetActiveRecursively(false);
        SetAllMsgRead();
        friendNameLabel.text = data.Name;
        scrollBar.ItemNumPerPage = 7;
    }

    public void Hide()
    {
        UIMgr2D.Instance().FriendDlgCtr.OnCloseChat(Data);
        IsShowing = false;
        gameObject.SetActiveRecursively(false);
        friendChatItemPool.FreeAll();
        selfChatItemPool.FreeAll();
    }

    private void InitChatLog()
    {
        // Factories and the comparer are set here because the pools call NewObject only when they
        // have no free row.
        grid.onCustomSort = SortComparer;
        friendChatItemPool.NewObject = GenFChatItem;
        selfChatItemPool.NewObject = GenSChatItem;
        for (int i = 0; i < Data.ChatDatas.Count; ++i)
        {
            FriendChatData cData = Data.ChatDatas[i];
            FriendChatItem item;
            if (cData.IsSelf)
            {
                item = selfChatItemPool.Obtain();
            }
            else
            {
                item = friendChatItemPool.Obtain();
            }
            if (item)
            {
                item.FriendChatCtr = this;
                item.transform.parent = grid.transform;
                item.transform.localScale = Vector3.one;
                item.transform.position = Vector3.zero;
                // Uses the grid's child count after reparenting, so the first row is named
                // ChatItem1; names only break timestamp ties in SortComparer.
                item.name = "ChatItem" + grid.transform.childCount;
                if (cData.IsSelf)
                {
                    item.Init(cData, GameData.Instance().playerData.avatar_id);
                }
                else
                {
                    item.Init(cData, Data.Status.IconId);
                }
            }
        }
        // Restarting the grid makes it pick up the new children before sorting.
        grid.Start();
        grid.SortAlphabetically();
        scrollBar.Reset();
        // With more than 7 messages the view jumps to the newest; e.g. 8 messages scroll to the
        // bottom, 7 only reset position.
        if (Data.ChatDatas.Count > 7)
        {
            scrollView.ResetPosition();
            scrollBar.ResetWithouValue();
            scrollBar.ScrollToBottom(true);
        }
        else
        {
            scrollView.ResetPosition();
        }
    }

    /// <summary>
    /// Orders rows by message timestamp, oldest first; equal timestamps fall back to an ordinal
    /// name comparison, and a row missing its component or data compares equal to anything.
    /// </summary>
    private int SortComparer(Transform left, Transform right)
    {
        FriendChatItem litem = left.GetComponent<FriendChatItem>();
        FriendChatItem ritem = right.GetComponent<FriendChatItem>();
        if (litem == null || ritem == null || litem.Data == null || ritem.Data == null)
                    return 0;
        long ltime = litem.Data.TimeStamp;
        long rtime = ritem.Data.TimeStamp;
        if (ltime < rtime)
        {
            return -1;
        }
        else if (ltime > rtime)
        {
            return 1;
        }
        return string.CompareOrdinal(litem.name, ritem.name);

    }

    private FriendChatItem GenFChatItem()
    {
        // The prefab is loaded once and cached; later calls only instantiate.
        if (fItemPrefab == null)
        {
            fItemPrefab = Resources.Load("VALVIVIO/_Mail&Friend/FriendChatItem") as GameObject;
        }
        if (fItemPrefab == null)
        {
            Debug.LogError("Can not load FriendChatItem.");
        }
        GameObject go = Instantiate(fItemPrefab) as GameObject;
        return go.GetComponent<FriendChatItem>();
    }

    private SelfChatItem GenSChatItem()
    {
        if (sItemPrefab == null)
        {
            sItemPrefab = Resources.Load("VALVIVIO/_Mail&Friend/SelfChatItem") as GameObject;
        }
        if (sItemPrefab == null)
        {
            Debug.LogError("Can not load FriendChatItem.");
        }
        GameObject go = Instantiate(sItemPrefab) as GameObject;
        return go.GetComponent<SelfChatItem>();
    }

    /// <summary>
    /// Only renders a row; storing the message in Data.ChatDatas is left to the caller, as
    /// OnSendMsg does.
    /// </summary>
    public void AddChatMsg(FriendChatData chatData)
    {
        if (chatData == null)
        {
            return;
        }

        FriendChatItem item;
        if (chatData.IsSelf)
        {
            item = selfChatItemPool.Obtain();
        }
        else
        {
            item = friendChatItemPool.Obtain();
        }
        if (item)
        {
            item.FriendChatCtr = this;
            item.transform.parent = grid.transform;
            item.transform.localScale = Vector3.one;
            item.transform.position = Vector3.zero;
            // Name comes from the timestamp, so a tie in SortComparer compares these names.
            item.name = "Chat" + chatData.TimeStamp;
            if (chatData.IsSelf)
            {
                item.Init(chatData, GameData.Instance().playerData.avatar_id);
            }
            else
            {
                item.Init(chatData, Data.Status.IconId);
            }
        }

        chatData.Read = true;
        // The threshold counts stored messages, not grid rows, so unstored status lines do not
        // push it past 7.
        if (Data.ChatDatas.Count > 7)
        {
            scrollView.ResetPosition();
            scrollBar.ResetWithouValue();
            scrollBar.ScrollToBottom(true);
        }
        else
        {
            scrollView.ResetPosition();
        }
        // Grid is rebuilt and resorted after each addition so the new row takes its timestamp
        // place.
        grid.Start();
        grid.SortAlphabetically();
    }

    public void OnSendMsg()
    {
        // Empty input sends nothing and leaves the field untouched.
        if (string.IsNullOrEmpty(input.value))
        {
            return;
        }
        string msg = input.value;
        FriendChatData myData = new FriendChatData()
        {
            Msg = msg,
            IsSelf = true,
            TimeStamp = TimeUtil.CurrentTimeMills_Server(),
            Type = FriendChatData.FriendChatType.Normal,
            Read = true
        };
        // Request goes out before the local copy is stored and shown; the field is cleared last.
        NetMgr.Instance().FriendChatRequest(Data.UserId, msg);
        Data.ChatDatas.Add(myData);
        AddChatMsg(myData);
        input.value = string.Empty;
    }

    private void SetAllMsgRead()
    {
        for (int i = 0; i < Data.ChatDatas.Count; ++i)
        {
            FriendChatData data = Data.ChatDatas[i];
            data.Read = true;
        }
        // Runs after all flags are set so the dialog's UpdateNewMsg sees none still unread.
        UIMgr2D.Instance().FriendDlgCtr.UpdateNewMsg();
    }

    public void OnFriendStateChanged(CCPlayerState status)
    {
        if (status == null)
        {
            return;
        }
        // Only states 0 and 1 produce a line; any other state is ignored.
        if (status.State == 0)  //online
        {
            FriendChatData myData = new FriendChatData()
            {
                Msg = "[i]" + Data.Name + " is ONLINE",
                IsSelf = false,
                TimeStamp = TimeUtil.CurrentTimeMills_Server(),
                Type = FriendChatData.FriendChatType.Online,
                Read = true
            };
            // The status line is shown but never added to Data.ChatDatas, so it is gone after the
            // next Show.
            AddChatMsg(myData);
        }
        else if (status.State == 1)
        {
            FriendChatData myData = new FriendChatData()
            {
                Msg = "[i]" + Data.Name + " is OFFLINE",
                IsSelf = false,
                TimeStamp = TimeUtil.CurrentTimeMills_Server(),
                Type = FriendChatData.FriendChatType.Offline,
                Read = true
            };
            AddChatMsg(myData);
        }
    }
}
