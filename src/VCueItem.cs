/*
 * Flips a cue item between front and back by tweening the public rotate field from 0 to 180 and
 * then from 180 to 360. The rotating flag rejects a new flip while one is running. From the start
 * of a back flip until a front flip completes or _Reset runs, the item is registered as
 * lastRotatingVCueItem on its CueGroupCtr and CueItemCtr, where those are set.
 */
using UnityEngine;
using DG.Tweening;

public class VCueItem : VItem
{

    public float rotate = 0;
    private bool rotating;
    public bool showBacking;

    private Tweener tweener;

    private CueGroupCtr cueGroupCtr;
    private CueItemCtr cueItemCtr;

    public void SetCueGroupCtr(CueGroupCtr cueGroupCtr)
    {
        this.cueGroupCtr = cueGroupCtr;
    }

    public void SetCueItemCtr(CueItemCtr cueItemCtr)
    {
        this.cueItemCtr = cueItemCtr;
    }

    /// <summary>
    /// Returns false and starts nothing if a flip is already running, so the caller can tell
    /// whether the back flip began.
    /// </summary>
    public bool Rotating_ShowBack(float duration)
    {
        if (rotating)
        {
            return false;
        }
        showBacking = true;
        rotating = true;
        rotate = 0;
        tweener = DOTween.To(delegate { return rotate; }, r =>
        {
            rotate = r;
        }, 180, duration).OnComplete(Complete_ShowBack);

        if (cueGroupCtr)
        {
            cueGroupCtr.lastRotatingVCueItem = this;
        }

        if (cueItemCtr)
        {
            cueItemCtr.lastRotatingVCueItem = this;
        }

        return true;
    }

    public void Rotating_ShowFront(float duration)
    {
        if (rotating)
        {
            return;
        }
        rotating = true;
        // Starts from 180 whatever rotate holds, so the value jumps there even if no back flip
        // ran.
        rotate = 180;
        tweener = DOTween.To(delegate { return rotate; }, r =>
        {
            rotate = r;
        }, 360, duration).OnComplete(Complete_ShowFront);
    }


    /// <summary>
    /// After a back flip, showBacking and the registration stay in place until a front flip
    /// completes.
    /// </summary>
    void Complete_ShowBack()
    {
        rotating = false;
        tweener = null;
    }

    void Complete_ShowFront()
    {
        rotating = false;
        tweener = null;
        
        if (cueGroupCtr)
        {
            cueGroupCtr.lastRotatingVCueItem = null;
        }

        if (cueItemCtr)
        {
            cueItemCtr.lastRotatingVCueItem = null;
        }

        showBacking = false;
    }

    /// <summary>
    /// Kills any running tween so its setter and OnComplete no longer change rotate or the flags,
    /// then returns everything to the front-facing start.
    /// </summary>
    public void _Reset()
    {
        if (cueGroupCtr)
        {
            cueGroupCtr.lastRotatingVCueItem = null;
        }

        if (cueItemCtr)
        {
            cueItemCtr.lastRotatingVCueItem = null;
        }

        rotating = false;
        showBacking = false;
        rotate = 0;

        
        if (tweener != null)
        {
            tweener.Kill();
            tweener = null;
        }
    }
}
