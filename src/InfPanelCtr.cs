using UnityEngine;

/// <summary>
/// Info layer over the menu and the match: tutorial, match tips, connection loading and state,
/// and the achievement, rank and player info pages.
/// </summary>
public class InfPanelCtr : MonoBehaviour
{
    public TutorialGroupCtr tutorialGroupCtr;
    public PlayStrenghtenTip playStrenghtenTip;
    public ConnectLoadingCtr connectLoadingCtr;
    public NetStateCtr netStateCtr;
    public PlayerInfGroupCtr playerInfGroupCtr;
    public AchGroupCtr achGroupCtr;
    public RankGroupCtr rankGroupCtr;

    public void Init()
    {
        achGroupCtr.Init();

        connectLoadingCtr.ForceHide();
        Util3D.SetItemVisible(achGroupCtr, false);
        Util3D.SetItemVisible(rankGroupCtr, false);
        Util3D.SetItemVisible(playerInfGroupCtr, false);
        netStateCtr.Hide();
    }

    public void ReInit()
    {
        achGroupCtr.ReInit();
    }

    public void ShowConnectLoading(string tip, bool showText)
    {
        connectLoadingCtr.Show(tip, showText);
    }

    /// <summary>
    /// force drops a pending delayed show without running the hide callback.
    /// </summary>
    public void HideConnectLoading(bool force)
    {
        if (force)
        {
            connectLoadingCtr.ForceHide();
        }
        else
        {
            connectLoadingCtr.Hide();
        }
    }

    public void ShowGameTip(string tip)
    {
        playStrenghtenTip.AddTip(string.Empty, tip, Color.white);
    }

    public void SetNetStateVisible(bool visible)
    {
        if (visible)
        {
            netStateCtr.Show();
        }
        else
        {
            netStateCtr.Hide();
        }
    }
}
