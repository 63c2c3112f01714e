/*
 * Drives a compensation popup that shows one coin or gem bonus amount with a fixed apology line,
 * animated in and out with DOTween sequences. SetInfos must run before ShowIn, because ShowIn
 * calls UpdateUI to fill the labels from the stored values. The claim button and close both play
 * the button sound and hide the popup.
 */
using UnityEngine;
using PeldeRia.TimerUtil;
using System.Collections.Generic;
using DG.Tweening;

public class CompensateRewardDlgCtr : DoTweenAnimationPanel
{
    public UIButton claimButton;
    
    public GameObject content;
    public UILabel dsp_Content_UILabel;

    public UILabel bonusDsp_UILabel;
    public UISprite bonusIcon_UISrite;
    public UILabel bonusNum_UILabel;


    private int bonusType;
    private int bonusNum;


    private Vector3 updateBtnPos1 = new Vector3(120, -4, 0);
    private Vector3 updateBtnPos2 = new Vector3(160, -4, 0);

    #region 初始化相关 
    public override bool IOnBackHide()
    {
        HideOut(0.5f);

        return true;
    }

    /// <summary>
    /// The duration is used only when the sequence is first built with auto-kill off; later calls
    /// restart it as built and ignore a new value. Scale starts at half, grows to 1.1 while fading
    /// in, then settles to 1.
    /// </summary>
    public void ShowIn(float duration = 0.5f)
    {
        content.transform.localScale = Vector3.one * 0.5f;
        
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1, 0.2f)).SetAutoKill(false).OnComplete(
                    ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart();
        }

        Util3D.SetItemVisible(this, true);
        UpdateUI();
        m_IsVisible = true;
    }

    /// <summary>
    /// Grows to 1.1 over 0.2 s, then shrinks to 0.4 over 0.5 s while fading; HideOver runs on
    /// completion, and later calls restart the same sequence.
    /// </summary>
    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f)).Join(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart();
        }
    }

    /// <summary>
    /// The hide callback is cleared after running so it fires once per assignment.
    /// </summary>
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
    #endregion


    public void OnClose()
    {
        HideOut(0.5f);
        AudioManager.PlaySound_Btn();
    }

    /// <summary>
    /// Adding here and removing in OnDisable keeps the click handler from being registered twice
    /// when the popup is enabled again.
    /// </summary>
    void OnEnable()
    {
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
        // 0 shows coins and 1 gems; any other type keeps the previous icon. E.g. SetInfos(1, 50)
        // shows the gem icon and "x50".
        if (bonusType == 0)//金币
        {
            SpriteName.SetSprite(bonusIcon_UISrite, SpriteName.COIN_BIG);
        }
        else if (bonusType == 1)//钻石
        {
            SpriteName.SetSprite(bonusIcon_UISrite, SpriteName.GEM_BIG);
        }

        bonusNum_UILabel.text = "x" + bonusNum;

        dsp_Content_UILabel.text = "It is sorry for the excepted interruption.";
    }

    public void SetInfos(int bonusType, int bonusNum)
    {
        this.bonusType = bonusType;
        this.bonusNum = bonusNum;
    }
}
