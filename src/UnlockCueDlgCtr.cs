/*
 * Shows a dialog listing the cues that unlock at the player's current level and are not yet owned.
 * ShowIn builds the list through UpdateUI and pops the content and the cue list in together.
 * HideOut shrinks both with a fade, and HideOver closes the cue list, hides the panel and runs the
 * one-shot hide callback.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

public class UnlockCueDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;
    public UIButton okButton;
    public CueItemCtr cueItemCtr;

    public override bool IOnBackHide()
    {
        this.HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration = 0.5f)
    {
        this.content.transform.localScale = (Vector3.one * 0.5f);
        if (this.m_ShowInSequence == null)
        {
            this.m_ShowInSequence = DOTween.Sequence();
            // Content and cue list both swell to 1.1 and settle at 1, taking 0.2 s each step,
            // while the panel fades in over the duration. The sequence is built once and replayed
            // by Restart.
            this.m_ShowInSequence.Append(this.FadeIn(duration)).Join(this.content.transform.DOScale(1.1f, 0.2f)).Join(this.cueItemCtr.transform.DOScale(1.1f, 0.2f)).Append(this.content.transform.DOScale(1f, 0.2f)).Join(this.cueItemCtr.transform.DOScale(1f, 0.2f)).SetAutoKill(false).OnComplete(new TweenCallback(this.ShowOver));
        }
        else
        {
            this.m_ShowInSequence.Restart(true);
        }
        Util3D.SetItemVisible(this, true);
        this.UpdateUI();
        base.m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        if (this.m_HideOutSequence == null)
        {
            this.m_HideOutSequence = DOTween.Sequence();
            // The duration sets only the fade, and only on the first build; the shrink to 0.4
            // always takes 0.5 s.
            this.m_HideOutSequence.Append(this.content.transform.DOScale(1.1f, 0.2f)).Join(this.cueItemCtr.transform.DOScale(1.1f, 0.2f)).Append(this.content.transform.DOScale(0.4f, 0.5f)).Join(this.cueItemCtr.transform.DOScale(0.4f, 0.5f)).Join(this.FadeOut(duration)).SetAutoKill(false).OnComplete(new TweenCallback(this.HideOver));
        }
        else
        {
            this.m_HideOutSequence.Restart(true);
        }
    }

    public override void HideOver()
    {
        this.cueItemCtr.OnClose();
        Util3D.SetItemVisible(this, false);
        base.m_IsVisible = false;
        if (base.callBack_HideOver != null)
        {
            base.callBack_HideOver();
            base.callBack_HideOver = null;
        }
    }

    public void OnClose()
    {
        this.HideOut(0.5f);
        AudioManager.PlaySound_Btn();
    }

    public void GetUpdateReward()
    {
        AudioManager.PlaySound_Btn();
        this.HideOut(0.5f);
    }

    public void UpdateUI()
    {
        List<CueData> unlockCue = this.GetUnlockCue();
        // The cue list is filled with the pending cues and the player's asset data before being
        // hidden, shown and rescaled; ShowIn's sequence then animates it.
        this.cueItemCtr.Init(unlockCue.ToArray(), GameData.Instance().assetData);
        Util3D.SetItemVisible(this.cueItemCtr.gameObject, false);
        this.cueItemCtr.Show(false);
        this.cueItemCtr.ScaleItems(new Vector3(0.9032258f, 1f, 1f));
    }

    public List<CueData> GetUnlockCue()
    {
        List<CueData> list = new List<CueData>();
        CueData[] array = CueData.datas;
        for (int i = 0; i < array.Length; i++)
        {
            CueData item = array[i];
            // The level must match exactly, so unowned cues that unlock at lower levels are left
            // out. Order follows CueData.datas.
            if (item.m_UnlockLv == GameData.Instance().playerData.lv && !GameData.Instance().assetData.IsOwnCue(item))
            {
                list.Add(item);
            }
        }
        return list;
    }

    private void ChangeWidgetDepthRecursively(Transform t, int deltaDepth)
    {
        // Walks the subtree depth-first, adding deltaDepth to every UIWidget found, including the
        // one on t itself. For example, depths 3 and 5 with a delta of 10 become 13 and 15.
        if (t == null)
        {
            return;
        }
        UIWidget component = t.GetComponent<UIWidget>();
        if (component != null)
        {
            component.depth += deltaDepth;
        }
        for (int i = 0; i < t.childCount; i++)
        {
            this.ChangeWidgetDepthRecursively(t.GetChild(i), deltaDepth);
        }
    }
}
