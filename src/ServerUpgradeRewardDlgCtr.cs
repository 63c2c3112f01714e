/*
 * Shows a reward dialog with a title, description, bonus icon and bonus count, and plays a pop-in
 * and pop-out animation. A caller stores the texts and bonus with SetInfos, then calls ShowIn,
 * which writes them to the labels through UpdateUI. Closing, claiming and the back action all play
 * the same hide animation. When that animation ends, a pending hide callback runs once.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class ServerUpgradeRewardDlgCtr : DoTweenAnimationPanel
{
    public UIButton claimButton;
    public GameObject content;

    public UILabel titleLabel;
    public UILabel dsp_Content_UILabel;

    public UILabel bonusDsp_UILabel;
    public UISprite bonusIcon_UISrite;
    public UILabel bonusNum_UILabel;
    private int bonusType;
    private int bonusNum;

    private string title = string.Empty;
    private string contentDsp = string.Empty;
    private string bonusDsp = string.Empty;



    /// <summary>
    /// Holds two fixed button offsets.
    /// </summary>
    private Vector3 updateBtnPos1 = new Vector3(120, -4, 0);
    private Vector3 updateBtnPos2 = new Vector3(160, -4, 0);



    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration = 0.5f)
    {
        // Starts the content at half size so the sequence below can scale it up to 1.1 and then
        // settle at 1.
        content.transform.localScale = Vector3.one * 0.5f;

        if (m_ShowInSequence == null)
        {
            // The sequence is built only once and kept alive by SetAutoKill(false), so later shows
            // replay it with Restart instead of building new tweens.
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
        Util3D.SetItemVisible(this, true);
        // UpdateUI runs on every show, so SetInfos must be called before ShowIn for new values to
        // appear.
        UpdateUI();
        m_IsVisible = true;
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
            // The callback is cleared after it runs, so a callback set for one hide fires once and
            // does not carry over to the next hide.
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }
    
    // UI Events
    public void OnClose()
    {
        HideOut(0.5f);

        AudioManager.PlaySound_Btn();
    }

    void OnEnable()
    {
        // The handler is added on enable and removed on disable, so repeated activation does not
        // stack duplicate click handlers.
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
        titleLabel.text = title;
        dsp_Content_UILabel.text = contentDsp;

        bonusDsp_UILabel.text = bonusDsp;
        // Type 0 picks the coin sprite and type 1 the gem sprite; any other type leaves the icon
        // as it was.
        if (bonusType == 0)
            SpriteName.SetSprite(bonusIcon_UISrite, SpriteName.COIN_BIG);
        else if (bonusType == 1)
            SpriteName.SetSprite(bonusIcon_UISrite, SpriteName.GEM_BIG);
        // For example, a bonusNum of 500 is shown as "x500".
        bonusNum_UILabel.text = "x" + bonusNum;
    }

    public void SetInfos(string title, string contentDsp, string bonusDsp, int bonusType, int bonusNum)
    {
        this.title = title;
        this.contentDsp = contentDsp;
        this.bonusDsp = bonusDsp;
        this.bonusType = bonusType;
        this.bonusNum = bonusNum;
    }
}
