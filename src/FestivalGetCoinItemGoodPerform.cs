/*
 * A get-coins entry that, on click, passes the same festival status check as the other entries,
 * hides the menu UI and opens the eight-ball 1v1 mode panel. OnInfo and CloseInfo show and hide an
 * optional tip widget.
 */
using UnityEngine;

public class FestivalGetCoinItemGoodPerform : MonoBehaviour
{
	[SerializeField] private GameObject tipWidget;
	private FestivalModule _module;
	void OnEnable()
	{
		// The tip starts hidden each time this object is enabled.
		if ( tipWidget)
		{
			tipWidget.gameObject.SetActiveRecursively(false);
		}
	}

	void OnClick()
	{
		AudioManager.PlaySound_Btn();
		if(_module == null)
		{
			_module = PeldeRia.VALVIVIO.Framework.ServiceModule<PeldeRia.VALVIVIO.Framework.ModuleManager>.Instance.GetModule(PeldeRia.VALVIVIO.Framework.ModuleDef.FestivalModule) as FestivalModule;
		}
		if(_module.CheckFestivalStatus(true)<=0)
			return;
		GameMgr.Instance().M_MenuSceneCtr.HideAllUI();
		UIMgr2D.Instance().menuPanelCtr.Show(false);
		GameMgr.Instance().M_MenuSceneCtr.ShowEightBall1V1ModePanel();
	}

	public void OnInfo()
	{
		AudioManager.PlaySound_Btn();
		if (tipWidget)
		{
			tipWidget.gameObject.SetActiveRecursively(true);
		}
	}

	public void CloseInfo()
	{
		if (tipWidget)
		{
			tipWidget.gameObject.SetActiveRecursively(false);
		}
	}
}
