using System;
using System.Collections.Generic;
using System.Threading;
using com.zenradex.proto;
using RenvoRa;
using UnityEngine;
using Xunit;

/// <summary>
/// Games against the server: the 1v1 match from the mode cards, the tournament, a friend's challenge
/// (a computer friend's, and a person's, whose side is played on a second connection since the engine
/// stand-in holds one game a process) and the resume of a game cut off. The server stand-in runs in this process, so its state is read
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

        // Nobody else searching the room, the server gives an opponent it marks as AI, the fee taken, and the game starts.
        Assert.True(GameSession.RunUntil(() => GameMgr.Instance().IsInPlay(), 120f), Scenes.Show(null));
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
        Assert.True(GameSession.RunUntil(() => GameMgr.Instance().IsInPlay(), 120f), Scenes.Show(null));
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
        // The turn goes on with the seconds the server has left of it (the game's frames run ahead of its clock).
        Assert.InRange(GameData.Instance().runningData.roundTime, match.LeftTime() / 1000f - 5f, GameServer.Match.ROUND_TIME);
    }

    /// <summary>
    /// A second person on its own connection, speaking the client's frames and messages.
    /// </summary>
    private class OtherPerson : IDisposable
    {
        private readonly System.Net.Sockets.TcpClient m_Client = new System.Net.Sockets.TcpClient();
        private readonly List<NetMessage> m_Received = new List<NetMessage>();
        private long m_TransactionId;
        public CCPlayer m_Player;

        public OtherPerson()
        {
            m_Client.Connect("127.0.0.1", int.Parse(Environment.GetEnvironmentVariable("POOL_SERVER_PORT")));
            Thread reader = new Thread(Read);
            reader.IsBackground = true;
            reader.Start();
            Send(ApiCode.API_LOGIN_REQUEST, CCLoginRequest.CreateBuilder().SetUserId("").SetType(0).SetToken("").SetClientVersion("1").Build().ToByteArray());
            m_Player = CCLoginResponse.ParseFrom(Wait(ApiCode.API_LOGIN_RESPONSE).content).Player;
        }

        private void Read()
        {
            try
            {
                while (true)
                {
                    byte[] length = ReadFull(4), code = ReadFull(4);
                    byte[] body = ReadFull(NetUtils.byteArrayToInt(length) - 4);
                    lock (m_Received) m_Received.Add(new NetMessage(NetUtils.byteArrayToInt(code), body));
                }
            }
            catch (Exception)
            {
            }
        }

        private byte[] ReadFull(int count)
        {
            byte[] b = new byte[count];
            for (int got = 0; got < count; )
            {
                int n = m_Client.GetStream().Read(b, got, count - got);
                if (n <= 0) throw new System.IO.EndOfStreamException();
                got += n;
            }
            return b;
        }

        public void Send(int api, byte[] body)
        {
            RequestMessage msg = new RequestMessage() { api = api, transaction_id = ++m_TransactionId, content = body };
            byte[] frame = msg.PackWithLength();
            m_Client.GetStream().Write(frame, 0, frame.Length);
        }

        /// <summary>
        /// The first message come with one of the codes, the game's frames stepping meanwhile.
        /// </summary>
        public NetMessage Wait(params int[] codes)
        {
            NetMessage found = null;
            GameSession.RunUntil(() =>
            {
                lock (m_Received) found = m_Received.Find(m => Array.IndexOf(codes, m.api) >= 0);
                return found != null;
            }, 60f);
            Assert.True(found != null, "no " + string.Join("/", codes) + "\n" + Scenes.Show(null));
            lock (m_Received) m_Received.Remove(found);
            return found;
        }

        public void Dispose()
        {
            m_Client.Close();
        }
    }

    [Fact]
    public void FriendChallengeBetweenTwoPeopleIsOneGame()
    {
        StartInMenu();
        using (OtherPerson other = new OtherPerson())
        {
            string selfId = GameData.Instance().playerData.id, otherId = other.m_Player.Id;
            lock (GameServer.Server.g_Lock)
            {
                GameServer.Server.Find(selfId).m_Friends[otherId] = GameServer.Server.Now();
                GameServer.Server.Find(otherId).m_Friends[selfId] = GameServer.Server.Now();
            }
            NetMgr.Instance().GetFriendsRequest((int)FriendType.GameFriend, null);
            Assert.True(GameSession.RunUntil(() => UIMgr2D.Instance().FriendDlgCtr.GetFriendDataById(otherId) != null, 5f));
            long selfCoin = GameServer.Server.Find(selfId).m_Coin;
            // the pool type as the tutorial just played leaves it
            GameData.Instance().poolData.poolType = PoolType.TUTORIAL;

            // The other person challenges; the player's challenge dialog accepts, and both are in one game.
            other.Send(ApiCode.API_FRIEND_MATCH_REQUEST, CCFriendMatchRequest.CreateBuilder().SetFriendId(selfId).SetContestType(1).Build().ToByteArray());
            ChallengeByFriendDlgCtr challenge = null;
            Assert.True(GameSession.RunUntil(() => (challenge = UnityEngine.Object.FindObjectOfType<ChallengeByFriendDlgCtr>()) != null && challenge.M_IsVisible, 10f), Scenes.Show(null));
            challenge.OnYes();
            // the acceptance goes back to the other person, whose go starts the game
            Assert.Equal(0, CCFriendMatchResponse.ParseFrom(other.Wait(ApiCode.API_FRIEND_MATCH_RESPONSE).content).Result);
            lock (GameServer.Server.g_Lock) Assert.Null(GameServer.Server.Find(selfId).m_Match);
            other.Send(ApiCode.API_FRIEND_MATCH_REQUEST, CCFriendMatchResponse.CreateBuilder().SetFriendId(selfId).SetContestType(1).SetResult(0).Build().ToByteArray());
            CCMatchResponse otherMatch = CCMatchResponse.ParseFrom(other.Wait(ApiCode.API_MATCH_RESPONSE).content);
            Assert.True(GameSession.RunUntil(() => GameMgr.Instance().IsInPlay(), 30f), Scenes.Show(null));
            PoolData pData = GameData.Instance().poolData;
            Assert.False(otherMatch.IsOppoAi);
            Assert.Equal(selfId, otherMatch.OpponentInfo.Id);
            Assert.False(pData.isOpponentAI);
            Assert.Equal(otherId, pData.opponentData.id);
            Assert.NotEqual(otherMatch.IsFirst, pData.isFirst);
            long reward = GameServer.Server.Find(selfId).m_Match.m_Reward;

            // The player's shots reach the other person as PVP messages, its live input then the shot,
            // and the table comes after each until the turn passes.
            PoolCtr poolCtr = GameMgr.Instance().M_PlaySceneCtr.poolCtr;
            Assert.Equal(16, poolCtr.M_PoolTable.balls.Length);
            IList<CCBall> balls = otherMatch.BallPosList;
            CCSyncData sync = null;
            bool otherTurn = otherMatch.IsFirst;
            for (int i = 0; !otherTurn && i < 8; i++)
            {
                Assert.True(GameSession.RunUntil(() => poolCtr.IsWaittingState && poolCtr.IsSelfTurn && poolCtr.CanPullCue(), 30f), Scenes.Show(null));
                PlayerShoot(poolCtr, 1f);
                List<PVPMessageTypeEnums> types = new List<PVPMessageTypeEnums>();
                CCPVPResponse pvp;
                do
                {
                    pvp = CCPVPResponse.ParseFrom(other.Wait(ApiCode.API_PVP_RESPONSE).content);
                    types.Add(pvp.Type);
                }
                while (pvp.Type != PVPMessageTypeEnums.ECPVPMTShoot);
                Assert.Contains(PVPMessageTypeEnums.ECPVPMTStrength, types);
                Assert.Equal(pData.selfShootData.shootId, pvp.Data.ShootId);
                NetMessage end = other.Wait(ApiCode.API_EXCHANGE_TURN_RESPONSE, ApiCode.API_NEWROUNDSTART_RESPONSE);
                otherTurn = end.api == ApiCode.API_EXCHANGE_TURN_RESPONSE;
                sync = otherTurn ? CCExchangeTurnResponse.ParseFrom(end.content).SyncData : CCNewRoundStartResponse.ParseFrom(end.content).SyncData;
                Assert.Equal(otherTurn ? 0 : 1, sync.Turn);
                balls = sync.BallPosList;
            }
            Assert.True(otherTurn);

            // The other person's shot is played on the player's table; its exchange gives the player the turn.
            int shootId = (sync != null ? sync.SelfShootId : 0) + 1;
            other.Send(ApiCode.API_SHOOT_REQUEST, CCGameData.CreateBuilder().SetShootId(shootId).SetStrength(0.3f).SetAimAngle(90f)
                .SetAimPx(0).SetAimPy(0).AddRangeBallPos(balls).Build().ToByteArray());
            Assert.True(CCShootResponse.ParseFrom(other.Wait(ApiCode.API_SHOOT_RESPONSE).content).IsAccept);
            Assert.True(GameSession.RunUntil(() => pData.oppoShootData.shootId == shootId, 30f), Scenes.Show(null));
            other.Send(ApiCode.API_EXCHANGE_TURN_REQUEST, CCGameData.CreateBuilder().SetShootId(shootId).SetFoul(-1)
                .SetCamp(sync != null ? sync.Camp : 0).AddRangeBallPos(balls).Build().ToByteArray());
            Assert.False(CCExchangeTurnResponse.ParseFrom(other.Wait(ApiCode.API_EXCHANGE_TURN_RESPONSE).content).IsTurn);
            Assert.True(GameSession.RunUntil(() => poolCtr.IsWaittingState && poolCtr.IsSelfTurn, 30f), Scenes.Show(null));

            // The other person's side loses (play id 1 wins): the game ends once for both, the fee and prize paid.
            other.Send(ApiCode.API_WIN_REQUEST, CCWinRequest.CreateBuilder().SetUserId(otherId).SetWin(1).Build().ToByteArray());
            CCWinResponse otherWin = CCWinResponse.ParseFrom(other.Wait(ApiCode.API_WIN_RESPONSE).content);
            Assert.False(otherWin.IsWin);
            Assert.Equal(other.m_Player.Coin - otherMatch.EntryFee, otherWin.Player.Coin);
            Assert.True(GameSession.RunUntil(() => GameServer.Server.Find(selfId).m_LastWin != null, 10f));
            CCWinResponse selfWin = GameServer.Server.Find(selfId).m_LastWin;
            Assert.Equal(reward, selfWin.RewardCoin);
            // besides the prize, a level up and the day's win reward may bring coins
            long bonus = selfWin.HasLvUpBonus ? selfWin.LvUpBonus.Num : 0;
            foreach (CCItemEx item in selfWin.DailyWinReward.ItemsList) if (item.Type == 0) bonus += item.Num;
            long expected = selfCoin - otherMatch.EntryFee + reward + bonus;
            Assert.True(GameSession.RunUntil(() => pData.isWin && GameData.Instance().playerData.coin == expected, 10f), Scenes.Show(null));

            // Back from the result page, the top bar shows the coins with the fee and the prize.
            VSResultGroup1v1Ctr result = UIMgr2D.Instance().menuPanelCtr.vsResultGroup1v1Ctr;
            Assert.True(GameSession.RunUntil(() => result.M_IsVisible, 30f), Scenes.Show(null));
            result.OnBack();
            UILabel topCoin = UIMgr2D.Instance().menuPanelCtr.topGroupCtr.coin_UILabel;
            Assert.True(GameSession.RunUntil(() => topCoin.text == expected.ToString(), 5f), topCoin.text);
        }
    }

    [Fact]
    public void RematchAskedAfterTheResultIsShownCanBeAnswered()
    {
        StartInMenu();
        using (OtherPerson other = new OtherPerson())
        {
            string selfId = GameData.Instance().playerData.id, otherId = other.m_Player.Id;
            lock (GameServer.Server.g_Lock)
            {
                GameServer.Server.Find(selfId).m_Friends[otherId] = GameServer.Server.Now();
                GameServer.Server.Find(otherId).m_Friends[selfId] = GameServer.Server.Now();
            }
            NetMgr.Instance().GetFriendsRequest((int)FriendType.GameFriend, null);
            Assert.True(GameSession.RunUntil(() => UIMgr2D.Instance().FriendDlgCtr.GetFriendDataById(otherId) != null, 5f));

            // A game between the two from the other person's challenge, which the other person then gives up.
            other.Send(ApiCode.API_FRIEND_MATCH_REQUEST, CCFriendMatchRequest.CreateBuilder().SetFriendId(selfId).SetContestType(1).Build().ToByteArray());
            ChallengeByFriendDlgCtr challenge = null;
            Assert.True(GameSession.RunUntil(() => (challenge = UnityEngine.Object.FindObjectOfType<ChallengeByFriendDlgCtr>()) != null && challenge.M_IsVisible, 10f), Scenes.Show(null));
            challenge.OnYes();
            other.Wait(ApiCode.API_FRIEND_MATCH_RESPONSE);
            other.Send(ApiCode.API_FRIEND_MATCH_REQUEST, CCFriendMatchResponse.CreateBuilder().SetFriendId(selfId).SetContestType(1).SetResult(0).Build().ToByteArray());
            other.Wait(ApiCode.API_MATCH_RESPONSE);
            Assert.True(GameSession.RunUntil(() => GameMgr.Instance().IsInPlay(), 30f), Scenes.Show(null));
            other.Send(ApiCode.API_WIN_REQUEST, CCWinRequest.CreateBuilder().SetUserId(otherId).SetWin(1).Build().ToByteArray());
            other.Wait(ApiCode.API_WIN_RESPONSE);

            // The result page has played all its animations (its back button is up) when the other person asks.
            VSResultGroup1v1Ctr result = UIMgr2D.Instance().menuPanelCtr.vsResultGroup1v1Ctr;
            Assert.True(GameSession.RunUntil(() => result.M_IsVisible && result.back_Btn.gameObject.activeSelf, 60f), Scenes.Show(null));
            other.Send(ApiCode.API_REMATCH_REQUEST, CCMatchRequest.CreateBuilder().SetUserId(otherId).SetFriendId(selfId).SetContestType(1).Build().ToByteArray());
            Assert.True(GameSession.RunUntil(() => result.accept_Btn.gameObject.activeInHierarchy && result.reject_Btn.gameObject.activeInHierarchy, 10f), Scenes.Show(null));
        }
    }
}
