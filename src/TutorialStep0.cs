/*
 * Opening tutorial step: OnStart moves to the next step with a button sound, and Show also logs
 * step 0 while the tutorial is unfinished.
 */
using UnityEngine;

public class TutorialStep0 : TutorialStep
{
    public void OnStart()
    {
        OnNext();
        AudioManager.PlaySound_Btn();
    }

    override public void Show()
    {
        base.Show();
        if (!GameData.Instance().settingData.isTutorialOver)
        {
            Flurry.FlurryLogEvent(Flurry.TUTORAIL_STEP, 0);
        }
    }
}
