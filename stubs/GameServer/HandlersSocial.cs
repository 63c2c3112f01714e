// Stand-in for the game's server: mails, friends and their chat, tasks, activities, the festival and its hamper.
using System;
using System.Collections.Generic;
using com.zenradex.proto;
using RenvoRa;

namespace GameServer
{
    public static partial class Handlers
    {
        // the event (daily tasks, hamper) and festival activity ids the client asks for
        public const int EVENT_ID = 10000;
        public const int FESTIVAL_ID = 2;

        private static bool HandleSocial(Session s, int api, byte[] body)
        {
            Player p = s.m_Player;
            Fields f;
            switch (api)
            {
                case ApiCode.API_GET_MAILS_REQUEST: SendMails(s, ApiCode.API_GET_MAILS_RESPONSE); return true;
                case ApiCode.API_HANDLE_MAILS_REQUEST: f = new Fields(body); HandleMails(s, f.Int(1), f.Longs(2)); return true;
                case ApiCode.API_GET_FRIENDS_REQUEST: SendFriends(s, s.m_TransactionId, null); return true;
                case ApiCode.API_HANDLE_FRIENDS_REQUEST: f = new Fields(body); HandleFriends(s, f.Int(1), Strings(f, 2)); return true;
                case ApiCode.API_SEARCH_FRIENDS_REQUEST: f = new Fields(body); Search(s, f.String(3)); return true;
                case ApiCode.API_GET_FRIEND_ADD_REQUESTS_REQUEST: SendFriendAddRequests(s); return true;
                case ApiCode.API_HANDLE_FRIEND_ADD_REQUESTS_REQUEST: f = new Fields(body); HandleAddRequests(s, f.Int(1), Strings(f, 2)); return true;
                case ApiCode.API_FRIEND_CHAT_REQUEST: f = new Fields(body); Chat(s, f.String(1), f.String(2)); return true;
                case ApiCode.API_GET_FRIENDS_CHAT_MESSAGE_REQUEST:
                    foreach (KeyValuePair<string, List<ChatLine>> chat in p.m_Chats) SendChat(s, chat.Key, chat.Value);
                    return true;
                case ApiCode.API_FRIEND_MATCH_REQUEST: f = new Fields(body); FriendMatch(s, f.String(1), f.Int(2), f.Has(3) ? f.Int(3) : -1); return true;
                case ApiCode.API_UPLOAD_TASK_DATA_REQEUST:
                    {
                        CCUploadTaskDataRequest request = CCUploadTaskDataRequest.ParseFrom(body);
                        Progress a = Achievement(p, request.Item.Id);
                        a.m_Num = Math.Max(a.m_Num, request.Item.Num);
                        return true;
                    }
                case ApiCode.API_GET_TASK_REWARD_REQEUST: TaskReward(s, CCGetTaskRewardRequest.ParseFrom(body)); return true;
                case ApiCode.API_GET_ACTIVITY_REQUEST: SendActivities(s, new Fields(body).Int(1)); return true;
                case ApiCode.API_HANDLE_ACTIVITY_CONTENT_REQUEST: ActivityContent(s, CCHandleActivityContentRequest.ParseFrom(body)); return true;
                case ApiCode.API_HANDLE_ACTIVITY_EXCHANGE_REQUEST: f = new Fields(body); Exchange(s, f.Int(1), f.Int(2)); return true;
                case ApiCode.API_REFRESH_COM_DAILY_ACT_CONTENT_REQUEST: RefreshDaily(s, new Fields(body).Int(1)); return true;
                case ApiCode.API_HANDLE_COM_ACT_SHOW_DATA_REQUEST: return true;
                case ApiCode.API_GET_HAMPER_REQUEST: f = new Fields(body); SendHamper(s, f.Int(1), f.Int(2, EVENT_ID)); return true;
                case ApiCode.API_HANDLE_HAMPER_REQUEST: f = new Fields(body); Hamper(s, f.Int(1), f.Int(2, EVENT_ID), f.Int(3, -1)); return true;
                case ApiCode.API_OPEN_ACTIVITY_BOX_REQUEST: f = new Fields(body); OpenActivityBox(s, f.Int(1), f.Int(2)); return true;
                case ApiCode.API_ACTIVITY_GOODS_DEAL_REQEUST: f = new Fields(body); GoodsDeal(s, f.Int(1), f.Messages(2)); return true;
                case ApiCode.API_COM_THIRD_LINK_REQUEST:
                    s.Send(ApiCode.API_COM_THIRD_LINK_RESPONSE, CCComThirdLinkResponse.CreateBuilder().SetResult(Result.OPERATION_NOT_OPEN).SetType(new Fields(body).Int(1)).Build());
                    return true;
            }
            return false;
        }

        private static List<string> Strings(Fields f, int number)
        {
            List<string> list = new List<string>();
            foreach (byte[] b in f.Messages(number)) list.Add(System.Text.Encoding.UTF8.GetString(b));
            return list;
        }

