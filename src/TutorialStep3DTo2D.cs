/*
 * A tutorial step that loops an arrow sprite along x from x1 to x2 while it is shown. OnStart2D
 * starts the pool's 2D tutorial, advances with OnNext and plays the button sound. The tweener is
 * built once with auto-kill off, restarted on each Show and paused on Hide.
 */
using UnityEngine;
using DG.Tweening;
/// <summary>
/// 提示转入2D俯视
/// </summary>
public class TutorialStep3DTo2D : TutorialStep
{
    public UISprite arrow1_UISprite;
    private Tweener tweener;

    public float x1 = -175;
    public float x2 = 70;
    public float duration = 2.0f;

    public void OnStart2D()
    {
        GameMgr.Instance().M_PlaySceneCtr.poolCtr.OnTutorial_2DStart();
        OnNext();
        AudioManager.PlaySound_Btn();
    }

    public override void Show()
    {
        base.Show();
        MoveAnimation();
        UIMgr2D.Instance().playPanelCtr.forceCtr.Hide();

        if (!GameData.Instance().settingData.isTutorialOver)
        {
            Flurry.FlurryLogEvent(Flurry.TUTORAIL_STEP, stepId);
        }
    }

    void MoveAnimation()
    {
        Vector3 temp = arrow1_UISprite.transform.localPosition;
        // Only x is reset to x1; y and z keep their values.
        temp.x = x1;
        arrow1_UISprite.transform.localPosition = temp;

        if (tweener == null)
        {
            tweener = arrow1_UISprite.transform.DOLocalMoveX(x2, duration).SetLoops(-1).SetAutoKill(false);
        }
        else
        {
            tweener.Restart();
        }
    }

    public override void Hide()
    {
        base.Hide();

        if (tweener != null)
        {
            tweener.Pause();
        }
    }
}
