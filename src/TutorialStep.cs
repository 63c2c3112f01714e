/*
 * Base tutorial step. Show and Hide toggle visibility and the visible flag, Show fills the label
 * from Dsp.TUTORIAL_STEP_DSP indexed by stepId, and OnNext and OnBack ask the group to switch to
 * the linked step.
 */
using UnityEngine;

public class TutorialStep : MonoBehaviour
{
    public int stepId;
    public TutorialStep backStep;
    public TutorialStep nextStep;
    public UILabel dsp_UILabel;
    public bool visible;

    public virtual void Show()
    {
        Util3D.SetItemVisible(this, true);
        dsp_UILabel.text = Dsp.TUTORIAL_STEP_DSP[stepId];
        visible = true;
    }

    public virtual void Hide()
    {
        Util3D.SetItemVisible(this, false);
        visible = false;
    }

    public virtual void OnNext()
    {
        // A null nextStep hides this step and leaves the group with no current step.
        UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.SetStep(nextStep);
    }

    public virtual void OnBack()
    {
        UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.SetStep(backStep);
    }

    public virtual void OnUpdateUI()
    {
    }
}
