// Stand-in for the game's server: purchases in coins or gems, boxes, cues, slots, rewards, promotions, rank and the player's settings.
using System;
using System.Collections.Generic;
using com.zenradex.proto;
using RenvoRa;

namespace GameServer
{
    public static partial class Handlers
    {
        // the client's DailyBounsStates
        private const int BOUNS_NOT_OPEN = 0;
        private const int BOUNS_NOT_GET = 1;
        private const int BOUNS_GETTED = 2;

        private static bool HandleShop(Session s, int api, byte[] body)
        {
            Player p = s.m_Player;
            // Most of these requests carry a CCItem: Type is the kind of operation, Id the item.
            CCItem item;
            switch (api)
            {
                case ApiCode.API_BUY_ITEM_REQUEST: BuyItem(s, CCBuyItemRequest.ParseFrom(body)); return true;
                case ApiCode.API_CHANGE_ICON_REQUEST:
                    item = CCItem.ParseFrom(body);
                    if (p.m_IconIds.Contains(item.Id)) p.m_IconId = item.Id;
                    SendUpdatePlayer(s, ApiCode.API_CHANGE_ICON_RESPONSE, p.m_IconId == item.Id);
                    return true;
                case ApiCode.API_CHANGE_CUE_REQUEST:
                    item = CCItem.ParseFrom(body);
                    if (p.m_Cues.ContainsKey(item.Id)) p.m_CueId = item.Id;
                    SendUpdatePlayer(s, ApiCode.API_CHANGE_CUE_RESPONSE, p.m_CueId == item.Id);
                    return true;
                case ApiCode.API_CHANGE_USER_NAME_REQUEST:
                    {
                        string name = CCPlayerSimpleInfoItem.ParseFrom(body).Name.Trim();
                        if (name.Length > 0) p.m_Name = name;
                        SendUpdatePlayer(s, ApiCode.API_CHANGE_USER_NAME_RESPONSE, p.m_Name == name);
                        return true;
                    }
                case ApiCode.API_CHANGE_TABLE_REQUEST:
                    item = CCItem.ParseFrom(body);
                    if (p.m_Tables.Contains(item.Id)) p.m_TableId = item.Id;
                    SendUpdatePlayer(s, ApiCode.API_CHANGE_TABLE_RESPONSE, p.m_TableId == item.Id);
                    return true;
                case ApiCode.API_COM_UPDATE_REQUEST:
                    {
                        // type 0 country (region), 1 avatar frame
                        item = CCItem.ParseFrom(body);
                        int result = Result.OPERATION_OK;
                        if (item.Type == 0) p.m_Region = item.Id;
                        else if (item.Type == 1 && p.m_IconFrameIds.Contains(item.Id)) p.m_IconFrameId = item.Id;
                        else result = Result.OPERATION_REQUEST_INVALID;
                        s.Send(ApiCode.API_COM_UPDATE_RESPONSE, CCComUpdateResponse.CreateBuilder().SetResult(result).Build());
                        return true;
                    }
                case ApiCode.API_UPDATE_IP_REQUEST:
                    return true;
                case ApiCode.API_SUPPORT_REQUEST:
                    {
                        // the mail to support: SenderName is the address, Subject and Content the text
                        CCMailItem mail = CCMailItem.ParseFrom(body);
                        Console.WriteLine("   support message from " + p.m_Id + " <" + mail.SenderName + ">: " + mail.Subject + " / " + mail.Content);
                        s.Send(ApiCode.API_SUPPORT_RESPONSE, CCSupportResponse.CreateBuilder().SetResult(mail.Content.Trim().Length > 0 ? 0 : Result.OPERATION_REQUEST_INVALID).Build());
                        return true;
                    }
                case ApiCode.API_OPEN_BOX_REQUEST: OpenBox(s, CCItem.ParseFrom(body).Id); return true;
                case ApiCode.API_COMPOSE_CUE_REQUEST: ComposeCue(s, CCItem.ParseFrom(body).Id); return true;
                case ApiCode.API_UPGRADE_CUE_REQUEST: UpgradeCue(s, CCItem.ParseFrom(body).Id); return true;
                case ApiCode.API_CUE_CHARGE_REQUEST: item = CCItem.ParseFrom(body); CueCharge(s, item.Id, item.Type); return true;
                case ApiCode.API_SPIN_REQUEST: Spin(s, CCSpinRequest.ParseFrom(body)); return true;
                case ApiCode.API_SPIN_CHANGE_BET_REQUEST:
                    {
                        CCSpinRequest request = CCSpinRequest.ParseFrom(body);
                        ChangeBet(s, request.Type, request.Bet);
                        return true;
                    }
                case ApiCode.API_SPIN_GET_BONUS_REQUEST: SpinBonus(s, CCSpinRequest.ParseFrom(body).Type); return true;
                case ApiCode.API_GET_REWARD_REQUEST: item = CCItem.ParseFrom(body); GetReward(s, item.Type, item.Id); return true;
                case ApiCode.API_RANK_REQUEST: SendRank(s); return true;
                case ApiCode.API_GET_WEEK_RANK_REWARD_REQUEST: WeekRankReward(s, CCItem.ParseFrom(body).Type); return true;
                case ApiCode.API_GET_ROOM_MGR_STATE_REQUEST: SendRoomStates(s); return true;
                case ApiCode.API_PROMOTION_REQUEST: SendPromotions(s); return true;
                case ApiCode.API_LIMITED_TIME_RESTART_REQUEST:
                    // the limited-time offer can be restarted once a day
                    if (p.m_LimitedTimeRestartTime <= Server.Now()) p.m_LimitedTimeRestartTime = Server.Now() + 86400000L;
                    return true;
                case ApiCode.API_FACEBOOK_LINK_REQUEST:
                    {
                        CCFacebookLinkRequest request = CCFacebookLinkRequest.ParseFrom(body);
                        int result = p.m_FacebookId.Length > 0 ? 1 : 0;
                        bool reward = false;
                        if (result == 0)
                        {
                            p.m_FacebookId = request.FacebookId;
                            if (!p.m_FacebookRewarded)
                            {
                                // linking the first time brings coins
                                p.m_FacebookRewarded = true;
                                p.m_Coin += 25;
                                reward = true;
                            }
                        }
                        s.Send(ApiCode.API_FACEBOOK_LINK_RESPONSE, CCFacebookLinkResponse.CreateBuilder().SetResult(result).SetPlayer(p.Build()).SetIsReward(reward).Build());
                        return true;
                    }
                case ApiCode.API_FACEBOOK_UNLINK_REQUEST:
                    {
                        CCFacebookUnlinkRequest request = CCFacebookUnlinkRequest.ParseFrom(body);
                        int result = p.m_FacebookId.Length == 0 ? 2 : p.m_FacebookId != request.FacebookId ? 3 : 0;
                        if (result == 0) p.m_FacebookId = "";
                        s.Send(ApiCode.API_FACEBOOK_UNLINK_RESPONSE, CCFacebookUnlinkResponse.CreateBuilder().SetResult(result).Build());
                        return true;
                    }
                case ApiCode.API_GET_PLAYER_DATA_REQUEST:
                    {
                        // Id, Name and UserType (the kind of query) of the wanted player
                        CCPlayerSimpleInfoItem request = CCPlayerSimpleInfoItem.ParseFrom(body);
                        Player other = Server.Find(request.Id);
                        CCGetPlayerDataResponse.Builder b = CCGetPlayerDataResponse.CreateBuilder().SetTransactionId(s.m_TransactionId).SetType(request.UserType);
                        if (other == null) b.SetStatus(Error("no such player")).SetName(request.Name);
                        else b.SetStatus(Ok()).SetPlayer(other.Build()).SetName(other.m_Name);
                        s.Send(ApiCode.API_GET_PLAYER_DATA_RESPONSE, b.Build());
                        return true;
                    }
                case ApiCode.API_CHECK_ACCOUNT_FREEZE_REQUEST:
                    s.Send(ApiCode.API_CHECK_ACCOUNT_FREEZE_RESPONSE, CCContestRecords.CreateBuilder()
                        .SetContestTimes(p.m_Win[0] + p.m_Win[1] + p.m_Lose[0] + p.m_Lose[1]).SetFreezeTimes(0).SetWarningTimes(0).Build());
                    return true;
            }
            return false;
        }

