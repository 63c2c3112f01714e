/*
 * Animates the first settings group in and out with DOTween and handles its leave, buy-cue and
 * settings buttons. Each sequence is built once with auto-kill off, so later calls restart it
 * instead of building a new one. ShowIn and HideOut set the panel to a start point before the
 * tween plays.
 */
using UnityEngine;
using DG.Tweening;

public class SettingFirstGroupCtr : DoTweenAnimationPanel
{
    /// <summary>
    /// 购买球杆按钮
    /// </summary>
    public UIButton buyCueBtn;

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    /// <summary>
    /// Sets the two positions used by the move tweens: startPot (-375,121) and endPot (-375,300).
    /// </summary>
    public virtual void ShowIn(float duration)
    {
        startPot = new Vector3(-375, 121, 0);
        endPot = new Vector3(-375, 300, 0);

        if (null == m_ShowInSequence)
        {
            m_ShowInSequence = DG.Tweening.DOTween.Sequence();
            // Auto-kill is off so the sequence survives completion and the else branch can Restart
            // it. ShowOver runs when it completes.
            m_ShowInSequence.Append(MoveIn(duration)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        // The panel is placed at endPot (y 300) as the show tween begins.
        base.transform.localPosition = this.endPot;

        Util3D.SetItemVisible(this, true);
        // Buying a cue is enabled only in online matches.
        buyCueBtn.isEnabled = GameMgr.Instance().PData.isNetVs;
    }

    public virtual void HideOut(float duration)
    {
        // Sets y back to 300 on endPot before the hide tween. HideOver runs when the tween
        // completes.
        endPot.y = 300;

        if (null == m_HideOutSequence)
        {
            m_HideOutSequence = DG.Tweening.DOTween.Sequence();
            m_HideOutSequence.Append(MoveOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }

        // The panel is placed at startPot as the hide tween begins.
        base.transform.localPosition = this.startPot;
    }

    public void OnLeave()
    {
        UIMgr2D.Instance().dlgPanelCtr.leaveDlgCtr.OnShow();
        AudioManager.PlaySound_Btn();
    }

    public void OnBuyCue()
    {
        UIMgr2D.Instance().playPanelCtr.OnShopShow(true);
        AudioManager.PlaySound_Btn();
    }

    public void OnSetting()
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowSettingDlg();
        AudioManager.PlaySound_Btn();
    }
}
