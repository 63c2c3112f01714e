/*
 * Drives a vertically scrolling cue shop list. It keeps one lightweight VCueItem placeholder per
 * cue but only a small pool of real CueItem widgets. Init builds the placeholders, sorts cue data
 * into per-tab arrays and creates the widget pool. A tab handler then picks an array in
 * SetShowCueDatas, which moves placeholders between a parked list and a shown list until the shown
 * count matches, then lays them out. Every frame UpdateVItem finds the rows in view and moves the
 * pooled widgets onto them, refilling each with its cue's data and rotation. Init must run before
 * Show or any tab handler.
 */
using UnityEngine;
using PeldeRia.VALVIVIO.Util;
using System;
using System.Linq;
using System.Collections.Generic;

public class CueGroupCtr : MonoBehaviour
{
	/// <summary>
	/// Size of the pooled CueItem widget set. Init creates this many widgets, and SetShowCueDatas
	/// lowers or raises the value to fit a short tab, never above the pool size.
	/// </summary>
	private int realItemNum = 5;
	private int realItemBackNum = 1;
	
	/// <summary>
	/// Raw heights in local units. The ItemTitleHeight and ItemHeight properties add span, so rows
	/// sit 96 + 5 = 101 units apart.
	/// </summary>
	private int itemTitleHeight = 50;
	private int itemHeight = 96;
	private int span = 5;
	
	private int diffTypeNum = 4;
	
	public UIScrollView uiScrollView;
	private UIPanel scrollViewPanel;
	
	public Transform itemNodeTf;	
		
	public CueTypeBtn standardTypeBtn;
	public CueTypeBtn victoryTypeBtn;
	public CueTypeBtn collectionTypeBtn;
	public CueTypeBtn countryTypeBtn;
	public CueTypeBtn ownedTypeBtn;
	
	private CueItem[] cueItems;
	private CueItemBack[] cueItemBacks;

	/// <summary>
	/// Placeholders for the current tab, in display order and parented under itemNodeTf. Index i
	/// here matches showCueDatas[i].
	/// </summary>
	private List<VCueItem> showingVItems;
	/// <summary>
	/// Placeholders not in use, parked one level above itemNodeTf. Together with showingVItems they
	/// hold one placeholder per cue counted in cueDataNum.
	/// </summary>
	private List<VCueItem> otherVItems;

	private CueData[] showCueDatas;

	private CueData[] standardCueDatas;
	private CueData[] victoryCueDatas;
	private CueData[] collectionCueDatas;
	private CueData[] countryCueDatas;
	private CueData[] ownedCueDatas;

	private int selectedTypeId;
	
	private int cueDataNum;
	int[] diffTypeStartIds;
	
	#region Base
	
	private void Start()
	{
		standardTypeBtn.Callback_TouchDown = OnStandardType;
		victoryTypeBtn.Callback_TouchDown = OnVictoryType;
		collectionTypeBtn.Callback_TouchDown = OnCollectionType;
		countryTypeBtn.Callback_TouchDown = OnCountryType;
		ownedTypeBtn.Callback_TouchDown = OnOwnedType;
		
		scrollViewPanel = uiScrollView.transform.GetComponent<UIPanel>();
	}
	
	private void Update()
	{
		UpdateVItem();
		
		UpdateUI_TypeBtn();
	}
	
	public void ForceInvalide()
	{
		if(scrollViewPanel)
		{
			scrollViewPanel.SetDirty();
		}
		
	}

	private void OnStandardType()
	{	
		LightBtn(0);
		selectedTypeId = 0;
		Loc();
		
		// Only the standard tab routes touches on the shop scroll area to ShowItemFront. Victory
		// and collection clear that route, while country and owned keep whatever was set before.
		UIMgr2D.Instance().shopPanelCtr.shopGroupCtr.scrollViewBtn.Callback_TouchDown = ShowItemFront;
		SetShowCueDatas(selectedTypeId);
	}
	
	private void OnVictoryType()
	{
		LightBtn(1);
		selectedTypeId = 1;
		Loc();
		
		UIMgr2D.Instance().shopPanelCtr.shopGroupCtr.scrollViewBtn.Callback_TouchDown = null;
		SetShowCueDatas(selectedTypeId);
	}
	
	private void OnCollectionType()
	{
		LightBtn(2);
		selectedTypeId = 2;
		Loc();
		
		UIMgr2D.Instance().shopPanelCtr.shopGroupCtr.scrollViewBtn.Callback_TouchDown = null;
		SetShowCueDatas(selectedTypeId);
	}
	