        #region mail

        private static CCMailItemEx BuildMail(Player p, Mail m)
        {
            Player sender = Server.Find(m.m_SenderId);
            return CCMailItemEx.CreateBuilder().SetItem(CCMailItem.CreateBuilder().SetUserId(p.m_Id).SetTime(m.m_Time)
                    .SetSubject(m.m_Subject).SetContent(m.m_Content).SetType(m.m_Type).SetSubType(m.m_SubType)
                    .SetAttachment(m.m_Attachment).SetSenderId(m.m_SenderId).SetSenderName(m.m_SenderName)
                    .SetValidTime(7 * 86400).SetIsReply(false).SetDeleteType(1).SetState(m.m_State))
                .SetSenderThirdId(sender != null ? sender.m_FacebookId : "").SetSenderLv(sender != null ? sender.Lv : 1)
                .SetSenderIcon(sender != null ? sender.m_IconId : 0).SetSenderUserType(sender != null && sender.m_IsAi ? 1 : 0).Build();
        }

        public static void SendMails(Session s, int code)
        {
            Player p = s.m_Player;
            // mails older than a week are gone
            p.m_Mails.RemoveAll(m => m.m_Time < Server.Now() - 7 * 86400000L);
            CCGetMailsResponse.Builder b = CCGetMailsResponse.CreateBuilder();
            foreach (Mail m in p.m_Mails) b.AddItems(BuildMail(p, m));
            if (b.ItemsCount == 0)
            {
                // an empty list would be an empty body; a welcome note stands in for it
                Mail note = new Mail() { m_Time = Server.Now(), m_SenderId = "0", m_SenderName = "Pool", m_Subject = "Inbox", m_Content = "No new mail.", m_State = 1 };
                b.AddItems(BuildMail(p, note));
            }
            s.Send(code, b.Build());
        }

        /// <summary>
        /// Delivers a mail and pushes it (502) when the player is online.
        /// </summary>
        private static void Deliver(Player to, Mail m)
        {
            to.m_Mails.Add(m);
            if (to.Online)
            {
                to.m_Session.Send(ApiCode.API_NEW_MAILS_RESPONSE, CCNewMailsResponse.CreateBuilder().AddItems(BuildMail(to, m)).Build());
            }
        }

