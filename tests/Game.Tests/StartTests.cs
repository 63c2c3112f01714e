using System;
using Xunit;

/// <summary>
/// The start-up chain as the start runs it: scene 0 connects to the server stand-in, loads the menu
/// scene, and the menu logs in and shows the player the server keeps.
/// </summary>
[Collection("Engine")]
public class StartTests : IDisposable
{
    private readonly GameSession m_Session = new GameSession();

    public void Dispose()
    {
        m_Session.Dispose();
    }

    /// <summary>
    /// The menu's top bar shows the text in the label that field picks.
    /// </summary>
    private static bool TopBarShows(Func<TopGroupCtr, UILabel> field, string text)
    {
        if (UIMgr2D.Instance() == null)
        {
            return false;
        }
        UILabel label = field(UIMgr2D.Instance().menuPanelCtr.topGroupCtr);
        return label.gameObject.activeInHierarchy && label.text == text;
    }

    [Fact]
    public void StartReachesTheMenuLoggedIn()
    {
        // A returning player: the first start plays the tutorial match instead of showing the menu.
        m_Session.Start(true);

        NetData netData = GameData.Instance().netData;
        Assert.True(GameSession.RunUntil(() => netData.loginState == LoginState.LOGIN_ST_SUCESSED, 60f), "login state " + netData.loginState);
        PlayerData player = GameData.Instance().playerData;
        Assert.StartsWith("Guest", player.name);
        Assert.Equal(GameServer.Player.START_COIN, player.coin);
        Assert.True(GameSession.RunUntil(() => TopBarShows(t => t.name_UILabel, player.name) && TopBarShows(t => t.coin_UILabel, player.coin.ToString()), 10f), Scenes.Show(null));
    }

    [Fact]
    public void StartReachesTheMenuWhenAPackNeverMatchesItsChecksum()
    {
        // The server lists its first pack with a checksum that the pack's bytes never match.
        GameServer.ResourceHost.g_Files = new System.Collections.Generic.List<GameServer.ResourceHost.Packed>();
        m_Session.Start(true);
        Assert.True(System.Threading.SpinWait.SpinUntil(() => GameServer.ResourceHost.g_Files.Count > 0, 10000));
        GameServer.ResourceHost.g_Files[0].m_Md5 = "0";

        Assert.True(GameSession.RunUntil(() => GameData.Instance().netData.loginState == LoginState.LOGIN_ST_SUCESSED
            && TopBarShows(t => t.name_UILabel, GameData.Instance().playerData.name), 60f), Scenes.Show(null));
    }
}
