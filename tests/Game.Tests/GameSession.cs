using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

/// <summary>
/// A game run as the start runs it, against the server stand-in on a free loopback port, with its own
/// data folder; disposing it ends the session as a new process would start.
/// </summary>
public class GameSession : IDisposable
{
    public const float FRAME = 1f / 30f;

    private readonly string m_OldDataDir;
    private readonly string m_OldPort;
    private readonly string m_DataDir;

    public GameSession()
    {
        m_OldDataDir = Environment.GetEnvironmentVariable("POOL_DATA_DIR");
        m_OldPort = Environment.GetEnvironmentVariable("POOL_SERVER_PORT");
        m_DataDir = Path.Combine(Path.GetTempPath(), "pool_test_" + Guid.NewGuid().ToString("N"));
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
    /// Starts the server stand-in and the game from scene 0; a returning player (tutorial over) goes
    /// to the menu instead of the tutorial match.
    /// </summary>
    public void Start(bool tutorialOver)
    {
        int port = FreePort();
        Environment.SetEnvironmentVariable("POOL_SERVER_PORT", port.ToString());
        Thread server = new Thread(() => GameServer.Program.Main(new string[] { port.ToString() }));
        server.IsBackground = true;
        server.Start();

        Engine.Reset();
        EndSession();
        SettingData settings = new SettingData();
        settings.isTutorialOver = tutorialOver;
        settings.Save(SettingData.prefsKey);
        PlayerPrefs.Save();
        Scenes.Register();
        Engine.LoadScene(0);
    }

    /// <summary>
    /// Starts and waits for the menu's main page, logged in, with its show tween and pushes settled.
    /// </summary>
    public void StartInMenu()
    {
        Start(true);
        if (!RunUntil(() => UIMgr2D.Instance() != null && UIMgr2D.Instance().menuPanelCtr.MainGroupCtr.M_IsVisible
            && GameMgr.Instance().IsInMenu() && !GameMgr.Instance().IsTutorialing()
            && GameData.Instance().netData.loginState == LoginState.LOGIN_ST_SUCESSED, 60f))
        {
            throw new Exception("menu not reached:\n" + Scenes.Show(null));
        }
        RunUntil(() => false, 2f);
    }

    /// <summary>
    /// As a new process starts: not connected, not logged in, resources not yet checked.
    /// </summary>
    private static void EndSession()
    {
        if (NetMgr.Instance().GetNetSocketMgr() != null)
        {
            // Closes and drops the messages still waiting either way, which the next session would meet first.
            NetMgr.Instance().GetNetSocketMgr().Dispose();
        }
        ResourcesCtr.Instance.Release();
        // The files an earlier session downloaded are in its own data folder.
        typeof(ResourcesCtr).GetField("downloadedFileDict", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
            .SetValue(null, new System.Collections.Generic.Dictionary<string, bool>());
        GameData.Instance().netData = new NetData();
        GameState.Instance().Reset();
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
    public static bool RunUntil(Func<bool> done, float maxSeconds)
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
}
