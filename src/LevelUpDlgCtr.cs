/*
 * Level-up popup with a claim button. ShowIn refreshes the level and bonus display and plays a
 * pop-in tween. The claim button, close and back all run HideOut, whose tween ends in HideOver to
 * hide the panel and fire a one-shot callback. Both tweens are built on first use with auto-kill
 * off and restarted afterwards, so their durations stay those of the first call.
 */
using UnityEngine;
using DG.Tweening;

public class LevelUpDlgCtr : DoTweenAnimationPanel
{
    public UIButton claimButton;
    public GameObject content;

    public UILabel levelLabel;
    public UISprite bonusIcon_UISrite;
    public UILabel bonusNum_UILabel;

    private Vector3 updateBtnPos1 = new Vector3(120, -4, 0);
    private Vector3 updateBtnPos2 = new Vector3(160, -4, 0);

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration = 0.5f)
    {
        // Reset before the tween starts so each showing pops from half size to 1.1 and settles at
        // 1.
        content.transform.localScale = Vector3.one * 0.5f;

        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();

            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1f, 0.2f))
                .SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);
        UpdateUI();
        m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();

            // Scales to 1.1, then shrinks to 0.4 over 0.5 seconds while fading.
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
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

    public void OnClose()
    {
        HideOut(0.5f);
        AudioManager.PlaySound_Btn();
    }

    void OnEnable()
    {
        // Added on enable and removed on disable, so the listener is never registered twice.
        EventDelegate.Add(claimButton.onClick, GetUpdateReward);
    }

    void OnDisable()
    {
        EventDelegate.Remove(claimButton.onClick, GetUpdateReward);
    }

    public void GetUpdateReward()
    {
        AudioManager.PlaySound_Btn();
        HideOut(0.5f);
    }

    public void UpdateUI()
    {
        levelLabel.text = "[b]LEVEL " + GameData.Instance().playerData.lv;
        // Bonus type 0 shows a coin and 1 a gem; any other value keeps the current icon.
        if (Var.LEVEL_UP_BONUS_TYPE == 0)
        {
            SpriteName.SetSprite(bonusIcon_UISrite, SpriteName.COIN_BIG);
        }
        else if (Var.LEVEL_UP_BONUS_TYPE == 1)
        {
            SpriteName.SetSprite(bonusIcon_UISrite, SpriteName.GEM_BIG);
        }
        bonusNum_UILabel.text ="x"+ Var.LEVEL_UPBONUS_NUM;
    }
}
