/*
 * Shows details for one cue box, scaling and fading in and out like the buy dialog. ShowIn stores
 * the box id before UpdateUI runs. UpdateUI reads that box's BoxData to fill the chips and
 * spin-chance labels, and picks the piece sprites by building their names.
 */
using UnityEngine;
using DG.Tweening;
using SGF;

public class CueBoxInfDlgCtr : DoTweenAnimationPanel {
	int boxId;
	public GameObject content;
	public UISprite[] fragmentsUISprite;
	public UILabel chipNum_UILabel;
	public UILabel probSpin_UILabel;
	public UILabel dsp_UILabel;
	#region override

	public override bool IOnBackHide(){
		this.HideOut(0.5f);
		return true;
	}
	#endregion override
	
	public void ShowIn(int boxId ,float duration){
		this.content.transform.localScale = Vector3.one * 0.5f;
		if (m_ShowInSequence == null) {
			m_ShowInSequence = DOTween.Sequence ();
			m_ShowInSequence.Append(FadeIn(duration)).Join(this.content.transform.DOScale(1.1f,0.2f)).Append(this.content.transform.DOScale(1.0f,0.2f)).SetAutoKill(false).OnComplete (ShowOver);
		}
		else
			m_ShowInSequence.Restart(true);
		Util3D.SetItemVisible (this, true);
		this.m_IsVisible = true;
		// Set before UpdateUI, which reads it.
		this.boxId = boxId;
		this.UpdateUI ();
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
			callBack_HideOver();
			callBack_HideOver = null;
		}
	}
	
	/// <summary>
	/// Closes by hiding directly instead of going through the scene back handler.
	/// </summary>
	public void OnClose(){
		this.HideOut (0.5f);
		AudioManager.PlaySound_Btn ();
	}

	public void UpdateUI(){
		this.dsp_UILabel.text = "Guaranteed a [ffcc33]CUE PIECE[-] in every [ffcc33]CUE BOX[-]! Unlock all 4 pieces to collect a Cue";
		BoxData data = BoxData.GetBoxDataById (this.boxId);
		// The [num] placeholder takes the box's value: an m_MaxChips of 500 gives "Up to
		// [ffcc33]500[-] Chips".
		this.chipNum_UILabel.text = "Up to [ffcc33][num][-] Chips".Replace ("[num]", data.m_MaxChips.ToString());
		this.probSpin_UILabel.text = "and [num]% to win a".Replace ("[num]", data.m_SpinProb.ToString ());
		for (int i = 0; i < this.fragmentsUISprite.Length; ++i) {
			// Sprite names follow the pattern fragment<boxId>_icon<index>; box 2, slot 3 gives
			// "fragment2_icon3".
			this.fragmentsUISprite[i].spriteName = "fragment" + this.boxId + "_icon" + i;
		}
	}
}
