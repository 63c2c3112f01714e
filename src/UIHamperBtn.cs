/*
 * A hamper button that shows or hides its object. Shown disabled, it turns off its flow-light
 * effect and clears its texture material. A click asks the module manager to run Show on the
 * hamper module with one empty-string argument.
 */
using UnityEngine;
using PeldeRia.VALVIVIO.Framework;
using PeldeRia.VALVIVIO;

public class UIHamperBtn : MonoBehaviour
{
    private bool inited = false;
    public void Show(bool isEnable)
    {
        gameObject.SetActiveRecursively(true);
        GetComponent<UIButton>().isEnabled = isEnable;
        if (!isEnable)
        {
            GetComponent<FlowLightEffect>().enabled = false;
            GetComponent<UITexture>().material = null;
        }
        Init();
    }

    private void Init()
    {
        if (inited)
        {
            return;
        }
        inited = true;
    }

    public void Hide()
    {
        gameObject.SetActiveRecursively(false);
    }

    void OnClick()
    {
        ServiceModule<ModuleManager>.Instance.SendMessage(ModuleDef.HamperModule, "Show", new object[] { string.Empty });
    }
}
