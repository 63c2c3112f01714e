// Stand-in for the game's server: the players it keeps in memory and the data tables it prices with.
using System;
using System.Collections.Generic;
using System.IO;
using com.zenradex.proto;

namespace GameServer
{
    /// <summary>
    /// Rows of a data table of the client (Resources/Datas/NAME), the same files the client loads: the
    /// first line whose cells start with "m_" or "id" names the columns, the rows follow it.
    /// </summary>
    public class Table
    {
        private static Dictionary<string, Table> g_Tables = new Dictionary<string, Table>();
        public List<Dictionary<string, string>> m_Rows = new List<Dictionary<string, string>>();

        public static Table Get(string name)
        {
            lock (g_Tables)
            {
                Table table;
                if (!g_Tables.TryGetValue(name, out table))
                {
                    table = new Table();
                    table.Load(name);
                    g_Tables[name] = table;
                }
                return table;
            }
        }

        private void Load(string name)
        {
            string dir = Path.Combine(AppContext.BaseDirectory, "Resources", "Datas");
            string path = null;
            foreach (string ext in new string[] { ".txt", ".csv", ".bytes", "" })
            {
                if (File.Exists(Path.Combine(dir, name + ext)))
                {
                    path = Path.Combine(dir, name + ext);
                    break;
                }
            }
            if (path == null)
            {
                return;
            }
            string[] lines = File.ReadAllText(path).Replace("\r", "").Split('\n');
            string[] head = null;
            foreach (string line in lines)
            {
                string[] cells = line.Split(',');
                if (head == null)
                {
                    if (cells[0].StartsWith("m_") || cells[0].ToLower() == "id")
                    {
                        head = cells;
                    }
                    continue;
                }
                if (line.Trim().Length == 0)
                {
                    break;
                }
                Dictionary<string, string> row = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                for (int i = 0; i < head.Length && i < cells.Length; i++)
                {
                    row[head[i].Trim()] = cells[i].Trim();
                }
                m_Rows.Add(row);
            }
        }

        public static int Int(Dictionary<string, string> row, string column, int def = 0)
        {
            string value;
            double d;
            if (row != null && row.TryGetValue(column, out value) && double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d))
            {
                return (int)d;
            }
            return def;
        }

