/*
 * Entry button for the festival panel: Show activates it and enables or disables it, looking up
 * the festival module once. Disabling also turns off the flow light effect and clears the texture
 * material. OpenFestival uses the module found by Init, so Show must have run first.
 */
using UnityEngine;
using PeldeRia.VALVIVIO.Framework;

public class UIFestivalBtn : MonoBehaviour {
    private bool inited = false;

    public void Show(bool isEnable)
    {
        gameObject.SetActiveRecursively(true);
        GetComponent<UIButton>().isEnabled = isEnable;
        if(!isEnable)
        {
            GetComponent<FlowLightEffect>().enabled = false;
            GetComponent<UITexture>().material = null;
        }
        Init();
    }

    private FestivalModule _module;
    private void Init()
    {
        if(inited)
        {
            return;
        }
        inited = true;
        _module = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule;
    }

    public void Hide()
    {
        gameObject.SetActiveRecursively(false);
    }

    public void OpenFestival()
    {
        _module.ShowFestival();
        // Opens the festival panel with a half-second show after the module call.
        UIMgr2D.Instance().festivalUICtr.ShowIn(0.5f, null);
    }
}
