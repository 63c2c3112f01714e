/*
 * Lists versus modes as cards for challenging one friend. ShowIn stores the friend, scales the
 * content up from half size with a fade and overshoot, and registers the panel with the menu
 * scene. On the first show it builds cards for mode ids 1 to ModeNum from a loaded prefab; later
 * shows re-init the existing cards with the new friend. OnClose hands closing to the current
 * scene's OnBack, and IOnBackHide plays the shrink-and-fade hide.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

/// <summary>
/// 对战每日挑战界面
/// </summary>
public class ChallengeFriendDlgCtr : DoTweenAnimationPanel
{
    /// <summary>
    /// Number of mode cards; mode ids run from 1 to this value.
    /// </summary>
    private const int ModeNum = 3;

	public GameObject content;
    private FriendData friendData;
    public UIScrollView scrollView;
    public UIGrid grid;
    private List<SimpleModeCard> items;
    private bool inited;
    private GameObject prefab;

    public void ShowIn(FriendData friendData, float duration = 0.5f)
    {
        this.friendData = friendData;
        // Reset to half size before every show, so the restarted sequence grows it from 0.5 to 1.1
        // and then settles at 1.
        content.transform.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence
                .Append(FadeIn(duration))
                .Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1f, 0.2f))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart();
        }

        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
        if (!inited)
        {
            Init();
        }
        else
        {
            UpdateItems();
        }
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence
                .Append(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration))
                .SetAutoKill(false)
                .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart();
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

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        AudioManager.PlaySound_Btn();
    }

    private void Init()
    {
        if (inited)
        {
            return;
        }
        inited = true;
        items = new List<SimpleModeCard>(ModeNum);
        SimpleModeCard card;
        // Ids start at 1 to match VsModeData ids. A card whose prefab failed to load is skipped,
        // so items can hold fewer than ModeNum cards.
        for (int i = 1; i <= ModeNum; i++)
        {
            card = GenModeCard();
            if (card)
            {
                card.Init(VsModeData.GetVsModeDataById(i), friendData);
                card.transform.parent = grid.transform;
                card.transform.localScale = Vector3.one;
                card.transform.localPosition = Vector3.zero;
                grid.AddChild(card.transform);
                items.Add(card);
            }
        }
        // Reposition lays out the grid after all cards are added, then the scroll view is moved
        // back to its start.
        grid.Reposition();
        scrollView.ResetPosition();
    }

    private void UpdateItems()
    {
        scrollView.ResetPosition();
        if (items == null || items.Count == 0)
        {
            return;
        }
        int tempId;
        for (int i = 0; i < items.Count; i++)
        {
            // Card index i maps to mode id i+1, so index 0 is mode 1, matching Init when no card
            // was skipped.
            tempId = i + 1;
            items[i].Init(VsModeData.GetVsModeDataById(tempId), friendData);
        }
    }

    private SimpleModeCard GenModeCard()
    {
        // The prefab is loaded once and cached; a failed load is retried on the next card.
        if (!prefab)
        {
            prefab = Resources.Load("VALVIVIO/_Mail&Friend/SimpleModeCard") as GameObject;
        }
        if (!prefab)
        {
            Debug.LogError("FriendItem Prefab is null");
            return null;
        }
        GameObject tempObj = GameObject.Instantiate(prefab) as GameObject;
        if (tempObj)
        {
            return tempObj.GetComponent<SimpleModeCard>();
        }
        return null;
    }

}