        private static void SendUpdatePlayer(Session s, int code, bool ok)
        {
            s.Send(code, CCUpdatePlayerResponse.CreateBuilder().SetStatus(ok ? Ok() : Error("not owned")).SetType(code - 100).SetPlayer(s.m_Player.Build()).Build());
        }

        /// <summary>
        /// The price of an item sold for coins or gems, from the client's data tables (price type 0 coins,
        /// 1 gems); without a table row the item is not sold.
        /// </summary>
        private static bool Price(int type, int id, out int priceType, out int price)
        {
            string table = type == 10 ? "Cue" : type == 11 ? "Table" : type == 12 ? "Box" : type == 14 ? "AvatarIcon" : null;
            priceType = 0;
            price = 0;
            if (table == null)
            {
                return false;
            }
            Dictionary<string, string> row = Table.Get(table).Find(id);
            if (row == null)
            {
                if (Table.Get(table).m_Rows.Count > 0 || id < 0)
                {
                    return false;
                }
                // No table shipped: a price that grows with the id, in coins.
                price = 500 * (1 + id % 20);
                return true;
            }
            priceType = Table.Int(row, "m_PriceType");
            price = Table.Int(row, "m_Price");
            return price > 0;
        }

        private static void BuyItem(Session s, CCBuyItemRequest request)
        {
            Player p = s.m_Player;
            CCBuyItemResponse.Builder b = CCBuyItemResponse.CreateBuilder().SetType(request.Type).SetId(request.Id)
                .SetNum(request.Num).SetProductId(request.ProductId);
            int result;
            int priceType, price;
            int num = Math.Max(1, request.Num);
            if (request.Type == 0 || request.Type == 1 || request.Type == 16 || request.Type == 100 || request.Type == 200)
            {
                // Coins, gems, packs and offers are store (real-money) products: the store purchase is
                // never confirmed here, so nothing is granted.
                result = Result.OPERATION_NOT_SELL;
            }
            else if (p.Owns(request.Type, request.Id))
            {
                result = Result.OPERATION_HAS_EXIST;
            }
            else if (!Price(request.Type, request.Id, out priceType, out price))
            {
                result = Result.OPERATION_REQUEST_INVALID;
            }
            else
            {
                result = p.Pay(priceType, (long)price * num, FragmentOf(request.Id));
                if (result == Result.OPERATION_OK)
                {
                    p.AddItem(request.Type, request.Id, num);
                    b.AddItems(CCItem.CreateBuilder().SetType(request.Type).SetId(request.Id).SetNum(num));
                    b.AddItems(CCItem.CreateBuilder().SetType(priceType).SetId(0).SetNum(-price * num));
                    if (request.Type == 11)
                    {
                        // a table bought gives the coins its shop row shows (TableItem), kept by the client as Num
                        p.AddItem(0, 0, 5000);
                        b.SetNum(5000).AddItems(CCItem.CreateBuilder().SetType(0).SetId(0).SetNum(5000));
                    }
                }
            }
            s.Send(ApiCode.API_BUY_ITEM_RESPONSE, b.SetResult(result).SetPlayer(p.Build()).Build());
        }

