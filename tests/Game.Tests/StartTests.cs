using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Xunit;

/// <summary>
/// The start-up chain as the start runs it: scene 0 connects to the server stand-in, loads the menu
/// scene, and the menu logs in and shows the player the server keeps.
/// </summary>
[Collection("Engine")]
public class StartTests : IDisposable
{
    private const float FRAME = 1f / 30f;

    private readonly string m_OldDataDir;
    private readonly string m_OldPort;
    private readonly string m_DataDir;

    public StartTests()
    {
        m_OldDataDir = Environment.GetEnvironmentVariable("POOL_DATA_DIR");
        m_OldPort = Environment.GetEnvironmentVariable("POOL_SERVER_PORT");
        m_DataDir = Path.Combine(Path.GetTempPath(), "pool_start_" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("POOL_DATA_DIR", m_DataDir);
    }

    public void Dispose()
    {
        EndSession();
        Engine.Reset();
        Environment.SetEnvironmentVariable("POOL_DATA_DIR", m_OldDataDir);
        Environment.SetEnvironmentVariable("POOL_SERVER_PORT", m_OldPort);
        if (Directory.Exists(m_DataDir))
        {
            Directory.Delete(m_DataDir, true);
        }
    }

    /// <summary>
    /// As a new process starts: not connected, not logged in, resources not yet checked.
    /// </summary>
    private static void EndSession()
    {
        if (NetMgr.Instance().GetNetSocketMgr() != null)
        {
            NetMgr.Instance().GetNetSocketMgr().Close();
            // Messages of the closed session still waiting would be handled first in the next one.
            while (NetMgr.Instance().GetNetSocketMgr().OnMessage() != null)
            {
            }
        }
        ResourcesCtr.Instance.Release();
        GameData.Instance().netData = new NetData();
    }

    /// <summary>
    /// A loopback port that is free, with the next one free too (the server serves its files there).
    /// </summary>
    private static int FreePort()
    {
        while (true)
        {
            TcpListener a = new TcpListener(IPAddress.Loopback, 0);
            a.Start();
            int port = ((IPEndPoint)a.LocalEndpoint).Port;
            TcpListener b = new TcpListener(IPAddress.Loopback, port + 1);
            try
            {
                b.Start();
                b.Stop();
                return port;
            }
            catch (SocketException)
            {
            }
            finally
            {
                a.Stop();
            }
        }
    }

    /// <summary>
    /// Steps frames, giving the network threads a moment each frame, until done or the time is up.
    /// </summary>
    private static bool RunUntil(Func<bool> done, float maxSeconds)
    {
        for (float t = 0f; t < maxSeconds; t += FRAME)
        {
            if (done())
            {
                return true;
            }
            Engine.Step(FRAME);
            Thread.Sleep(2);
        }
        return done();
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
        int port = FreePort();
        Environment.SetEnvironmentVariable("POOL_SERVER_PORT", port.ToString());
        Thread server = new Thread(() => GameServer.Program.Main(new string[] { port.ToString() }));
        server.IsBackground = true;
        server.Start();

        Engine.Reset();
        EndSession();
        // A returning player: the first start plays the tutorial match instead of showing the menu.
        SettingData settings = new SettingData();
        settings.isTutorialOver = true;
        settings.Save(SettingData.prefsKey);
        PlayerPrefs.Save();
        Scenes.Register();
        Engine.LoadScene(0);

        NetData netData = GameData.Instance().netData;
        Assert.True(RunUntil(() => netData.loginState == LoginState.LOGIN_ST_SUCESSED, 60f), "login state " + netData.loginState);
        PlayerData player = GameData.Instance().playerData;
        Assert.StartsWith("Guest", player.name);
        Assert.Equal(GameServer.Player.START_COIN, player.coin);
        Assert.True(RunUntil(() => TopBarShows(t => t.name_UILabel, player.name) && TopBarShows(t => t.coin_UILabel, player.coin.ToString()), 10f), Scenes.Show(null));
    }
}
