/*
 * Runs the enlarged spin picker: a point dragged inside a circle, whose offset divided by the
 * usable radius r gives the spin values spx and spy sent through spinCtr. A small point mirrors it
 * at scale s. The panel tweens out of the small spin control and back into it, and the moving flag
 * blocks Show and touch-up until each tween completes. In networked vs play, opening and releasing
 * are reported to the pool controller, and remote adjustments arrive as targets that Update eases
 * the point toward.
 */
using UnityEngine;
using DG.Tweening;
using PeldeRia.VALVIVIO.Util;

public class SpinBigCtr : MonoBehaviour
{
    public SpinCtr spinCtr;
    public UISprite smallSpin_UISprite;
    public UISprite smallSpinPoint_UISprite;
    public UISprite spin_UISprite;
    public UISprite spinPoint_UISprite;
    public UISprite bg_UISprite;

    private float spinW;

    private float smallSpinW;

    /// <summary>
    /// Point offset from the circle centre in the big panel's local units; spx and spy are this
    /// divided by r.
    /// </summary>
    private Vector3 spanVec = Vector3.zero;

    private float r = 100;//surface radius minus the radius of point

    private float s = 1.0f;//the scale between big spin and small spin

    private float spx = 1;

    private float spy = 1;

    private bool moving = false;

    private bool smoothToTargetSp = false;

    private float target_Spx = 0;

    private float target_Spy = 0;

    void Awake()
    {
        // r leaves 20 units inside each edge for the point, so a 240-wide spin gives r = 100. s
        // maps big offsets onto the small control, for example 60 / 240 = 0.25.
        spinW = spin_UISprite.width;
        smallSpinW = smallSpin_UISprite.width;
        s = smallSpinW / spinW;
        r = (spinW - 40) * 0.5f;
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        Update_SmoothToTargetSp();
    }

    public void _Reset()
    {
        spinPoint_UISprite.transform.localPosition = Vector3.zero;
        smallSpinPoint_UISprite.transform.localPosition = Vector3.zero;
        spanVec = Vector3.zero;
        spx = 0f;
        spy = 0f;

        smoothToTargetSp = false;
        moving = false;
    }

    #region Touch Response

    void OnDrag(Vector2 delta)
    {
        // check whether can response play ui event 
        if ( !GameMgr.Instance().M_PlaySceneCtr.poolCtr.CanResponsePlayUIEvent() )
            return;

        spanVec.x += delta.x;
        spanVec.y += delta.y;

        //boundary
        float spSquare = spanVec.x * spanVec.x + spanVec.y * spanVec.y;
        // A step that would leave the circle is undone whole rather than clipped, so the point
        // stops short of the rim. Example with r = 100: at (90, 40), a delta of (10, 0) gives 100²
        // + 40² = 11600 > 10000, so the point returns to (90, 40).
        if (spSquare > r * r)
        {
            spanVec.x -= delta.x;
            spanVec.y -= delta.y;
        }

        spinPoint_UISprite.transform.localPosition = spanVec;
        smallSpinPoint_UISprite.transform.localPosition = spanVec * s;
        // Because the bound holds, each value stays within -1 to 1.
        spx = spanVec.x / r;
        spy = spanVec.y / r;
        spinCtr.UpdateSpin(spx, spy);
    }

    public void OnPress(bool state)
    {
        // check whether can response play ui event 
        if ( !GameMgr.Instance().M_PlaySceneCtr.poolCtr.CanResponsePlayUIEvent() )
            return;
        
        if (state)
            OnTouchDown();
        else
            OnTouchUp();
    }

    void OnTouchDown()
    {
        Vector2 pressPosition = UICamera.currentTouch.pos;
        
        Vector3 wPos = UICamera.currentCamera.ScreenToWorldPoint(pressPosition);
        Vector3 lPos = transform.InverseTransformPoint(wPos);
        lPos.z = 0;
        // The angle of the touch direction sets per-axis limits of r·|cos| and r·|sin|, and each
        // coordinate is clamped to its limit, pulling a touch beyond the rim back toward it.
        float rad = MathUtil.AngleAroundAxis(Vector3.right, lPos, Vector3.forward);
        // get the boundary value on current angle
        float xMax = r * Mathf.Abs(MathUtil.Cos(rad));
        float yMax = r * Mathf.Abs(MathUtil.Sin(rad));

        spanVec.x = Mathf.Clamp(lPos.x, -xMax, xMax);
        spanVec.y = Mathf.Clamp(lPos.y, -yMax, yMax);
        spinPoint_UISprite.transform.localPosition = spanVec;
        smallSpinPoint_UISprite.transform.localPosition = spanVec * s;
        spx = spanVec.x / r;
        spy = spanVec.y / r;
        spinCtr.UpdateSpin(spx, spy);

        AudioManager.PlaySound_Btn();
    }

