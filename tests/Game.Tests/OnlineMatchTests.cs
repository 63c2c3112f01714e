using System;
using UnityEngine;
using Xunit;

/// <summary>
/// Games against the server: the 1v1 match from the mode cards, the tournament, a friend's challenge
/// and the resume of a game cut off. The server stand-in runs in this process, so its state is read
/// to see what the client's requests did there.
/// </summary>
[Collection("Engine")]
public class OnlineMatchTests : IDisposable
{
    private const float FRAME = GameSession.FRAME;

    private readonly GameSession m_Session = new GameSession();

    public OnlineMatchTests() { System.IO.StreamWriter w = new System.IO.StreamWriter("/tmp/jobsA_log.txt"); w.AutoFlush = true; Console.SetOut(w); } // DBG
    public void Dispose()
    {
        m_Session.Dispose();
    }

    /// <summary>
    /// The server's record of the logged-in player.
    /// </summary>
    private static GameServer.Player ServerPlayer()
    {
        lock (GameServer.Server.g_Lock)
        {
            return GameServer.Server.Find(GameData.Instance().playerData.id);
        }
    }

    /// <summary>
    /// The menu as the player finds it after the start, with the daily bonus shown at login closed.
    /// </summary>
    private void StartInMenu()
    {
        m_Session.StartInMenu();
        DailyBounsDlgCtr daily = UIMgr2D.Instance().dlgPanelCtr.dailyBounsDlgCtr;
        if (daily.M_IsVisible)
        {
            daily.OnClose();
            Assert.True(GameSession.RunUntil(() => !daily.M_IsVisible, 5f));
        }
    }

    /// <summary>
    /// Taps a main menu card, then the selected card of the mode page it opens.
    /// </summary>
    private static void TapModeCard(string mainCard, DoTweenAnimationPanel modePage)
    {
        MenuPanelCtr menu = UIMgr2D.Instance().menuPanelCtr;
        MainGroupBtn card = menu.MainGroupCtr.mainGroupDragCtr.containerTf.Find(mainCard).GetComponent<MainGroupBtn>();
        card.btn.SendMessage("OnClick");
        Assert.True(GameSession.RunUntil(() => modePage.M_IsVisible, 5f), Scenes.Show(null));
        foreach (VsModeCardBtn vsCard in modePage.GetComponentsInChildren<VsModeCardBtn>())
        {
            if (vsCard.IsSelectedSelf())
            {
                vsCard.SendMessage("OnClick");
                return;
            }
        }
        Assert.Fail("no selected mode card\n" + Scenes.Show(null));
    }

    private static void PlayerShoot(PoolCtr poolCtr, float force)
    {
        ForceCtr forceCtr = UIMgr2D.Instance().playPanelCtr.forceCtr;
        forceCtr.SendMessage("OnPress", true);
        forceCtr.SendMessage("OnDrag", new Vector2(0f, -200f * force));
        forceCtr.SendMessage("OnPress", false);
    }

    [Fact]
    public void EightBallMatchIsPlayedThroughTheServer()
    {
        StartInMenu();
        long coin = GameData.Instance().playerData.coin;
        TapModeCard("0_8Ball1V1", UIMgr2D.Instance().menuPanelCtr.eightBall1V1ModesCtr);

        // Matched against an opponent the server marks as AI, the fee taken, and the game starts.
        Assert.True(GameSession.RunUntil(() => GameMgr.Instance().IsInPlay(), 30f), Scenes.Show(null));
        GameServer.Player server = ServerPlayer();
        Assert.NotNull(server.m_Match);
        PoolData pData = GameData.Instance().poolData;
        Assert.True(pData.isOpponentAI);
        Assert.Equal(server.m_Match.m_Ai.m_Id, pData.GetOppoData.id);
        Assert.Equal(coin - server.m_Match.m_EntryFee, server.m_Coin);

        PoolCtr poolCtr = GameMgr.Instance().M_PlaySceneCtr.poolCtr;
        // The computer side plays first when the server says so; then the turn comes to the player.
        Assert.True(GameSession.RunUntil(() => poolCtr.IsWaittingState && poolCtr.IsSelfTurn, 120f), Scenes.Show(null));
        int shootId = server.m_Match.m_SelfShootId;
        PlayerShoot(poolCtr, 1f);
        Assert.True(GameSession.RunUntil(() => server.m_Match.m_SelfShootId > shootId, 10f));
        // The shot over, the turn comes back from the server to one side or the other.
        Assert.True(GameSession.RunUntil(() => poolCtr.IsWaittingState, 60f), Scenes.Show(null));
    }

    [Fact]
    public void TournamentSeatsEightPlayersAndStartsTheFirstRound()
    {
        StartInMenu();
        TapModeCard("1_8BallTour", UIMgr2D.Instance().menuPanelCtr.eightBallTourModdsCtr);

        // The prepare page waits for the match; the server's room pushes seat the bracket, the
        // tournament room shows it and the first round starts.
        Assert.True(GameSession.RunUntil(() => GameMgr.Instance().IsInPlay(), 60f), Scenes.Show(null));
        GameServer.Player server = ServerPlayer();
        Assert.NotNull(server.m_Tour);
        Assert.Equal(8, GameData.Instance().netData.tourData.GetValidPlayerCount());
        PoolData pData = GameData.Instance().poolData;
        Assert.True(pData.isTour);
        Assert.Equal(0, pData.tourTurn);
        Assert.Equal(server.m_Match.m_Ai.m_Id, pData.opponentData.id);
    }
}
