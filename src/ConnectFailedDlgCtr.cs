/*
 * Shows a connection-failure prompt without animation. It offers retry plus either an offline
 * button or a cancel button. Each button hides the dialog first, then calls its delegate once and
 * clears it, so handlers must be set again for each showing.
 */
using UnityEngine;

public class ConnectFailedDlgCtr : DoTweenAnimationPanel {

	public delegate void TipDlgDelegate ();
	public TipDlgDelegate Delegate_OnTry;
	public TipDlgDelegate Delegate_OnOffline;
	public TipDlgDelegate Delegate_OnCancle;
	public UILabel dsp_UILabel;
	public GameObject offLine_Btn;
	public GameObject cancle_Btn;

	public void Show(string tip,bool cancle){
		dsp_UILabel.text = tip;
		Util3D.SetItemVisible (this, true);
		// The cancle flag picks which of the two buttons is shown; they are never visible
		// together.
		Util3D.SetItemVisible (offLine_Btn, !cancle);
		Util3D.SetItemVisible (cancle_Btn, cancle);
		this.m_IsVisible = true;
	}

	public void Hide(){
		Util3D.SetItemVisible(this,false);
		if(callBack_HideOver != null){
			callBack_HideOver();
			callBack_HideOver = null;
		}
		this.m_IsVisible = false;
	}

	public void OnTry(){
		Hide ();
		if (Delegate_OnTry != null)
			Delegate_OnTry ();
		this.Delegate_OnTry = null;
	}
	public void OnOffLine(){
		Hide ();
		if (Delegate_OnOffline != null)
			Delegate_OnOffline ();
		this.Delegate_OnOffline = null;
	}
	public void OnCancle(){
		Hide ();
		if(this.Delegate_OnCancle != null)
			this.Delegate_OnCancle();
		this.Delegate_OnCancle = null;
	}
}
