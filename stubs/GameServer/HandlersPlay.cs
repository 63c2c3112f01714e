// Stand-in for the game's server: login, heartbeat, matches against AI opponents, the tournament and its room pushes.
using System;
using System.Collections.Generic;
using System.Threading;
using com.zenradex.proto;
using RenvoRa;

namespace GameServer
{
    /// <summary>
    /// A game in progress, as one side sees it. A computer opponent is played by the client itself and
    /// reported with the isAI flag; against a person, m_Other is that person's side of the same game.
    /// The server keeps the score and settles the entry fee.
    /// </summary>
    public class Match
    {
        public Player m_Ai;
        public int m_ContestType;
        public long m_EntryFee;
        // the fee's share put in the piggy bank, taken back with a fee given back
        public long m_Piggy;
        public int m_Reward;
        public int m_RewardExp;
        public bool m_IsFirst;
        public bool m_Played;
        public long m_LastActive = Server.Now();
        // when the turn in play began; a turn lasts ROUND_TIME seconds
        public long m_TurnStart = Server.Now();
        public const int ROUND_TIME = 30;
        public int m_Camp;
        public int m_SelfShootId;
        public int m_OppoShootId;
        public List<CCBall> m_Balls = new List<CCBall>();
        public Tour m_Tour;
        public Match m_Other;
        // whose turn: 0 this side's, 1 the opponent's
        public int m_Turn;

        /// <summary>
        /// Milliseconds left of the turn in play.
        /// </summary>
        public long LeftTime()
        {
            return Math.Max(0, ROUND_TIME * 1000L - (Server.Now() - m_TurnStart));
        }

        public int PoolType
        {
            // mode ids below 100 are 8-ball, 100 to 199 9-ball, 200 and up the 8-ball tournament
            get { return m_ContestType >= 100 && m_ContestType < 200 ? 1 : 0; }
        }
    }

    /// <summary>
    /// An 8-player knock-out: rooms 0-3 are the first round, 4-5 the semi-finals, 6 the final. The player is
    /// seat 0; the other seats are computer players whose games the server draws.
    /// </summary>
    public class Tour
    {
        public List<Player> m_Seats = new List<Player>();
        public int m_Turn;
        public int m_ContestType;
        public long m_EntryFee;
        public int m_Reward;
        // room -> the two seats in it, and the seat that won it (-1 while playing)
        public int[,] m_Rooms = new int[7, 2];
        public int[] m_Winners = new int[7];
    }

    public static partial class Handlers
    {
        // the margin (ms) added to each sync's left time of the turn, that the login's server config tells the client to take off
        public const int SERVER_ROUND_TIME_ADD = 5000;

