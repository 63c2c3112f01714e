/*
 * Confirms a country change before it is sent. ShowIn shows the flags and names of the current and
 * the chosen country. OnOk sends the update request, starts a timeout timer and shows a waiting
 * dialog. isRequesting blocks both OK and close while a request is pending. On a success result,
 * OnResponse updates the player data and chains hide callbacks so this dialog closes and then the
 * country picker. Any other result, like a timeout, sends an error message to the shared response
 * dialog.
 */
using UnityEngine;
using DG.Tweening;
using SGF;
using com.zenradex.proto;

public class ConfirmCountryDlgCtr : DoTweenAnimationPanel {


	public GameObject content;
	public UISprite oldCountryFlag;
	public UISprite newCountryFlag;
	public UILabel oldCountryName;
	public UILabel newCountryName;
	
	// new country data
	private CountryData newCountryData;

	// 是否正在请求
	private bool isRequesting;
	// 超时计时器
	private PeldeRia.TimerUtil.Timer overTimeTimer;
	
	#region override
	
	public override bool IOnBackHide(){
		this.HideOut(0.3f);
		return true;
	}
	#endregion override
	
	public void HideOut(float duration){
		if (m_HideOutSequence == null) {
			m_HideOutSequence = DOTween.Sequence ();
			m_HideOutSequence.Append(this.content.transform.DOScale(0.4f,duration)).Join(FadeOut(duration)).SetAutoKill(false).OnComplete (HideOver);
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
	
	public void ShowIn(CountryData oldCountryData,CountryData newCountryData,float duration = 0.4f){
		GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
		this.content.transform.localScale = Vector3.one * 0.5f;
		if (m_ShowInSequence == null) {
			m_ShowInSequence = DOTween.Sequence ();
			m_ShowInSequence.Append(FadeIn(duration)).Join(this.content.transform.DOScale(1.1f,0.2f)).Append(this.content.transform.DOScale(1.0f,0.2f)).SetAutoKill(false).OnComplete (ShowOver);
		}
		else
			m_ShowInSequence.Restart(true);
		Util3D.SetItemVisible (this, true);
		this.m_IsVisible = true;
		this.newCountryData = newCountryData;
		this.oldCountryFlag.spriteName = oldCountryData.m_IconName;
		this.newCountryFlag.spriteName = newCountryData.m_IconName;
		this.oldCountryName.text = oldCountryData.m_CountryENName;
		this.newCountryName.text = newCountryData.m_CountryENName;

		// A new showing starts with no request pending.
		this.isRequesting = false;
	}
	
	public void OnClose(){
		AudioManager.PlaySound_Btn ();
		if(this.isRequesting) return; // 正在请求
		GameMgr.Instance().M_MenuSceneCtr.OnBack();
	}

	public void OnOk(){
		if(this.isRequesting) return; // 正在请求
		NetMgr.Instance ().ComUpdateRequest (0, this.newCountryData.m_Id);
		this.isRequesting = true;
		// The timer is kept so OnResponse can stop it; if it runs out first, OnOverTime clears the
		// pending flag and shows an error.
		this.overTimeTimer = PeldeRia.TimerUtil.Timer.Start(8,OnOverTime);

		var operationResponseDlgCtr = UIMgr2D.Instance ().dlgPanelCtr.operationResponseDlgCtr;
		UIMgr2D.Instance ().dlgPanelCtr.ShowOperationgResponseDlg ();
		operationResponseDlgCtr.WaitingResponse();
	}

	// 请求超时
	private void OnOverTime(){
		this.isRequesting = false;
		this.ShowError("Operation Failed","Can not connect to server.");
	}

	// 收到结果
	public void OnResponse(CCComUpdateResponse response){
		this.isRequesting = false;
		// Stopping the timer here keeps OnOverTime from also reporting a failure for the same
		// request.
		this.overTimeTimer.Stop();
		switch (response.Result) {
		// 更新成功或首次更新

		case 0:
		// Results 0 and 100 are both treated as a successful change.
		case 100:
			GameData.Instance().playerData.other_data.countryChanged = true;
				GameData.Instance().playerData.region = this.newCountryData.m_Id;
				UIMgr2D.Instance().infPanelCtr.playerInfGroupCtr.ShowChangeCountrySuccess();
				var operationResponseDlgCtr = UIMgr2D.Instance ().dlgPanelCtr.operationResponseDlgCtr;
				// Closing the waiting dialog runs this dialog's OnClose. That hide then calls the
				// picker's OnClose through callBack_HideOver, so the two dialogs close one after
				// the other.
				operationResponseDlgCtr.callBack_HideOver = this.OnClose;
				operationResponseDlgCtr.OnClose();
				// Blocks the picker's OK while it closes.
				UIMgr2D.Instance().dlgPanelCtr.ChangeCountryDlgCtr.CanResponseOk = false;
				this.callBack_HideOver = UIMgr2D.Instance().dlgPanelCtr.ChangeCountryDlgCtr.OnClose;
			break;
			// 以前更新过
		default:
			this.ShowError("Operation Failed","You've already changed country.");
			break;
		}
	}

	// 显示错误
	public void ShowError(string title,string content){
		// Clears any pending close chain so an error leaves this dialog open.
		this.callBack_HideOver = null;
		var operationResponseDlgCtr = UIMgr2D.Instance ().dlgPanelCtr.operationResponseDlgCtr;
		UIMgr2D.Instance ().dlgPanelCtr.ShowOperationgResponseDlg ();
		operationResponseDlgCtr.OnResponse_ChangeCountryError(title,content);
	}
}