	private void OnCountryType()
	{
		LightBtn(3);
		selectedTypeId = 3;
		Loc();
		
		SetShowCueDatas(selectedTypeId);
	}
	
	private void OnOwnedType()
	{
		LightBtn(4);
		selectedTypeId = 4;
		Loc();
		
		SetShowCueDatas(selectedTypeId);
	}
	
	private void LightBtn(int id)
	{
		standardTypeBtn.OnLight(id == 0);
		victoryTypeBtn.OnLight(id == 1);
		collectionTypeBtn.OnLight(id == 2);
		countryTypeBtn.OnLight(id == 3);
		ownedTypeBtn.OnLight(id == 4);
	}
	
	public void Show()
	{
		Util3D.SetItemVisible(this, true);
		OnStandardType();
		
		uiScrollView.movement = UIScrollView.Movement.Vertical;
		uiScrollView.UpdateScrollbars();
		uiScrollView.ResetPosition();
	}
	
	public void Hide()
	{
		Util3D.SetItemVisible(this, false);
	}
	
	#endregion
	
	
	// Init
	public void Init(CueData[] datas)
	{
		int num = datas.Length;
		cueDataNum = num;
		
		cueItems = new CueItem[realItemNum];
		
		otherVItems = new List<VCueItem>();
		showingVItems = new List<VCueItem>();
		
		List<CueData> standardDatas = new List<CueData>();
		List<CueData> victoryDatas = new List<CueData>();
		List<CueData> collectionDatas = new List<CueData>();
		List<CueData> countryDatas = new List<CueData>();
		List<CueData> ownedDatas = new List<CueData>();
		
		GameObject vCueItemPrefab = ResourceMgr.Instance().M_ObjResourceMgr.m_VCueItem_Prefab;
		
		// Each cue gets a placeholder whose id is its index in datas. It joins at most one
		// category by m_Type, and unlisted types join none. Ownership adds it to the owned list
		// independently.
		for(int i=0; i<num; i++)
		{
			otherVItems.Add(GenerateItem(i, vCueItemPrefab));
			
			int type = datas[i].m_Type;

			switch(type)
			{
			case 1000: case 2000:
				standardDatas.Add(datas[i]);
				break;
			case 20000:
				victoryDatas.Add(datas[i]);
				break;
			case 3000:
				collectionDatas.Add(datas[i]);
				break;
			case 4000:
				countryDatas.Add(datas[i]);
				break;
			}
			if(GameData.Instance().assetData.IsOwnCue(datas[i]))
			{
				ownedDatas.Add(datas[i]);
			}
		}
		
		this.standardCueDatas = standardDatas.ToArray();
		this.victoryCueDatas = victoryDatas.ToArray();
		this.collectionCueDatas = collectionDatas.ToArray();
		this.countryCueDatas = countryDatas.ToArray();
		this.ownedCueDatas = ownedDatas.ToArray();
		
		for(int i=0; i<realItemNum; i++)
		{
			GameObject objCueItem = Instantiate(ResourceMgr.Instance().M_ObjResourceMgr.m_CueItem_Prefab) as GameObject;
			CueItem cueItem = objCueItem.GetComponent<CueItem>();
			
			cueItem.SetCueGroupCtr(this);
			cueItems[i] = cueItem;
			
			Util3D.SetParent(itemNodeTf, objCueItem.transform);
			Util3D.SetItemVisible(objCueItem, false);
		}
		
		cueItemBacks = new CueItemBack[realItemBackNum];
		for(int i=0; i<realItemBackNum; i++)
		{
			GameObject obj = Instantiate(ResourceMgr.Instance().M_ObjResourceMgr.m_CueItemBack_Prefab) as GameObject;
			CueItemBack itemBack = obj.GetComponent<CueItemBack>();
			itemBack.name = "back" + i;
			
			cueItemBacks[i] = itemBack;
			itemBack.SetCueGroupCtr(this);
			
			Util3D.SetParent(itemNodeTf, obj.transform);
			Util3D.SetItemVisible(obj, false);
		}
	}// Init
	
	private void RefreshOwnedCueDatas()
	{
		// Rebuilt from the global CueData.datas each time the owned tab opens, so ownership
		// changes made after Init show up.
		CueData[] datas = CueData.datas;
		List<CueData> ownedDatas = new List<CueData>();
		
		for(int i=0; i<datas.Length; i++)
		{
			if(GameData.Instance().assetData.IsOwnCue(datas[i]))
			{
				ownedDatas.Add(datas[i]);
			}
		}
		
		this.ownedCueDatas = ownedDatas.ToArray();
	}
	