        /// <summary>
        /// Type 0 marks read, 1 takes the attachments ("type%id%num" items joined by "%%") and 2 deletes; a mail
        /// whose attachment is taken or that is deleted is gone.
        /// </summary>
        private static void HandleMails(Session s, int type, List<long> times)
        {
            Player p = s.m_Player;
            CCHandleMailsResponse.Builder b = CCHandleMailsResponse.CreateBuilder().SetType(type);
            int done = 0;
            foreach (long time in times)
            {
                Mail m = p.m_Mails.Find(x => x.m_Time == time);
                int result = m == null ? Result.OPERATION_REQUEST_INVALID : Result.OPERATION_OK;
                if (m != null)
                {
                    if (type == 0)
                    {
                        m.m_State = Math.Max(m.m_State, 1);
                    }
                    else if (type == 1)
                    {
                        foreach (string item in m.m_Attachment.Split(new string[] { "%%" }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            string[] parts = item.Split('%');
                            if (parts.Length >= 3) p.AddItem(int.Parse(parts[0]), int.Parse(parts[1]), long.Parse(parts[2]));
                        }
                        p.m_Mails.Remove(m);
                    }
                    else if (type == 2)
                    {
                        p.m_Mails.Remove(m);
                    }
                    else
                    {
                        result = Result.OPERATION_REQUEST_INVALID;
                    }
                }
                if (result == Result.OPERATION_OK) done++;
                b.AddItem(CCHandleMailItem.CreateBuilder().SetTime(time).SetResult(result));
            }
            s.Send(ApiCode.API_HANDLE_MAILS_RESPONSE, b.SetResult(done > 0 ? Result.OPERATION_OK : Result.OPERATION_REQUEST_INVALID).SetPlayer(p.Build()).Build());
        }

        #endregion

        #region friends

        private static CCFriendItemEx BuildFriend(Player p, Player friend)
        {
            long since;
            p.m_Friends.TryGetValue(friend.m_Id, out since);
            long gift;
            p.m_GiftSent.TryGetValue(friend.m_Id, out gift);
            return CCFriendItemEx.CreateBuilder().SetTime(since)
                .SetItem(CCFriendItem.CreateBuilder().SetUid(friend.m_Id).SetThirdId(friend.m_FacebookId).SetAlias(friend.m_Name)
                    .SetType(friend.m_FacebookId.Length > 0 && p.m_FacebookId.Length > 0 ? 1 : 0)
                    .SetVsScoreSelf(0).SetVsScoreOppo(0).SetImpression(0).SetSendGiftTime(gift))
                .SetState(friend.BuildState()).Build();
        }

        /// <summary>
        /// The friend list (360). tId is the request's transaction id for a full list, -1 for one friend added
        /// or changed.
        /// </summary>
        private static void SendFriends(Session s, long tId, Player only)
        {
            Player p = s.m_Player;
            CCGetFriendsResponse.Builder b = CCGetFriendsResponse.CreateBuilder().SetResult(0).SetTId(tId);
            foreach (string id in p.m_Friends.Keys)
            {
                Player friend = Server.Find(id);
                if (friend != null && (only == null || only == friend)) b.AddItems(BuildFriend(p, friend));
            }
            s.Send(ApiCode.API_GET_FRIENDS_RESPONSE, b.Build());
        }

        private static void MakeFriends(Player a, Player b)
        {
            long now = Server.Now();
            a.m_Friends[b.m_Id] = now;
            b.m_Friends[a.m_Id] = now;
            a.m_FriendAddRequests.Remove(b.m_Id);
            b.m_FriendAddRequests.Remove(a.m_Id);
            foreach (Player x in new Player[] { a, b })
            {
                if (x.Online) SendFriends(x.m_Session, -1, x == a ? b : a);
            }
        }

        /// <summary>
        /// Type 1 asks to add (a computer player accepts at once, a person gets the request), 2 sends a gift of
        /// coins by mail (once a day a friend), 3 deletes.
        /// </summary>
        private static void HandleFriends(Session s, int type, List<string> ids)
        {
            Player p = s.m_Player;
            CCHandleFriendsResponse.Builder b = CCHandleFriendsResponse.CreateBuilder();
            long now = Server.Now();
            foreach (string id in ids)
            {
                Player target = Server.Find(id);
                int result = Result.OPERATION_OK;
                bool deleted = false;
                if (target == null || target == p)
                {
                    result = Result.OPERATION_REQUEST_INVALID;
                }
                else if (type == 1)
                {
                    if (p.m_Friends.ContainsKey(id)) result = Result.OPERATION_HAS_EXIST;
                    else if (target.m_IsAi || target.m_FriendAddRequests.ContainsKey(p.m_Id) == false && p.m_FriendAddRequests.ContainsKey(id))
                    {
                        MakeFriends(p, target);
                        s.Send(ApiCode.API_FRIEND_ADD_REQUESTS_RESULT_RESPONSE, CCFriendAddRequestsResultResponse.CreateBuilder().SetType(0).SetItem(target.BuildSimple()).Build());
                    }
                    else
                    {
                        target.m_FriendAddRequests[p.m_Id] = now;
                        if (target.Online) SendFriendAddRequests(target.m_Session);
                    }
                }
                else if (type == 2)
                {
                    long last;
                    p.m_GiftSent.TryGetValue(id, out last);
                    if (!p.m_Friends.ContainsKey(id)) result = Result.OPERATION_REQUEST_INVALID;
                    else if (last / 86400000L == now / 86400000L) result = Result.OPERATION_HAS_EXIST;
                    else
                    {
                        p.m_GiftSent[id] = now;
                        Deliver(target, new Mail() { m_Time = now, m_SenderId = p.m_Id, m_SenderName = p.m_Name, m_Subject = "Gift",
                            m_Content = p.m_Name + " sent you coins.", m_Type = 1, m_Attachment = "0%0%100" });
                        if (target.m_IsAi && !target.m_GiftSent.ContainsKey(p.m_Id))
                        {
                            // a computer friend sends a gift back
                            target.m_GiftSent[p.m_Id] = now;
                            Deliver(p, new Mail() { m_Time = now + 1, m_SenderId = target.m_Id, m_SenderName = target.m_Name, m_Subject = "Gift",
                                m_Content = target.m_Name + " sent you coins.", m_Type = 1, m_Attachment = "0%0%100" });
                        }
                    }
                }
                else if (type == 3)
                {
                    deleted = p.m_Friends.Remove(id);
                    target.m_Friends.Remove(p.m_Id);
                    if (!deleted) result = Result.OPERATION_REQUEST_INVALID;
                }
                else
                {
                    result = Result.OPERATION_REQUEST_INVALID;
                }
                b.AddItems(CCComHandleResponseItem.CreateBuilder().SetTargetId(id).SetType(type).SetResult(result).SetTime(now).SetDeleted(deleted));
            }
            if (b.ItemsCount == 0) b.AddItems(CCComHandleResponseItem.CreateBuilder().SetTargetId("").SetType(type).SetResult(Result.OPERATION_REQUEST_INVALID));
            s.Send(ApiCode.API_HANDLE_FRIENDS_RESPONSE, b.Build());
        }

        /// <summary>
        /// Players whose name contains the text, or whose id is the text.
        /// </summary>
        private static void Search(Session s, string text)
        {
            Player p = s.m_Player;
            Server.EnsureAis();
            CCSearchPlayersResponse.Builder b = CCSearchPlayersResponse.CreateBuilder();
            text = text.Trim();
            foreach (Player x in Server.g_Players.Values)
            {
                if (x == p || text.Length == 0) continue;
                if (x.m_Id == text || x.m_Name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0) b.AddItems(x.BuildSimple());
                if (b.ItemsCount >= 20) break;
            }
            s.Send(ApiCode.API_SEARCH_FRIENDS_RESPONSE, b.SetResult(b.ItemsCount > 0 ? 0 : Result.OPERATION_FAILD).Build());
        }

        public static void SendFriendAddRequests(Session s)
        {
            Player p = s.m_Player;
            CCGetFriendAddRequestsResponse.Builder b = CCGetFriendAddRequestsResponse.CreateBuilder().SetResult(0);
            foreach (KeyValuePair<string, long> r in p.m_FriendAddRequests)
            {
                Player from = Server.Find(r.Key);
                if (from == null) continue;
                b.AddItemexs(CCFriendAddRequestItemEx.CreateBuilder().SetTime(r.Value)
                    .SetItem(CCFriendAddRequestItem.CreateBuilder().SetTime(r.Value)).SetPlayerInfoItem(from.BuildSimple()));
            }
            s.Send(ApiCode.API_GET_FRIEND_ADD_REQUESTS_RESPONSE, b.Build());
        }

        /// <summary>
        /// Type 0 accepts, 1 rejects; the asker learns the outcome (504).
        /// </summary>
        private static void HandleAddRequests(Session s, int type, List<string> ids)
        {
            Player p = s.m_Player;
            CCHandleFriendAddRequestsResponse.Builder b = CCHandleFriendAddRequestsResponse.CreateBuilder();
            int done = 0;
            foreach (string id in ids)
            {
                Player from = Server.Find(id);
                int result = from != null && p.m_FriendAddRequests.ContainsKey(id) ? Result.OPERATION_OK : Result.OPERATION_REQUEST_INVALID;
                if (result == Result.OPERATION_OK)
                {
                    done++;
                    p.m_FriendAddRequests.Remove(id);
                    if (type == 0) MakeFriends(p, from);
                    if (from.Online)
                    {
                        from.m_Session.Send(ApiCode.API_FRIEND_ADD_REQUESTS_RESULT_RESPONSE, CCFriendAddRequestsResultResponse.CreateBuilder()
                            .SetType(type).SetItem(p.BuildSimple()).Build());
                    }
                }
                b.AddItems(CCComHandleResponseItem.CreateBuilder().SetTargetId(id).SetType(type).SetResult(result).SetTime(Server.Now()));
            }
            s.Send(ApiCode.API_HANDLE_FRIEND_ADD_REQUESTS_RESPONSE, b.SetResult(done > 0 ? 0 : Result.OPERATION_REQUEST_INVALID).Build());
        }

        /// <summary>
        /// Tells the online friends of p its new state (503).
        /// </summary>
        public static void NotifyFriends(Player p)
        {
            foreach (string id in p.m_Friends.Keys)
            {
                Player friend = Server.Find(id);
                if (friend != null && friend.Online)
                {
                    friend.m_Session.Send(ApiCode.API_FRIEND_STATE_UPDATE_RESPONSE, CCFriendStateUpdateResponse.CreateBuilder().SetUid(p.m_Id).SetState(p.BuildState()).Build());
                }
            }
        }

        private static void SendChat(Session s, string friendId, List<ChatLine> lines)
        {
            CCChatMessageEx.Builder b = CCChatMessageEx.CreateBuilder().SetFriendId(friendId);
            foreach (ChatLine line in lines) b.AddMessages(CCChatMessage.CreateBuilder().SetTime(line.m_Time).SetContent(line.m_Content).SetFlag(line.m_Flag));
            s.Send(ApiCode.API_FRIEND_CHAT_RESPONSE, b.Build());
        }

        private static void AddChat(Player p, string friendId, ChatLine line)
        {
            List<ChatLine> lines;
            if (!p.m_Chats.TryGetValue(friendId, out lines))
            {
                lines = new List<ChatLine>();
                p.m_Chats[friendId] = lines;
            }
            lines.Add(line);
        }

        /// <summary>
        /// A message to a friend is kept on both sides and handed to the friend (364, flag 1 = from the other
        /// side); a computer friend answers.
        /// </summary>
        private static void Chat(Session s, string friendId, string text)
        {
            Player p = s.m_Player;
            Player friend = Server.Find(friendId);
            if (friend == null || !p.m_Friends.ContainsKey(friendId))
            {
                return;
            }
            long now = Server.Now();
            AddChat(p, friendId, new ChatLine() { m_Time = now, m_Content = text, m_Flag = 0 });
            ChatLine received = new ChatLine() { m_Time = now, m_Content = text, m_Flag = 1 };
            AddChat(friend, p.m_Id, received);
            if (friend.Online)
            {
                SendChat(friend.m_Session, p.m_Id, new List<ChatLine>() { received });
            }
            if (friend.m_IsAi)
            {
                ChatLine answer = new ChatLine() { m_Time = now + 1, m_Content = "\"" + text + "\" - let's play a game!", m_Flag = 1 };
                AddChat(p, friendId, answer);
                SendChat(s, friendId, new List<ChatLine>() { answer });
            }
        }

        /// <summary>
        /// A challenge to a friend (result -1) or an answer to one (0 accept, 1 refuse). A computer friend takes
        /// a challenge and the game starts against it; a person is not played against here.
        /// </summary>
        private static void FriendMatch(Session s, string friendId, int contestType, int result)
        {
            Player p = s.m_Player;
            Player friend = Server.Find(friendId);
            if (result >= 0)
            {
                // the answer to a challenge that only a person could have sent: nobody to start a game with
                return;
            }
            bool accepted = friend != null && friend.m_IsAi && p.m_Friends.ContainsKey(friendId);
            s.Send(ApiCode.API_FRIEND_MATCH_RESPONSE, CCFriendMatchResponse.CreateBuilder().SetResult(accepted ? 0 : 1)
                .SetFriendId(friendId).SetContestType(contestType).Build());
            if (accepted)
            {
                StartMatch(s, contestType);
                if (p.m_Match != null && p.m_Match.m_Tour == null)
                {
                    p.m_Match.m_Ai = friend;
                }
            }
        }

        #endregion

        #region tasks and activities

        private static Progress Achievement(Player p, int id)
        {
            Progress a;
            if (!p.m_Achievements.TryGetValue(id, out a))
            {
                a = new Progress();
                p.m_Achievements[id] = a;
            }
            return a;
        }

        /// <summary>
        /// An achievement's reward of level nextState (1-3), once its progress reaches that level's target.
        /// </summary>
        private static void TaskReward(Session s, CCGetTaskRewardRequest request)
        {
            Player p = s.m_Player;
            Progress a = Achievement(p, request.Item.Id);
            a.m_Num = Math.Max(a.m_Num, request.Item.Num);
            int level = Math.Max(1, Math.Min(3, request.Item.State));
            Dictionary<string, string> row = Table.Get("Achievement").Find(request.Item.Id);
            int target = Table.Int(row, "m_TargetNum" + level, 0);
            int rewardType = Table.Int(row, "m_RewardType" + level, 0);
            int rewardNum = Table.Int(row, "m_RewardNum" + level, 100 * level);
            int result = Result.OPERATION_OK;
            if (a.m_State >= request.Item.State && a.m_Rewarded) result = Result.OPERATION_HAS_EXIST;
            else if (a.m_Num < target) result = Result.OPERATION_NOT_OPEN;
            if (result == Result.OPERATION_OK)
            {
                a.m_State = request.Item.State;
                a.m_Rewarded = true;
                p.AddItem(rewardType, 0, rewardNum);
            }
            s.Send(ApiCode.API_GET_TASK_REWARD_RESPONSE, CCGetTaskRewardResponse.CreateBuilder()
                .SetRequestItem(request.Item).SetRewardNum(result == 0 ? rewardNum : 0).SetRewardType(rewardType)
                .SetResult(result).SetPlayer(p.Build()).SetType(request.Type).Build());
        }

        private static long WeekEnd()
        {
            return Server.Now() + Server.WeekLeftTime();
        }

        private static CCActivityContentDataItem BuildContent(int id, Progress pr)
        {
            return CCActivityContentDataItem.CreateBuilder().SetId(id).SetProgress(pr.m_Num).SetCompleted(pr.m_Num >= Target(id))
                .SetRewarded(pr.m_Rewarded).SetDoneTimes(pr.m_DoneTimes).SetNextRefreshTime(NextDay()).SetAllDoneTimes(pr.m_DoneTimes)
                .SetCreateTime(pr.m_UpdateTime).SetCanRefresh(!pr.m_Rewarded).SetUpdateTime(pr.m_UpdateTime).Build();
        }

        private static long NextDay()
        {
            return (Server.Now() / 86400000L + 1) * 86400000L;
        }

        /// <summary>
        /// A target's goal: m_TargetNum of its ActivityContent row, else 1 for ids below 100, else 5.
        /// </summary>
        private static int Target(int id)
        {
            List<Dictionary<string, string>> rows = Table.Get("ActivityContent").m_Rows;
            if (id >= 0 && id < rows.Count) return Math.Max(1, Table.Int(rows[id], "m_TargetNum", 1));
            return id < 100 ? 1 : 5;
        }

        public static void SendActivities(Session s, int responseType)
        {
            Player p = s.m_Player;
            long now = Server.Now();
            CCGetActivityResponse.Builder b = CCGetActivityResponse.CreateBuilder().SetResult(0).SetResponseType(responseType);
            foreach (int id in new int[] { FESTIVAL_ID, EVENT_ID })
            {
                b.AddActivityItems(CCActivityItem.CreateBuilder().SetUid(p.m_Id).SetActivityId(id).SetEndTime(WeekEnd())
                    .SetCreateTime(now - Server.WeekLeftTime() % 86400000L).SetGoods(p.BuildGoods(id)).SetNextRefreshTime(NextDay())
                    .SetExchangeEndTime(WeekEnd()));
            }
            s.Send(ApiCode.API_GET_ACTIVITY_RESPONSE, b.Build());
        }

        /// <summary>
        /// Type 1 takes the reward of completed targets, 2 adds progress to targets (ProgressAdds), others report
        /// the targets' state. A reward is 200 coins and one festival goods (letter) of the target's id mod 5.
        /// </summary>
        private static void ActivityContent(Session s, CCHandleActivityContentRequest request)
        {
            Player p = s.m_Player;
            CCHandleActivityContentResponse.Builder b = CCHandleActivityContentResponse.CreateBuilder()
                .SetActivityId(request.ActivityId).SetType(request.Type).SetResponseType(request.Type);
            int result = Result.OPERATION_OK;
            for (int i = 0; i < request.TargetIdsCount; i++)
            {
                int id = request.TargetIdsList[i];
                Progress pr = p.Activity(request.ActivityId, id);
                if (request.Type == 2)
                {
                    int add = i < request.ProgressAddsCount ? request.ProgressAddsList[i] : 1;
                    pr.m_Num = Math.Min(Target(id), pr.m_Num + Math.Max(0, add));
                    pr.m_UpdateTime = Server.Now();
                }
                else if (request.Type == 1)
                {
                    if (pr.m_Rewarded) result = Result.OPERATION_HAS_EXIST;
                    else if (pr.m_Num < Target(id) && request.ActivityId != EVENT_ID) result = Result.OPERATION_NOT_OPEN;
                    else
                    {
                        pr.m_Rewarded = true;
                        pr.m_DoneTimes++;
                        p.m_Coin += 200;
                        Player.AddGoods(p.Goods(FESTIVAL_ID), id % 5, 1);
                        b.AddItems(CCItemEx.CreateBuilder().SetType(0).SetId(0).SetNum(200).SetOldType(0));
                        b.AddItems(CCItemEx.CreateBuilder().SetType(FESTIVAL_ID).SetId(id % 5).SetNum(1).SetOldType(FESTIVAL_ID));
                    }
                }
                b.AddContentDataItems(BuildContent(id, pr));
            }
            s.Send(ApiCode.API_HANDLE_ACTIVITY_CONTENT_RESPONSE, b.SetResult(result).SetGoods(p.BuildGoods(FESTIVAL_ID)).SetPlayer(p.Build()).SetComActValid(true).Build());
        }

        /// <summary>
        /// Re-rolls a daily target that is not rewarded yet: its progress starts again.
        /// </summary>
        private static void RefreshDaily(Session s, int id)
        {
            Player p = s.m_Player;
            Progress pr = p.Activity(EVENT_ID, id);
            int result = pr.m_Rewarded ? Result.OPERATION_REQUEST_INVALID : Result.OPERATION_OK;
            if (result == Result.OPERATION_OK)
            {
                pr.m_Num = 0;
                pr.m_UpdateTime = Server.Now();
            }
            s.Send(ApiCode.API_REFRESH_COM_DAILY_ACT_CONTENT_RESPONSE, CCRefreshComDailyActContentResponse.CreateBuilder().SetResult(result)
                .SetContentDataItem(BuildContent(id, pr)).Build());
        }

        /// <summary>
        /// A prize of the festival: costs one of each of the five goods (letters), gives 1000 coins times the
        /// target id + 1; each prize three times at most.
        /// </summary>
        private static void Exchange(Session s, int activityId, int targetId)
        {
            Player p = s.m_Player;
            Dictionary<int, long> goods = p.Goods(activityId);
            int times;
            p.m_Exchanges.TryGetValue(targetId, out times);
            bool enough = true;
            for (int g = 0; g < 5; g++)
            {
                long have;
                goods.TryGetValue(g, out have);
                if (have < 1) enough = false;
            }
            CCHandleActivityExchangeResponse.Builder b = CCHandleActivityExchangeResponse.CreateBuilder().SetActivityId(activityId).SetTargetId(targetId);
            int result = times >= 3 ? Result.OPERATION_HAS_EXIST : !enough ? Result.OPERATION_LACK_CHIP : Result.OPERATION_OK;
            if (result == Result.OPERATION_OK)
            {
                for (int g = 0; g < 5; g++) goods[g]--;
                p.m_Exchanges[targetId] = ++times;
                int coins = 1000 * (targetId + 1);
                p.m_Coin += coins;
                b.AddItems(CCItemEx.CreateBuilder().SetType(0).SetId(0).SetNum(coins).SetOldType(0));
            }
            s.Send(ApiCode.API_HANDLE_ACTIVITY_EXCHANGE_RESPONSE, b.SetResult(result)
                .SetExchangeDataItem(CCActivityExchangeDataItem.CreateBuilder().SetId(targetId).SetExhangeTimes(times))
                .SetGoods(p.BuildGoods(activityId)).SetPlayer(p.Build()).Build());
        }

        /// <summary>
        /// A letter box of the festival: box type 0 costs 20 gems, others 50; it gives 1 to 3 random goods.
        /// </summary>
        private static void OpenActivityBox(Session s, int activityId, int boxType)
        {
            Player p = s.m_Player;
            int price = boxType == 0 ? 20 : 50;
            int result = p.Pay(1, price);
            CCOpenActivityBoxResponse.Builder b = CCOpenActivityBoxResponse.CreateBuilder().SetActivityId(activityId);
            if (result == Result.OPERATION_OK)
            {
                int n = 1 + Server.g_Random.Next(boxType == 0 ? 2 : 3);
                for (int i = 0; i < n; i++)
                {
                    int g = Server.g_Random.Next(5);
                    Player.AddGoods(p.Goods(activityId), g, 1);
                    b.AddItems(CCItemEx.CreateBuilder().SetType(activityId).SetId(g).SetNum(1).SetOldType(activityId));
                }
            }
            b.AddActivityCostItems(CCActivityComCostItem.CreateBuilder().SetActivityId(activityId).SetTargetName("box" + boxType)
                .SetCostItem(CCItem.CreateBuilder().SetType(1).SetId(0).SetNum(price)));
            s.Send(ApiCode.API_OPEN_ACTIVITY_BOX_RESPONSE, b.SetResult(result).SetPlayer(p.Build()).SetActivityGoods(p.BuildGoods(activityId)).Build());
        }

        /// <summary>
        /// Buys goods (letters) for gems, 5 gems each; items are {id 1, num 2} pairs.
        /// </summary>
        private static void GoodsDeal(Session s, int activityId, List<byte[]> items)
        {
            Player p = s.m_Player;
            List<int[]> wanted = new List<int[]>();
            long total = 0;
            foreach (byte[] item in items)
            {
                Fields f = new Fields(item);
                if (f.Int(2) <= 0) continue;
                wanted.Add(new int[] { f.Int(1), f.Int(2) });
                total += 5L * f.Int(2);
            }
            int result = wanted.Count == 0 ? Result.OPERATION_REQUEST_INVALID : p.Pay(1, total);
            CCActivityGoodsDealResponse.Builder b = CCActivityGoodsDealResponse.CreateBuilder().SetActivityId(activityId);
            if (result == Result.OPERATION_OK)
            {
                foreach (int[] w in wanted)
                {
                    Player.AddGoods(p.Goods(activityId), w[0], w[1]);
                    b.AddItems(CCItemEx.CreateBuilder().SetType(activityId).SetId(w[0]).SetNum(w[1]).SetOldType(activityId));
                }
            }
            s.Send(ApiCode.API_ACTIVITY_GOODS_DEAL_RESPONSE, b.SetResult(result).SetGoods(p.BuildGoods(activityId)).SetPlayer(p.Build()).Build());
        }

        private static CCItem HamperCost(Player p, bool refresh)
        {
            return CCItem.CreateBuilder().SetType(1).SetId(0).SetNum(refresh ? 10 * (1 + p.m_HamperResets) : 5 * (1 + p.m_HamperStep)).Build();
        }

        private static void NewHamper(Player p)
        {
            p.m_Hamper.Clear();
            p.m_HamperStep = 0;
            for (int loc = 0; loc < 9; loc++)
            {
                int level = Server.g_Random.Next(3);
                bool gem = Server.g_Random.Next(4) == 0;
                CCItemEx item = CCItemEx.CreateBuilder().SetType(gem ? 1 : 0).SetId(0).SetNum(gem ? 5 * (level + 1) : 300 * (level + 1)).SetOldType(gem ? 1 : 0).Build();
                p.m_Hamper.Add(CCHamperItem.CreateBuilder().SetLocId(loc).SetItem(item).SetItemLevel(level).SetBet(0).Build());
            }
        }

        /// <summary>
        /// The hamper as the client shows it: opened cells with their item, closed ones without.
        /// </summary>
        private static CCHamper BuildHamper(Player p)
        {
            CCHamper.Builder b = CCHamper.CreateBuilder().SetStep(p.m_HamperStep).SetResetTimes(p.m_HamperResets);
            foreach (CCHamperItem item in p.m_Hamper)
            {
                b.AddItems(item.Bet > 0 ? item : CCHamperItem.CreateBuilder().SetLocId(item.LocId).SetItemLevel(item.ItemLevel).SetBet(0).Build());
            }
            return b.Build();
        }

        private static void SendHamper(Session s, int type, int activityId)
        {
            Player p = s.m_Player;
            if (p.m_Hamper.Count == 0) NewHamper(p);
            s.Send(ApiCode.API_GET_HAMPER_RESPONSE, CCGetHamperResponse.CreateBuilder().SetResult(0).SetType(type).SetHamper(BuildHamper(p))
                .SetOpenCost(HamperCost(p, false)).SetRefreshCost(HamperCost(p, true)).SetActivityId(activityId)
                .SetActivityGoods(p.BuildGoods(activityId)).Build());
        }

        /// <summary>
        /// Type 0 opens a closed cell (a random one when locId is -1) for gems, 1 resets the hamper for gems,
        /// 2 leaves it as it is.
        /// </summary>
        private static void Hamper(Session s, int type, int activityId, int locId)
        {
            Player p = s.m_Player;
            if (p.m_Hamper.Count == 0) NewHamper(p);
            CCHandleHamperResponse.Builder b = CCHandleHamperResponse.CreateBuilder().SetType(type).SetActivityId(activityId);
            int result = Result.OPERATION_OK;
            if (type == 0)
            {
                List<int> closed = new List<int>();
                for (int i = 0; i < p.m_Hamper.Count; i++) if (p.m_Hamper[i].Bet == 0) closed.Add(i);
                int index = locId >= 0 ? closed.IndexOf(locId) >= 0 ? locId : -1 : closed.Count > 0 ? closed[Server.g_Random.Next(closed.Count)] : -1;
                if (index < 0) result = Result.OPERATION_REQUEST_INVALID;
                else
                {
                    result = p.Pay(1, HamperCost(p, false).Num);
                    if (result == Result.OPERATION_OK)
                    {
                        CCHamperItem opened = CCHamperItem.CreateBuilder(p.m_Hamper[index]).SetBet(1).Build();
                        p.m_Hamper[index] = opened;
                        p.m_HamperStep++;
                        p.AddItem(opened.Item.Type, opened.Item.Id, opened.Item.Num);
                        b.SetItem(opened);
                    }
                }
            }
            else if (type == 1)
            {
                result = p.Pay(1, HamperCost(p, true).Num);
                if (result == Result.OPERATION_OK)
                {
                    p.m_HamperResets++;
                    NewHamper(p);
                }
            }
            s.Send(ApiCode.API_HANDLE_HAMPER_RESPONSE, b.SetResult(result).SetHamper(BuildHamper(p)).SetOpenCost(HamperCost(p, false))
                .SetRefreshCost(HamperCost(p, true)).SetPlayer(p.Build()).SetActivityGoods(p.BuildGoods(activityId)).Build());
        }

        /// <summary>
        /// Wins of the day count for the festival: every third win of a day brings 300 coins and a festival spin.
        /// </summary>
        private static CCDailyWinReward DailyWinReward(Player p, bool isWin)
        {
            long today = Server.Now() / 86400000L;
            if (p.m_WinsDay != today)
            {
                p.m_WinsDay = today;
                p.m_WinsToday = 0;
            }
            CCDailyWinReward.Builder b = CCDailyWinReward.CreateBuilder().SetActivityId(FESTIVAL_ID);
            if (isWin) p.m_WinsToday++;
            UpdateFestival(p, isWin);
            if (isWin && p.m_WinsToday % 3 == 0)
            {
                p.m_Coin += 300;
                p.m_FestivalSpinTimes++;
                b.SetResult(0).AddItems(CCItemEx.CreateBuilder().SetType(0).SetId(0).SetNum(300).SetOldType(0))
                    .AddItems(CCItemEx.CreateBuilder().SetType(3).SetId(FESTIVAL_ID).SetNum(1).SetOldType(3));
            }
            else
            {
                b.SetResult(Result.OPERATION_NOT_OPEN);
            }
            return b.SetGoods(p.BuildGoods(FESTIVAL_ID)).SetWinTimes(p.m_WinsToday).Build();
        }

        /// <summary>
        /// The festival's progress (player data): games won this week, towards 10.
        /// </summary>
        private static void UpdateFestival(Player p, bool isWin)
        {
            CCFestivalActivityData old = p.m_Festivals.Count > 0 ? p.m_Festivals[0] : null;
            int progress = (old != null ? old.Progress : 0) + (isWin ? 1 : 0);
            CCFestivalActivityData data = CCFestivalActivityData.CreateBuilder().SetId(FESTIVAL_ID).SetEndTime(WeekEnd())
                .SetProgress(Math.Min(10, progress)).SetTarget(10).SetCompleted(progress >= 10).SetRewarded(old != null && old.Rewarded).Build();
            p.m_Festivals.Clear();
            p.m_Festivals.Add(data);
        }

        #endregion
    }
}
