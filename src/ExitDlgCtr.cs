/*
 * Exit-confirmation panel that appears and disappears instantly. When asked to show an ad, it
 * moves its title and button group to alternate heights and opens a platform full-screen ad.
 * ShowIn stores the ad flag before LayOut reads it, and HideOut reads the same flag to decide
 * whether to close the ad. OnLayOut_CloseAD clears the flag and lays out again. OnOk exits the
 * game, while back, cancel and more-game all go through HideOut.
 */
using UnityEngine;
using com.zenradex.proto;
using Google.ProtocolBuffers;

public class ExitDlgCtr : DoTweenAnimationPanel
{
    public UIWidget titleWidget;
    public UIWidget btnWidget;

    /// <summary>
    /// Written by ShowIn, cleared by OnLayOut_CloseAD, and read by both LayOut and HideOut.
    /// </summary>
    private bool showAD = false;
    private float title_Y_NO_AD = 39.42506f;
    private float title_Y_AD = 178.4322f;
    private float btn_Y_NO_AD = -82.69717f;
    private float btn_Y_AD = -180.9635f;
    #region implemented abstract members of IDlgBase

    public override bool IOnBackHide ()
    {
        HideOut (0.5f);
        
        return true;
    }
    #endregion

    public void ShowIn(float duration, bool showAD)
    {
        // A second ShowIn while already visible returns here, so the layout and ad request are not
        // repeated.
        if(m_IsVisible)
        {
            return;
        }
        this.showAD = showAD;
        Util3D.SetItemVisible (this, true);
        LayOut();
        if(showAD)
        {
            Platform.ShowFullScreenExitSmall ();
        }
        m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        // The ad is closed only if the last ShowIn asked for one and OnLayOut_CloseAD has not
        // cleared the flag since.
        if(showAD)
        {
            Platform.HideFullScreenSmall ();
        }
        m_IsVisible = false;
        Util3D.SetItemVisible (this, false);
    }

    private void LayOut()
    {
        Vector3 pos = titleWidget.transform.localPosition;
        Vector3 btnWidgetPos = btnWidget.transform.localPosition;

        // Each of the two widgets gets one of two fixed heights picked by the flag; x and z keep
        // their current values.
        pos.y = showAD ? title_Y_AD : title_Y_NO_AD;
        btnWidgetPos.y = showAD ? btn_Y_AD : btn_Y_NO_AD;

        titleWidget.transform.localPosition = pos;
        btnWidget.transform.localPosition = btnWidgetPos;
    }

    public void OnLayOut_CloseAD()
    {
        showAD = false;
        LayOut ();
    }

    public void OnMoreGame()
    {
        HideOut (0.5f);
        UIMgr2D.Instance ().menuPanelCtr.OnMoreGame ();
        AudioManager.PlaySound_Btn ();
    }

    public void OnOk()
    {
        // The panel is only marked hidden here; neither it nor any ad is hidden before Exit is
        // called.
        m_IsVisible = false;
        GameMgr.Instance ().Exit ();
        AudioManager.PlaySound_Btn ();
    }
    public void OnCancel()
    {
        HideOut (0.5f);
        AudioManager.PlaySound_Btn ();
    }
}