        /// <summary>
        /// Opening a box spends one and gives coins between its m_MinChips and m_MaxChips, plus sometimes a cue
        /// piece (or a cue).
        /// </summary>
        private static void OpenBox(Session s, int boxId)
        {
            Player p = s.m_Player;
            CCOpenBoxResponse.Builder b = CCOpenBoxResponse.CreateBuilder().SetBoxId(boxId);
            int have;
            p.m_Boxes.TryGetValue(boxId, out have);
            if (have <= 0)
            {
                s.Send(ApiCode.API_OPEN_BOX_RESPONSE, b.SetResult(Result.OPERATION_REQUEST_INVALID)
                    .SetItem(CCItem.CreateBuilder().SetType(0).SetId(0).SetNum(0)).SetPlayer(p.Build()).Build());
                return;
            }
            if (have == 1) p.m_Boxes.Remove(boxId);
            else p.m_Boxes[boxId] = have - 1;
            Dictionary<string, string> row = Table.Get("Box").Find(boxId);
            int min = Table.Int(row, "m_MinChips", 200 * (1 + boxId % 10));
            int max = Math.Max(min, Table.Int(row, "m_MaxChips", min * 3));
            int coins = Server.g_Random.Next(min, max + 1);
            p.m_Coin += coins;
            CCItem coinItem = CCItem.CreateBuilder().SetType(0).SetId(0).SetNum(coins).Build();
            b.AddItems(coinItem);
            // pieces (fragments) of a cue the player does not have yet; once all are owned, the Fragment row's
            // m_instead* item in place of a piece
            List<int> cues = CueIds();
            cues.RemoveAll(id => FragmentOf(id) < 0);
            List<int> notOwned = cues.FindAll(id => !p.m_Cues.ContainsKey(id));
            CCItem main = coinItem;
            int result = Result.OPERATION_OK;
            if (notOwned.Count > 0)
            {
                int fragmentId = FragmentOf(notOwned[Server.g_Random.Next(notOwned.Count)]);
                int pieces = 1 + Server.g_Random.Next(3);
                p.AddItem(13, fragmentId, pieces);
                main = CCItem.CreateBuilder().SetType(13).SetId(fragmentId).SetNum(pieces).Build();
                b.AddItems(main);
            }
            else if (cues.Count > 0)
            {
                int fragmentId = FragmentOf(cues[Server.g_Random.Next(cues.Count)]);
                Dictionary<string, string> fragment = Table.Get("Fragment").Find(fragmentId);
                int insteadMin = Table.Int(fragment, "m_insteadMin");
                int instead = Server.g_Random.Next(insteadMin, Math.Max(insteadMin, Table.Int(fragment, "m_insteadMax")) + 1);
                int insteadType = Table.Int(fragment, "m_insteadType");
                p.AddItem(insteadType, 0, instead);
                main = CCItem.CreateBuilder().SetType(insteadType).SetId(fragmentId).SetNum(instead).Build();
                result = (int)OpenBoxResult.OPERATION_FRAGMENT_INSTEAD;
                b.AddItems(main);
            }
            s.Send(ApiCode.API_OPEN_BOX_RESPONSE, b.SetResult(result).SetItem(main).SetPlayer(p.Build()).Build());
        }

