/*
 * Dialog telling the player that letters are missing. ShowIn plays the pop-in animation, keeps the
 * missing letter items and shows the festival coin count. OnBuyMissing hands those items to the
 * letter purchase dialog and sets its onBuySuccess, so a successful purchase closes that dialog
 * and then this one.
 */
using UnityEngine;
using com.zenradex.proto;
using DG.Tweening;

/// <summary>
/// 获得缺少的字母 对话框
/// </summary>
public class FestivalGetMissingLetterDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;
    public UILabel coinNumLabel;

    CCItem[] lackLetters;

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration, params CCItem[] datas)
    {
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence()
                .Append(FadeIn(duration))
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

        lackLetters = datas;

        coinNumLabel.text = (PeldeRia.VALVIVIO.Framework.ServiceModule<PeldeRia.VALVIVIO.Framework.ModuleManager>.Instance.GetModule(PeldeRia.VALVIVIO.Framework.ModuleDef.FestivalModule) as FestivalModule).Model.CoinNum.ToString();
    }

    public override void HideOut(float duration)
    {
        // Visibility is cleared as the hide starts, not when the animation ends.
        m_IsVisible = false;
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence()
                .Append(content.transform.DOScale(1.1f, 0.2f))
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

    public override void OnClose()
    {
        m_IsVisible = false;
        base.OnClose();
    }

    public void OnOpenBox()
    {
        AudioManager.PlaySound_Btn();
        GameMgr.Instance().M_CurSceneCtr.OnBack();
        // OnBack is called twice, taking the scene back two steps rather than one.
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }

    public void OnBuyMissing()
    {
        AudioManager.PlaySound_Btn();
        // With no missing letters recorded, the button only plays its sound.
        if (lackLetters != null && lackLetters.Length > 0)
        {
            UIMgr2D.Instance().dlgPanelCtr.FestivalGetLetterDlgCtr.ShowIn(0.4f, lackLetters);
            // Assigning here replaces any callback left from an earlier purchase attempt.
            UIMgr2D.Instance().dlgPanelCtr.FestivalGetLetterDlgCtr.onBuySuccess = () =>
            {
                UIMgr2D.Instance().dlgPanelCtr.FestivalGetLetterDlgCtr.OnClose();
                OnClose();
            };
        }
    }

    public void OnMoreCoin()
    {
        AudioManager.PlaySound_Btn();
        UIMgr2D.Instance().dlgPanelCtr.ShowCoinDlg();
    }
}
