/*
 * OnStartNow ends the tutorial through the tutorial group controller and plays the button sound;
 * Show logs Flurry step 8 until the tutorial is over.
 */
using DG.Tweening;
using UnityEngine;

public class TutorialStep4 : TutorialStep
{
    public void OnStartNow()
    {
        UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.EndPlayTutorial();
        AudioManager.PlaySound_Btn();
    }

    public override void Show()
    {
        base.Show();
        if (!GameData.Instance().settingData.isTutorialOver)
        {
            Flurry.FlurryLogEvent(Flurry.TUTORAIL_STEP, 8);
        }
    }
}