	private void SetShowCueDatas(int selectedTypeId)
	{
		switch(selectedTypeId)
		{
		case 0:
			showCueDatas = standardCueDatas;
			break;
		case 1:
			showCueDatas = victoryCueDatas;
			break;
		case 2:
			showCueDatas = collectionCueDatas.Reverse().ToArray();
			break;
		case 3:
			showCueDatas = countryCueDatas;
			break;
		case 4:
			RefreshOwnedCueDatas();
			
			// Owned cues are reversed, then the cue in use is moved to the front by shifting
			// earlier entries back one slot. With [A, B, C, D] and C in use, the result is [C, A,
			// B, D].
			showCueDatas = ownedCueDatas.Reverse().ToArray();
			
			for(int i=0; i<showCueDatas.Length; i++)
			{
				CueData cueData = showCueDatas[i];
				if(GameData.Instance().playerData.cue_id == cueData.m_Id)
				{
					for(int j=i-1;j>=0;j--)
					{
						showCueDatas[j+1] = showCueDatas[j];
					}
					showCueDatas[0] = cueData;
					break;
				}
			}
			break;
		}
		
		// Placeholders move from the end of one list to the other until showingVItems.Count equals
		// showCueDatas.Length. Growing the shown list takes from the parked list.
		int dif = showCueDatas.Length - showingVItems.Count;
		if(dif >= 0)
		{
			for(int i=0; i<dif; i++)
			{
				VCueItem vItem = otherVItems[otherVItems.Count - 1];
				Util3D.SetParent(itemNodeTf, vItem.transform);
				showingVItems.Add(vItem);
				otherVItems.RemoveAt(otherVItems.Count - 1);
			}
		}
		else // dif < 0
		{
			for(int i=0; i<-dif; i++)
			{
				VCueItem vItem = showingVItems[showingVItems.Count - 1];
				Util3D.SetParent(itemNodeTf.parent, vItem.transform);
				otherVItems.Add(vItem);
				showingVItems.RemoveAt(showingVItems.Count - 1);
			}
		}
		
		
		// A tab with fewer cues than the pool turns off the surplus widgets. For example, 3 cues
		// after a 5-cue tab sets realItemNum to 3 and deactivates widgets 3 and 4.
		if(realItemNum > showCueDatas.Length)
		{
			realItemNum = showCueDatas.Length;
			for(int i=realItemNum; i<cueItems.Length; i++)
			{
				cueItems[i].gameObject.SetActiveRecursively(false);
			}
		}
		
		// After the step above the array is never shorter than realItemNum, so realItemNum becomes
		// the array length capped at the pool size. For example, 8 cues after a 2-cue tab gives
		// min(8, 5) = 5, and that many widgets are reactivated.
		if(showCueDatas.Length >= realItemNum || showCueDatas.Length >= 5)
		{
			realItemNum = Mathf.Min(showCueDatas.Length, cueItems.Length);
			for(int i=0; i<realItemNum; i++)
			{
				cueItems[i].gameObject.SetActiveRecursively(true);
			}
		}
		Init_VItem();
		uiScrollView.ResetPosition();
	}
	
