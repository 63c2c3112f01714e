using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// An offline eight-ball match against the AI, set up the way GameMgr.StartPlay_Offline sets it up
/// and run by stepping the engine's frames: shots go through the force bar's input, the table's
/// physics moves the balls, the rules pass the turn and the AI plays its own.
/// </summary>
[Collection("Engine")]
public class MatchTests : IDisposable
{
    private const float FRAME = 1f / 30f;

    private readonly string m_OldDataDir;
    private readonly string m_DataDir;

    public MatchTests()
    {
        m_OldDataDir = Environment.GetEnvironmentVariable("POOL_DATA_DIR");
        m_DataDir = Path.Combine(Path.GetTempPath(), "pool_match_" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("POOL_DATA_DIR", m_DataDir);
    }

    public void Dispose()
    {
        UnityEngine.Engine.Reset();
        Environment.SetEnvironmentVariable("POOL_DATA_DIR", m_OldDataDir);
        if (Directory.Exists(m_DataDir))
        {
            Directory.Delete(m_DataDir, true);
        }
    }

    /// <summary>
    /// The objects the play scene is reached through, then an offline match as the offline mode card
    /// starts it: eight-ball against the AI.
    /// </summary>
    private static PoolCtr StartOfflineMatch()
    {
        UnityEngine.Engine.Reset();
        new GameObject("GameMgr").AddComponent<GameMgr>();
        UIMgr2D ui = new GameObject("UIMgr2D").AddComponent<UIMgr2D>();
        GameObject uiCamera = new GameObject("Camera");
        uiCamera.transform.parent = ui.transform;
        uiCamera.AddComponent<Camera>();
        uiCamera.AddComponent<UICamera>();
        new GameObject("SoundManager").AddComponent<SoundManager>();
        GameObject play = new GameObject("PlaySceneCtr");
        play.tag = "PlaySceneCtr";
        PlaySceneCtr playSceneCtr = play.AddComponent<PlaySceneCtr>();
        playSceneCtr.poolCtr.playSceneCtr = playSceneCtr;
        if (playSceneCtr.camera3D.GetComponent<CameraSF>() == null)
        {
            playSceneCtr.camera3D.gameObject.AddComponent<CameraSF>();
        }
        UnityEngine.Engine.Step(FRAME);

        // A new player's assets, as set up after registration: the standard cue in use.
        GameData.Instance().assetData.InitData();
        PoolData pData = GameData.Instance().poolData;
        pData.poolType = PoolType.EIGHTBALL;
        pData.isOpponentAI = true;
        GameMgr.Instance().StartPlay_Offline();

        PoolCtr poolCtr = GameMgr.Instance().M_PlaySceneCtr.poolCtr;
        Assert.True(RunUntil(() => poolCtr.IsWaittingState, 5f));
        return poolCtr;
    }

    private static bool RunUntil(Func<bool> done, float maxSeconds)
    {
        for (float t = 0f; t < maxSeconds; t += FRAME)
        {
            if (done())
            {
                return true;
            }
            UnityEngine.Engine.Step(FRAME);
        }
        return done();
    }

    /// <summary>
    /// Press on the force bar, drag it down to the given force and let go, as the player does.
    /// </summary>
    private static void PlayerShoot(PoolCtr poolCtr, float force)
    {
        ForceCtr forceCtr = UIMgr2D.Instance().playPanelCtr.forceCtr;
        forceCtr.SendMessage("OnPress", true);
        forceCtr.SendMessage("OnDrag", new Vector2(0f, -200f * force));
        forceCtr.SendMessage("OnPress", false);
        Assert.False(poolCtr.IsWaittingState);
    }

    private static VSRule.GameRoundState Round(PoolCtr poolCtr)
    {
        return (VSRule.GameRoundState)poolCtr.M_PoolTable.getRoundState();
    }

    private static float[] BallPositions(PoolCtr poolCtr)
    {
        PoolBall[] balls = poolCtr.M_PoolTable.balls;
        float[] pos = new float[balls.Length * 2];
        for (int i = 0; i < balls.Length; i++)
        {
            pos[i * 2] = balls[i].x;
            pos[i * 2 + 1] = balls[i].y;
        }
        return pos;
    }

    private static bool Moved(float[] before, float[] after)
    {
        for (int i = 2; i < before.Length; i++)
        {
            if (Mathf.Abs(before[i] - after[i]) > 1f)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Waits out the shot: the balls run until they rest and the rules hand out the next turn.
    /// </summary>
    private static void WaitShotOver(PoolCtr poolCtr)
    {
        Assert.True(RunUntil(() => poolCtr.IsWaittingState, 60f));
    }

    [Fact]
    public void PottingTheCueBallGivesTheAiBallInHand()
    {
        PoolCtr poolCtr = StartOfflineMatch();
        PlayerShoot(poolCtr, 1f);
        WaitShotOver(poolCtr);
        // Past the break, on the player's turn, the cue in hand (not the cue ball).
        Assert.True(RunUntil(() => poolCtr.IsWaittingState && poolCtr.IsSelfTurn && poolCtr.CueVisible && Round(poolCtr).campstate != 0, 600f));

        // The cue ball is set before a pocket with a clear way in, and the cue aimed at it.
        PoolBall[] balls = poolCtr.M_PoolTable.balls;
        PoolBall cueBall = balls[0];
        float r = PoolRule.BALL_RADIUS;
        Vector2 start = Vector2.zero;
        Vector2 dir = Vector2.zero;
        for (int hole = 0; hole < poolCtr.M_PoolTable.holes.Length; hole++)
        {
            Vector3 h = poolCtr.M_PoolRule.getHolePos(hole);
            // Along the pocket's mouth: the diagonal into a corner, straight into a side pocket.
            Vector2 toHole = new Vector2(Mathf.Clamp(h.x, -1f, 1f), Mathf.Sign(h.y)).normalized;
            Vector2 p = new Vector2(h.x, h.y) - toHole * 300f;
            bool clear = true;
            for (int i = 1; i < balls.Length; i++)
            {
                if (!balls[i].isAvailable)
                {
                    continue;
                }
                Vector2 b = new Vector2(balls[i].x, balls[i].y) - p;
                float along = Mathf.Clamp(Vector2.Dot(b, toHole), 0f, 300f);
                if ((b - toHole * along).magnitude < r * 2.5f)
                {
                    clear = false;
                }
            }
            if (clear)
            {
                start = p;
                dir = toHole;
                break;
            }
        }
        Assert.NotEqual(Vector2.zero, dir);
        cueBall.x = start.x;
        cueBall.y = start.y;
        UnityEngine.Engine.Step(FRAME);
        Vector3 ballPos = poolCtr.CueBallCtr.transform.position;
        poolCtr.cueCtr.transform.position = ballPos - new Vector3(dir.y, 0f, dir.x) * 80f;
        UnityEngine.Engine.Step(FRAME);

        PlayerShoot(poolCtr, 0.5f);
        WaitShotOver(poolCtr);

        VSRule.GameRoundState state = Round(poolCtr);
        Assert.False(poolCtr.IsSelfTurn);
        Assert.True(state.isFreeBall);
        Assert.True(poolCtr.IsAIFreeBall());
        Assert.True(cueBall.isAvailable);

        // The AI places the cue ball and shoots.
        Assert.True(RunUntil(() => !poolCtr.IsWaittingState, 30f));
        Assert.False(state.isFreeBall);
    }

    /// <summary>
    /// The match as the menu starts it: the offline eight-ball card, then the card against the computer.
    /// </summary>
    private static PoolCtr StartFromMenu(GameSession session)
    {
        session.StartInMenu();
        GameObject bonus = GameObject.Find("UIMgr2D/dlgPanelCtr/dailyBounsDlgCtr");
        if (bonus != null && bonus.activeInHierarchy)
        {
            bonus.SendMessage("OnClose");
        }
        GameObject.Find("5_Offline8Ball").GetComponent<MainGroupBtn>().btn.SendMessage("OnClick");
        Assert.True(GameSession.RunUntil(() => GameObject.Find("vsAI") != null && GameObject.Find("vsAI").activeInHierarchy, 5f), Scenes.Show(null));
        GameObject.Find("vsAI").SendMessage("OnClick");
        Assert.True(GameSession.RunUntil(() => GameMgr.Instance().IsInPlay() && GameMgr.Instance().M_PlaySceneCtr.poolCtr.IsWaittingState, 20f));
        return GameMgr.Instance().M_PlaySceneCtr.poolCtr;
    }

    /// <summary>
    /// A touch on the play page's drag area over the table: pressed at a screen point, dragged by delta, let go.
    /// </summary>
    private static void Touch(Vector2 pos, Vector2 delta)
    {
        GameObject dragPanel = UIMgr2D.Instance().playPanelCtr.GetComponentInChildren<PlayDragPanelCtr>().gameObject;
        UICamera.currentTouch.pos = pos;
        dragPanel.SendMessage("OnPress", true);
        if (delta != Vector2.zero)
        {
            UICamera.currentTouch.pos += delta;
            dragPanel.SendMessage("OnDrag", delta);
            GameSession.RunUntil(() => false, 0.2f);
        }
        dragPanel.SendMessage("OnPress", false);
    }

    private static Vector2 OnScreen(Component c)
    {
        return GameMgr.Instance().M_PlaySceneCtr.CurrentCamera.WorldToScreenPoint(c.transform.position);
    }

    /// <summary>
    /// From the menu, the player aims by a drag on the table and shoots with the force bar; the help
    /// tip shown at the player's turn is taken down when the AI's turn starts.
    /// </summary>
    [Fact]
    public void FromTheMenuTheHelpTipHidesOnTheAisTurn()
    {
        using (GameSession session = new GameSession())
        {
            PoolCtr poolCtr = StartFromMenu(session);
            GameObject help = UIMgr2D.Instance().playPanelCtr.helpInfoGroupCtr.gameObject;

            // A drag on the table, away from the cue ball, turns the cue around it.
            float aim = poolCtr.GetAimAngle();
            Touch(OnScreen(poolCtr.CueBallCtr) + new Vector2(300f, 0f), new Vector2(0f, 100f));
            Assert.NotEqual(aim, poolCtr.GetAimAngle());

            // The player shoots whenever the turn is theirs, until a tip is up at the start of their turn;
            // with the ball in hand, a tap on the cue ball puts the cue back.
            Func<bool> selfTurn = () => poolCtr.IsWaittingState && poolCtr.IsSelfTurn;
            Action shoot = () =>
            {
                if (!poolCtr.CueVisible)
                {
                    Touch(OnScreen(poolCtr.CueBallCtr), Vector2.zero);
                }
                PlayerShoot(poolCtr, 1f);
            };
            for (int shot = 0; shot < 20 && !help.activeSelf; shot++)
            {
                Assert.True(GameSession.RunUntil(selfTurn, 120f));
                if (!help.activeSelf)
                {
                    shoot();
                }
            }
            Assert.True(help.activeSelf);

            while (poolCtr.IsSelfTurn && GameMgr.Instance().IsInPlay())
            {
                Assert.True(GameSession.RunUntil(selfTurn, 120f));
                shoot();
                GameSession.RunUntil(() => poolCtr.IsWaittingState, 60f);
            }
            Assert.False(help.activeSelf);
        }
    }

    /// <summary>
    /// With the cue ball in hand at the break, a press on it and a drag move it; a press and release
    /// on a pocket's picker calls that pocket.
    /// </summary>
    [Fact]
    public void TheCueBallInHandIsMovedAndAPocketCalledByTouch()
    {
        using (GameSession session = new GameSession())
        {
            PoolCtr poolCtr = StartFromMenu(session);
            PoolBall cueBall = poolCtr.M_PoolTable.balls[0];
            Vector2 before = new Vector2(cueBall.x, cueBall.y);
            Touch(OnScreen(poolCtr.CueBallCtr), new Vector2(0f, 40f));
            Assert.True((new Vector2(cueBall.x, cueBall.y) - before).magnitude > 10f);

            // The pickers, as the turn start shows them when the player is to call the eight's pocket.
            poolCtr.pocketPickCtr.ShowAll();
            Touch(OnScreen(poolCtr.pocketPickCtr.pickers[2]), Vector2.zero);
            Assert.Equal(2, GameData.Instance().poolData.selfTargetPocketId);
        }
    }
}
