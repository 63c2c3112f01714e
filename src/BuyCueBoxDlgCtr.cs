/*
 * Shows a dialog that lists cue boxes for purchase. It animates in and out with DOTween sequences
 * that are built on the first call and restarted on later calls. ShowIn grows the content from
 * half size while fading in, then refreshes every box item. HideOut plays the reverse, and
 * HideOver hides the panel and fires the hide callback once. Closing goes through the current
 * scene controller's back handling instead of hiding the panel directly.
 */
using UnityEngine;
using DG.Tweening;
using SGF;

public class BuyCueBoxDlgCtr : DoTweenAnimationPanel {
	public CueBoxItem[] items;	
	public GameObject content;
	public UILabel dsp_UILabel;
	
	#region override

	public override bool IOnBackHide(){
		this.HideOut(0.5f);
		return true;
	}
	#endregion override
	
	void Awake()
	{
		
	}
	public void ShowIn(float duration){
		// The scale is reset to half before each show so a restarted sequence always runs the same
		// path: 0.5, up to 1.1, then settling at 1.0.
		this.content.transform.localScale = Vector3.one * 0.5f;
		if (m_ShowInSequence == null) {
			m_ShowInSequence = DOTween.Sequence ();
			m_ShowInSequence.Append(FadeIn(duration)).Join(this.content.transform.DOScale(1.1f,0.2f)).Append(this.content.transform.DOScale(1.0f,0.2f)).SetAutoKill(false).OnComplete (ShowOver);
		}
		else
			m_ShowInSequence.Restart(true);
		Util3D.SetItemVisible (this, true);
		UpdateUI ();
		this.m_IsVisible = true;
	}

	public void HideOut(float duration){
		if (m_HideOutSequence == null) {
			m_HideOutSequence = DOTween.Sequence ();
			m_HideOutSequence.Append(this.content.transform.DOScale(1.1f,0.2f)).Append(this.content.transform.DOScale(0.4f,0.5f)).Join(FadeOut(duration)).SetAutoKill(false).OnComplete (HideOver);
		}
		else
			m_HideOutSequence.Restart(true);
	}

	public override void HideOver(){
		Util3D.SetItemVisible (this, false);
		this.m_IsVisible = false;
		if (callBack_HideOver != null) {
			callBack_HideOver ();
			// The callback is cleared after it fires, so it runs at most once per hide.
			callBack_HideOver = null;
		}
	}

	public void OnClose(){
		this.OnBack ();
	}

	public void OnBack () {
		GameMgr.Instance ().M_CurSceneCtr.OnBack ();
	}
	public void UpdateUI(){
		for(int i = 0 ; i <this.items.Length;++i){
			this.items[i].UpdateUI();
		}
		this.dsp_UILabel.text = "Guaranteed a [ffcc33]CUE PIECE[-] in every [ffcc33]CUE BOX[-]! Unlock all 4 pieces to collect a Cue";
	}

	/// <summary>
	/// Lets outside callers ask for a refresh; nothing happens while the dialog is hidden.
	/// </summary>
	public void UpdateUI_Out(){
		if(this.m_IsVisible)
			this.UpdateUI();
	}
}