        private static List<int> CueIds()
        {
            List<int> ids = new List<int>();
            foreach (Dictionary<string, string> row in Table.Get("Cue").m_Rows)
            {
                ids.Add(Table.Int(row, "m_Id"));
            }
            if (ids.Count == 0)
            {
                for (int i = 1; i <= 20; i++) ids.Add(i);
            }
            return ids;
        }

        /// <summary>
        /// The fragment id of a cue (the Fragment row whose m_CueId it is), -1 if it has none; without the
        /// table the cue's own id.
        /// </summary>
        private static int FragmentOf(int cueId)
        {
            Table fragments = Table.Get("Fragment");
            foreach (Dictionary<string, string> row in fragments.m_Rows)
            {
                if (Table.Int(row, "m_CueId", -1) == cueId) return Table.Int(row, "m_Id");
            }
            return fragments.m_Rows.Count > 0 ? -1 : cueId;
        }

        /// <summary>
        /// A cue is composed of 4 of its fragments, as the client counts them.
        /// </summary>
        private static void ComposeCue(Session s, int cueId)
        {
            Player p = s.m_Player;
            int result;
            if (p.m_Cues.ContainsKey(cueId) || FragmentOf(cueId) < 0) result = Result.OPERATION_REQUEST_INVALID;
            else
            {
                result = p.Pay(4, 4, FragmentOf(cueId)) == 0 ? Result.OPERATION_OK : Result.OPERATION_FAILD;
                if (result == Result.OPERATION_OK) p.AddItem(10, cueId, 1);
            }
            s.Send(ApiCode.API_COMPOSE_CUE_RESPONSE, CCComposeCueResponse.CreateBuilder().SetResult(result).SetCueId(cueId).Build());
        }

        /// <summary>
        /// One cue level costs the row's upgrade cost for the level, in cue pieces.
        /// </summary>
        private static void UpgradeCue(Session s, int cueId)
        {
            Player p = s.m_Player;
            Cue cue;
            int result = Result.OPERATION_REQUEST_INVALID;
            if (p.m_Cues.TryGetValue(cueId, out cue))
            {
                Dictionary<string, string> row = Table.Get("Cue").Find(cueId);
                int maxLv = Table.Int(row, "m_MaxLv", 5);
                int cost = row == null ? -1 : new CueData() { UpgradeCostItems = PeldeRia.GameItem.CostItem.ConvertItems(row["m_UpgradeCosts"]) }.GetUpgradeCost(cue.m_Lv);
                if (cue.m_Lv < maxLv && cost >= 0)
                {
                    result = p.m_FragCoin >= cost ? Result.OPERATION_OK : Result.OPERATION_FAILD;
                    if (result == Result.OPERATION_OK) { p.m_FragCoin -= cost; cue.m_Lv++; }
                }
            }
            s.Send(ApiCode.API_UPGRADE_CUE_RESPONSE, CCUpgradeCueResponse.CreateBuilder().SetResult(result).SetPlayer(p.Build()).Build());
        }

        /// <summary>
        /// Operate type 0 charges a worn cue (full uses again, for coins: its m_Charge), 1 and 2 turn automatic
        /// charging on and off.
        /// </summary>
        private static void CueCharge(Session s, int cueId, int operateType)
        {
            Player p = s.m_Player;
            Cue cue;
            int result = Result.OPERATION_REQUEST_INVALID;
            if (p.m_Cues.TryGetValue(cueId, out cue))
            {
                if (operateType == 0)
                {
                    Dictionary<string, string> row = Table.Get("Cue").Find(cueId);
                    int durability = Table.Int(row, "m_Durability", 50);
                    int cost = Table.Int(row, "m_Charge", 100);
                    result = cue.m_LeftUseTimes >= durability ? Result.OPERATION_FAILD : p.Pay(0, cost) == 0 ? Result.OPERATION_OK : Result.OPERATION_FAILD;
                    if (result == Result.OPERATION_OK) cue.m_LeftUseTimes = durability;
                }
                else
                {
                    cue.m_AutoCharge = operateType == 1;
                    result = Result.OPERATION_OK;
                }
            }
            s.Send(ApiCode.API_CUE_CHARGE_RESPONSE, CCCueChargeResponse.CreateBuilder().SetOperateType(operateType).SetResult(result).Build());
        }

