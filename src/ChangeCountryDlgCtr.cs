/*
 * Lets the player pick a country from a list. The list of country entries is built and sorted
 * once, then fed to an NGUI UIWrapContent, which reuses a few CountryItem views while scrolling.
 * Only one country can be selected at a time. OK either shows an error label when nothing is
 * selected or opens the confirmation dialog with the player's current and chosen countries.
 * CanResponseOk gates OK: ShowIn sets it true, and the confirmation dialog turns it off after a
 * successful change.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using SGF;

public class ChangeCountryDlgCtr : DoTweenAnimationPanel {
	public GameObject content;
	public UIScrollView scrollView;
	public bool inited= false;
	public UIWrapContent wrapContent;


	// countrys
	private List<CountryItemData> itemDatas;
	private List<CountryItem> items;
	private CountryItem selectingCountryItem;
	/// <summary>
	/// -111 means nothing is selected yet; OnOk treats any id below -1 as no selection.
	/// </summary>
	private int selectingItemId = -111;
	public UILabel errorLabel;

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
	
	public void ShowIn(float duration = 0.4f){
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
		// Clears any earlier no-selection error each time the dialog opens.
		this.errorLabel.gameObject.active = false;
		this.scrollView.ResetPosition();
		this.CanResponseOk = true;
	}

	public void OnClose(){
		Debug.LogWarning("Change country onclose");
		AudioManager.PlaySound_Btn ();
		GameMgr.Instance().M_MenuSceneCtr.OnBack();
	}

	void Awake () {
		// The item data must exist before the wrap indices are set from its count.
		if(!this.inited) this.Init();
		if (scrollView.movement == UIScrollView.Movement.Horizontal) {
			this.wrapContent.minIndex = 0;
			this.wrapContent.maxIndex = this.itemDatas.Count - 1;
		} else if (scrollView.movement == UIScrollView.Movement.Vertical) {
			// A vertical wrap uses indices of zero or below, so the range runs from 1 - Count up
			// to 0. For example, 5 countries give -4..0, which UpdateCountryItem maps back to
			// 4..0.
			this.wrapContent.minIndex = 1 - itemDatas.Count;
			this.wrapContent.maxIndex = 0;
		}
		// The callback is assigned before Start so the first layout already fills the views from
		// itemDatas.
		this.wrapContent.onInitializeItem = this.UpdateCountryItem;
		this.wrapContent.enabled = true;
		this.wrapContent.Start ();
		this.wrapContent.SortBasedOnScrollMovement ();
		this.scrollView.ResetPosition ();
	}
	
	private void Init(){
		if(this.inited) return;

		var datas = CountryData.datas;

		this.itemDatas = new List<CountryItemData>();
		for (int i = 0; i < datas.Length; i++) {
			var singleCountryData = datas[i];
			itemDatas.Add(new CountryItemData(){
				Id = singleCountryData.m_Id,
				Name = singleCountryData.m_CountryENName,
				SpriteName = singleCountryData.m_IconName
			});
		}
		// Sorts names by ordinal comparison, with the entry named Other placed last.
		this.itemDatas.Sort(Comparison);

		inited = true;
	}

	private int Comparison(CountryItemData data1,CountryItemData data2){
		// An entry named Other or other always sorts after the name it is compared with.
		if(string.Equals(data1.Name,"Other") || string.Equals( data1.Name,"other") ){
			return 1;
		}
		if(string.Equals(data2.Name,"Other") || string.Equals( data2.Name,"other")  ){
			return -1;
		}
		// The comparison is ordinal, so capital letters sort before lowercase ones: 'Zambia' comes
		// before 'aland'.
		return string.Compare(data1.Name,data2.Name  , System.StringComparison.Ordinal);
	}


	// 更新CountryItem
	private void UpdateCountryItem(GameObject go, int wrapIndex, int realIndex){

		// Vertical scrolling passes negative indices; taking the absolute value maps them onto
		// itemDatas.
		realIndex = Mathf.Abs(realIndex);
		var countryItem = go.GetComponent<CountryItem>();
		if (countryItem) {
			countryItem.Init(this.itemDatas[realIndex],this);
			// A reused view gets the highlight again when it now shows the selected country.
			if(this.selectingItemId == this.itemDatas[realIndex].Id){
				countryItem.OnSelecting();
			}
		}
	}

	// 当某CountryItem被选择时
	public void OnSelectItem(CountryItem countryItem){
		if(!countryItem) return;

		// Clicking the country that is already selected does nothing.
		if(this.selectingItemId == countryItem.data.Id){
			return;
		}

		// Unity's bool check skips a previous item that is null or destroyed.
		if(this.selectingCountryItem){
			this.selectingCountryItem.OnUnSelecting();
		}

		countryItem.OnSelecting();
		this.selectingItemId = countryItem.data.Id;
		this.selectingCountryItem = countryItem;
	}


	public bool CanResponseOk{get;set;} 

	public void OnOk(){
		AudioManager.PlaySound_Btn ();
		if(!this.CanResponseOk) return;

		if(this.selectingItemId < -1){
			this.errorLabel.gameObject.active = true;
			return;
		};

		var oldCountryData = CountryData.GetDataById(GameData.Instance().playerData.region);
		var newCountryData = CountryData.GetDataById(this.selectingItemId);
		// The confirmation opens only when both ids resolve to country data; otherwise OK does
		// nothing.
		if(oldCountryData != null && newCountryData != null){
			UIMgr2D.Instance().dlgPanelCtr.ConfirmCountryDlgCtr.ShowIn(oldCountryData,newCountryData);
		}
	}
}
