/*
 * A tutorial step that advances through OnNext as soon as the pool controller reports the tutorial
 * target ball is aimed. While the step is visible, a hand sprite loops in one of four straight
 * motions, picked from the cue-to-target relation and the 3D flag. The animation restarts only
 * when that pick changes. Each tweener is built once with auto-kill off and reused through
 * Restart. Hide pauses them all and resets lastState, so the next Show starts fresh.
 */
using DG.Tweening;
using UnityEngine;
/// <summary>
/// 瞄准目标球
/// </summary>
public class TutorialStep3 : TutorialStep
{
    public UISprite hand_UISprite;

    private Tweener tweener;
    private Tweener tweener_Left_Right;
    private Tweener tweener_Right_Left;
    private Tweener tweener_Up_Down;
    private Tweener tweener_Down_UP;

    public float y1 = -175;
    public float y2 = 70;
    public float duration = 2.0f;

    Vector3 left = new Vector3(-236, 100, 0);
    Vector3 right = new Vector3(191, 100, 0);

    Vector3 up = new Vector3(187, 37, 0);
    Vector3 down = new Vector3(187, -139, 0);

    /// <summary>
    /// -1 matches no state, so the first SetAnimation after Show or Hide always starts a motion.
    /// </summary>
    int lastState = -1;


    void Update()
    {
        if (GameMgr.Instance().M_PlaySceneCtr.poolCtr.IsAimTutoiralTargetBall())
        {
            OnNext();
        }

        SetAnimation();
    }

    public override void Show()
    {
        base.Show();
        UIMgr2D.Instance().playPanelCtr.forceCtr.Hide();
        lastState = -1;

        if (!GameData.Instance().settingData.isTutorialOver)
        {
            // Example: with stepId 3, the logged id is 3 in 3D mode and 7 otherwise.
            int flurryId = (UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.isTutorial3D ? stepId : (stepId + 4));
            Flurry.FlurryLogEvent(Flurry.TUTORAIL_STEP, flurryId);
        }
    }

    public override void Hide()
    {
        base.Hide();

        PuaseTweener();
        lastState = -1;
    }

    void MoveAnimation_Left_Right()
    {
        // Snaps the hand to the start point, so both the first run and Restart begin at left.
        // SetLoops(-1) repeats forever, and SetAutoKill(false) keeps the tweener alive for later
        // Restart calls.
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

    void SetAnimation()
    {
        if (!visible)
        {
            return;
        }

        // Any nonzero relation takes the else branch. Relation 0 gives right-to-left when is3D is
        // set and down-to-up when it is not; otherwise the result is left-to-right or up-to-down.
        int relation = GameMgr.Instance().M_PlaySceneCtr.poolCtr.GetCueAndTargetPanelRelation();
        bool is3D = UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.isTutorial3D;

        int state = 0;
        //0左右 1右左 2上下 3下上 
        if (relation == 0)
        {
            if (is3D)
            {
                state = 1;
            }
            else
            {
                state = 3;
            }
        }
        else
        {
            if (is3D)
            {
                state = 0;
            }
            else
            {
                state = 2;
            }
        }

        // Restarting only on a change keeps the running loop from being reset every frame.
        if (state != lastState)
        {
            ChangeState(state);
        }
    }

    void ChangeState(int state)
    {
        // Pausing all four first leaves only the newly started motion driving the hand.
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
