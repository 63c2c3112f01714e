/*
 * Pops the piggy bank page in over the current scene: its content scales up past full size,
 * settles back, and fades in, and on the way out it shrinks while fading. Both sequences are built
 * once and then replayed, so the durations from the first call stay in use. UpdateUI fills the
 * labels from the player's other_data and sizes the progress bar against the limit in that level's
 * PiggyData row.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Piggy bank page: the current level, the coins saved in it and the level's limit.
/// </summary>
public class PiggyView : DoTweenAnimationPanel
{
    public GameObject content;
    public UILabel level_UILabel;
    public UILabel coin_UILabel;
    public UILabel limit_UILabel;
    public UISlider progress_UISlider;

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration)
    {
        GameMgr.Instance().M_CurSceneCtr.AddPanel(this);
        // Every show starts the content at half size, the starting point for the pop to 1.1 and
        // the settle back to 1.
        content.transform.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration))
                .Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1f, 0.2f))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
        UpdateUI();
    }

    public override void HideOut(float duration = 0.4f)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            // Hiding first swells the content to 1.1, then shrinks it to 0.4 while the fade runs
            // alongside the shrink.
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration))
                .SetAutoKill(false)
                .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    public void UpdateUI()
    {
        OtherData od = GameData.Instance().playerData.other_data;
        level_UILabel.text = od.PiggyLevel.ToString();
        coin_UILabel.text = od.PiggyCoinNum.ToString();

        // Without a table row for the level only the saved coins are shown.
        PiggyData data = PiggyData.datas != null ? PiggyData.GetDataByLevel(od.PiggyLevel) : null;
        long limit = data != null && data.RewardLimitItem != null ? data.RewardLimitItem.Num : 0;
        limit_UILabel.text = limit > 0 ? limit.ToString() : string.Empty;
        // For example, 300 coins against a limit of 1200 gives 0.25, 1500 coins is clamped to 1,
        // and with no limit the bar stays empty.
        progress_UISlider.value = limit > 0 ? Mathf.Clamp01(od.PiggyCoinNum / (float)limit) : 0f;
    }
}