        public static void Handle(Session s, int api, byte[] body)
        {
            Console.WriteLine("<- " + api + " (" + body.Length + " bytes)" + (s.m_Player != null ? " from " + s.m_Player.m_Id : ""));
            if (s.m_Player == null && api != ApiCode.API_LOGIN_REQUEST)
            {
                // Requests queued by the client before it logged in are answered after the login.
                s.m_Pending.Add(new KeyValuePair<int, byte[]>(api, body));
                return;
            }
            if (s.m_Player != null && s.m_Player.m_Match != null)
            {
                s.m_Player.m_Match.m_LastActive = Server.Now();
            }
            foreach (Player x in Server.g_Players.Values)
            {
                x.TurnWeek();
            }
            try
            {
                if (!HandlePlay(s, api, body) && !HandleShop(s, api, body) && !HandleSocial(s, api, body))
                {
                    Console.WriteLine("   (no answer for " + api + ")");
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("   error handling " + api + ": " + e);
            }
        }

        public static CCStatus Ok()
        {
            return CCStatus.CreateBuilder().SetStatus(0).SetErrorReason("").Build();
        }

        public static CCStatus Error(string reason)
        {
            return CCStatus.CreateBuilder().SetStatus(Result.STATUS_ERROR).SetErrorReason(reason).Build();
        }

        private static bool HandlePlay(Session s, int api, byte[] body)
        {
            Player p = s.m_Player;
            switch (api)
            {
                case ApiCode.API_LOGIN_REQUEST: Login(s, CCLoginRequest.ParseFrom(body)); return true;
                case ApiCode.API_HEART_BEAT_REQUEST:
                    // The client's send time comes back so that it can measure the delay.
                    s.Send(ApiCode.API_HEART_BEAT_RESPONSE, CCHeartbeatResponse.CreateBuilder().SetRequestTime(CCHeartbeatResponse.ParseFrom(body).RequestTime).Build());
                    return true;
                case ApiCode.API_MATCH_REQUEST: SearchMatch(s, CCMatchRequest.ParseFrom(body).ContestType); return true;
                case ApiCode.API_MATCH_QUIT_REQUEST: StopSearch(s); QuitMatch(p); return true;
                case ApiCode.API_PVP_REQUEST: Relay(s, ApiCode.API_PVP_RESPONSE, CCPVPResponse.ParseFrom(body)); return true;
                case ApiCode.API_CHAT_REQUEST: Relay(s, ApiCode.API_CHAT_RESPONSE, CCChatResponse.ParseFrom(body)); return true;
                case ApiCode.API_SHOOT_REQUEST: Shoot(s, CCGameData.ParseFrom(body)); return true;
                case ApiCode.API_EXCHANGE_TURN_REQUEST: EndRound(s, CCGameData.ParseFrom(body), true); return true;
                case ApiCode.API_NEWROUNDSTART_REQUSET: EndRound(s, CCGameData.ParseFrom(body), false); return true;
                case ApiCode.API_CAMP_REQUEST:
                    {
                        CCCampRequest request = CCCampRequest.ParseFrom(body);
                        if (p.m_Match != null) p.m_Match.m_Camp = request.Camp;
                        s.Send(ApiCode.API_CAMP_RESPONSE, CCPVPResponse.CreateBuilder().SetStatus(p.m_Match != null ? Ok() : Error("no game"))
                            .SetData(CCGameData.CreateBuilder().SetCamp(request.Camp)).Build());
                        Session other = Opponent(p);
                        if (other != null)
                        {
                            p.m_Match.m_Other.m_Camp = FlipCamp(request.Camp);
                            other.Send(ApiCode.API_CAMP_RESPONSE, CCPVPResponse.CreateBuilder().SetStatus(Ok())
                                .SetData(CCGameData.CreateBuilder().SetCamp(FlipCamp(request.Camp))).Build());
                        }
                        return true;
                    }
                case ApiCode.API_SYNC_REQUEST: Sync(s); return true;
                case ApiCode.API_WIN_REQUEST: Win(s, CCWinRequest.ParseFrom(body)); return true;
                case ApiCode.API_LEAVE_ROOM_REQUEST:
                    {
                        CCLeaveRoomRequest request = CCLeaveRoomRequest.ParseFrom(body);
                        Session other = Opponent(p);
                        if (p.m_Match != null)
                        {
                            // Leaving a game loses it, and a tournament game the tournament; a person on the other side wins it.
                            Settle(p, p.m_Match, false);
                            if (p.m_Match.m_Tour != null) p.m_Tour = null;
                            p.m_Match = null;
                        }
                        s.Send(ApiCode.API_LEAVE_ROOM_RESPONSE, CCLeaveRoomResponse.CreateBuilder().SetStatus(Ok()).SetType(2).SetPlayer(p.Build()).Build());
                        if (other != null)
                        {
                            Win(other, CCWinRequest.CreateBuilder().SetUserId(other.m_Player.m_Id).SetWin(0).Build());
                            other.Send(ApiCode.API_LEAVE_ROOM_RESPONSE, CCLeaveRoomResponse.CreateBuilder().SetStatus(Ok()).SetType(1).SetPlayer(other.m_Player.Build()).Build());
                        }
                        return true;
                    }
                case ApiCode.API_REMATCH_REQUEST:
                    {
                        // The computer opponent takes the rematch: a new game of the same mode against it starts;
                        // a person is asked.
                        CCMatchRequest request = CCMatchRequest.ParseFrom(body);
                        Player oppo = Server.Find(request.FriendId);
                        if (p.m_LastContestType >= 0 && p.m_LastContestType < 200 && oppo != null && oppo.m_IsAi)
                        {
                            StartMatch(s, request.ContestType, oppo);
                        }
                        else if (!Rematch(s, oppo, request.ContestType))
                        {
                            s.Send(ApiCode.API_REMATCH_RESPONSE, CCReMatchResponse.CreateBuilder().SetStatus(Error("no opponent")).SetOppoId(request.FriendId).Build());
                        }
                        return true;
                    }
                case ApiCode.API_ACCEPT_REQUEST:
                    // the answer to an opponent's rematch request; computer opponents never ask
                    AcceptRematch(s, CCFriendMatchResponse.ParseFrom(body));
                    return true;
                case ApiCode.API_QUIT_ROOM_REQUEST:
                    p.m_LastContestType = -1;
                    return true;
            }
            return false;
        }

        private static void Login(Session s, CCLoginRequest request)
        {
            Player p = Server.Find(request.UserId);
            bool oldUser = p != null && !p.m_IsAi;
            if (!oldUser)
            {
                // A new player gets the starting balance (Player.START_COIN / START_GEM).
                p = Server.NewPlayer(false);
                Server.EnsureAis();
                Mail welcome = new Mail() { m_Time = Server.Now(), m_SenderId = "0", m_SenderName = "Pool", m_Subject = "Welcome",
                    m_Content = "Welcome to the table! Here is a gift to start with.", m_Type = 0, m_Attachment = "0%0%1000" };
                p.m_Mails.Add(welcome);
            }
            if (p.m_Match != null && Server.Now() - p.m_Match.m_LastActive > 120000)
            {
                // a game left alone for two minutes is lost
                Settle(p, p.m_Match, false);
                p.m_Match = null;
            }
            if (p.m_Session != null && p.m_Session != s)
            {
                p.m_Session.Kick();
            }
            p.m_Session = s;
            s.m_Player = p;
            p.m_LoginTime = Server.Now();
            OpenDailyBonus(p);
            if (request.HasFacebookId && request.FacebookId.Length > 0) p.m_FacebookId = request.FacebookId;

            // State 1 is "no game to resume"; a game still held here is offered for resuming (state 0).
            CCCurPlayGameState.Builder playState = CCCurPlayGameState.CreateBuilder().SetState(1);
            if (p.m_Match != null && p.m_Match.m_Tour == null)
            {
                // (a tournament round is not resumed: its bracket has moved on)
                Match m = p.m_Match;
                playState.SetState(0).SetRoomType(m.m_ContestType).SetIsTour(false)
                    .SetPvpState(CCCurPvpState.CreateBuilder().SetOppo(m.m_Ai.Build()).SetSyncData(BuildSync(m, m.m_Turn, false, m.LeftTime())));
            }
            CCLoginResponseOther.Builder other = CCLoginResponseOther.CreateBuilder()
                .SetCheckFileResult(0).SetCheckRsFileResult(0).SetUpgradeTipState(0).SetCurPlayGameState(playState)
                .AddRangeRsFileItems(ResourceHost.Items());
            CCLoginResponse response = CCLoginResponse.CreateBuilder()
                .SetStatus(Ok()).SetOldUser(oldUser).SetPlayer(p.Build()).SetCurrTimestamp(Server.Now())
                .SetVersionState(0).SetTokenState(0).SetToken(p.m_Token)
                .SetServerVersion(request.HasClientVersion ? request.ClientVersion : "1.0")
                .SetOther(other).SetServerConfigData(CCServerConfigData.CreateBuilder().SetFreeSpinSpecialOfferInterval(10)
                    .SetServerRoundTimeAdd(SERVER_ROUND_TIME_ADD).SetMinRoundTime(15).SetMaxRoundTime(40))
                .SetType(request.Type).Build();
            s.Send(ApiCode.API_LOGIN_RESPONSE, response);

            // What the client gets after a login without asking (mails, rank, activities and room counts it
            // asks for itself): the pending friend requests, and its friends learn that it is online.
            SendFriendAddRequests(s);
            NotifyFriends(p);

            List<KeyValuePair<int, byte[]>> pending = new List<KeyValuePair<int, byte[]>>(s.m_Pending);
            s.m_Pending.Clear();
            foreach (KeyValuePair<int, byte[]> request2 in pending)
            {
                Handle(s, request2.Key, request2.Value);
            }
        }

        public static void OnLeave(Player p)
        {
            NotifyFriends(p);
        }

        private static Dictionary<string, string> Mode(int contestType)
        {
            return Table.Get("VsMode").Find(contestType);
        }

        /// <summary>
        /// A new game of the mode: the entry fee is taken, the opponent (given, or a new computer player) is
        /// marked as AI for the client to play when it is one. Given the other side's game, this is the
        /// same game from this side.
        /// </summary>
        private static void StartMatch(Session s, int contestType, Player opponent, Match other = null)
        {
            Player p = s.m_Player;
            Dictionary<string, string> mode = Mode(contestType);
            // Without the VsMode table: the fee grows with the mode number, the winner takes twice the fee.
            long fee = Table.Int(mode, "m_EntryFee", 100 * (1 + contestType % 100));
            int reward = Table.Int(mode, "m_Reward", (int)fee * (contestType >= 200 ? 8 : 2));
            int rewardExp = Table.Int(mode, "m_RewardExp", 100);
            if (fee < 0)
            {
                // an all-in table (fee -1): the player's coins are the stake, the winner takes twice that
                fee = s.m_Player.m_Coin;
                reward = (int)Math.Min(fee * 2, int.MaxValue);
            }

            if (p.m_Match != null)
            {
                // A new match request while a game is held: that game is given up.
                Settle(p, p.m_Match, false);
                p.m_Match = null;
            }

            // the tournament the player is in goes on with its next round; a tournament mode starts a new one
            Tour tour = contestType >= 200 ? p.m_Tour : null;
            string refused = tour != null ? null : p.m_Coin < fee ? "not enough coins" : p.Lv + 1 < Table.Int(mode, "m_LockLv") ? "level too low" : null;
            if (refused != null)
            {
                s.Send(ApiCode.API_MATCH_RESPONSE, CCMatchResponse.CreateBuilder().SetStatus(Error(refused))
                    .SetContestType(contestType).SetEntryFee(fee).Build());
                return;
            }
            long piggy = 0;
            if (tour == null)
            {
                p.m_Coin -= fee;
                piggy = p.AddPiggy(fee);
            }

            Match m = new Match() { m_ContestType = contestType, m_EntryFee = fee, m_Piggy = piggy, m_Reward = reward, m_RewardExp = rewardExp };
            m.m_IsFirst = other != null ? !other.m_IsFirst : Server.g_Random.Next(2) == 0;
            m.m_Balls = other != null ? other.m_Balls : Rack(m.PoolType);
            m.m_Turn = m.m_IsFirst ? 0 : 1;
            if (other != null)
            {
                m.m_Other = other;
                other.m_Other = m;
            }
            if (contestType >= 200)
            {
                if (tour == null)
                {
                    tour = new Tour() { m_EntryFee = fee, m_Reward = reward, m_ContestType = contestType };
                    p.m_Tour = tour;
                    tour.m_Seats.Add(p);
                    for (int i = 1; i < 8; i++) tour.m_Seats.Add(Server.NewAi(p.Lv));
                    for (int r = 0; r < 7; r++)
                    {
                        tour.m_Rooms[r, 0] = r < 4 ? r * 2 : -1;
                        tour.m_Rooms[r, 1] = r < 4 ? r * 2 + 1 : -1;
                        tour.m_Winners[r] = -1;
                    }
                }
                m.m_Tour = tour;
                int room = SelfRoom(tour);
                m.m_Ai = tour.m_Seats[tour.m_Rooms[room, 0] == 0 ? tour.m_Rooms[room, 1] : tour.m_Rooms[room, 0]];
                p.m_Match = m;
                SendTourState(s, tour);
            }
            else
            {
                m.m_Ai = opponent != null ? opponent : Server.NewAi(p.Lv);
                p.m_Match = m;
            }
            p.m_LastContestType = contestType;

            s.Send(ApiCode.API_MATCH_RESPONSE, CCMatchResponse.CreateBuilder()
                .SetStatus(Ok()).SetOpponentInfo(m.m_Ai.Build()).SetSelfInfo(p.Build()).AddRangeBallPos(m.m_Balls)
                .SetIsFirst(m.m_IsFirst).SetInitState(m.m_IsFirst ? 0 : 1).SetInitCamp(0).SetContestType(contestType)
                .SetIsOppoAi(m.m_Ai.m_IsAi).SetEntryFee(fee).SetRoundStandardTime(30).SetRoundTime(30)
                .SetSelfScore(0).SetOppoScore(0).Build());
        }

        private static void QuitMatch(Player p)
        {
            Match m = p.m_Match;
            // Quitting before the first shot gives the fee back; a tournament already under way is lost.
            if (m != null && !m.m_Played && (m.m_Tour == null || m.m_Tour.m_Turn == 0))
            {
                p.m_Coin += m.m_Tour != null ? m.m_Tour.m_EntryFee : m.m_EntryFee;
                p.m_PiggyCoin -= m.m_Piggy;
            }
            p.m_Match = null;
            p.m_Tour = null;
        }

        /// <summary>
        /// The rack as the client's rules build it: cue ball at (-705, 0), a triangle (8-ball) or diamond
        /// (9-ball) from x = 505, 8 or 9 in the centre, the rest shuffled.
        /// </summary>
        private static List<CCBall> Rack(int poolType)
        {
            float st = 28.575f + 2;
            float rowX = (float)(st * Math.Cos(Math.PI / 6) * 2);
            float rowY = -st;
            List<float[]> spots = new List<float[]>();
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j <= i; j++)
                {
                    if (poolType == 1 && ((i == 3 && (j == 0 || j == i)) || (i == 4 && j != 2))) continue;
                    float align = i % 2 == 0 ? -2f * Math.Abs(j - i / 2) : 0;
                    spots.Add(new float[] { 505f + rowX * i + align, rowY * i + st * 2 * j });
                }
            }
            int count = spots.Count;
            int[] ids = new int[count];
            for (int i = 0; i < count; i++) ids[i] = i + 1;
            int centre = 4;
            int middle = poolType == 1 ? 9 : 8;
            // the middle ball in the centre, ball 1 at the apex for 9-ball, the rest in random order
            List<int> rest = new List<int>();
            for (int i = 1; i <= count; i++) if (i != middle && (poolType == 0 || i != 1)) rest.Add(i);
            for (int i = rest.Count - 1; i > 0; i--)
            {
                int k = Server.g_Random.Next(i + 1);
                int t = rest[i]; rest[i] = rest[k]; rest[k] = t;
            }
            int next = 0;
            for (int slot = 0; slot < count; slot++)
            {
                if (slot == centre) ids[slot] = middle;
                else if (slot == 0 && poolType == 1) ids[slot] = 1;
                else ids[slot] = rest[next++];
            }
            List<CCBall> balls = new List<CCBall>();
            balls.Add(Ball(0, -705f, 0));
            SortedDictionary<int, float[]> byId = new SortedDictionary<int, float[]>();
            for (int slot = 0; slot < count; slot++) byId[ids[slot]] = spots[slot];
            foreach (KeyValuePair<int, float[]> b in byId) balls.Add(Ball(b.Key, b.Value[0], b.Value[1]));
            return balls;
        }