	public void ReInit()
	{
		int curCueNum = this.cueDataNum;
		int dataCueNum = CueData.NUM;
		
		// ReInit only acts when CueData.NUM has grown past cueDataNum.
		if(curCueNum == dataCueNum) return;
		if(curCueNum > dataCueNum) return;
		
		CueData[] datas = CueData.datas;
		
		// All shown placeholders are parked and hidden first, so otherVItems again holds every
		// existing placeholder.
		for(int i=0; i<showingVItems.Count; i++)
		{
			otherVItems.Add(showingVItems[i]);
			Util3D.SetParent(itemNodeTf.parent, showingVItems[i].transform);
			Util3D.SetItemVisible(showingVItems[i], false);
		}
		showingVItems.Clear();
		
		List<CueData> standardDatas = new List<CueData>();
		List<CueData> victoryDatas = new List<CueData>();
		List<CueData> collectionDatas = new List<CueData>();
		List<CueData> countryDatas = new List<CueData>();
		List<CueData> ownedDatas = new List<CueData>();
		
		List<VCueItem> _otherVItems = new List<VCueItem>();
		GameObject vCueItemPrefab = ResourceMgr.Instance().M_ObjResourceMgr.m_VCueItem_Prefab;
		for(int i=0; i<dataCueNum; i++)
		{
			// Existing placeholders are taken over by their index in otherVItems. New ones are
			// generated with ids from curCueNum onward.
			if(i < curCueNum)
			{
				_otherVItems.Add(otherVItems[i]);
				otherVItems[i] = null;
			}
			else
			{
				_otherVItems.Add(GenerateItem(i, vCueItemPrefab));
			}
			
			int type = datas[i].m_Type;
			
			switch(type)
			{
			case 1000: case 2000:
				standardDatas.Add(datas[i]);
				break;
			case 20000:
				victoryDatas.Add(datas[i]);
				break;
			case 3000:
				collectionDatas.Add(datas[i]);
				break;
			case 4000:
				countryDatas.Add(datas[i]);
				break;
			}
			if(GameData.Instance().assetData.IsOwnCue(datas[i]))
			{
				ownedDatas.Add(datas[i]);
			}
		}
		
		this.standardCueDatas = standardDatas.ToArray();
		this.victoryCueDatas = victoryDatas.ToArray();
		this.collectionCueDatas = collectionDatas.ToArray();
		this.countryCueDatas = countryDatas.ToArray();
		this.ownedCueDatas = ownedDatas.ToArray();
		
		this.otherVItems = _otherVItems;
		this.cueDataNum = dataCueNum;
		
		// The current tab is re-applied only while this object is active.
		if(this.gameObject.active)
		{
			SetShowCueDatas(selectedTypeId);
		}
	}// ReInit
	
	
	private VCueItem GenerateItem(int i, GameObject prefab, bool isShow = false)
	{
		GameObject objCueItem = Instantiate(prefab) as GameObject;
		VCueItem vCueItem = objCueItem.GetComponent<VCueItem>();
		vCueItem.id = i;
		vCueItem.name = "item" + i;
		vCueItem.SetCueGroupCtr(this);
		vCueItem.height = ItemHeight;
		
		if(isShow)
		{
			Util3D.SetParent(itemNodeTf, objCueItem.transform);
		}
		else
		{
			Util3D.SetParent(itemNodeTf.parent, objCueItem.transform);
		}
		Util3D.SetItemVisible(objCueItem, false);
		return vCueItem;
	}
	
	#region ItemHeight
	
	public int ItemTitleHeight
	{
		get { return itemTitleHeight + span;}
	}
	
	public int ItemHeight
	{
		get { return itemHeight + span;}
	}
	
	#endregion
	
	#region VItem
	
	/// <summary>
	/// Places shown placeholder k at local y = -k * ItemHeight, so k = 2 sits at -202. GetCenterId
	/// relies on this downward order. The widgets are then bound at once rather than on the next
	/// Update.
	/// </summary>
	public void Init_VItem()
	{
		float Y = 0f;
		
		for(int i=0; i<showingVItems.Count; i++)
		{
			Transform tf = showingVItems[i].transform;
			Vector3 tmp = new Vector3(0, Y, tf.localPosition.z);
			tf.localPosition = tmp;
			
			Y -= ItemHeight;
			
			Util3D.SetItemVisible(showingVItems[i], true);
			showingVItems[i]._Reset();
		}
		
		Util3D.SetItemVisible(cueItemBacks[0], false);
		
		UpdateVItem();
	} // Init_VItem
	