        /// <summary>
        /// The row whose m_Id (any case) is id, or null.
        /// </summary>
        public Dictionary<string, string> Find(int id)
        {
            foreach (Dictionary<string, string> row in m_Rows)
            {
                if (Int(row, "m_Id", int.MinValue) == id || Int(row, "id", int.MinValue) == id)
                {
                    return row;
                }
            }
            return null;
        }
    }

    public class Cue
    {
        public int m_Id;
        public int m_Lv;
        public int m_UseTimes;
        public int m_WinTimes;
        public int m_LeftUseTimes;
        public bool m_AutoCharge;
    }

    public class Mail
    {
        public long m_Time;
        public string m_SenderId;
        public string m_SenderName;
        public string m_Subject;
        public string m_Content;
        public int m_Type;
        public int m_SubType;
        public string m_Attachment = "";
        public int m_State;
    }

    public class ChatLine
    {
        public long m_Time;
        public string m_Content;
        public int m_Flag;
    }

    /// <summary>
    /// A task, achievement or activity target: its progress, whether it is done and rewarded.
    /// </summary>
    public class Progress
    {
        public int m_Num;
        public int m_State;
        public int m_DoneTimes;
        public bool m_Rewarded;
        public long m_UpdateTime;
    }

    public class Player
    {
        public const long START_COIN = 5000;
        public const long START_GEM = 20;

        public string m_Id;
        public string m_Name;
        public string m_Token;
        public bool m_IsAi;
        public long m_Coin = START_COIN;
        public long m_Gem = START_GEM;
        public long m_Exp;
        public long m_FragCoin;
        public int m_Region;
        public int m_IconId;
        public int m_IconFrameId;
        public int m_LeagueLv = 1;
        public string m_FacebookId = "";
        public bool m_FacebookRewarded;
        public long m_LoginTime;
        public long m_LogoutTime;

        public int m_CueId = 1;
        public int m_TableId = 1;
        public Dictionary<int, Cue> m_Cues = new Dictionary<int, Cue>();
        public List<int> m_Tables = new List<int>();
        public Dictionary<int, int> m_Boxes = new Dictionary<int, int>();
        public Dictionary<int, int> m_Fragments = new Dictionary<int, int>();
        public List<int> m_IconIds = new List<int>();
        public List<int> m_IconFrameIds = new List<int>();
        public int m_FreeSpinTimes;
        public bool m_FreeSlot;
        public int m_FestivalSpinTimes;
        public int m_Medal;
        // the last spin's win, which a booster (bet, in percent) may raise until it is collected
        public int m_SpinBet = 100;
        public CCItem m_SpinItem;
        public int m_SpinId;
        public bool m_SpinCollected = true;
        public int m_PlayFreeSpinTimes;
        public int m_PlayPaySpinTimes;
        public int m_PlayFestivalSpinTimes;

        // index 0 is 8-ball, 1 is 9-ball
        public int[] m_Win = new int[2];
        public int[] m_Lose = new int[2];
        public int[] m_Streak = new int[2];
        public int[] m_MaxStreak = new int[2];
        public int[] m_TourWin = new int[2];
        public int[] m_BallsPot = new int[2];
        public long m_TotalWinCoin;

        // the week (Server.WeekId) the winnings are of, whether a game was played in it; -1 last week: no game
        public int m_WeekId = Server.WeekId();
        public bool m_WeekPlayed;
        public long m_WeeklyWinnings;
        public long m_LastWeeklyWinnings = -1;
        public int m_PrizedState;
        public long m_FreeCoinsEndTime;
        // the day (0-6) of the daily bonus opened last, and the date (days since 1970) it was opened
        public int m_DailyBonusDay;
        public long m_LastDailyBonusDay;
        public long m_LastEnergyDay;
        public List<int> m_DailyBonusStates = new List<int>();
        public long m_LimitedTimeRestartTime;
        public int m_WatchVideoTimes;
        // the piggy bank: its level (Piggy table's m_Level) and the coins in it; its break is a store purchase
        public int m_PiggyLv = 1;
        public long m_PiggyCoin;

        public Dictionary<int, Progress> m_Achievements = new Dictionary<int, Progress>();
        // activity id -> target id -> progress
        public Dictionary<int, Dictionary<int, Progress>> m_Activities = new Dictionary<int, Dictionary<int, Progress>>();
        // activity id -> goods (letters, tokens) id -> count
        public Dictionary<int, Dictionary<int, long>> m_Goods = new Dictionary<int, Dictionary<int, long>>();
        public Dictionary<int, int> m_Exchanges = new Dictionary<int, int>();
        public int m_RefreshTimes;
        public int m_HamperStep;
        public int m_HamperResets;
        public List<CCHamperItem> m_Hamper = new List<CCHamperItem>();
        public List<CCFestivalActivityData> m_Festivals = new List<CCFestivalActivityData>();

        public List<Mail> m_Mails = new List<Mail>();
        public Dictionary<string, long> m_Friends = new Dictionary<string, long>();
        public Dictionary<string, long> m_FriendAddRequests = new Dictionary<string, long>();
        public Dictionary<string, long> m_GiftSent = new Dictionary<string, long>();
        // friend id -> mode of a challenge from that friend not answered yet
        public Dictionary<string, int> m_Challenges = new Dictionary<string, int>();
        // friend id -> mode of the player's challenge that friend accepted, waiting for the player's go
        public Dictionary<string, int> m_Accepted = new Dictionary<string, int>();
        public Dictionary<string, List<ChatLine>> m_Chats = new Dictionary<string, List<ChatLine>>();

        public Match m_Match;
        public Tour m_Tour;
        public int m_LastContestType = -1;
        public CCWinResponse m_LastWin;
        public int m_WinsToday;
        public long m_WinsDay;
        public Session m_Session;

        public Player(string id)
        {
            m_Id = id;
            m_Name = "Guest" + id.Substring(Math.Max(0, id.Length - 4));
            m_Token = Guid.NewGuid().ToString("N");
            // What costs nothing is had from the start: standard cues (type 1000), tables and avatars priced 0.
            foreach (Dictionary<string, string> row in Table.Get("Cue").m_Rows)
            {
                if (Table.Int(row, "m_Price") == 0 && Table.Int(row, "m_Type") == 1000) AddItem(10, Table.Int(row, "m_Id"), 1);
            }
            foreach (Dictionary<string, string> row in Table.Get("Table").m_Rows)
            {
                if (Table.Int(row, "m_Price") == 0) AddItem(11, Table.Int(row, "m_Id"), 1);
            }
            foreach (Dictionary<string, string> row in Table.Get("AvatarIcon").m_Rows)
            {
                if (Table.Int(row, "m_Price") == 0) AddItem(14, Table.Int(row, "m_Id"), 1);
            }
            AddItem(10, 1, 1);
            AddItem(11, 1, 1);
            AddItem(14, 0, 1);
            m_IconFrameIds.Add(0);
            m_FreeCoinsEndTime = Server.Now();
        }

        /// <summary>
        /// A new week moves the week's winnings to last week and opens last week's prize.
        /// </summary>
        public void TurnWeek()
        {
            if (m_WeekId == Server.WeekId())
            {
                return;
            }
            m_LastWeeklyWinnings = m_WeekPlayed && m_WeekId == Server.WeekId() - 1 ? m_WeeklyWinnings : -1;
            m_WeeklyWinnings = 0;
            m_WeekPlayed = false;
            m_PrizedState = 0;
            m_WeekId = Server.WeekId();
        }

        public bool Online
        {
            get { return m_Session != null && m_Session.m_Open; }
        }

        /// <summary>
        /// The level as the client takes it: 0-based, the number of Exp table rows (m_Value exp each) that
        /// the total exp has passed; 1000 exp a level without the table.
        /// </summary>
        public int Lv
        {
            get
            {
                Table exp = Table.Get("Exp");
                if (exp.m_Rows.Count == 0)
                {
                    return (int)(m_Exp / 1000);
                }
                long left = m_Exp;
                int lv = 0;
                foreach (Dictionary<string, string> row in exp.m_Rows)
                {
                    int need = Table.Int(row, "m_Value");
                    if (need <= 0 || left < need)
                    {
                        break;
                    }
                    left -= need;
                    lv++;
                }
                return Math.Min(lv, exp.m_Rows.Count - 1);
            }
        }

        /// <summary>
        /// The piggy bank's share of an entry fee paid: the level's m_EntryFeeP of it, up to m_EntryFeeMax, while
        /// the bank holds less than the level's limit (m_Item); returns the coins it took.
        /// </summary>
        public long AddPiggy(long fee)
        {
            Dictionary<string, string> row = Table.Get("Piggy").m_Rows.Find(r => Table.Int(r, "m_Level") == m_PiggyLv);
            if (row == null)
            {
                return 0;
            }
            long share = Math.Min((long)(fee * double.Parse(row["m_EntryFeeP"], System.Globalization.CultureInfo.InvariantCulture)), Table.Int(row, "m_EntryFeeMax"));
            long added = Math.Max(0, Math.Min(share, Handlers.ParseItems(row["m_Item"])[0].Num - m_PiggyCoin));
            m_PiggyCoin += added;
            return added;
        }

        /// <summary>
        /// Adds one item of a reward or purchase (CCItem types: 0 coins, 1 gems, 3 free spins, 10 cue,
        /// 11 table, 12 box, 13 cue piece, 14 avatar).
        /// </summary>
        public void AddItem(int type, int id, long num)
        {
            switch (type)
            {
                case 0: m_Coin += num; break;
                case 1: case 6: m_Gem += num; break;
                case 2: m_FragCoin += num; break;
                case 3: m_FreeSpinTimes += (int)num; break;
                case 10:
                    if (!m_Cues.ContainsKey(id))
                    {
                        m_Cues[id] = new Cue() { m_Id = id, m_LeftUseTimes = Table.Int(Table.Get("Cue").Find(id), "m_Durability", 50) };
                    }
                    break;
                case 11:
                    if (!m_Tables.Contains(id))
                    {
                        m_Tables.Add(id);
                    }
                    break;
                case 12: Add(m_Boxes, id, (int)Math.Max(1, num)); break;
                case 13: case 8: Add(m_Fragments, id, (int)num); break;
                case 14:
                    if (!m_IconIds.Contains(id))
                    {
                        m_IconIds.Add(id);
                    }
                    break;
                case 15: Add(m_Boxes, id, (int)Math.Max(1, num)); break;
            }
        }

        public bool Owns(int type, int id)
        {
            switch (type)
            {
                case 10: return m_Cues.ContainsKey(id);
                case 11: return m_Tables.Contains(id);
                case 14: return m_IconIds.Contains(id);
            }
            return false;
        }

        /// <summary>
        /// Takes a price: type 0 coins, 1 gems, 4 cue pieces (of fragment fragmentId). Returns the BuyItemResult.
        /// </summary>
        public int Pay(int priceType, long price, int fragmentId = 0)
        {
            switch (priceType)
            {
                case 0:
                    if (m_Coin < price) return Result.OPERATION_LACK_CHIP;
                    m_Coin -= price;
                    return 0;
                case 1:
                    if (m_Gem < price) return Result.OPERATION_LACK_GOLD;
                    m_Gem -= price;
                    return 0;
                case 4:
                    int have;
                    m_Fragments.TryGetValue(fragmentId, out have);
                    if (have < price) return Result.OPERATION_REQUEST_INVALID;
                    m_Fragments[fragmentId] = have - (int)price;
                    return 0;
            }
            return Result.OPERATION_NOT_SELL;
        }

        public static void Add(Dictionary<int, int> dict, int key, int num)
        {
            int have;
            dict.TryGetValue(key, out have);
            dict[key] = have + num;
        }

        /// <summary>
        /// Activity goods are kept by type and id together.
        /// </summary>
        public static int GoodsKey(int type, int id)
        {
            return type * 1000 + id;
        }

        public static void AddGoods(Dictionary<int, long> goods, int type, int id, long num)
        {
            long have;
            goods.TryGetValue(GoodsKey(type, id), out have);
            goods[GoodsKey(type, id)] = have + num;
        }

        public Progress Activity(int activityId, int targetId)
        {
            Dictionary<int, Progress> targets;
            if (!m_Activities.TryGetValue(activityId, out targets))
            {
                targets = new Dictionary<int, Progress>();
                m_Activities[activityId] = targets;
            }
            Progress p;
            if (!targets.TryGetValue(targetId, out p))
            {
                p = new Progress();
                targets[targetId] = p;
            }
            return p;
        }

        public Dictionary<int, long> Goods(int activityId)
        {
            Dictionary<int, long> goods;
            if (!m_Goods.TryGetValue(activityId, out goods))
            {
                goods = new Dictionary<int, long>();
                m_Goods[activityId] = goods;
            }
            return goods;
        }

        public CCActivityGoods BuildGoods(int activityId)
        {
            CCActivityGoods.Builder b = CCActivityGoods.CreateBuilder();
            foreach (KeyValuePair<int, long> g in Goods(activityId))
            {
                b.AddItems(CCItem.CreateBuilder().SetType(g.Key / 1000).SetId(g.Key % 1000).SetNum((int)g.Value));
            }
            return b.Build();
        }

        public CCPlayer Build()
        {
            CCAssetData.Builder asset = CCAssetData.CreateBuilder()
                .SetCueId(m_CueId).SetTableId(m_TableId).SetIconId(m_IconId)
                .SetFreeSpinTimes(m_FreeSpinTimes).SetFestivalSpinTimes(m_FestivalSpinTimes).SetMedal(m_Medal);
            foreach (Cue cue in m_Cues.Values)
            {
                asset.AddCues(CCCueData.CreateBuilder().SetId(cue.m_Id).SetLv(cue.m_Lv).SetUseTimes(cue.m_UseTimes)
                    .SetWinTimes(cue.m_WinTimes).SetLeftUseTimes(cue.m_LeftUseTimes).SetAutoCharge(cue.m_AutoCharge).SetLeftUseTime(-1));
            }
            foreach (int id in m_Tables)
            {
                asset.AddTables(CCTableData.CreateBuilder().SetId(id).SetLeftUseTime(-1));
            }
            foreach (KeyValuePair<int, int> box in m_Boxes)
            {
                asset.AddBoxes(CCBoxData.CreateBuilder().SetId(box.Key).SetNum(box.Value));
            }
            foreach (KeyValuePair<int, int> frag in m_Fragments)
            {
                asset.AddFragments(CCFragmentData.CreateBuilder().SetId(frag.Key).SetNum(frag.Value));
            }
            asset.AddRangeIconIds(m_IconIds).AddRangeIconFrameIds(m_IconFrameIds);

            CCStatisData.Builder statis = CCStatisData.CreateBuilder()
                .SetWin8(m_Win[0]).SetLose8(m_Lose[0]).SetWinstreak8(m_Streak[0]).SetMaxWinstreak8(m_MaxStreak[0])
                .SetTourwin8(m_TourWin[0]).SetBallspot8(m_BallsPot[0])
                .SetWin9(m_Win[1]).SetLose9(m_Lose[1]).SetWinstreak9(m_Streak[1]).SetMaxWinstreak9(m_MaxStreak[1])
                .SetTourwin9(m_TourWin[1]).SetBallspot9(m_BallsPot[1]).SetTotalWincoin(m_TotalWinCoin);

            CCAchData.Builder ach = CCAchData.CreateBuilder();
            foreach (KeyValuePair<int, Progress> a in m_Achievements)
            {
                ach.AddItems(CCRecordItem.CreateBuilder().SetId(a.Key).SetNum(a.Value.m_Num).SetState(a.Value.m_State));
            }

            CCOtherData.Builder other = CCOtherData.CreateBuilder()
                .SetWeeklyWinnings(m_WeeklyWinnings).SetLastWeeklyWinnings(m_LastWeeklyWinnings).SetWeekId(Server.WeekId())
                .SetPrizedState(m_PrizedState).SetFreeCoinsEndTime(m_FreeCoinsEndTime)
                .SetDailyBounsDay(m_DailyBonusDay).AddRangeDailyBounsStates(m_DailyBonusStates)
                .SetLinkFacebookState(m_FacebookId.Length > 0).SetLinkFacebookRewarded(m_FacebookRewarded)
                .SetLimitedTimeRestartTime(m_LimitedTimeRestartTime).SetLimitedTimeRestartValid(m_LimitedTimeRestartTime <= Server.Now())
                .SetFreeSlot(m_FreeSlot).SetIp("127.0.0.1").SetWatchVideoTimes(m_WatchVideoTimes).SetSpinBet(m_SpinBet)
                .SetSpinBonusItemType(m_SpinCollected ? 2 : 1).SetSpinBonusItemSpinId(m_SpinId).SetPlayFreeSpinTimes(m_PlayFreeSpinTimes)
                .SetPlayPaySpinTimes(m_PlayPaySpinTimes).SetPlayFestivalSpinTimes(m_PlayFestivalSpinTimes)
                .SetLastPlaygameState(CCLastPlayGameState.CreateBuilder().SetState(1))
                .AddRangeFestivalActivityDatas(m_Festivals).SetPiggyLv(m_PiggyLv).SetPiggyCoin((int)m_PiggyCoin);

            return CCPlayer.CreateBuilder()
                .SetId(m_Id).SetName(m_Name).SetToken(m_Token).SetCoin(m_Coin).SetGem(m_Gem)
                .SetLv(Lv).SetExp(m_Exp).SetRegion(m_Region).SetLastLoginRegion(m_Region).SetLastLoginTime(m_LoginTime)
                .SetAssetData(asset).SetStatisData(statis).SetTaskData(CCTaskData.CreateBuilder().SetAchData(ach))
                .SetFaceBookId(m_FacebookId).SetLeagueLv(m_LeagueLv).SetOtherData(other).SetIconId(m_IconId)
                .SetUserType(m_IsAi ? 1 : 0).SetIconFrameId(m_IconFrameId).SetFragCoin(m_FragCoin)
                .Build();
        }

        public CCPlayerSimpleInfoItem BuildSimple()
        {
            return CCPlayerSimpleInfoItem.CreateBuilder().SetId(m_Id).SetName(m_Name).SetLv(Lv).SetThirdId(m_FacebookId)
                .SetIconId(m_IconId).SetUserType(m_IsAi ? 1 : 0).SetCoin(m_Coin).SetIconFrameId(m_IconFrameId).Build();
        }

        public CCPlayerState BuildState()
        {
            // the client's FriendStatus: 1 offline, 2 online, 3 in a game; computer players are always online
            int state = m_IsAi ? 2 : !Online ? 1 : (m_Match != null ? 3 : 2);
            return CCPlayerState.CreateBuilder().SetState(state).SetLastLoginTime(m_LoginTime)
                .SetLastLogoutTime(m_LogoutTime).SetStateUpdateTime(Server.Now()).SetName(m_Name).SetLv(Lv)
                .SetIconId(m_IconId).SetIconFrameId(m_IconFrameId).Build();
        }

        public CCWeekScoreItem BuildScore(bool lastWeek)
        {
            return CCWeekScoreItem.CreateBuilder().SetUserId(m_Id).SetName(m_Name).SetLv(Lv).SetRegion(m_Region)
                .SetWeeklyWinnings(lastWeek ? m_LastWeeklyWinnings : m_WeeklyWinnings).SetIconId(m_IconId)
                .SetIconFrameId(m_IconFrameId).SetThirdId(m_FacebookId).Build();
        }
    }
}