        private static CCBall Ball(int id, float x, float y)
        {
            return CCBall.CreateBuilder().SetBallId(id).SetIsVisible(true).SetPosX(x).SetPosY(y).SetIsAvailable(true).Build();
        }

        private static void Shoot(Session s, CCGameData shot)
        {
            Match m = s.m_Player.m_Match;
            if (m != null)
            {
                m.m_Played = true;
                if (shot.IsAI) m.m_OppoShootId = Math.Max(m.m_OppoShootId, shot.ShootId);
                else m.m_SelfShootId = Math.Max(m.m_SelfShootId, shot.ShootId);
            }
            s.Send(ApiCode.API_SHOOT_RESPONSE, CCShootResponse.CreateBuilder().SetStatus(m != null ? Ok() : Error("no game"))
                .SetIsAccept(m != null).SetTransactionId(s.m_TransactionId).SetShootId(shot.ShootId).SetIsAI(shot.IsAI).Build());
            Session other = Opponent(s.m_Player);
            if (other != null)
            {
                // the other side plays the shot on its table
                m.m_Other.m_Played = true;
                m.m_Other.m_OppoShootId = Math.Max(m.m_Other.m_OppoShootId, shot.ShootId);
                other.Send(ApiCode.API_PVP_RESPONSE, CCPVPResponse.CreateBuilder().SetStatus(Ok()).SetType(PVPMessageTypeEnums.ECPVPMTShoot).SetData(shot).Build());
            }
        }

