/*
 * Fills one recycled achievement row from an Achievement. It sets the name, a description with
 * "[num]" replaced by the target count, the reward icon and amount, either the collect button or a
 * progress bar, a completion mark, and up to three stars. AchGroupCtr calls UpdateUI every frame
 * for each visible row. OnCollect sends a reward request and, once the response dialog hides, asks
 * the group to scroll to the next collectable achievement.
 */
using System;
using UnityEngine;

/// <summary>
/// Ach item.
/// </summary>
public class AchItem : ScrollItem
{
    public UISprite[] stars_UISprite;

    public UILabel name_UILabel;
    public UILabel des_UILabel;
    public UISprite complete_UISprite;
    
    public UISprite collect_UISprite;
    public UISprite collect_Icon;
    public UILabel collect_Num;
    //=========================
    public UIWidget progress_UIWidget;
    public UISlider progress_UISlider;
    public UISprite progress_Fg_UISprite;
    public UISprite progress_Icon;
    public UILabel progress_Num;    
    public UILabel progress_ProgressLabel;

    private Achievement ach;
	
    public void UpdateUI(Achievement ach)
    {
        this.ach = ach;

        this.name_UILabel.text = ach.Name;
        this.des_UILabel.text = ach.Des.Replace("[num]", ach.TargetNum + string.Empty);
        // These three visibility flags are set independently from the achievement's own state
        // properties.
        Util3D.SetItemVisible(this.collect_UISprite, ach.IsUnLocked);
        Util3D.SetItemVisible(this.progress_UIWidget, ach.IsLocked);
        Util3D.SetItemVisible(this.complete_UISprite, ach.IsCompleted);

        if (ach.IsLocked)
        {
            // The progress foreground is hidden at 0% so an empty bar draws no fill.
            Util3D.SetItemVisible(this.progress_Fg_UISprite, ach.GetPercent() > 0);
        }

        if (ach.IsUnLocked)
        {
            this.collect_Icon.spriteName = GetIconName(ach.RewardType);
            this.collect_Num.text = "X" + ach.RewardNum;
        }
        else
        {
            this.progress_Icon.spriteName = GetIconName(ach.RewardType);
            this.progress_Num.text = "X" + ach.RewardNum;
            this.progress_UISlider.value = ach.GetPercent();
            this.progress_ProgressLabel.text = ach.GetPercentStr();
        }

        int lv = ach.Lv;
        // A star is shown for each level reached; level 2 shows the first two stars.
        Util3D.SetItemVisible(this.stars_UISprite[0], lv > 0);
        Util3D.SetItemVisible(this.stars_UISprite[1], lv > 1);
        Util3D.SetItemVisible(this.stars_UISprite[2], lv > 2);
    }
    
    private string GetIconName(int typeId)
    {
        // Type 0 maps to the coin icon; any other value maps to the gem icon.
        return typeId == 0 ? "Coin" : "GEM";
    }

    public void OnCollect()
    {
        // The next state is computed before the request and sent along with the achievement Id and
        // Num.
        int nextState = ach.GetRewardNextState();

        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(OperationgResponseDlgType.ACH_COLLECT);

        NetMgr.Instance().GetTaskReward(this.ach.Id, this.ach.Num, nextState);

        // CollectOver is hooked to the response dialog after it is shown, so it runs when that
        // dialog finishes hiding.
        UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.callBack_HideOver = CollectOver;
    }

    private void CollectOver()
    {
        UIMgr2D.Instance().infPanelCtr.achGroupCtr.Loc2FirstUnlockAch();
    }
}