        /// <summary>
        /// The wheel of a slot type (1 free, 2 paid, 3 festival): the rows of its table, or 20 cells of coins
        /// and gems without one. Each cell is (item type, id, num, weight).
        /// </summary>
        private static List<int[]> Wheel(int type)
        {
            Table table = Table.Get(type == 2 ? "SlotPay" : type == 3 ? "SlotFestival" : "Slot");
            List<int[]> cells = new List<int[]>();
            foreach (Dictionary<string, string> row in table.m_Rows)
            {
                double weight;
                double.TryParse(row.ContainsKey("m_Probability") ? row["m_Probability"] : "1", System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out weight);
                cells.Add(new int[] { Table.Int(row, "m_Type"), Table.Int(row, "m_SubId"), Table.Int(row, "m_Num"), Math.Max(1, (int)(weight * 100)) });
            }
            if (cells.Count == 0)
            {
                for (int i = 0; i < 20; i++)
                {
                    bool gem = i % 5 == 4;
                    cells.Add(new int[] { gem ? 1 : 0, 0, gem ? (type == 2 ? 10 : 2) * (1 + i / 5) : (type == 2 ? 500 : 100) * (1 + i % 5), gem ? 2 : 10 - i % 5 });
                }
            }
            return cells;
        }

        private static int Draw(List<int[]> cells)
        {
            int total = 0;
            foreach (int[] c in cells) total += c[3];
            int pick = Server.g_Random.Next(total);
            for (int i = 0; i < cells.Count; i++)
            {
                pick -= cells[i][3];
                if (pick < 0) return i;
            }
            return cells.Count - 1;
        }

        private static void Spin(Session s, CCSpinRequest request)
        {
            Player p = s.m_Player;
            int type = request.Type == 0 ? 1 : request.Type;
            CCSpinResponse.Builder b = CCSpinResponse.CreateBuilder().SetType(type);
            int result = Result.OPERATION_OK;
            // a free spin uses the day's free slot or a free turn, a paid one the paid slot's price of 20 gems, a festival one a festival turn
            if (type == 1)
            {
                if (p.m_FreeSlot) { p.m_FreeSlot = false; p.m_PlayFreeSpinTimes++; }
                else if (p.m_FreeSpinTimes > 0) { p.m_FreeSpinTimes--; p.m_PlayFreeSpinTimes++; }
                else result = Result.OPERATION_FAILD;
            }
            else if (type == 2)
            {
                if (p.m_Gem >= 20) { p.m_Gem -= 20; p.m_PlayPaySpinTimes++; }
                else result = Result.OPERATION_FAILD;
            }
            else if (type == 3)
            {
                if (p.m_FestivalSpinTimes > 0) { p.m_FestivalSpinTimes--; p.m_PlayFestivalSpinTimes++; }
                else result = Result.OPERATION_FAILD;
            }
            else
            {
                result = Result.OPERATION_REQUEST_INVALID;
            }
            if (result != Result.OPERATION_OK)
            {
                s.Send(ApiCode.API_SPIN_RESPONSE, b.SetResult(result).SetId(-1).Build());
                return;
            }
            List<int[]> cells = Wheel(type);
            int id = Draw(cells);
            int[] cell = cells[id];
            p.AddItem(cell[0], cell[1], cell[2]);
            p.m_SpinItem = CCItem.CreateBuilder().SetType(cell[0]).SetId(cell[1]).SetNum(cell[2]).Build();
            p.m_SpinId = id;
            p.m_SpinBet = 100;
            p.m_SpinCollected = false;
            Count(p, "ACT_VN_SPIN", 1);
            s.Send(ApiCode.API_SPIN_RESPONSE, b.SetResult(Result.OPERATION_OK).SetId(id).SetItem(p.m_SpinItem).SetPlayer(p.Build()).Build());
        }

