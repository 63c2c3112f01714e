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
        GameServer.Match match = server.m_Match;
        System.Collections.Generic.List<com.zenradex.proto.CCBall> rack = match.m_Balls;
        // The break: the player's when the server says so, else the computer side's, which the client plays.
        Assert.True(GameSession.RunUntil(() => poolCtr.IsWaittingState && poolCtr.IsSelfTurn == match.m_IsFirst
            && (!match.m_IsFirst || poolCtr.CanPullCue()), 30f), Scenes.Show(null));
        if (match.m_IsFirst)
        {
            PlayerShoot(poolCtr, 1f);
            Assert.True(GameSession.RunUntil(() => match.m_Played, 10f));
        }
        // The shot over, the table goes to the server, which passes the turn; the next round waits for its shot.
        Assert.True(GameSession.RunUntil(() => !ReferenceEquals(rack, match.m_Balls) && poolCtr.IsWaittingState, 60f), Scenes.Show(null));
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

    [Fact]
    public void ChallengedComputerFriendAcceptsAndTheGameStarts()
    {
        StartInMenu();
        // A computer player the server already holds as this player's friend; the friend list is fetched again.
        string friendId;
        lock (GameServer.Server.g_Lock)
        {
            GameServer.Player self = GameServer.Server.Find(GameData.Instance().playerData.id);
            GameServer.Player ai = GameServer.Server.NewAi(1);
            self.m_Friends[ai.m_Id] = GameServer.Server.Now();
            ai.m_Friends[self.m_Id] = GameServer.Server.Now();
            friendId = ai.m_Id;
        }
        NetMgr.Instance().GetFriendsRequest((int)FriendType.GameFriend, null);
        FriendDlgCtr friendDlg = UIMgr2D.Instance().FriendDlgCtr;
        Assert.True(GameSession.RunUntil(() => friendDlg.GetFriendDataById(friendId) != null, 5f));

        // The friend's row in the friend dialog, its challenge button, then the first mode.
        UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.friendBtn.SendMessage("OnClick");
        GameSession.RunUntil(() => false, 1f);
        FriendItem row = null;
        foreach (FriendItem item in friendDlg.itemGrid.GetComponentsInChildren<FriendItem>())
        {
            if (item.Data != null && item.Data.UserId == friendId) row = item;
        }
        Assert.True(row != null, Scenes.Show(null));
        row.OnChallenge();
        ChallengeFriendDlgCtr challengeDlg = UIMgr2D.Instance().dlgPanelCtr.ChallengeFriendDlgCtr;
        Assert.True(GameSession.RunUntil(() => challengeDlg.M_IsVisible, 5f));
        challengeDlg.GetComponentInChildren<SimpleModeCard>().SendMessage("OnClick");

        // The friend's answer: accepted; the player's play button starts the game against the friend.
        ChallengeFollowUpDlgCtr followUp = null;
        Assert.True(GameSession.RunUntil(() => (followUp = UnityEngine.Object.FindObjectOfType<ChallengeFollowUpDlgCtr>()) != null && followUp.M_IsVisible, 10f), Scenes.Show(null));
        followUp.OnYes();
        Assert.True(GameSession.RunUntil(() => GameMgr.Instance().IsInPlay(), 30f), Scenes.Show(null));
        Assert.Equal(friendId, GameData.Instance().poolData.opponentData.id);
        Assert.Equal(1, GameData.Instance().poolData.contestType);
    }

    [Fact]
    public void GameCutOffIsResumedAtTheNextLogin()
    {
        StartInMenu();
        TapModeCard("0_8Ball1V1", UIMgr2D.Instance().menuPanelCtr.eightBall1V1ModesCtr);
        Assert.True(GameSession.RunUntil(() => GameMgr.Instance().IsInPlay(), 30f), Scenes.Show(null));
        GameServer.Player server = ServerPlayer();
        GameServer.Match match = server.m_Match;
        Assert.NotNull(match);

        // The server cuts the link mid-match: the game finds the link lost, logs in again, and the login
        // reply offers the game the server still holds, which the client goes on with against the same opponent.
        GameServer.Session cut = server.m_Session;
        cut.Close();
        PoolCtr poolCtr = GameMgr.Instance().M_PlaySceneCtr.poolCtr;
        Assert.True(GameSession.RunUntil(() => poolCtr.IsReloginState, 30f), Scenes.Show(null));
        Assert.True(GameSession.RunUntil(() => server.m_Session != cut && !poolCtr.IsReloginState, 30f), Scenes.Show(null));
        Assert.True(GameMgr.Instance().IsInPlay());
        Assert.Same(match, server.m_Match);
        PoolData pData = GameData.Instance().poolData;
        Assert.True(pData.isNetVs);
        Assert.Equal(match.m_Ai.m_Id, pData.opponentData.id);
        Assert.Equal(match.m_Balls.Count, pData.balls.Count);
    }
}
