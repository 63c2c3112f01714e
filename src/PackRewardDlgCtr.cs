/*
 * Shows a popup of reward slots filled from the list given to SetDatas. That list must be set
 * before ShowIn, because ShowIn runs UpdateUI on it. UpdateUI centres and fills up to items.Length
 * slots and notes whether any reward is a coin. OK raises onRewardDlgClose once per active slot
 * with that slot's world position, then starts the hide and the coin effect. isHiding is true from
 * HideOut until HideOver and blocks further OK presses in that window.
 */
using UnityEngine;
using System.Collections;
using SGF;
using System.Collections.Generic;
using com.zenradex.proto;
using DG.Tweening;
using System;

public class PackRewardDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;
    /// <summary>
    /// True while the hide sequence runs; OnOK returns early in that window so the rewards are not
    /// reported a second time.
    /// </summary>
    private bool isHiding;
    public PackRewardItem[] items;
    public IList<CCItem> ccitems;
    public event Action<int, int, int, Vector3> onRewardDlgClose;

    private bool isShowCoinEffect;

    public UILabel dsp_UILabel;

    int itemWidth = 150;
    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration)
    {
        // Reset to half scale on every show, so the sequence grows from 0.5 to 1.2 and settles at
        // 1.0, on restarts as well.
        content.transform.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            // Built once and kept with SetAutoKill(false), so later shows can Restart it instead
            // of building a new one.
            m_ShowInSequence.Append(FadeIn(0.3f))
                .Join(content.transform.DOScale(1.2f, 0.3f)).Append(content.transform.DOScale(1.0f, 0.1f))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);

        UpdateUI();

        m_IsVisible = true;
        isHiding = false;

        SoundManager.Instance().PlaySound2D(SoundManager.newCue_ID, 1);
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            // The fade uses the given duration and is joined to the 0.4 shrink step, which follows
            // the 0.2 s swell to 1.1.
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f)).
                Join(FadeOut(duration))
            .SetAutoKill(false)
            .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }

        isHiding = true;
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            // Cleared after the call, so the callback fires for one hide only.
            callBack_HideOver = null;
        }
        m_IsVisible = false;

        isHiding = false;
    }

    public void OnOK()
    {
        if (isHiding)
        {
            return;
        }
        if (onRewardDlgClose != null)
        {
            // idx advances only on active slots, so the nth active slot is paired with ccitems[n],
            // in the same order UpdateUI filled them.
            int idx = 0;
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].gameObject.active)
                {
                    CCItem ccItem = ccitems[idx++];
                    onRewardDlgClose(ccItem.Type, ccItem.Id, ccItem.Num, items[i].transform.position);
                }
            }
        }
        HideOut(0.5f);
        ShowCoinEffect();
        AudioManager.PlaySound_Btn();
    }

    void Layout(int num)
    {
        // Centres num slots around x = 0. With itemWidth 150 and 3 slots, startX is -150, giving
        // -150, 0, 150. With 2 slots, startX is -75, giving -75, 75.
        int startX = -itemWidth * (num - 1) / 2;
        for (int i = 0; i < num; i++)
        {
            Vector3 p = items[i].transform.localPosition;
            p.x = startX + i * itemWidth;
            items[i].transform.localPosition = p;
        }
    }

    public void SetDatas(IList<CCItem> ccitems)
    {
        this.ccitems = ccitems;
    }

    public void UpdateUI()
    {
        isShowCoinEffect = false;
        // Rewards beyond the slot count are not shown; for example, 5 rewards with 4 slots shows
        // the first 4.
        int num = Mathf.Clamp(ccitems.Count, 0, items.Length);
        Layout(num);
        for (int i = 0; i < items.Length; i++)
        {
            if (i < num)
            {
                Util3D.SetItemVisible(items[i], true);
                CCItem ccItem = ccitems[i];

                items[i].UpdateUI(ccItem.Type, ccItem.Id, ccItem.Num);

                // Any coin reward arms the coin effect that OnOK plays.
                if (ccItem.Type == (int)PackItemsType.COIN)
                {
                    isShowCoinEffect = true;
                }

            }
            else
            {
                Util3D.SetItemVisible(items[i], false);
            }
        }
       
        dsp_UILabel.text = "You received the rewards";

    }

    public void ShowCoinEffect()
    {
        if (!isShowCoinEffect)
        {
            return;
        }
        UIMgr2D.Instance().effectPanelCtr.ShowCoinEffect();
        // Reset so the effect plays only once for each UpdateUI.
        isShowCoinEffect = false;
    }
}
