/*
 * Shows a system tip with one Done button, or an ask prompt with Try and Cancel buttons, without
 * any animation. Each button handler hides the panel first, then invokes its own delegate if it is
 * set, then clears it. Only the delegate for the pressed button runs and is cleared; the other
 * delegates stay assigned.
 */
using UnityEngine;

public class TipDlgCtr : DoTweenAnimationPanel
{
    //---- 功能 -----
    public TipDlgDelegate Delegate_OnDone;
    /// <summary>
    /// A null value here still lets the Cancel button hide the dialog; only the callback is
    /// skipped.
    /// </summary>
    public TipDlgDelegate Delegate_OnCancle;//null == can't cancle;
    public TipDlgDelegate Delegate_OnTry;
    //---- 构件 -----
    public UILabel dsp_UILabel;
    public GameObject done_Btn;
    public GameObject try_Btn;
    public GameObject cancle_Btn;

    public delegate void TipDlgDelegate();

    /// <summary>
    /// 显示系统 tips
    /// </summary>
    /// <param name="tip"></param>
    public void Show(string tip)
    {
        this.dsp_UILabel.text = tip;
        Util3D.SetItemVisible(this, true);
        Util3D.SetItemVisible(done_Btn, true);
        Util3D.SetItemVisible(try_Btn, false);
        Util3D.SetItemVisible(cancle_Btn, false);
        // Only Done is shown, so only Delegate_OnDone can fire from this prompt.
        m_IsVisible = true;
    }

    public void ShowAsk(string tip)
    {
        this.dsp_UILabel.text = tip;
        Util3D.SetItemVisible(this, true);
        // The ask dialog shows the try and cancel buttons and hides the done button.
        Util3D.SetItemVisible(try_Btn, true);
        Util3D.SetItemVisible(cancle_Btn, true);
        Util3D.SetItemVisible(done_Btn, false);
    }


    //===========================

    public void Hide()
    {
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;
    }

    public void OnDone()
    {
        // Hiding comes before the callback, so a callback that shows a new tip is not hidden again
        // afterwards.
        Hide();
        if (Delegate_OnDone != null)
        {
            Delegate_OnDone();
        }
        // Cleared after the call, so a delegate assigned again from inside the callback is also
        // discarded.
        Delegate_OnDone = null;
    }

    public void OnTry()
    {
        Hide();
        if (Delegate_OnTry != null)
        {
            Delegate_OnTry();
        }
        Delegate_OnTry = null;
    }

    public void OnCancle()
    {
        Hide();
        if (Delegate_OnCancle != null)
        {
            Delegate_OnCancle();
        }
        Delegate_OnCancle = null;
    }


}