        /// <summary>
        /// The end of a shot: the turn passes (exchange) or stays (new round). The table as reported is kept
        /// and sent back as the sync data, with the turn as the receiver sees it (0 = its own turn).
        /// </summary>
        private static void EndRound(Session s, CCGameData data, bool exchange)
        {
            Match m = s.m_Player.m_Match;
            if (m == null)
            {
                CCStatus error = Error("no game");
                if (exchange) s.Send(ApiCode.API_EXCHANGE_TURN_RESPONSE, CCExchangeTurnResponse.CreateBuilder().SetStatus(error).Build());
                else s.Send(ApiCode.API_NEWROUNDSTART_RESPONSE, CCNewRoundStartResponse.CreateBuilder().SetStatus(error).Build());
                return;
            }
            if (data.BallPosCount > 0)
            {
                m.m_Balls = new List<CCBall>(data.BallPosList);
            }
            if (data.HasCamp) m.m_Camp = data.Camp;
            if (data.IsAI) m.m_OppoShootId = Math.Max(m.m_OppoShootId, data.ShootId);
            else m.m_SelfShootId = Math.Max(m.m_SelfShootId, data.ShootId);
            // whose turn next: the shooter's if the round goes on, else the other side's
            bool selfShot = !data.IsAI;
            bool selfNext = exchange ? !selfShot : selfShot;
            m.m_Turn = selfNext ? 0 : 1;
            m.m_TurnStart = Server.Now();
            SendRoundEnd(s, m, exchange, data.Foul == 1, s.m_TransactionId);
            Session other = Opponent(s.m_Player);
            if (other != null)
            {
                // the same table to the other side, seen from there
                Match o = m.m_Other;
                o.m_Balls = m.m_Balls;
                o.m_Camp = FlipCamp(m.m_Camp);
                o.m_OppoShootId = m.m_SelfShootId;
                o.m_Turn = 1 - m.m_Turn;
                o.m_TurnStart = m.m_TurnStart;
                SendRoundEnd(other, o, exchange, data.Foul == 1, 0);
            }
        }

