/*
 * Keeps one shared floating info popup, created on first use, and shows it near a touch point.
 * ShowFloatingInfo loads and parents the popup prefab once, then places it just above the touch in
 * its parent's local space. CheckOutOfScreen pulls it back inside a fixed rectangle, and the popup
 * is then activated and filled from the item data. HideFloatingInfo only deactivates it, so the
 * same instance is reused.
 */
using UnityEngine;

public class FloatRewardInfoManager
{
	private static FloatRewardInfoManager _instance = null;
	public static FloatRewardInfoManager Instance{
		get {
			if(_instance == null){
				_instance = new FloatRewardInfoManager();
			}
			return _instance;
		}
	}

	private UIFloatingInfo			_floatingInfo;
	private readonly int 			FloatOffsetY = 50;

	public void ShowFloatingInfo(UIRewardItem item, Vector3 worldTouchPos, PeldeRia.GameItem.GameItem data)
	{
		// Unity's bool check on the component is also false once its object has been destroyed, so
		// a destroyed popup is loaded again here.
		if(!_floatingInfo)
		{
			var go = UiUtil.LoadGo("VALVIVIO/UI/UIFloatingInfo");
			if(go)
			{
				_floatingInfo = go.GetComponent<UIFloatingInfo>();
				go.transform.parent = UIMgr2D.Instance().dlgPanelCtr.panel345.transform;
				go.transform.localPosition = Vector3.zero;
				go.transform.localScale = Vector3.one;
			}
			if(!_floatingInfo)
				throw new UnityException("Cannot load UIFloatingInfo.");
		}
		
		var go_floatinginfo = _floatingInfo.transform;
		// The touch is converted into the parent's local space so that the 50-unit upward offset
		// is in the UI's own units.
		Vector3 nguiLocalPos = go_floatinginfo.parent.InverseTransformPoint(worldTouchPos);
		Vector3 finalPos = nguiLocalPos + new Vector3(0, FloatOffsetY);
		go_floatinginfo.localPosition = finalPos;
		
		CheckOutOfScreen();
		
		_floatingInfo.gameObject.SetActiveRecursively(true);
		_floatingInfo.Show(data);
	}

	public void HideFloatingInfo()
	{
		_floatingInfo.gameObject.SetActiveRecursively(false);
	}

	// 简陋的UI自适应：防止浮夸框超出屏幕
	private void CheckOutOfScreen()
	{
		const int ScreenMaxX = 400;
		const int ScreenMaxY = 240;
		
		UIWidget widget = _floatingInfo.GetComponent<UIWidget>();
		if(!widget) return;
		int width = widget.width;
		int height = widget.height;
		
		var go_floatinginfo = _floatingInfo.transform;
		Vector3 f_pos = go_floatinginfo.parent.InverseTransformPoint(go_floatinginfo.position);
		float finalPosX = f_pos.x, finalPosY = f_pos.y;
		// The position is treated as the widget's center. For example, width 200 at x 350 gives a
		// right edge of 450, so the popup shifts left by 50 to x 300.
		if(finalPosX + width / 2f > ScreenMaxX)
		{
			float deltaX = finalPosX + width / 2f - ScreenMaxX;
			go_floatinginfo.localPosition -= new Vector3(deltaX, 0, 0);
		}
		else if(finalPosX - width / 2f < -ScreenMaxX)
		{
			float deltaX = -ScreenMaxX - (finalPosX - width / 2f);
			go_floatinginfo.localPosition += new Vector3(deltaX, 0, 0);
		}
		
		if(finalPosY + height / 2f > ScreenMaxY)
		{
			float deltaY = finalPosY + height / 2f - ScreenMaxY;
			go_floatinginfo.localPosition -= new Vector3(0, deltaY, 0);
		}
		else if(finalPosY - height / 2f < -ScreenMaxY)
		{
			float deltaY = -ScreenMaxY - (finalPosY - height / 2f);
			go_floatinginfo.localPosition += new Vector3(0, deltaY, 0);
		}
	}
}