	private void UpdateVItem()
	{
		// Panel corners are moved into itemNodeTf space so they compare directly with placeholder
		// positions. Corners 0 and 2 are opposite, so their midpoint is the view center, and
		// corner 2 gives the top edge.
		Vector3[] worldCorners = uiScrollView.panel.worldCorners;
 		
		for(int i=0; i<4; i++)
		{
			Vector3 v = worldCorners[i];
			v = itemNodeTf.InverseTransformPoint(v);
			worldCorners[i] = v;
		}
		
		
		Vector3 centerPot = Vector3.Lerp(worldCorners[0], worldCorners[2], 0.5f);
		int centerId = GetCenterId(centerPot);
		centerId = Mathf.Clamp(centerId, 0, showingVItems.Count - 1);
		
		// botId starts up to four rows above the center row. It then steps down, at most four
		// times, while a row's lower edge (y minus half of itemHeight) is still above the view. It
		// never ends past centerId.
		int botId = centerId - 4;
		botId = Mathf.Clamp(botId, 0, centerId);
		
		for(int i=0; i<4 && i<showingVItems.Count; i++)
		{
			if(showingVItems[botId].transform.localPosition.y - itemHeight * 0.5f> worldCorners[2].y)
			{
				botId ++;
			}
			else
			{
				break;
			}
		}
		
		if(botId > centerId)
		{
			botId = centerId;
		}
		
		// Near the end of the list the window is slid back so it stays full. With 10 rows, 5
		// widgets and a top of 8, the end clamps to 10 and the top moves to 5, covering rows 5 to
		// 9.
		int effect_topId = Mathf.Clamp(botId, 0, showingVItems.Count - 1);
		int effect_botId = Mathf.Clamp(effect_topId + realItemNum, 0, showingVItems.Count);
		if((effect_botId - effect_topId) < realItemNum)
		{
			effect_topId = effect_botId - realItemNum;
		}
		for(int i=effect_topId; i<effect_botId; i++)
		{
			int j = i - effect_topId;
			
			cueItems[j].id = i;
			
			bool isOwn = GameData.Instance().assetData.IsOwnCue(showCueDatas[i].m_Id);
			
			if(isOwn)
			{
				int level = GameData.Instance().assetData.Get_DDCue(showCueDatas[i].m_Id).level;
				cueItems[j].UpdateUI(showCueDatas[i], isOwn, level);
			}
			else
			{
				cueItems[j].UpdateUI(showCueDatas[i], isOwn, 0);
			}
			
			cueItems[j].transform.localPosition = showingVItems[i].transform.localPosition;
			
			VCueItem vci = showingVItems[i];
			
			tmp.Set(vci.rotate, 0, 0);
			cueItems[j].transform.rotation = Quaternion.Euler(tmp);
			
			// One backing item serves the placeholder marked showBacking. It is visible only while
			// the rotation is strictly between 90 and 270 degrees.
			if(vci.showBacking)
			{
				
				if(vci.rotate > 90 && vci.rotate < 270)
				{
					Util3D.SetItemVisible(cueItemBacks[0], true);
				}
				else
				{
					Util3D.SetItemVisible(cueItemBacks[0], false);
				}
				
				cueItemBacks[0].id = i;
				
				cueItemBacks[0].transform.rotation = Quaternion.Euler(tmp);
				
				cueItemBacks[0].transform.localPosition = vci.transform.localPosition;
				
				cueItemBacks[0].UpdateUI(showCueDatas[i], false);
			}
			else
			{
				
			}
		}
	} // UpdateVItem
	
	/// <summary>
	/// Binary search over shown placeholders, whose y falls as the index rises. A placeholder below
	/// the center sends the search to lower indices. It returns the first probe within ItemHeight
	/// of the center, or the last probe if none is close.
	/// </summary>
	public int GetCenterId(Vector3 centerPot)
	{
		int low = 0;
		int height = showingVItems.Count - 1;
		int mid = 0;
		while(low <= height)
		{
			mid = low + ((height - low) >> 1);
			
			if(Mathf.Abs(showingVItems[mid].transform.localPosition.y - centerPot.y) <= ItemHeight)
			{
				return mid;
			}
			
			if(showingVItems[mid].transform.localPosition.y < centerPot.y)
			{
				height = mid - 1;
			}
			else
			{
				low = mid + 1;
			}
		}
		return mid;
	}
	
	#endregion
	
	void Loc()
	{
	} // Loc
	
	private void UpdateUI_TypeBtn()
	{
		// lastSelectedTypeId starts at -1, so the first Update lights the selected button.
		if(lastSelectedTypeId != selectedTypeId)
		{
			LightBtn(selectedTypeId);
		}
		lastSelectedTypeId = selectedTypeId;
	}
	
	
	private int lastSelectedTypeId = -1;
	
	/// <summary>
	/// While an item is recorded as rotating, any tap turns that item back to its front instead of
	/// flipping the tapped row. Here id indexes showingVItems.
	/// </summary>
	public void ShowItemBack(int id)
	{
		if(lastRotatingVCueItem != null)
		{
			lastRotatingVCueItem.Rotating_ShowFront(rotatingDuration);
		}
		else
		{
			showingVItems[id].Rotating_ShowBack(rotatingDuration);
		}
	}
	public VCueItem lastRotatingVCueItem;
	
	public void ShowItemFront()
	{
		if(lastRotatingVCueItem != null)
		{
			lastRotatingVCueItem.Rotating_ShowFront(rotatingDuration);
		}
	}
	
	public float rotatingDuration = 0.5f;
	
	Vector3 tmp;
	
	private void OnApplicationFocus(bool isFocus)
	{
	}
	
	public void UpdateUI_Out()
	{
	}
	
	/// <summary>
	/// If a bound widget shows the cue, the change goes through its buy button. Otherwise the
	/// player's cue id is set locally and sent through NetMgr.
	/// </summary>
	public void ChangeUsingCue(int cueId)
	{
		for (int j = 0;j < cueItems.Length;j ++ )
		{
			if(cueItems[j] && cueItems[j].data != null && cueItems[j].data.m_Id == cueId)
			{
				cueItems[j].buyBtn.OnUse();
				
				return;
			}
		}
		GameData.Instance().playerData.cue_id = cueId;
		NetMgr.Instance().ChangeCue(cueId);
	}
}