        /// <summary>
        /// A booster step (bet is the step, the ChangeBet row) on the last spin's win: it costs the row's price
        /// and draws a multiplier from m_Bet1-5 with the chances m_BetPro1-5; Bet answers it in percent.
        /// </summary>
        private static void ChangeBet(Session s, int type, int step)
        {
            Player p = s.m_Player;
            Dictionary<string, string> row = Table.Get("ChangeBet").Find(step);
            int result;
            if (p.m_SpinCollected || (row == null && Table.Get("ChangeBet").m_Rows.Count > 0))
            {
                result = Result.OPERATION_REQUEST_INVALID;
            }
            else
            {
                result = p.Pay(Table.Int(row, "m_PriceType", 1), Table.Int(row, "m_PriceNum", 5 * step));
                if (result == Result.OPERATION_OK)
                {
                    double pick = Server.g_Random.NextDouble();
                    double bet = 1 + step;
                    for (int i = 1; i <= 5; i++)
                    {
                        double chance;
                        double.TryParse(row != null && row.ContainsKey("m_BetPro" + i) ? row["m_BetPro" + i] : "0.2", System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out chance);
                        if (pick < chance || i == 5)
                        {
                            bet = Table.Int(row, "m_Bet" + i, i);
                            break;
                        }
                        pick -= chance;
                    }
                    p.m_SpinBet = (int)(bet * 100);
                }
                else
                {
                    result = Result.OPERATION_FAILD;
                }
            }
            s.Send(ApiCode.API_SPIN_CHANGE_BET_RESPONSE, CCSpinChangeBetResponse.CreateBuilder().SetResult(result).SetType(type).SetBet(p.m_SpinBet).Build());
        }

        /// <summary>
        /// Collects the last spin's win with its booster: the win itself was given with the spin, the booster
        /// adds the rest.
        /// </summary>
        private static void SpinBonus(Session s, int type)
        {
            Player p = s.m_Player;
            CCSpinGetBonusResponse.Builder b = CCSpinGetBonusResponse.CreateBuilder();
            if (p.m_SpinCollected || p.m_SpinItem == null)
            {
                b.SetResult(Result.OPERATION_FAILD).SetItem(CCItem.CreateBuilder().SetType(0).SetId(0).SetNum(0));
            }
            else
            {
                int total = (int)((long)p.m_SpinItem.Num * p.m_SpinBet / 100);
                p.AddItem(p.m_SpinItem.Type, p.m_SpinItem.Id, total - p.m_SpinItem.Num);
                p.m_SpinCollected = true;
                b.SetResult(0).SetItem(CCItem.CreateBuilder(p.m_SpinItem).SetNum(total));
            }
            s.Send(ApiCode.API_SPIN_GET_BONUS_RESPONSE, b.SetPlayer(p.Build()).Build());
        }

        /// <summary>
        /// Type 3 free coins (the SystemRewards row 1, every hour), 2 the ad bonus (never: ads do not play here), 0 the daily bonus
        /// of day id (once a day, days in a row), others (festival spin energy) one festival spin a day.
        /// </summary>
        private static void GetReward(Session s, int type, int id)
        {
            Player p = s.m_Player;
            long now = Server.Now();
            int result = Result.OPERATION_OK;
            CCItem item = null;
            switch (type)
            {
                case 3:
                    if (p.m_FreeCoinsEndTime > now) result = Result.OPERATION_NOT_OPEN;
                    else
                    {
                        Dictionary<string, string> reward = Table.Get("SystemRewards").Find(1);
                        item = CCItem.CreateBuilder().SetType(Table.Int(reward, "m_Type")).SetId(0).SetNum(Table.Int(reward, "m_Num")).Build();
                        p.AddItem(item.Type, item.Id, item.Num);
                        p.m_FreeCoinsEndTime = now + 3600 * 1000L;
                    }
                    break;
                case 2:
                    result = Result.OPERATION_NOT_OPEN;
                    break;
                case 0:
                    {
                        OpenDailyBonus(p);
                        int day = id;
                        if (day < 0 || day > 6 || p.m_DailyBonusStates[day] != BOUNS_NOT_GET)
                        {
                            result = day >= 0 && day <= 6 && p.m_DailyBonusStates[day] == BOUNS_GETTED ? Result.OPERATION_HAS_EXIST : Result.OPERATION_NOT_OPEN;
                            break;
                        }
                        Dictionary<string, string> row = Table.Get("DailyBouns").Find(day);
                        int itemType = Table.Int(row, "m_Type", 0);
                        int itemId = Table.Int(row, "m_ItemId", 0);
                        int num = Table.Int(row, "m_Num", 200 * (day + 1));
                        p.AddItem(itemType, itemId, num);
                        p.m_DailyBonusStates[day] = BOUNS_GETTED;
                        item = CCItem.CreateBuilder().SetType(itemType).SetId(itemId).SetNum(num).Build();
                        break;
                    }
                default:
                    {
                        long today = now / 86400000L;
                        if (p.m_LastEnergyDay == today) result = Result.OPERATION_HAS_EXIST;
                        else
                        {
                            p.m_LastEnergyDay = today;
                            p.m_FestivalSpinTimes++;
                            item = CCItem.CreateBuilder().SetType(3).SetId(id).SetNum(1).Build();
                        }
                        break;
                    }
            }
            if (item == null) item = CCItem.CreateBuilder().SetType(type == 0 ? 0 : 0).SetId(id).SetNum(0).Build();
            s.Send(ApiCode.API_GET_REWARD_RESPONSE, CCGetRewardResponse.CreateBuilder().SetResult(result).SetType(type).SetId(id)
                .SetItem(item).SetPlayer(p.Build()).Build());
        }

