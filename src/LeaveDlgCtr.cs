/*
 * Leave-game confirmation panel. OnShow pauses local games and shows a platform feature view, and
 * OnCancle resumes the game and hides that view. OnLeave notifies the server for networked games,
 * then returns to the menu. m_IsVisible is cleared on every way out, including when the object is
 * disabled.
 */
using UnityEngine;
using com.zenradex.proto;

public class LeaveDlgCtr : DoTweenAnimationPanel
{
    public UILabel dsp_UILabel;

    public void Leave()
    {
        // This flag is set before OnBack2Menu runs, so it is in place when the menu scene is
        // entered.
        GameMgr.Instance ().M_MenuSceneCtr.M_EnterShowBasePanel = true;
        GameMgr.Instance ().M_PlaySceneCtr.OnBack2Menu();
        GameMgr.Instance().ResumeGame();
        Platform.HideFeatureView();
    }

    public void OnLeave()
    {
        // Only networked matches send a leave message and log the leave reason.
        if (GameData.Instance ().poolData.isNetVs) 
        {
            NetMgr.Instance().Leave(1);
            Flurry.Statis_Play_Leave(Flurry.LEAVE_REASON_LEAVEBTN);
        }
        Leave ();
        Util3D.SetItemVisible (gameObject, false, true);
        m_IsVisible = false;
        AudioManager.PlaySound_Btn ();
    }

    public void OnCancle()
    {
        Util3D.SetItemVisible (gameObject, false, true);
        GameMgr.Instance().ResumeGame();
        m_IsVisible = false;
        AudioManager.PlaySound_Btn ();
        Platform.HideFeatureView();
    }

    public void OnShow()
    {
        m_IsVisible = true;
        dsp_UILabel.text = "If you leave now, you will lose the game. Are you sure?";
        Util3D.SetItemVisible (gameObject, true, true);
        // Only local games are paused, but OnLeave and OnCancle both call ResumeGame regardless.
        if(!GameData.Instance().poolData.isNetVs)
        {
            GameMgr.Instance().PauseGame();
        }

        Platform.ShowFeatureView();

    }

    public override void HideOver ()
    {
        base.HideOver ();
        m_IsVisible = false;
    }

    /// <summary>
    /// Keeps the flag false whenever the object is deactivated by any route.
    /// </summary>
    void OnDisable()
    {
        m_IsVisible = false;
    }
}
