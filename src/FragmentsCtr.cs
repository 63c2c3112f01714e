/*
 * Shows a cue's collectible fragments as sprites, hiding the ones already collected, and animates
 * a single fragment flying away. Awake records each fragment's starting local position. UpdateUI
 * restores that position, along with rotation and scale, every time it redraws. PlayAnimation
 * redraws for an unowned cue, then moves, spins and shrinks the fragment at index fragmentNum - 1
 * toward its moveEndAnimation target after a one-second delay. OnAnimaitonOver fires the one-shot
 * callback and hides that fragment.
 */
using UnityEngine;
using DG.Tweening;

public class FragmentsCtr : MonoBehaviour
{
    public delegate void Callback();
    public Callback callBack_AnimationOver;

    public float animationDuration = 1.5f;
    public UISprite[] fragments;
    public Vector3[] moveEndAnimation;

    /// <summary>
    /// Filled in Awake so each redraw can undo the previous animation's move.
    /// </summary>
    private Vector3[] initPos;

    private int fragmentNum;
    private int animationId;

    void Awake()
    {
        initPos = new Vector3[fragments.Length];
        for(int i = 0; i < fragments.Length; i++)
        {
            initPos[i] = fragments[i].transform.localPosition; 
        }
    }

    public void UpdateUI(CueData data,bool owned)
    {
        int fragmentId = FragmentData.GetFragmentIdByCueId (data.m_Id);
        fragmentNum = GameData.Instance ().assetData.GetFragmentNum (fragmentId);
        int nextId = fragmentNum;

        Debug.Log (" fragmentId=" + fragmentId + " fragmentNum=" + fragmentNum);

        for(int i = 0; i < fragments.Length; i++)
        {
            // For an owned cue every fragment is hidden regardless of the collected count.
            if(owned)
            {
                Util3D.SetItemVisible (fragments [i], false);
            }
            else
            {
                // Indices below the collected count are hidden. For example, with 2 collected,
                // fragments 0 and 1 are hidden and 2 onward are shown.
                if(i < nextId)
                {
                    Util3D.SetItemVisible (fragments [i], false);
                }
                else
                {
                    Util3D.SetItemVisible (fragments [i], true);
                }
            }
            // Str_Fragment_SpriteName and moveEndAnimation are indexed the same way as fragments,
            // so each needs at least as many entries.
            fragments [i].spriteName = data.Str_Fragment_SpriteName[i];
            fragments [i].transform.localPosition = initPos[i];
            fragments [i].transform.rotation = Quaternion.identity;
            fragments [i].transform.localScale = Vector3.one;
        }
    }

    public void PlayAnimation(CueData data)
    {
        UpdateUI (data,false);
        // The count is mapped to a fragment index clamped to 0..3: 0 collected gives 0, 2 gives 1,
        // and 6 gives 3.
        animationId = Mathf.Clamp(fragmentNum - 1,0,3);
       
        // With at least one collected, UpdateUI has just hidden this fragment, so it is shown
        // again for the fly-off.
        Util3D.SetItemVisible (fragments [animationId], true);

        DG.Tweening.Sequence s = DG.Tweening.DOTween.Sequence ();
        
        DG.Tweening.Tween t1 = fragments[animationId].transform.DOLocalMove (moveEndAnimation[animationId], animationDuration);
        DG.Tweening.Tween t2 = fragments[animationId].transform.DORotate (new Vector3 (0.0f, 0.0f, 90.0f), animationDuration);
        DG.Tweening.Tween t3 = fragments [animationId].transform.DOScale (0.2f, animationDuration);
        // Move, rotate and scale run together over animationDuration after a one-second delay,
        // then OnAnimaitonOver runs.
        s.Append (t1).Join (t2).Join (t3).SetDelay (1.0f).SetAutoKill (false).OnComplete (OnAnimaitonOver);
        SoundManager.Instance ().PlaySound2D (11, 1f);
    }
    
    public void OnAnimaitonOver()
    {
        if(callBack_AnimationOver != null)
        {
            callBack_AnimationOver();
            // Cleared after one call so the next animation only fires a callback that has been set
            // again.
            callBack_AnimationOver = null;
        }

        Util3D.SetItemVisible (fragments [animationId], false);
    }  
}