    public void OnTouchUp()
    {
        // A release during a tween does nothing, so no second MoveOut is queued and the final spin
        // is not reported.
        if (moving)
        {
            return;
        }

        MoveOut();

        if (GameData.Instance().poolData.isNetVs)
        {
            GameMgr.Instance().M_PlaySceneCtr.poolCtr.CloseAdjustSpin(spx, spy);
        }
    }

    #endregion   

    #region method

    public void Show()
    {
        if (moving)
        {
            return;
        }
        Util3D.SetItemVisible(gameObject, true, true);
        Util3D.SetItemVisible(bg_UISprite, true, true);

        MoveIn();
        if (GameData.Instance().poolData.isNetVs)
        {
            // Only the local opener sends this; the net-response path opens the panel without
            // sending again.
            NetMgr.Instance().Pvp(12);
        }
    }

    public void OnNetResponseShow()
    {
        Util3D.SetItemVisible(gameObject, true, true);
        Util3D.SetItemVisible(bg_UISprite, true, true);

        MoveIn();
    }

    public void OnNetResponseClose()
    {
        // Stops easing and snaps straight to the last received target before tweening out, so the
        // closed position matches that target.
        smoothToTargetSp = false;
        spanVec.x = target_Spx * r;
        spanVec.y = target_Spy * r;
        spinPoint_UISprite.transform.localPosition = spanVec;
        smallSpinPoint_UISprite.transform.localPosition = spanVec * s;
        MoveOut();
    }

    void Update_SmoothToTargetSp()
    {
        if (!smoothToTargetSp)
            return;

        spx = spanVec.x / r;
        spy = spanVec.y / r;

        // Each frame moves a fraction deltaTime·5 of the gap. At 60 fps that is about 0.083,
        // roughly 8% of the remaining distance per frame, and the values snap once both gaps fall
        // under 0.001.
        spx = Mathf.Lerp(spx, target_Spx, Time.deltaTime * 5.0f);
        spy = Mathf.Lerp(spy, target_Spy, Time.deltaTime * 5.0f);

        float spxDis = Mathf.Abs(spx - target_Spx);
        float spyDis = Mathf.Abs(spy - target_Spy);

        if (spxDis < 0.001f && spyDis < 0.001f)
        {
            spx = target_Spx;
            spy = target_Spy;
            smoothToTargetSp = false;
        }

        // Only the sprites move here; spinCtr.UpdateSpin is not called for remote adjustments.
        spanVec.x = spx * r;
        spanVec.y = spy * r;
        spinPoint_UISprite.transform.localPosition = spanVec;
        smallSpinPoint_UISprite.transform.localPosition = spanVec * s;
    }

    public void OnNetResponseAdjust(float spx, float spy)
    {
        // Only stores the target; Update_SmoothToTargetSp does the motion on later frames.
        smoothToTargetSp = true;
        target_Spx = spx;
        target_Spy = spy;
    }

    #endregion


    #region move action

    void MoveIn()
    {
        moving = true;
        Sequence seq = DOTween.Sequence();

        // 3d world pos --> local pos
        Vector3 curSpinLocalPos = transform.parent.InverseTransformPoint(spinCtr.transform.position);
        Vector3 curSpinScale = Vector3.one * s;
        transform.localPosition = curSpinLocalPos;
        transform.localScale = curSpinScale;

        Vector3 targetSpinLocalPos = Vector3.zero;
        Vector3 targetSpinScale = Vector3.one;
        float time = 0.6f;

        seq.Append(transform.DOLocalMove(targetSpinLocalPos, time)).Join(transform.DOScale(targetSpinScale, time));
        seq.OnComplete(MoveInCompleted);
    }

    public void MoveOut()
    {
        moving = true;
        Sequence seq = DOTween.Sequence();
        // Tweens back toward the small control with scale s; the completion callback clears moving
        // and hides the panel.
        Vector3 targetSpinLocalPos = transform.InverseTransformPoint(spinCtr.transform.position);
        Vector3 targetSpinScale = Vector3.one * s;
        float time = 0.6f;

        seq.Append(transform.DOLocalMove(targetSpinLocalPos, time)).Join(transform.DOScale(targetSpinScale, time));
        seq.OnComplete(MoveOutCompleted);
    }

    void MoveInCompleted()
    {
        moving = false;
        Debug.Log(" move in completed");
    }

    void MoveOutCompleted()
    {
        moving = false;
        Hide();
        Debug.Log(" move out completed");
    }

    #endregion

    public void Hide()
    {
        Util3D.SetItemVisible(gameObject, false, true);
        Util3D.SetItemVisible(bg_UISprite, false, true);
        // Cleared here as well, so a hide during a tween does not leave Show and touch-up blocked.
        moving = false;
    }
}
