/*
 * Drives a pop-up dialog that shows a title, optional text, a delayed waiting spinner and up to
 * five reward icons laid out from five preset positions. ShowIn opens it with a fade-and-pop
 * animation and resets the optional parts; ShowRewards or ShowInfo then fill the open dialog. OnOk
 * reports each shown reward through onRewardDlgClose, then HideOut plays the closing animation.
 * HideOver runs when that animation ends: it hides the panel and advances any running sequence,
 * which ShowRewardsSequence drives by stepping an iterator by hand so that each batch of rewards
 * gets its own open-and-close cycle.
 */
using DG.Tweening;
using PeldeRia.TimerUtil;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UniverseDlgCtr : DoTweenAnimationPanel
{
    private const float InSequenceAnimDuration = 0.2f;
    private Timer showWaitingTimer;
    /// <summary>
    /// Set by OnOk and cleared by HideOver, so further OK clicks during the closing animation are
    /// ignored.
    /// </summary>
    private bool isClosing;
    public UIButton okButton;
    public GameObject contentObj;
    public UILabel titleLabel;
    public UILabel subTitleLabel;
    public UILabel contentLabel;
    public UISprite waitingSprite;
    /// <summary>
    /// Pool of reward icons. ShowRewards clones the first entry until there is one icon per reward,
    /// and nothing here removes entries.
    /// </summary>
    public List<PackRewardItem> itemObjs;
    /// <summary>
    /// Local positions for the five-reward layout. The other layouts pick these or average pairs of
    /// them, and counts 4 and 5 read all five.
    /// </summary>
    public List<Vector3> reward5Poses;
    private List<RewardItem1> rewardItems;
    /// <summary>
    /// While a sequence runs, HideOver calls this to step the iterator to the next batch.
    /// </summary>
    private Action rewardsSequenceCallback;
    /// <summary>
    /// While true, ShowIn and HideOut replace their duration argument with 0.2 s.
    /// </summary>
    private bool isInSequence;
    /// <summary>
    /// Arguments are the reward type, id, count and the icon's world position.
    /// </summary>
    public event Action<int, int, int, Vector3> onRewardDlgClose;

    public void ShowIn(string title, string subTitle = null, string content = null, bool waiting = false, float duration = 0.5f)
    {
        if (this.isInSequence)
        {
            duration = 0.2f;
        }
        // Starts the content at half size so the show sequence can grow it to 1.2 over 0.3 s and
        // settle it at 1 over 0.1 s.
        this.contentObj.transform.localScale = (Vector3.one * 0.5f);
        if (this.m_ShowInSequence == null)
        {
            this.m_ShowInSequence = DOTween.Sequence();
            // Built once with auto-kill off; later calls replay it through Restart, so the timings
            // are fixed at the first build.
            this.m_ShowInSequence.Append(this.FadeIn(0.3f)).Join(this.contentObj.transform.DOScale(1.2f, 0.3f)).Append(this.contentObj.transform.DOScale(1f, 0.1f)).SetAutoKill(false).OnComplete(new TweenCallback(this.ShowOver));
        }
        else
        {
            this.m_ShowInSequence.Restart(true);
        }
        Util3D.SetItemVisible(this, true);
        base.m_IsVisible = true;
        // Every optional part is hidden first, and only non-empty subtitle and content text turn
        // their labels back on.
        this.waitingSprite.gameObject.SetActiveRecursively(false);
        this.subTitleLabel.gameObject.SetActiveRecursively(false);
        this.contentLabel.gameObject.SetActiveRecursively(false);
        if (!string.IsNullOrEmpty(subTitle))
        {
            this.subTitleLabel.gameObject.SetActiveRecursively(true);
            this.subTitleLabel.text = subTitle;
        }
        if (!string.IsNullOrEmpty(content))
        {
            this.contentLabel.gameObject.SetActiveRecursively(true);
            this.contentLabel.text = content;
        }
        this.titleLabel.text = title;
        for (int i = 0; i < this.itemObjs.Count; i++)
        {
            this.itemObjs[i].gameObject.SetActiveRecursively(false);
        }
        if (waiting)
        {
            // The spinner appears only after 0.7 s. ShowReward stops this timer, so the spinner
            // stays hidden if rewards arrive before then.
            this.showWaitingTimer = Timer.Start(0.7f, delegate
            {
                this.waitingSprite.gameObject.SetActiveRecursively(true);
            }, false);
        }
        this.okButton.gameObject.SetActiveRecursively(false);
        this.rewardItems = null;
    }

    public void HideOut(float duration)
    {
        if (this.isInSequence)
        {
            duration = 0.2f;
        }
        if (this.m_HideOutSequence == null)
        {
            this.m_HideOutSequence = DOTween.Sequence();
            // The duration is split in half: a swell to 1.1, then a shrink to 0.4 together with
            // the fade. Duration is read only on the first build, and Restart replays those first
            // timings.
            this.m_HideOutSequence.Append(this.contentObj.transform.DOScale(1.1f, duration / 2f)).Append(this.contentObj.transform.DOScale(0.4f, duration / 2f)).Join(this.FadeOut(duration / 2f)).SetAutoKill(false).OnComplete(new TweenCallback(this.HideOver));
        }
        else
        {
            this.m_HideOutSequence.Restart(true);
        }
    }

    public override void HideOver()
    {
        this.isClosing = false;
        Util3D.SetItemVisible(this, false);
        base.m_IsVisible = false;
        // Advances a running sequence before the hide callback, so during a sequence the next
        // batch reopens the dialog before that callback runs.
        if (this.rewardsSequenceCallback != null)
        {
            this.rewardsSequenceCallback();
        }
        if (base.callBack_HideOver != null)
        {
            base.callBack_HideOver();
            // Cleared after one call, so the callback fires for a single hide only.
            base.callBack_HideOver = null;
        }
    }

    private void OnEnable()
    {
        // Paired with the removal in OnDisable, so the handler is attached once per enable.
        EventDelegate.Add(this.okButton.onClick, new EventDelegate.Callback(this.OnOk));
    }

    private void OnDisable()
    {
        EventDelegate.Remove(this.okButton.onClick, new EventDelegate.Callback(this.OnOk));
    }

    public void OnOk()
    {
        if (this.isClosing)
        {
            return;
        }
        this.isClosing = true;
        if (this.onRewardDlgClose != null)
        {
            int rewardIndex = 0;
            // Walks the icons in order and pairs each active one with the next reward. This relies
            // on ShowRewards activating icons 0 to count-1 in reward order.
            for (int i = 0; i < this.itemObjs.Count; i++)
            {
                if (this.itemObjs[i].gameObject.active)
                {
                    RewardItem1 item = this.rewardItems[rewardIndex++];
                    this.onRewardDlgClose(item.Type, item.Id, item.Num, this.itemObjs[i].transform.position);
                }
            }
        }
        AudioManager.PlaySound_Btn();
        this.HideOut(0.5f);
    }

    public void ShowRewards(List<RewardItem1> rewards, string title, string subTitle, bool isSequence = false)
    {
        if (!base.m_IsVisible)
        {
            // A closed dialog is reopened only during a sequence; otherwise rewards sent to a
            // hidden dialog are dropped.
            if (!isSequence)
            {
                return;
            }
            this.ShowIn(title, subTitle, null, false, 0.5f);
        }
        this.rewardItems = rewards;
        // Null rewards stop here, before the OK button is shown.
        if (rewards == null)
        {
            return;
        }
        this.okButton.gameObject.SetActiveRecursively(true);
        this.titleLabel.text = title;
        this.subTitleLabel.text = subTitle;
        this.titleLabel.gameObject.SetActiveRecursively(true);
        this.subTitleLabel.gameObject.SetActiveRecursively(true);
        this.contentLabel.gameObject.SetActiveRecursively(false);
        this.waitingSprite.gameObject.SetActiveRecursively(false);
        // This is negative when the pool is already large enough, and then no clones are made. For
        // example, 5 rewards and 3 icons give 2 clones.
        int extraCount = this.rewardItems.Count - this.itemObjs.Count;
        for (int i = 0; i < extraCount; i++)
        {
            PackRewardItem packRewardItem = (UnityEngine.Object.Instantiate(this.itemObjs[0].gameObject) as GameObject).GetComponent<PackRewardItem>();
            this.itemObjs.Add(packRewardItem);
            // Clones share the original's parent and are reset to unit scale, so they match the
            // layout space.
            packRewardItem.transform.parent = this.itemObjs[0].transform.parent;
            packRewardItem.transform.localScale = Vector3.one;
        }
        Vector3 pos1 = Vector3.zero;
        Vector3 pos2 = Vector3.zero;
        Vector3 pos3 = Vector3.zero;
        Vector3 pos4 = Vector3.zero;
        Vector3 pos5 = Vector3.zero;
        // Counts other than 1 to 5 match no case and place no icon.
        switch (this.rewardItems.Count)
        {
            case 1:
                this.ShowReward(this.reward5Poses[0], this.itemObjs[0], this.rewardItems[0]);
                break;
            case 2:
                // Two rewards sit at midpoints. With slots 0, 1 and 2 at x = 0, -200 and 200, they
                // land at x = -100 and x = 100.
                pos1 = (this.reward5Poses[0] + this.reward5Poses[1]) / 2f;
                pos2 = (this.reward5Poses[0] + this.reward5Poses[2]) / 2f;
                this.ShowReward(pos1, this.itemObjs[0], this.rewardItems[0]);
                this.ShowReward(pos2, this.itemObjs[1], this.rewardItems[1]);
                break;
            case 3:
                pos1 = this.reward5Poses[0];
                pos2 = this.reward5Poses[1];
                pos3 = this.reward5Poses[2];
                this.ShowReward(pos1, this.itemObjs[0], this.rewardItems[0]);
                this.ShowReward(pos2, this.itemObjs[1], this.rewardItems[1]);
                this.ShowReward(pos3, this.itemObjs[2], this.rewardItems[2]);
                break;
            case 4:
                // Four rewards use the midpoints of slot pairs 0-1, 0-2, 1-3 and 2-4.
                pos1 = (this.reward5Poses[0] + this.reward5Poses[1]) / 2f;
                pos2 = (this.reward5Poses[0] + this.reward5Poses[2]) / 2f;
                pos3 = (this.reward5Poses[1] + this.reward5Poses[3]) / 2f;
                pos4 = (this.reward5Poses[2] + this.reward5Poses[4]) / 2f;
                this.ShowReward(pos1, this.itemObjs[0], this.rewardItems[0]);
                this.ShowReward(pos2, this.itemObjs[1], this.rewardItems[1]);
                this.ShowReward(pos3, this.itemObjs[2], this.rewardItems[2]);
                this.ShowReward(pos4, this.itemObjs[3], this.rewardItems[3]);
                break;
            case 5:
                pos1 = this.reward5Poses[0];
                pos2 = this.reward5Poses[1];
                pos3 = this.reward5Poses[2];
                pos4 = this.reward5Poses[3];
                pos5 = this.reward5Poses[4];
                this.ShowReward(pos1, this.itemObjs[0], this.rewardItems[0]);
                this.ShowReward(pos2, this.itemObjs[1], this.rewardItems[1]);
                this.ShowReward(pos3, this.itemObjs[2], this.rewardItems[2]);
                this.ShowReward(pos4, this.itemObjs[3], this.rewardItems[3]);
                this.ShowReward(pos5, this.itemObjs[4], this.rewardItems[4]);
                break;
        }
    }

    private void ShowReward(Vector3 pos, PackRewardItem itemObj, RewardItem1 rewardItem)
    {
        // Stops the delayed spinner started by ShowIn, so it cannot appear over the rewards.
        this.showWaitingTimer.Stop();
        itemObj.gameObject.SetActiveRecursively(true);
        itemObj.transform.localPosition = pos;
        itemObj.UpdateUI(rewardItem.Type, rewardItem.Id, rewardItem.Num);
    }

    public void ShowInfo(string title, string subTitle, string content)
    {
        // Does nothing on a closed dialog; unlike ShowRewards, this method never opens one.
        if (!base.m_IsVisible)
        {
            return;
        }
        this.okButton.gameObject.SetActiveRecursively(true);
        this.titleLabel.text = title;
        this.subTitleLabel.text = subTitle;
        this.contentLabel.text = content;
        this.titleLabel.gameObject.SetActiveRecursively(true);
        this.subTitleLabel.gameObject.SetActiveRecursively(true);
        this.contentLabel.gameObject.SetActiveRecursively(true);
        this.waitingSprite.gameObject.SetActiveRecursively(false);
    }

    public void ShowRewardsSequence(List<List<RewardItem1>> rewardsList, string title, string subTitle)
    {
        if (rewardsList == null || rewardsList.Count == 0)
        {
            return;
        }
        // The iterator is stepped by hand rather than started as a coroutine. This first MoveNext
        // shows batch 0, and each HideOver after that steps to the next batch.
        IEnumerator e = this.ShowRewardsSequenceCoroutine(rewardsList, title, subTitle);
        this.isInSequence = true;
        this.rewardsSequenceCallback = new Action(delegate
        {
            e.MoveNext();
        });
        e.MoveNext();
    }

    private IEnumerator ShowRewardsSequenceCoroutine(List<List<RewardItem1>> rewardsList, string title, string subTitle)
    {
        int j = 0;
        while (j < rewardsList.Count)
        {
            Debug.LogError("ShowRewardsSequenceCoroutine " + j);
            this.ShowRewards(rewardsList[j], title, subTitle, true);
            // Pauses here until HideOver's callback calls MoveNext again.
            yield return null;
            j++;
        }
        // Reached on the step after the last batch closes; clearing both fields ends the sequence.
        this.rewardsSequenceCallback = null;
        this.isInSequence = false;
        yield break;
    }
}
