using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Xunit;

/// <summary>
/// The main menu's way into a dialog and out again: the top bar's coin button opens the coin shop
/// on the menu's panel stack, and its close takes it off and hides it.
/// </summary>
[Collection("Engine")]
public class MenuPanelTests : IDisposable
{
    private const float FRAME = 1f / 30f;

    private readonly string m_OldDataDir;
    private readonly string m_OldPort;
    private readonly string m_DataDir;

    public MenuPanelTests()
    {
        m_OldDataDir = Environment.GetEnvironmentVariable("POOL_DATA_DIR");
        m_OldPort = Environment.GetEnvironmentVariable("POOL_SERVER_PORT");
        m_DataDir = Path.Combine(Path.GetTempPath(), "pool_menu_" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("POOL_DATA_DIR", m_DataDir);
    }

    public void Dispose()
    {
        Engine.Reset();
        Environment.SetEnvironmentVariable("POOL_DATA_DIR", m_OldDataDir);
        Environment.SetEnvironmentVariable("POOL_SERVER_PORT", m_OldPort);
        if (Directory.Exists(m_DataDir))
        {
            Directory.Delete(m_DataDir, true);
        }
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

    [Fact]
    public void CoinButtonOpensCoinShopAndCloseHidesIt()
    {
        int port = FreePort();
        Environment.SetEnvironmentVariable("POOL_SERVER_PORT", port.ToString());
        Thread server = new Thread(() => GameServer.Program.Main(new string[] { port.ToString() }));
        server.IsBackground = true;
        server.Start();

        Engine.Reset();
        // A player past the tutorial, so the menu stays up instead of starting the tutorial match.
        SettingData settingData = new SettingData();
        settingData.isTutorialOver = true;
        settingData.Save(SettingData.prefsKey);
        Scenes.Register();
        Engine.LoadScene(0);

        // The main page of a freshly built menu scene, logged in.
        Assert.True(RunUntil(() => UIMgr2D.Instance() != null && UIMgr2D.Instance().menuPanelCtr.MainGroupCtr.M_IsVisible
            && GameMgr.Instance().IsInMenu() && !GameMgr.Instance().IsTutorialing()
            && GameData.Instance().netData.loginState == LoginState.LOGIN_ST_SUCESSED, 60f), Scenes.Show(null));
        MenuPanelCtr menu = UIMgr2D.Instance().menuPanelCtr;
        // Lets the main page's show tween and any push dialog settle first.
        RunUntil(() => false, 2f);
        MenuSceneCtr scene = GameMgr.Instance().M_MenuSceneCtr;
        BasePanel below = scene.CurPanel();

        PurchaseDlgCtr coinDlg = UIMgr2D.Instance().dlgPanelCtr.coinDlgCtr;
        Assert.False(coinDlg.gameObject.activeInHierarchy);

        // The top bar's coin button, tapped as the start's input taps it.
        menu.topGroupCtr.coinBtn.SendMessage("OnClick");
        Engine.Step(FRAME);

        Assert.True(coinDlg.gameObject.activeInHierarchy, Scenes.Show(null));
        Assert.True(coinDlg.M_IsVisible);
        Assert.Same(coinDlg, scene.CurPanel());

        coinDlg.OnClose();
        Assert.True(RunUntil(() => !coinDlg.gameObject.activeInHierarchy, 5f), Scenes.Show(null));
        Assert.False(coinDlg.M_IsVisible);
        Assert.Same(below, scene.CurPanel());
    }
}
