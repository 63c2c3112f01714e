/*
 * Runs two tutorials. The mode tutorial waits one second, lifts a target out of its parent into a
 * highlight node, and shows a background and a looping hand pointer over it; EndModeTutorail puts
 * the target back. The play tutorial resets the play-scene camera and view and walks through
 * TutorialStep objects, either by index from the steps array or by following a step's link through
 * SetStep(TutorialStep), which hides the old step first. EndTutorial saves the tutorial as done,
 * hides the group and pauses the pointer tween.
 */
using UnityEngine;
using DG.Tweening;

public class TutorialGroupCtr : MonoBehaviour
{
    public bool isTutorial3D = true;

    public TutorialStep[] steps;
    public TutorialStep curStep;
    public int curStepId = 0;
    public bool tutorailing = false;

    public UISprite handle_UISprite;

    public GameObject bg_Obj;
    public Transform targetNode_NewParent;
    public Transform targetNode_OldParent;
    public Transform target = null;

    private Tweener tweener;

    //*** mode tutorial

    public void StartModeTutorail(Transform target)
    {
        tutorailing = true;
        this.target = target;

        // The final true makes the delayed call ignore Time.timeScale.
        DOVirtual.DelayedCall(1f, ModeTutorialDelay, true);
        
    }


    void MoveAnimation()
    {
        // The hand starts at local y -40 and loops to -18 every 0.8 seconds, forever; the tweener
        // is built once with auto-kill off and restarted on later calls.
        Vector3 localPos = handle_UISprite.transform.localPosition;
        localPos.y = -40;
        handle_UISprite.transform.localPosition = localPos;

        if (tweener == null)
        {
            tweener = handle_UISprite.transform.DOLocalMoveY(-18, 0.8f).SetLoops(-1).SetAutoKill(false);
        }
        tweener.Restart();
    }

    void ModeTutorialDelay()
    {
        Util3D.SetItemVisible(bg_Obj, true);

        // The old parent is saved so that EndModeTutorail can return the target to it; x -1000 is
        // the target's local position under the new parent.
        targetNode_OldParent = target.transform.parent;
        target.transform.parent = targetNode_NewParent;
        target.transform.localPosition = new Vector3(-1000, 0, 0);

        // After reparenting, every UIWidget under the target and the target's own widget are told
        // that the parent changed, and then VsModeCardBtn is re-initialised, so the target needs
        // both a UIWidget and a VsModeCardBtn or the missing GetComponent result throws.
        target.gameObject.SetActiveRecursively(true);
        UIWidget[] uiWidgets = target.gameObject.GetComponentsInChildren<UIWidget>();
        for (int i = 0; i < uiWidgets.Length; i++)
        {
            uiWidgets[i].ParentHasChanged();
        }
        target.gameObject.GetComponent<UIWidget>().ParentHasChanged();

        target.gameObject.GetComponent<VsModeCardBtn>().Init();

        Util3D.SetItemVisible(handle_UISprite, true);
        // The hand is placed on the target's world position, then shifted in local space before
        // MoveAnimation runs.
        handle_UISprite.transform.position = target.transform.position;

        Vector3 localPos = handle_UISprite.transform.localPosition;
        localPos.x += 80;
        localPos.y += 40;
        handle_UISprite.transform.localPosition = localPos;
        MoveAnimation();
    }

    /// <summary>
    /// Relies on ModeTutorialDelay having stored targetNode_OldParent. On this path the target is
    /// re-initialised through a ScrollItem component, so it needs one.
    /// </summary>
    public void EndModeTutorail()
    {
        tutorailing = false;
        target.transform.parent = targetNode_OldParent;
        target.gameObject.SetActiveRecursively(true);
        UIWidget[] uiWidgets = target.gameObject.GetComponentsInChildren<UIWidget>();
        for (int i = 0; i < uiWidgets.Length; i++)
        {
            uiWidgets[i].ParentHasChanged();
        }
        target.gameObject.GetComponent<UIWidget>().ParentHasChanged();
        target.gameObject.GetComponent<ScrollItem>().Init();

        Util3D.SetItemVisible(bg_Obj, false);

        EndTutorial();
    }

    //*** play tutorail



    public void StartPlayTutorail()
    {
        Debug.LogError("StartPlayTutorial");
        // Clears any mode-tutorial target so it does not carry over into the play tutorial.
        targetNode_OldParent = null;
        target = null;
        tutorailing = true;
        isTutorial3D = true;
            Util3D.SetItemVisible(this, true,false);
            SetStep(0);
            Debug.Log(" ***********  start tutorail");
            GameMgr.Instance().M_PlaySceneCtr.CameraSF._Reset();
            GameMgr.Instance().M_PlaySceneCtr.OnSwitchView();

            GameMgr.Instance().M_PlaySceneCtr.poolCtr.OnTutorial_3DStart();

    }

    /// <summary>
    /// Hides the current step and hands control to the play scene; unlike EndTutorial, it does not
    /// change the saved settings.
    /// </summary>
    public void EndPlayTutorial()
    {
        curStep.Hide();
        GameMgr.Instance().M_PlaySceneCtr.OnTutorialPlayOver();
    }

    public void EndTutorial()
    {
        tutorailing = false;
        // Once isTutorialOver is saved, the step classes stop calling Flurry.FlurryLogEvent on
        // later shows.
        GameData.Instance().settingData.isTutorialOver = true;
        GameData.Instance().Save();
        Util3D.SetItemVisible(this, false);
        if (tweener != null)
        {
            tweener.Pause();
        }
    }

    /// <summary>
    /// Finishes the tutorial as done, sets M_EnterShowBasePanel on the menu scene controller and
    /// returns the play scene to the menu.
    /// </summary>
    public void ExitTutorial()
    {
        EndTutorial();
        GameMgr.Instance().M_MenuSceneCtr.M_EnterShowBasePanel = true;
        GameMgr.Instance().M_PlaySceneCtr.OnBack2Menu();
    }


    /// <summary>
    /// Index-based jump used to start at step 0. Unlike the TutorialStep overload, it does not hide
    /// the previous step, and an id outside steps throws.
    /// </summary>
    public void SetStep(int stepId)
    {
        curStepId = stepId;
        curStep = steps[stepId];
        curStep.Show();
    }

    /// <summary>
    /// A null step hides the current one and leaves curStep null, and curStepId then keeps its old
    /// value.
    /// </summary>
    public void SetStep(TutorialStep step)
    {
        if (curStep != null)
        {
            curStep.Hide();
        }
        curStep = step;
        if (curStep != null)
        {
            curStepId = step.stepId;
            curStep.Show();
        }
    }

    /// <summary>
    /// curStep must be set here; of the three forwarders, only OnUpdateUI checks for null.
    /// </summary>
    public void OnNext()
    {
        curStep.OnNext();
    }

    public void OnBack()
    {
        curStep.OnBack();
    }

    public void OnUpdateUI()
    {
        if (curStep != null)
        {
            curStep.OnUpdateUI();
        }
    }
}
