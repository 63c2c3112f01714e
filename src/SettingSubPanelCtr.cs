/*
 * Shows and hides the settings sub-panel by delegating the tween to the first settings group.
 * While the panel is open, the settings and help buttons are hidden, and HideOver brings them back
 * once the group's hide finishes.
 */
using UnityEngine;


public class SettingSubPanelCtr : DoTweenAnimationPanel
{
    public SettingFirstGroupCtr firstGroupCtr;
    public GameObject settingBtn;
    public GameObject helpBtn;

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration)
    {
        Util3D.SetItemVisible(settingBtn, false);
        // The third argument is false here; HideOver later calls the two-argument form.
        Util3D.SetItemVisible(this, true, false);
        Util3D.SetItemVisible(helpBtn, false);

        firstGroupCtr.ShowIn(duration);
    }

    public void HideOut(float duration)
    {
        Util3D.SetItemVisible(this, false, false);

        firstGroupCtr.HideOut(duration);
        // Hooks HideOver to the group's hide completion, so the panel and buttons are restored
        // only after the tween ends.
        firstGroupCtr.Delegate_OnHideOver = this.HideOver;
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        Util3D.SetItemVisible(settingBtn, true);
        Util3D.SetItemVisible(helpBtn, true);
    }

    /// <summary>
    /// Called with true on press and false on release; a press anywhere on this panel closes it.
    /// </summary>
    public void OnPress(bool state)
    {
        if (state)
        {
            HideOut(0.5f);
        }
    }

    public void ShowSettingBtn()
    {
        Util3D.SetItemVisible(settingBtn, true);
    }
}
