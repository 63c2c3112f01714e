/*
 * Notice dialog that fills in a title, a text and an optional button label, and appears or
 * disappears without animation. OnDone leaves through the current scene's OnBack.
 */
using UnityEngine;

public class GlobalNoticeDlgCtr : DoTweenAnimationPanel
{
    public UILabel title_UILabel;
    public UILabel dsp_UILabel;
    public UILabel btnLabel;

    #region implemented abstract members of IDlgBase

    public override bool IOnBackHide ()
    {
        HideOut (0.5f);
        
        return true;
    }
    #endregion

    public void Show(string title,string dsp,string btnTxt = "")
    {
        title_UILabel.text = title;
        dsp_UILabel.text = dsp;
        // A null or empty argument keeps the button text from the previous notice.
        if(!string.IsNullOrEmpty(btnTxt))
        {
            btnLabel.text = btnTxt;
        }
        m_IsVisible = true;
        Util3D.SetItemVisible (this, true);
    }


    public void HideOut(float duration)
    {
        Util3D.SetItemVisible (this, false);
        m_IsVisible = false;
        // There is no hide animation, so HideOver is called directly to finish the hide.
        HideOver ();
    }
    
    public void OnDone()
    {
        GameMgr.Instance ().M_CurSceneCtr.OnBack ();
        AudioManager.PlaySound_Btn ();
    }
}