        private static void SendRoundEnd(Session s, Match m, bool exchange, bool foul, long transactionId)
        {
            CCSyncData sync = BuildSync(m, m.m_Turn, foul, Match.ROUND_TIME * 1000L);
            if (exchange)
            {
                s.Send(ApiCode.API_EXCHANGE_TURN_RESPONSE, CCExchangeTurnResponse.CreateBuilder().SetStatus(Ok()).SetIsTurn(m.m_Turn == 0).SetSyncData(sync).Build());
            }
            else
            {
                s.Send(ApiCode.API_NEWROUNDSTART_RESPONSE, CCNewRoundStartResponse.CreateBuilder().SetStatus(Ok()).SetTransactionId(transactionId).SetSyncData(sync).Build());
            }
        }

        private static CCSyncData BuildSync(Match m, int turn, bool foul, long leftMs)
        {
            return CCSyncData.CreateBuilder().SetPlaying(true).SetRoundLeftTime(leftMs + SERVER_ROUND_TIME_ADD).SetTurn(turn).SetCamp(m.m_Camp)
                .AddRangeBallPos(m.m_Balls).SetFoul(foul ? 1 : -1).SetSelfShootId(m.m_SelfShootId).SetOppoShootId(m.m_OppoShootId)
                .SetSelfTargetPocketId(-1).SetOppoTargetPocketId(-1).SetOppoNetState(m.m_Ai.m_IsAi || m.m_Ai.Online ? 0 : 2).SetGameState(1).SetIsAi(m.m_Ai.m_IsAi)
                .SetEntryFee(m.m_EntryFee).SetSelfCueId(0).SetOppoCueId(m.m_Ai.m_CueId).Build();
        }

