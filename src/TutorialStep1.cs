/*
 * Aiming step of the play tutorial, which moves a hand sprite back and forth to show the drag
 * direction. Each frame, Update advances once the pool controller reports the cue is aimed at the
 * tutorial target ball; SetAnimation then picks one of four looping moves from the cue-to-target
 * relation and the 3D or 2D mode. lastState remembers the running move, so the tween switches only
 * when the choice changes, and Show and Hide reset it to -1. Each direction has its own tweener,
 * built once with auto-kill off and restarted afterwards.
 */
using UnityEngine;
using DG.Tweening;

public class TutorialStep1 : TutorialStep
{
    public UISprite hand_UISprite;
    public float y1 = -175;
    public float y2 = 70;
    public float duration = 2f;

    /// <summary>
    /// Fixed local end points for the hand: left and right share y 100 for the horizontal moves,
    /// and up and down share x 187 for the vertical ones.
    /// </summary>
    Vector3 left = new Vector3(-236, 100,0);
    Vector3 right = new Vector3(191, 100, 0);
    Vector3 up = new Vector3(187, 37, 0);
    Vector3 down = new Vector3(187, -139, 0);

    /// <summary>
    /// -1 means no move is running; 0 to 3 match the cases in ChangeState.
    /// </summary>
    int lastState = -1;


    private Tweener tweener;

    private Tweener tweener_Left_Right;
    private Tweener tweener_Right_Left;
    private Tweener tweener_Up_Down;
    private Tweener tweener_Down_UP;

    void Update()
    {

        // The base OnNext hides this step through SetStep, which sets visible to false, so the
        // SetAnimation call that follows returns early.
        if (GameMgr.Instance().M_PlaySceneCtr.poolCtr.IsAimTutoiralTargetBall())
        {
            OnNext();
        }
        SetAnimation();

    }

    override public void Show()
    {
        base.Show();
        lastState = -1;
        bool is3D = UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.isTutorial3D;
        if (!is3D)
        {
            // In the 2D tutorial, the label text set by base.Show is replaced with the 2D aiming
            // text.
            dsp_UILabel.text = Dsp.TUTORIAL_2D_STEP1_DSP;
        }
        if (!GameData.Instance().settingData.isTutorialOver)
        {
            // 2D runs are logged with an offset of 4, so this step is logged as stepId in 3D and
            // stepId + 4 in 2D.
            int stepId = is3D ? this.stepId : this.stepId + 4;
            Flurry.FlurryLogEvent(Flurry.TUTORAIL_STEP, stepId);
        }
    }

    override public void Hide()
    {
        Debug.LogError(" hide .................");
        base.Hide();
        // Pausing all four tweeners stops the hand, and resetting lastState makes SetAnimation
        // choose and restart a move the next time the step is visible.
        PuaseTweener();
        lastState = -1;
    }

    void MoveAnimation_Left_Right()
    {
        // The hand is snapped to the start point before the tween is created or restarted, so
        // every start plays from the same place.
        hand_UISprite.transform.localPosition = left;
        if (tweener_Left_Right == null)
        {
            tweener_Left_Right = hand_UISprite.transform.DOLocalMove(right, duration).SetLoops(-1).SetAutoKill(false);
        }
        else
        {
            tweener_Left_Right.Restart();
        }
        lastState = 0;
    }

    void MoveAnimation_Right_Left()
    {
        hand_UISprite.transform.localPosition = right;
        if (tweener_Right_Left == null)
        {
            tweener_Right_Left = hand_UISprite.transform.DOLocalMove(left, duration).SetLoops(-1).SetAutoKill(false);
        }
        else
        {
            tweener_Right_Left.Restart();
        }
        lastState = 1;
    }

    void MoveAnimation_Up_Down()
    {
        hand_UISprite.transform.localPosition = up;
        if (tweener_Up_Down == null)
        {
            tweener_Up_Down = hand_UISprite.transform.DOLocalMove(down, duration).SetLoops(-1).SetAutoKill(false);
        }
        else
        {
            tweener_Up_Down.Restart();
        }
        lastState = 2;
    }

    void MoveAnimation_Down_UP()
    {

        hand_UISprite.transform.localPosition = down;
        if (tweener_Down_UP == null)
        {
            tweener_Down_UP = hand_UISprite.transform.DOLocalMove(up, duration).SetLoops(-1).SetAutoKill(false);
        }
        else
        {
            tweener_Down_UP.Restart();
        }
        lastState = 3;
    }

    private void SetAnimation()
    {
        if (!visible)
        {
            return;
        }
        // Relation 0 gives right-to-left in 3D (state 1) and down-to-up in 2D (state 3); any other
        // relation gives left-to-right (0) in 3D or up-to-down (2) in 2D.
        int relation = GameMgr.Instance().M_PlaySceneCtr.poolCtr.GetCueAndTargetPanelRelation();
        bool is3D = UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.isTutorial3D;
        int curState = 0;
        if (relation == 0)
        {
            if (is3D)
            {
                curState = 1;
            }
            else
            {
                curState = 3;
            }
        }
        else
        {
            if (is3D)
            {
                curState = 0;
            }
            else
            {
                curState = 2;
            }
        }

        // Switching only on a change keeps the running loop from being restarted every frame.
        if (curState != lastState)
        {
            ChangeState(curState);
        }
    }

    void ChangeState(int state)
    {
        // Every move is paused first, so only the newly chosen one plays.
        PuaseTweener();
        switch (state)
        {
            case 0:
                MoveAnimation_Left_Right();
                break;
            case 1:
                MoveAnimation_Right_Left();
                break;
            case 2:
                MoveAnimation_Up_Down();
                break;
            case 3:
                MoveAnimation_Down_UP();
                break;
        }
    }

    void PuaseTweener()
    {
        if (tweener_Left_Right != null)
        {
            tweener_Left_Right.Pause();
        }
        if (tweener_Right_Left != null)
        {
            tweener_Right_Left.Pause();
        }
        if (tweener_Up_Down != null)
        {
            tweener_Up_Down.Pause();
        }
        if (tweener_Down_UP != null)
        {
            tweener_Down_UP.Pause();
        }
    }

}
