/*
 * Lists every chat record whose pack id is not 10000 as a text entry in a scrolling grid, which is
 * the opposite set to the emoji tab. It stops drag scrolling when all rows fit inside the panel.
 * Show activates the tab, repositions the grid on its first show only, and snaps the scroll view
 * back to its start.
 */
using UnityEngine;

public class WordsChatTab : MonoBehaviour, IChatTab
{
    public UIScrollView scrollView;
    public UIGrid grid;

    ChatGroupCtr chatGroupCtr;

    int showCnt = 0;

    public void Init(ChatGroupCtr chatGroupCtr)
    {
        this.chatGroupCtr = chatGroupCtr;
        GameObject prefab = Resources.Load("VALVIVIO/Chat/WordsChatItem") as GameObject;
        if (!prefab)
        {
            Debug.LogError("WordsChatItem prefab not found.");
            return;
        }
        foreach (ChatData data in ChatData.datas)
        {
            // The words and emoji tabs split ChatData.datas by this single test, so each record
            // lands in exactly one tab.
            if (data.m_PackId != 10000)
            {
                GameObject go = GameObject.Instantiate(prefab) as GameObject;
                if (go)
                {
                    ChatItem ci = go.GetComponent<ChatItem>();
                    ci.Init(data.m_Id, data.m_PackId, data.m_Talking, chatGroupCtr);
                    grid.AddChild(go.transform);
                    go.transform.localScale = Vector3.one;
                }
            }
        }
        grid.Reposition();
        SetCanScroll();
    }

    private void SetCanScroll()
    {
        int childCnt = grid.transform.childCount;
        UIPanel uiPanel = scrollView.GetComponent<UIPanel>();
        if (childCnt == 0 || !uiPanel)
        {
            return;
        }

        int lineCnt;
        if (grid.maxPerLine == 0)
        {
            lineCnt = childCnt;
        }
        else
        {
            // Integer division, plus one for a partial line, so 7 entries at 3 per line make 3
            // lines.
            lineCnt = childCnt / grid.maxPerLine + (childCnt % grid.maxPerLine == 0 ? 0 : 1);
        }
        int totalHeight = lineCnt * grid.transform.GetChild(0).GetComponent<UIWidget>().height;
        // When every line fits the panel height, each entry's UIDragScrollView is switched off, so
        // dragging no longer scrolls the list.
        if (totalHeight <= uiPanel.height)
        {
            for (int i = 0; i < childCnt; i++)
            {
                Transform item = grid.GetChild(i);
                if (item)
                {
                    UIDragScrollView drag = item.GetComponent<UIDragScrollView>();
                    if (drag)
                    {
                        drag.enabled = false;
                    }
                }
            }
        }
    }

    public void Show()
    {
        gameObject.SetActiveRecursively(true);
        // Layout is redone only on the first show, after the tab and its entries are activated,
        // and the counter never returns to zero.
        if (showCnt++ == 0)
        {
            grid.Reposition();
        }
        scrollView.ResetPosition();
    }

    public void Hide()
    {
        gameObject.SetActiveRecursively(false);
    }
}