        /// <summary>
        /// The daily bonus of days 0-6: each new date opens the next day's bonus, a missed date or the end of the
        /// week starts again from day 0.
        /// </summary>
        public static void OpenDailyBonus(Player p)
        {
            long today = Server.Now() / 86400000L;
            while (p.m_DailyBonusStates.Count < 7) p.m_DailyBonusStates.Add(BOUNS_NOT_OPEN);
            if (today <= p.m_LastDailyBonusDay)
            {
                return;
            }
            int next = today == p.m_LastDailyBonusDay + 1 && p.m_DailyBonusDay < 6 ? p.m_DailyBonusDay + 1 : 0;
            if (next == 0)
            {
                for (int i = 0; i < 7; i++) p.m_DailyBonusStates[i] = BOUNS_NOT_OPEN;
            }
            p.m_DailyBonusDay = next;
            p.m_DailyBonusStates[next] = BOUNS_NOT_GET;
            p.m_LastDailyBonusDay = today;
            // a new date also brings the day's free slot, and the day's tasks and events start again
            p.m_FreeSlot = true;
            p.m_Activities.Clear();
            p.m_RefreshTimes = 0;
        }

        /// <summary>
        /// The week's rank lists, from every player's weekly winnings (world, the player's region, its league).
        /// </summary>
        public static void SendRank(Session s)
        {
            Player p = s.m_Player;
            Server.EnsureAis();
            List<Player> all = new List<Player>(Server.g_Players.Values);
            CCWeekScoreRank cur = BuildRank(p, all, false);
            CCWeekScoreRank last = BuildRank(p, all, true);
            CCRankResponse response = CCRankResponse.CreateBuilder().SetLeftTime(Server.WeekLeftTime())
                .SetCurWeekRank(cur).SetLastWeekRank(last)
                .SetCurWeekResult(BuildResult(p, all, false)).SetLastWeekResult(BuildResult(p, all, true))
                .SetPrizedState(p.m_PrizedState).SetLeagueLvChange(false).Build();
            s.Send(ApiCode.API_RANK_RESPONSE, response);
        }

        private static List<Player> Ranked(Player p, List<Player> all, bool lastWeek, int scope)
        {
            // last week's lists leave out who didn't play then
            List<Player> list = all.FindAll(x => (scope == 0 || (scope == 1 ? x.m_Region == p.m_Region : x.m_LeagueLv == p.m_LeagueLv)) && (!lastWeek || x.m_LastWeeklyWinnings >= 0));
            list.Sort((a, b) => (lastWeek ? b.m_LastWeeklyWinnings : b.m_WeeklyWinnings).CompareTo(lastWeek ? a.m_LastWeeklyWinnings : a.m_WeeklyWinnings));
            return list;
        }

        private static CCWeekScoreRank BuildRank(Player p, List<Player> all, bool lastWeek)
        {
            CCWeekScoreRank.Builder b = CCWeekScoreRank.CreateBuilder();
            List<Player> world = Ranked(p, all, lastWeek, 0);
            foreach (Player x in world.GetRange(0, Math.Min(50, world.Count))) b.AddWorldItems(x.BuildScore(lastWeek));
            foreach (Player x in Ranked(p, all, lastWeek, 1)) b.AddRegionItems(x.BuildScore(lastWeek));
            foreach (Player x in Ranked(p, all, lastWeek, 2)) b.AddLeaguelvItems(x.BuildScore(lastWeek));
            return b.Build();
        }

        private static CCWeekResult BuildResult(Player p, List<Player> all, bool lastWeek)
        {
            CCWeekResult.Builder b = CCWeekResult.CreateBuilder();
            b.SetWorldItem(ResultItem());
            b.SetRegionItem(ResultItem());
            b.SetLeaguelvItem(ResultItem());
            return b.Build();
        }

        private static CCWeekResultItem ResultItem()
        {
            // the message carries no fields the client reads
            return CCWeekResultItem.CreateBuilder().Build();
        }

