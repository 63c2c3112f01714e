/*
 * Builds a seven-slot daily reward dialog and animates it in and out. Init must run before ShowIn
 * or UpdateUI, because it fills m_Items: each slot is made from a prefab, parented under itemsObj,
 * placed in a two-row grid and hidden. ShowIn plays a fade-and-scale sequence and refreshes every
 * slot from the saved per-day states. HideOut plays the reverse, and HideOver clears visibility
 * and fires a one-shot callback.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;

public class DailyBounsDlgCtr : DoTweenAnimationPanel
{
    DailyBounsItem[] m_Items;
    public UILabel dsp_UILabel;
    public GameObject content;
    public GameObject itemsObj;
    public int startX = -192;
    public int startY = 60;
    public int spanX = 147;
    public int spanY = 120;
    public int startX2 = -118;

    public void Init()
    {
        int num = 7;
        m_Items = new DailyBounsItem[num];
        GameObject prefab = ResourceMgr.Instance().M_ObjResourceMgr.m_DailyBounsItem_Prefab;
        for (int i = 0; i < num; i++)
        {
            GameObject item = Instantiate(prefab) as GameObject;
            m_Items[i] = item.GetComponent<DailyBounsItem>();
            m_Items[i].id = i;
            Util3D.SetParent(itemsObj.transform,item.transform);
            LayoutItem(m_Items[i], i);
            item.SetActiveRecursively(false);
        }
    }

    void LayoutItem(DailyBounsItem item, int locId)
    {
        Vector3 pos = Vector3.zero;
        // Slots 0–3 form the top row starting at startX, and slots 4–6 form a lower row spanY
        // below, starting at startX2. For example, locId 5 gives x = -118 + 147 * 1 = 29 and y =
        // 60 - 120 = -60.
        if (locId < 4)
        {
            pos.x = startX + spanX * locId;
            pos.y = startY;
        }
        else
        {
            pos.x = startX2 + spanX * (locId - 4);
            pos.y = startY - spanY;
        }
        item.transform.localPosition = pos;
    }

    
    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    void Awake()
    {
    }

    public void ShowIn(float duration)
    {
        // Content starts at half size so the sequence below can grow it to 1.1 and then settle it
        // at 1.
        content.transform.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            // The sequence is built only on the first open, with auto-kill off, so later opens
            // restart it instead of creating a new tween.
            m_ShowInSequence = DOTween.Sequence().Append(FadeIn(duration)).
            Join(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(1f, 0.2f)).
            SetAutoKill(false).OnComplete(ShowOver);
        }
        else
            m_ShowInSequence.Restart();

        Util3D.SetItemVisible(this, true);
        this.m_IsVisible = true;


        UpdateUI();
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence().Append(content.transform.DOScale(1.1f, 0.2f)).
            Append(content.transform.DOScale(0.4f, 0.5f)).
            Join(FadeOut(duration)).
            SetAutoKill(false).OnComplete(HideOver);
        }
        else
            m_HideOutSequence.Restart();
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        this.m_IsVisible = false;
        if (callBack_HideOver != null)
        {
            callBack_HideOver.Invoke();
            // The callback is cleared after it runs, so each registration fires at most once.
            callBack_HideOver = null;
        }
        UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.UpdateUI_Tip();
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
        List<int> states = GameData.Instance().playerData.other_data.dailyBouns_States;
        // Each saved state is matched to the slot with the same index, so the list must hold no
        // more than the seven slots that Init creates.
        for (int i = 0; i < states.Count; i++)
        {
            m_Items[i].UpdateUI(states[i]);
        }
        dsp_UILabel.text = "Get a [ffcc33]Rare Box[-] for free by playing the game for 7 consecutive days!";
        
    }

    public void UpdateUI_Out()
    {
        // The refresh is skipped while the dialog is hidden, because ShowIn refreshes the slots
        // anyway.
        if (this.m_IsVisible)
        {
            UpdateUI();
        }
    }
}
