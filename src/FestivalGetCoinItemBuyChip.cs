/*
 * On click, plays the button sound, looks up the FestivalModule once, and stops if its status
 * check returns zero or less. Otherwise it opens the coin dialog when isChip is set and the gem
 * dialog when it is not.
 */
using UnityEngine;

/// <summary>
/// 获取金币 按钮：买芯片
/// </summary>
public class FestivalGetCoinItemBuyChip : MonoBehaviour
{
	public bool isChip ;
	private FestivalModule _module;

	void OnClick()
	{
		AudioManager.PlaySound_Btn();
		if(_module == null)
		{
			_module = PeldeRia.VALVIVIO.Framework.ServiceModule<PeldeRia.VALVIVIO.Framework.ModuleManager>.Instance.GetModule(PeldeRia.VALVIVIO.Framework.ModuleDef.FestivalModule) as FestivalModule;
		}
		if(_module.CheckFestivalStatus(true)<=0)
			return;

		if ( isChip)
		{
			UIMgr2D.Instance().dlgPanelCtr.ShowCoinDlg();
		}
		else
		{
			UIMgr2D.Instance().dlgPanelCtr.ShowGemDlg();
		}
	}
}
