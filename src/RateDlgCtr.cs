/*
 * Asks the player to rate the app in a popup that scales up with a fade in and shrinks away with a
 * fade out. Every button starts the hide tween. Only OnRate leaves a callback, Rate, which
 * HideOver runs once after the panel is hidden to open the platform rating and mark the setting as
 * rated.
 */
using UnityEngine;
using SGF;
using SGF.Pattern;
using SGF.Pattern.Event;
using PeldeRia.VALVIVIO.Framework;
using DG.Tweening;

public class RateDlgCtr : DoTweenAnimationPanel
{
	public GameObject content;

	public UILabel dsp_Title_UILabel;
	public UILabel dsp_Content_UILabel;

    #region UI_Methods

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }


    public override void ShowIn(float duration = 0.4f, object arg = null)
    {
        // Content starts at half size, overshoots to 1.1 while fading in, then settles at 1 over
        // 0.2 seconds.
        content.transform.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            // Built once with auto-kill off and restarted on later shows, so the duration from the
            // first call is kept.
            m_ShowInSequence.Append(FadeIn(duration))
                .Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1f, 0.2f))
            .SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart();
        }

        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            // Grows to 1.1, then shrinks to 0.4 over 0.5 seconds while fading out.
            m_HideOutSequence
                .Append(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration))
            .SetAutoKill(false).OnComplete(HideOver);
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
        // The callback is cleared after use so it fires once per hide.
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
	
	public void OnRate()
    {
		HideOut(0.5f);
		// Setting the callback after HideOut starts works because it is read only when the hide
		// tween completes.
		callBack_HideOver = Rate;
        AudioManager.PlaySound_Btn();
    }
	
	public void OnLater()
    {
		HideOut(0.5f);
        AudioManager.PlaySound_Btn();
    }
	
	void Rate()
    {
		Platform.Rating();
		
		GameData.Instance().settingData.isRated = true;
    }
	 
	
    #endregion UI_Methods	
	
     #region Data_Methods

    public void UpdateUI()
    {
		dsp_Title_UILabel.text = "Enjoy Pool 3D?";
		dsp_Content_UILabel.text = "5-star rating from you help us provide free updates!";
    }
	 #endregion Data_Methods
}