        private static void Sync(Session s)
        {
            Player p = s.m_Player;
            Match m = p.m_Match;
            CCSyncResponse.Builder b = CCSyncResponse.CreateBuilder().SetTransactionId(s.m_TransactionId).SetPlayer(p.Build());
            if (m == null)
            {
                b.SetStatus(Error("no game"));
            }
            else
            {
                b.SetStatus(Ok()).SetSyncData(BuildSync(m, m.m_Turn, false, m.LeftTime()));
            }
            s.Send(ApiCode.API_SYNC_RESPONSE, b.Build());
        }

        private static void Win(Session s, CCWinRequest request)
        {
            Player p = s.m_Player;
            Match m = p.m_Match;
            if (m == null)
            {
                // A repeated win request for a game already settled gets the same result again.
                if (p.m_LastWin != null) s.Send(ApiCode.API_WIN_RESPONSE, p.m_LastWin);
                else s.Send(ApiCode.API_WIN_RESPONSE, CCWinResponse.CreateBuilder().SetStatus(Error("no game")).Build());
                return;
            }
            // play id 0 is the player's side, 1 the opponent's
            bool isWin = request.Win == 0;
            Session other = Opponent(p);
            p.m_BallsPot[m.PoolType] += request.BallsPot;
            Tour tour = m.m_Tour;
            bool champion = false;
            int lvBefore = p.Lv;
            long reward = 0;
            if (tour == null)
            {
                reward = Settle(p, m, isWin);
                p.m_Match = null;
            }
            else
            {
                // a round won before the final pays nothing yet; the champion takes the tournament's reward
                champion = isWin && tour.m_Turn == 2;
                if (champion) p.m_TourWin[0]++;
                reward = Settle(p, m, isWin, champion);
                p.m_Match = null;
                if (!isWin || champion) p.m_Tour = null;
            }
            CCWinResponse.Builder b = CCWinResponse.CreateBuilder().SetStatus(Ok()).SetIsWin(isWin)
                .SetRewardCoin((int)reward).SetRewardExp(isWin ? m.m_RewardExp : m.m_RewardExp / 4).SetExpAdd(isWin ? m.m_RewardExp : m.m_RewardExp / 4)
                .SetBackCoin(0).SetIsTourChampion(champion).SetIsLvUp(p.Lv > lvBefore)
                .SetDailyWinReward(DailyWinReward(p, isWin));
            if (p.Lv > lvBefore)
            {
                // a level up brings coins
                p.m_Coin += 500L * p.Lv;
                b.SetLvUpBonus(CCItem.CreateBuilder().SetType(0).SetId(0).SetNum(500 * p.Lv));
            }
            b.SetPlayer(p.Build());
            CCWinResponse response = b.Build();
            p.m_LastWin = response;
            s.Send(ApiCode.API_WIN_RESPONSE, response);
            // the game counted for the activities' tasks (the festival's coins): their list is pushed again
            SendActivities(s, 1);
            if (other != null)
            {
                // the same game settled for the person on the other side
                Win(other, CCWinRequest.CreateBuilder().SetUserId(other.m_Player.m_Id).SetWin(1 - request.Win).Build());
            }

            if (tour != null)
            {
                // The other rooms finish a little later; then the bracket moves on and the next opponent comes.
                Timer timer = null;
                timer = new Timer(_ =>
                {
                    lock (Server.g_Lock)
                    {
                        timer.Dispose();
                        if (p.Online)
                        {
                            NextTourRound(p.m_Session, tour, isWin);
                        }
                    }
                }, null, 4000, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Books a finished game: statistics, the winner's coins and exp, the week's winnings. Returns the coins won.
        /// </summary>
        private static long Settle(Player p, Match m, bool isWin, bool pay = true)
        {
            int t = m.PoolType;
            Cue cue;
            p.m_Cues.TryGetValue(p.m_CueId, out cue);
            if (cue != null) cue.m_UseTimes++;
            if (isWin)
            {
                p.m_Win[t]++;
                p.m_Streak[t]++;
                p.m_MaxStreak[t] = Math.Max(p.m_MaxStreak[t], p.m_Streak[t]);
                if (cue != null) cue.m_WinTimes++;
            }
            else
            {
                p.m_Lose[t]++;
                p.m_Streak[t] = 0;
            }
            p.m_Exp += isWin ? m.m_RewardExp : m.m_RewardExp / 4;
            p.m_WeekPlayed = true;
            if (!isWin || !pay)
            {
                return 0;
            }
            long reward = m.m_Reward;
            p.m_Coin += reward;
            p.m_TotalWinCoin += reward;
            p.m_WeeklyWinnings += reward;
            return reward;
        }

        private static int SelfRoom(Tour tour)
        {
            for (int r = 6; r >= 0; r--)
            {
                if (tour.m_Rooms[r, 0] == 0 || tour.m_Rooms[r, 1] == 0) return r;
            }
            return 0;
        }

        private static void NextTourRound(Session s, Tour tour, bool isWin)
        {
            Player p = s.m_Player;
            int first = tour.m_Turn == 0 ? 0 : tour.m_Turn == 1 ? 4 : 6;
            int count = tour.m_Turn == 0 ? 4 : tour.m_Turn == 1 ? 2 : 1;
            for (int r = first; r < first + count; r++)
            {
                int a = tour.m_Rooms[r, 0], b = tour.m_Rooms[r, 1];
                int winner;
                if (a == 0 || b == 0) winner = isWin ? 0 : (a == 0 ? b : a);
                else winner = Server.g_Random.Next(2) == 0 ? a : b;
                tour.m_Winners[r] = winner;
                int loser = winner == a ? b : a;
                s.Send(ApiCode.API_TOUR_WIN_RESPONSE, CCTourRoomWinResponse.CreateBuilder().SetStatus(Ok())
                    .SetWinner(TourPlayer(tour, winner, r, 1)).SetLoser(TourPlayer(tour, loser, r, 2))
                    .SetIsChampion(r == 6).Build());
            }
            if (tour.m_Turn < 2)
            {
                int next = tour.m_Turn == 0 ? 4 : 6;
                for (int i = 0; i < count / 2; i++)
                {
                    tour.m_Rooms[next + i, 0] = tour.m_Winners[first + i * 2];
                    tour.m_Rooms[next + i, 1] = tour.m_Winners[first + i * 2 + 1];
                    for (int k = 0; k < 2; k++)
                    {
                        s.Send(ApiCode.API_TOUR_Join_RESPONSE, CCTourRoomJoinPlayerResponse.CreateBuilder().SetStatus(Ok())
                            .SetPlayer(TourPlayer(tour, tour.m_Rooms[next + i, k], next + i, 0)).Build());
                    }
                }
                tour.m_Turn++;
            }
            SendTourState(s, tour);
            if (p.m_Tour == tour && p.m_Match == null)
            {
                // the next round: the player's new room and its opponent
                StartMatch(s, tour.m_ContestType, null);
            }
        }

        private static CCTourPlayerState TourPlayer(Tour tour, int seat, int room, int inRoomState)
        {
            Player who = tour.m_Seats[seat];
            int no = tour.m_Rooms[room, 0] == seat ? 0 : 1;
            return CCTourPlayerState.CreateBuilder().SetUserId(who.m_Id).SetUserName(who.m_Name).SetRoomNum(room)
                .SetInRoomState(inRoomState).SetUserIcon(who.m_IconId).SetIsAi(who.m_IsAi).SetInRoomNo(no)
                .SetCamp(0).SetLeftBallCount(7).SetPlayId(no).Build();
        }

        /// <summary>
        /// Code 220: every seat with its room; 0 playing, 1 won, 2 lost, 3 waiting.
        /// </summary>
        private static void SendTourState(Session s, Tour tour)
        {
            CCTourRoomStateResponse.Builder b = CCTourRoomStateResponse.CreateBuilder().SetStatus(Ok()).SetTransactionId(s.m_TransactionId);
            for (int r = 0; r < 7; r++)
            {
                for (int k = 0; k < 2; k++)
                {
                    int seat = tour.m_Rooms[r, k];
                    if (seat < 0) continue;
                    int state = tour.m_Winners[r] < 0 ? 0 : (tour.m_Winners[r] == seat ? 1 : 2);
                    b.AddTourPlayerStates(TourPlayer(tour, seat, r, state));
                }
            }
            s.Send(ApiCode.API_TOUR_STATE_RESPONSE, b.Build());
        }
    }
}
