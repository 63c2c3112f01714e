/*
 * Shows and hides a panel with an optional tween. IShow and IHide set the SHOW or HIDE tween group
 * and play it. OnAnimationOver runs when the tween finishes; it reads the group back and runs
 * ShowOver or HideOver, which fire and clear the one-shot callbacks. Without animation, the finish
 * step runs at once.
 */
using UnityEngine;

public class AnimationPanel : BasePanel {
    public UIPlayTween uiPlayTween;

    public AnimationPanel() {
    }

    public override bool IShow( bool animation ) {
        // A second show while already showing is refused unless repeat showing was allowed; a
        // successful show clears that allowance.
        if ( m_Showing && !m_CanShowingRepeated ) {
            return false;
        }
        Util3D.SetItemVisible( this, true );

        if ( animation ) {
            if ( uiPlayTween != null ) {
                uiPlayTween.tweenGroup = (int)AniTweenGroup.SHOW;
                uiPlayTween.Play( true );
            }
        }
        else {
            this.ShowOver();
        }

        m_Showing = true;
        m_CanShowingRepeated = false;

        return true;
    }

    public override void ShowOver() {
        if ( Delegate_OnShowOver != null ) {
            Delegate_OnShowOver();
        }
        // Cleared after firing, so each callback runs at most once per assignment.
        Delegate_OnShowOver = null;
    }

    public override bool IHide( bool animation ) {
        

        if ( animation ) {
            if ( uiPlayTween != null ) {
                uiPlayTween.tweenGroup = (int)AniTweenGroup.HIDE;
                uiPlayTween.Play( true );
            }
        }
        else {
            // Only the non-animated path hides the object here; the animated path leaves
            // visibility to the tween.
            Util3D.SetItemVisible( this, false );
            HideOver();
        }

        return true;
    }

    public override void HideOver() {
        m_Showing = false;
        if ( Delegate_OnHideOver != null ) {
            Delegate_OnHideOver();
        }
        Delegate_OnHideOver = null;
    }

    public void OnAnimationOver() {
        if ( uiPlayTween == null ) {
            return;
        }
        if ( uiPlayTween.tweenGroup == (int)AniTweenGroup.SHOW ) {
            
            ShowOver();
        }
        else if ( uiPlayTween.tweenGroup == (int)AniTweenGroup.HIDE ) {
            HideOver();
        }
    }
}
