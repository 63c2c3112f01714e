// Stand-in for the game's server: two people in one game, the search that pairs them, and each one's play passed on to the other.
using System.Collections.Generic;
using System.Threading;
using com.zenradex.proto;
using Google.ProtocolBuffers;
using RenvoRa;

namespace GameServer
{
    public static partial class Handlers
    {
        // How long a search waits for another person in the same room before a computer player is given.
        private const int SEARCH_WAIT = 3000;
        // mode -> the connection searching in it
        private static Dictionary<int, Session> g_Searching = new Dictionary<int, Session>();

        /// <summary>
        /// The connection of the person on the other side of the player's game; null against a computer
        /// player or once that person has left the game.
        /// </summary>
        private static Session Opponent(Player p)
        {
            Match m = p.m_Match;
            if (m == null || m.m_Other == null || m.m_Ai.m_Match != m.m_Other)
            {
                return null;
            }
            return m.m_Ai.m_Session;
        }

        /// <summary>
        /// One game for two people: the first side's game is made, then the second's from it.
        /// </summary>
        private static void Pair(Session a, Session b, int contestType)
        {
            StartMatch(a, contestType, b.m_Player);
            Match first = a.m_Player.m_Match;
            StartMatch(b, contestType, first != null ? a.m_Player : null, first);
        }

        /// <summary>
        /// A match request: two people searching the same room meet; one alone gets a computer player.
        /// The tournament is played against computer players.
        /// </summary>
        private static void SearchMatch(Session s, int contestType)
        {
            Session other;
            if (contestType >= 200)
            {
                StartMatch(s, contestType, null);
                return;
            }
            if (g_Searching.TryGetValue(contestType, out other))
            {
                if (other == s)
                {
                    return;
                }
                g_Searching.Remove(contestType);
                if (other.m_Open && other.m_Player.m_Session == other)
                {
                    Pair(other, s, contestType);
                    return;
                }
            }
            g_Searching[contestType] = s;
            Timer timer = null;
            timer = new Timer(_ =>
            {
                lock (Server.g_Lock)
                {
                    timer.Dispose();
                    if (g_Searching.TryGetValue(contestType, out other) && other == s)
                    {
                        g_Searching.Remove(contestType);
                        if (s.m_Open) StartMatch(s, contestType, null);
                    }
                }
            }, null, SEARCH_WAIT, Timeout.Infinite);
        }

        private static void StopSearch(Session s)
        {
            foreach (KeyValuePair<int, Session> search in new List<KeyValuePair<int, Session>>(g_Searching))
            {
                if (search.Value == s) g_Searching.Remove(search.Key);
            }
        }

        /// <summary>
        /// Live input (103) and chat (118) go on to the other person as they came.
        /// </summary>
        private static void Relay(Session s, int code, IMessageLite message)
        {
            Session other = Opponent(s.m_Player);
            if (other != null)
            {
                other.Send(code, message);
            }
        }

        /// <summary>
        /// Groups are told from the receiver's side: 2 gives it the solids, 3 the stripes.
        /// </summary>
        private static int FlipCamp(int camp)
        {
            return camp == 2 ? 3 : camp == 3 ? 2 : camp;
        }

        /// <summary>
        /// A person asks the person of the game just played for another (107 to that one); when both
        /// have asked, it starts. False when that person is not there to ask.
        /// </summary>
        private static bool Rematch(Session s, Player oppo, int contestType)
        {
            Player p = s.m_Player;
            if (oppo == null || oppo.m_IsAi || !oppo.Online || oppo.m_Match != null || p.m_LastContestType != contestType || oppo.m_LastContestType != contestType)
            {
                return false;
            }
            if (p.m_Challenges.Remove(oppo.m_Id))
            {
                Pair(oppo.m_Session, s, contestType);
                return true;
            }
            oppo.m_Challenges[p.m_Id] = contestType;
            oppo.m_Session.Send(ApiCode.API_REMATCH_RESPONSE, CCReMatchResponse.CreateBuilder().SetStatus(Ok()).SetOppoId(p.m_Id).Build());
            return true;
        }

        /// <summary>
        /// The answer to a rematch asked by the other person: accepted, the game starts for both; refused,
        /// the asker is told (108).
        /// </summary>
        private static void AcceptRematch(Session s, CCFriendMatchResponse answer)
        {
            Player p = s.m_Player;
            Player oppo = Server.Find(answer.FriendId);
            int asked;
            if (answer.Result != 0) p.m_LastContestType = -1;
            if (oppo == null || !p.m_Challenges.TryGetValue(oppo.m_Id, out asked) || !oppo.Online)
            {
                return;
            }
            p.m_Challenges.Remove(oppo.m_Id);
            if (answer.Result == 0 && oppo.m_Match == null)
            {
                Pair(oppo.m_Session, s, asked);
            }
            else
            {
                oppo.m_Session.Send(ApiCode.API_ACCEPT_RESPONSE, CCFriendMatchResponse.CreateBuilder().SetResult(1).SetFriendId(p.m_Id).SetContestType(asked).Build());
            }
        }
    }
}
