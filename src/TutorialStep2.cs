/*
 * Power step of the play tutorial. On Show it opens the force control for the tutorial, loops an
 * arrow along x and a hand along y, and logs the step unless the tutorial is finished; Update asks
 * the pool controller to check the cue lock each frame. In 3D mode OnNext jumps to the 2D
 * tutorial's start step and clears the group's 3D flag, and in 2D mode it follows nextStep, so a
 * 3D run leads into a 2D run before continuing.
 */
using UnityEngine;
using DG.Tweening;

public class TutorialStep2 : TutorialStep
{
    public UISprite arrow1_UISprite;
    public UISprite arrow2_UISprite;
    public UILabel powerTip_UILabel;
    public UISprite hand_UISprite;
    /// <summary>
    /// Fixed hand position; only its y is replaced by y1 when the animation starts.
    /// </summary>
    private Vector3 hand_pos = new Vector3(375, 52, 0);
    public TutorialStep tutoiral2DStart;

    public float x1 = -175;
    public float x2 = 70;
    public float duration = 2f;
    public float y1 = 52;
    public float y2 = -180;

    private Tweener tweener;

    private Tweener hand_tweener;

    void Update()
    {
        GameMgr.Instance().M_PlaySceneCtr.poolCtr.CheckLockCue();
    }

    override public void Show()
    {
        base.Show();
        UIMgr2D.Instance().playPanelCtr.forceCtr.ShowForTutorial();
        MoveAnimation();
        MoveHandAnimation();
        
        if (!GameData.Instance().settingData.isTutorialOver)
        {
            // As in TutorialStep1, 2D runs add 4 to the logged step id.
            int stepId = UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.isTutorial3D ? this.stepId : this.stepId + 4;
            Flurry.FlurryLogEvent(Flurry.TUTORAIL_STEP, stepId);
        }
    }

    /// <summary>
    /// Hides the arrows, the power tip and the hand, but leaves the step itself shown.
    /// </summary>
    public override void OnUpdateUI()
    {
        base.OnUpdateUI();
        Util3D.SetItemVisible(arrow1_UISprite, false);
        Util3D.SetItemVisible(arrow2_UISprite, false);
        Util3D.SetItemVisible(powerTip_UILabel, false);
        Util3D.SetItemVisible(hand_UISprite, false);
    }

    public override void OnNext()
    {
        if (!UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.isTutorial3D)
        {
            base.OnNext();
        }
        else
        {
            // The 2D start step is shown while isTutorial3D is still true, and the flag is cleared
            // only afterwards.
            UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.SetStep(tutoiral2DStart);
            UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.isTutorial3D = false;
        }
    }

    void MoveAnimation()
    {
        Vector3 localPos = arrow1_UISprite.transform.localPosition;
        localPos.x = x1;
        arrow1_UISprite.transform.localPosition = localPos;

        if (tweener == null)
        {
            tweener = arrow1_UISprite.transform.DOLocalMoveX(x2, duration).SetLoops(-1).SetAutoKill(false);
        }
        else
        {
            tweener.Restart();
        }
    }

    void MoveHandAnimation()
    {
        Vector3 localPos = hand_pos;
        localPos.y = y1;
        hand_UISprite.transform.localPosition = localPos;

        if (hand_tweener == null)
        {
            // The hand takes 2.6 seconds per pass from y1 to y2 instead of using the duration
            // field.
            hand_tweener = hand_UISprite.transform.DOLocalMoveY(y2, 2.6f).SetLoops(-1).SetAutoKill(false);
        }
        else
        {
            hand_tweener.Restart();
        }
    }

    override public void Hide()
    {
        base.Hide();
        // Pausing both loops stops them while the step is hidden; Show restarts them from their
        // start points.
        if (tweener!=null)
        {
            tweener.Pause();
        }
        if (hand_tweener != null)
        {
            hand_tweener.Pause();
        }
    }

}
