/*
 * Shows the end-of-round result dialog with the winner's display name and both scores, and handles
 * restart and return to menu. Show turns the platform feature view on. Both exits hide the dialog,
 * clear m_IsVisible and turn the feature view off again.
 */
using System;
using UnityEngine;

public class OfflineResultDlgCtr : DoTweenAnimationPanel
{
    public UILabel result_UILabel;
    public UILabel score_UILabel;

    public void Show()
    {
        Util3D.SetItemVisible(this, true, true);

        // winId 0 selects player index 0; any other value selects index 1.
        bool player1 = GameData.Instance().runningData.winId == 0;
        string name = GameData.Instance().poolData.GetCurPlayerDspName(player1 ? 0 : 1);

        result_UILabel.text = "XXX wins this round".Replace("XXX", name);

        RunningData runningData = GameData.Instance().runningData;
        // Scores are joined as player 1 then player 2, so 3 and 5 give "3  -  5".
        score_UILabel.text = runningData.play1Score + "  -  " + runningData.play2Score;

        m_IsVisible = true;

        // master key display platform interface
        Platform.ShowFeatureView();
    }

    public void OnRestart()
    {
        m_IsVisible = false;
        Util3D.SetItemVisible(this, false, true);
        GameMgr.Instance().M_PlaySceneCtr.RematchGame();
        AudioManager.PlaySound_Btn();

        // master key hide platform interface
        Platform.HideFeatureView();
    }

    public void OnMenu()
    {
        m_IsVisible = false;
        Util3D.SetItemVisible(this, false, true);
        GameMgr.Instance().M_MenuSceneCtr.M_EnterShowBasePanel = true;
        GameMgr.Instance().M_PlaySceneCtr.OnBack2Menu();
        AudioManager.PlaySound_Btn();

        // master key hide platform interface
        Platform.HideFeatureView();
    }
}