        /// <summary>
        /// Last week's prize, once: the top three of a rank list (type 0 world, 1 region, 2 league) get the
        /// WeekRankReward row of their rank, the row the client's result dialog shows.
        /// </summary>
        private static void WeekRankReward(Session s, int type)
        {
            Player p = s.m_Player;
            CCGetWeekRankRewardResponse.Builder b = CCGetWeekRankRewardResponse.CreateBuilder();
            int rank = Ranked(p, new List<Player>(Server.g_Players.Values), true, type).IndexOf(p);
            Dictionary<string, string> row = rank >= 0 && rank < 3 ? Table.Get("WeekRankReward").Find(WeekRankRewardData.GetId(p.m_LeagueLv, type) + rank) : null;
            if (p.m_PrizedState != 0 || row == null)
            {
                b.SetResult(p.m_PrizedState != 0 ? Result.OPERATION_HAS_EXIST : Result.OPERATION_NOT_OPEN)
                    .SetItem(CCItem.CreateBuilder().SetType(0).SetId(0).SetNum(0));
            }
            else
            {
                CCItem prize = CCItem.CreateBuilder().SetType(Table.Int(row, "m_RewardType")).SetId(0).SetNum(Table.Int(row, "m_Reward")).Build();
                p.AddItem(prize.Type, prize.Id, prize.Num);
                p.m_PrizedState = 1;
                b.SetResult(Result.OPERATION_OK).SetItem(prize);
            }
            s.Send(ApiCode.API_GET_WEEK_RANK_REWARD_RESPONSE, b.SetPlayer(p.Build()).Build());
        }

        /// <summary>
        /// The day's offers: each promotion art row whose id less one is a pack, with its dialog served over HTTP. A pack is
        /// priced as the first coin purchase that gives as many coins; the store sells it under "p_sku_PRICE_PACK".
        /// </summary>
        private static void SendPromotions(Session s)
        {
            CCPromotionResponse.Builder b = CCPromotionResponse.CreateBuilder().SetResult(Result.OPERATION_OK);
            foreach (Dictionary<string, string> art in Table.Get("PromotionArt").m_Rows)
            {
                int id = Table.Int(art, "m_Id") - 1;
                Dictionary<string, string> pack = Table.Get("Pack").Find(id);
                Dictionary<string, string> purchase = Table.Get("PurchaseItem").m_Rows.Find(r => Table.Int(r, "m_Type") == 0 && Table.Int(r, "m_Num") >= Table.Int(pack, "m_Num1"));
                ResourceHost.Packed dlg = ResourceHost.g_Files.Find(f => f.m_Name == art["m_DlgName"]);
                if (pack == null || purchase == null || dlg == null)
                {
                    continue;
                }
                int price = Table.Int(purchase, "m_Price");
                CCPromotionObject offer = CCPromotionObject.CreateBuilder().SetObjectId(id)
                    .SetPrice(price / 100 + "." + (price % 100).ToString("00")).SetBillPrice("p_sku_" + price + "_" + id).Build();
                b.AddItems(CCPromotionItem.CreateBuilder().SetId(id + 1).SetType(Table.Int(art, "m_Type")).AddSubItems(CCPromotionSubItem.CreateBuilder()
                    .SetSubId(Table.Int(art, "m_SubId")).SetLeftTime(86400 - Server.Now() / 1000 % 86400).SetResourceName(dlg.m_Name)
                    .SetResourceUrl(ResourceHost.Url(dlg)).SetMd5(dlg.m_Md5).AddObjects(offer)));
            }
            s.Send(ApiCode.API_PROMOTION_RESPONSE, b.Build());
        }

        /// <summary>
        /// How many players are in each game mode now.
        /// </summary>
        public static void SendRoomStates(Session s)
        {
            Dictionary<int, long> counts = new Dictionary<int, long>();
            foreach (Dictionary<string, string> row in Table.Get("VsMode").m_Rows) counts[Table.Int(row, "m_Id")] = 0;
            if (counts.Count == 0) foreach (int id in new int[] { 1, 2, 3, 101, 102, 201 }) counts[id] = 0;
            foreach (Player x in Server.g_Players.Values)
            {
                if (x.m_Match != null && counts.ContainsKey(x.m_Match.m_ContestType)) counts[x.m_Match.m_ContestType] += 2;
            }
            CCRoomMgrStateResponse.Builder b = CCRoomMgrStateResponse.CreateBuilder();
            foreach (KeyValuePair<int, long> c in counts) b.AddRoomMgrStates(CCRoomMgrState.CreateBuilder().SetId(c.Key).SetPlayerNum(c.Value));
            s.Send(ApiCode.API_GET_ROOM_MGR_STATE_RESPONSE, b.Build());
        }
    }
}
