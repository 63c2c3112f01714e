/*
 * Lets the player edit their name in a dialog that fades in and out. An accepted name is written
 * to the local player data and sent through DealMgr. With no default name, the dialog shows the
 * current name and hides Done and Cancel. With a default name, it filters that name first and
 * shows both buttons. inputStr holds the text: UpdateUI fills it, OnSubmit copies the field into
 * it, and CheckValid overwrites it with the trimmed field value before OnDone saves it.
 */
using System;
using System.Text;
using UnityEngine;
using DG.Tweening;
using SGF;

public class ChangeNameDlgCtr : DoTweenAnimationPanel {
	public UIButton done_UIBtn;
	public UIButton cancle_UIBtn;
	public UIInput uiInput;
	public UILabel dsp_UILabel;
	private string inputStr;
	#region override

	private string _defaultName = "";

	public override bool IOnBackHide(){
		this.HideOut(0.5f);
		return true;
	}
	#endregion override
	
	public void ShowIn(float duration, string defaultName = ""){
        // Stored before UpdateUI runs, because UpdateUI picks its branch from this value.
        _defaultName = defaultName;
		if (m_ShowInSequence == null) {
			m_ShowInSequence = DOTween.Sequence ();
			m_ShowInSequence.Append(FadeIn(duration)).SetAutoKill(false).OnComplete (ShowOver);
		}
		else
			m_ShowInSequence.Restart(true);
		Util3D.SetItemVisible (this, true);
		this.UpdateUI ();
		this.m_IsVisible = true;
	}
	
	public void HideOut(float duration){
		if (m_HideOutSequence == null) {
			m_HideOutSequence = DOTween.Sequence ();
			m_HideOutSequence.Append( FadeOut(duration)).SetAutoKill(false).OnComplete (HideOver);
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
	
	public void OnClose(){
		this.OnBack ();
		AudioManager.PlaySound_Btn ();
	}
	
	public void OnDone(){	                        
		Debug.Log("******* ondone  input str=" + this.inputStr );
		// The name is saved and the UI refreshed only when the name passes validation; the button
		// sound plays either way.
		if(this.CheckValid()){
			GameData.Instance ().playerData.name = this.inputStr;
			DealMgr.Instance ().ChangeName (this.inputStr);
			UIMgr2D.Instance ().UpdateUI_Out ();
			this.OnBack ();
		}
		AudioManager.PlaySound_Btn ();
	}

    //去掉非法字符
    void FilterUnavailableChar()
    {
        // Replaces each character outside A-Z, a-z, 0-9 and space with '#', so the length stays
        // the same. For example, 'Jo_e!' becomes 'Jo#e#'.
        for(int i = 0; i < inputStr.Length; ++i)
        {
            char c = inputStr[i];
            bool flag = 
                    (( c >= 'A' && c <= 'Z') || 
                    ( c >= 'a' && c <= 'z') || 
                    ( c >= '0' && c <= '9')|| 
                    (c == ' '));
            if (!flag)
            {
               StringBuilder  builder = new StringBuilder(inputStr);
                builder[i] = '#';
                inputStr = builder.ToString();
            }
        }
        // After filtering, the name is cut to at most 14 characters.
        if(inputStr.Length > 14)
        inputStr = inputStr.Substring(0,14);
    }

	public void OnPress(){
		this.OnBack ();
	}
	
	public void OnBack () {
		GameMgr.Instance ().M_CurSceneCtr.OnBack ();
	}

	public void UpdateUI(){
        SGF.DebugerExtension.LogError(this,"defaultName: " + _defaultName);
        if (string.IsNullOrEmpty(_defaultName)) {
            this.inputStr = GameData.Instance().playerData.name;
			Util3D.SetItemVisible (this.done_UIBtn, false);
			Util3D.SetItemVisible (this.cancle_UIBtn, false);
        }
        else {
       
            inputStr = _defaultName;
            SGF.DebugerExtension.LogError(this,"Not Filtered input string: " + inputStr);
            FilterUnavailableChar();
            SGF.DebugerExtension.LogError(this,"Filtered input string: " + inputStr);

			Util3D.SetItemVisible (this.done_UIBtn, true);
			Util3D.SetItemVisible (this.cancle_UIBtn, true);
        }

		Util3D.SetItemVisible (this.dsp_UILabel, false);
		this.uiInput.value = this.inputStr;
		this.uiInput.SaveValue ();
	}
	

	public void OnSubmit(){

		Debug.Log("*********  on Submit " );
		this.inputStr = this.uiInput.value;
		Util3D.SetItemVisible (this.done_UIBtn, true);
		Util3D.SetItemVisible (this.cancle_UIBtn, true);
		Util3D.SetItemVisible (this.dsp_UILabel, false);
	}
	
	public void OnChange(){
	}


	bool CheckValid(){
		// Reads the input field rather than inputStr, so edits that were never submitted are still
		// checked; leading and trailing spaces are dropped.
		this.inputStr = this.uiInput.value.Trim ();

        if (this.inputStr.Length == 0)
        {
            ShowError("Invalid name");
            return false;
        }

        // Names flagged by DirtyWordsUtil are rejected with an error message.
        if (DirtyWordsUtil.IsDirty(this.inputStr)) {
            this.ShowError("This name contains invalid characters");
            return false;
        }
		return true;
	}

	/// <summary>
	/// dsp_UILabel doubles as the error line; UpdateUI and OnSubmit hide it again.
	/// </summary>
	void ShowError( string dsp){
		this.dsp_UILabel.text = dsp;
		Util3D.SetItemVisible (this.dsp_UILabel, true);
	}
}
