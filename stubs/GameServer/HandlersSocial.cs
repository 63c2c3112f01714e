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
        public const int HAMPER_COINS_PER_WIN = 10;

        private static bool HandleSocial(Session s, int api, byte[] body)
        {
            Player p = s.m_Player;
            // The activity requests all carry a CCHandleActivityContentRequest: ActivityId, Type (the operation
            // or box type) and TargetIds (a target, a cell, a goods id) with ProgressAdds (amounts).
            CCHandleActivityContentRequest act;
            switch (api)
            {
                case ApiCode.API_GET_MAILS_REQUEST: SendMails(s, ApiCode.API_GET_MAILS_RESPONSE); return true;
                case ApiCode.API_HANDLE_MAILS_REQUEST:
                    {
                        // Type is the res_type, the items' Time name the mails
                        CCHandleMailsResponse request = CCHandleMailsResponse.ParseFrom(body);
                        List<long> times = new List<long>();
                        foreach (CCHandleMailItem item in request.ItemList) times.Add(item.Time);
                        HandleMails(s, request.Type, times);
                        return true;
                    }
                case ApiCode.API_GET_FRIENDS_REQUEST:
                    {
                        // Result is the friend type; for Facebook friends the items carry their Facebook ids
                        CCGetFriendsResponse request = CCGetFriendsResponse.ParseFrom(body);
                        foreach (CCFriendItemEx item in request.ItemsList) LinkFacebookFriend(p, item.Item.ThirdId);
                        SendFriends(s, s.m_TransactionId, null);
                        return true;
                    }
                case ApiCode.API_HANDLE_FRIENDS_REQUEST:
                    {
                        CCHandleFriendsResponse request = CCHandleFriendsResponse.ParseFrom(body);
                        HandleFriends(s, request.ItemsCount > 0 ? request.ItemsList[0].Type : 0, Targets(request.ItemsList));
                        return true;
                    }
                case ApiCode.API_SEARCH_FRIENDS_REQUEST:
                    {
                        // Name is the text searched for, Id a player id
                        CCPlayerSimpleInfoItem request = CCPlayerSimpleInfoItem.ParseFrom(body);
                        Search(s, request.Name.Trim().Length > 0 ? request.Name : request.Id);
                        return true;
                    }
                case ApiCode.API_GET_FRIEND_ADD_REQUESTS_REQUEST: SendFriendAddRequests(s); return true;
                case ApiCode.API_HANDLE_FRIEND_ADD_REQUESTS_REQUEST:
                    {
                        CCHandleFriendsResponse request = CCHandleFriendsResponse.ParseFrom(body);
                        HandleAddRequests(s, request.ItemsCount > 0 ? request.ItemsList[0].Type : 0, Targets(request.ItemsList));
                        return true;
                    }
                case ApiCode.API_FRIEND_CHAT_REQUEST:
                    {
                        CCChatMessageEx request = CCChatMessageEx.ParseFrom(body);
                        foreach (CCChatMessage message in request.MessagesList) Chat(s, request.FriendId, message.Content);
                        return true;
                    }
                case ApiCode.API_GET_FRIENDS_CHAT_MESSAGE_REQUEST:
                    foreach (KeyValuePair<string, List<ChatLine>> chat in p.m_Chats) SendChat(s, chat.Key, chat.Value);
                    return true;
                case ApiCode.API_FRIEND_MATCH_REQUEST:
                    {
                        // a challenge is a CCFriendMatchRequest (first field 1, the friend's id: tag 0x0a), an
                        // answer to one a CCFriendMatchResponse (first field 1, the result: tag 0x08)
                        if (body.Length > 0 && body[0] == 0x0a)
                        {
                            CCFriendMatchRequest request = CCFriendMatchRequest.ParseFrom(body);
                            FriendMatch(s, request.FriendId, request.ContestType, -1);
                        }
                        else
                        {
                            CCFriendMatchResponse answer = CCFriendMatchResponse.ParseFrom(body);
                            FriendMatch(s, answer.FriendId, answer.ContestType, answer.Result);
                        }
                        return true;
                    }
                case ApiCode.API_UPLOAD_TASK_DATA_REQEUST:
                    {
                        CCUploadTaskDataRequest request = CCUploadTaskDataRequest.ParseFrom(body);
                        Progress a = Achievement(p, request.Item.Id);
                        a.m_Num = Math.Max(a.m_Num, request.Item.Num);
                        return true;
                    }
                case ApiCode.API_GET_TASK_REWARD_REQEUST: TaskReward(s, CCGetTaskRewardRequest.ParseFrom(body)); return true;
                case ApiCode.API_GET_ACTIVITY_REQUEST: SendActivities(s, 0); return true;
                case ApiCode.API_HANDLE_ACTIVITY_CONTENT_REQUEST: ActivityContent(s, CCHandleActivityContentRequest.ParseFrom(body)); return true;
                case ApiCode.API_HANDLE_ACTIVITY_EXCHANGE_REQUEST:
                    act = CCHandleActivityContentRequest.ParseFrom(body);
                    Exchange(s, act.ActivityId, act.TargetIdsCount > 0 ? act.TargetIdsList[0] : -1);
                    return true;
                case ApiCode.API_REFRESH_COM_DAILY_ACT_CONTENT_REQUEST:
                    act = CCHandleActivityContentRequest.ParseFrom(body);
                    RefreshDaily(s, act.TargetIdsCount > 0 ? act.TargetIdsList[0] : -1);
                    return true;
                case ApiCode.API_HANDLE_COM_ACT_SHOW_DATA_REQUEST: return true;
                case ApiCode.API_GET_HAMPER_REQUEST: act = CCHandleActivityContentRequest.ParseFrom(body); SendHamper(s, act.Type, act.ActivityId); return true;
                case ApiCode.API_HANDLE_HAMPER_REQUEST:
                    act = CCHandleActivityContentRequest.ParseFrom(body);
                    Hamper(s, act.Type, act.ActivityId, act.TargetIdsCount > 0 ? act.TargetIdsList[0] : -1);
                    return true;
                case ApiCode.API_OPEN_ACTIVITY_BOX_REQUEST: act = CCHandleActivityContentRequest.ParseFrom(body); OpenActivityBox(s, act.ActivityId, act.Type); return true;
                case ApiCode.API_ACTIVITY_GOODS_DEAL_REQEUST: GoodsDeal(s, CCHandleActivityContentRequest.ParseFrom(body)); return true;
            }
            return false;
        }

        private static List<string> Targets(IList<CCComHandleResponseItem> items)
        {
            List<string> list = new List<string>();
            foreach (CCComHandleResponseItem item in items) list.Add(item.TargetId);
            return list;
        }

        /// <summary>
        /// A Facebook friend who plays (a player linked to that Facebook id) becomes a friend.
        /// </summary>
        private static void LinkFacebookFriend(Player p, string facebookId)
        {
            if (string.IsNullOrEmpty(facebookId)) return;
            foreach (Player x in Server.g_Players.Values)
            {
                if (x != p && x.m_FacebookId == facebookId && !p.m_Friends.ContainsKey(x.m_Id))
                {
                    long now = Server.Now();
                    p.m_Friends[x.m_Id] = now;
                    x.m_Friends[p.m_Id] = now;
                }
            }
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
        /// A challenge to a friend (result -1) or the answer to a friend's challenge (0 accept, 1 refuse). A
        /// computer friend takes a challenge at once; a person online gets it (65) and its answer goes back (365).
        /// An accepted challenge starts one game for both once the challenger answers it with 0 too (its refusal
        /// goes to the friend as 365), or at once against a computer friend.
        /// </summary>
        private static void FriendMatch(Session s, string friendId, int contestType, int result)
        {
            Player p = s.m_Player;
            Player friend = Server.Find(friendId);
            bool friends = friend != null && p.m_Friends.ContainsKey(friendId);
            if (result < 0)
            {
                if (friends && !friend.m_IsAi && friend.Online && friend.m_Match == null)
                {
                    friend.m_Challenges[p.m_Id] = contestType;
                    friend.m_Session.Send(ApiCode.API_FRIEND_MATCH_REQUEST, CCFriendMatchRequest.CreateBuilder().SetFriendId(p.m_Id).SetContestType(contestType).Build());
                    return;
                }
                bool accepted = friends && friend.m_IsAi;
                s.Send(ApiCode.API_FRIEND_MATCH_RESPONSE, CCFriendMatchResponse.CreateBuilder().SetResult(accepted ? 0 : 1)
                    .SetFriendId(friendId).SetContestType(contestType).Build());
                if (accepted)
                {
                    StartMatch(s, contestType, friend);
                }
                return;
            }
            int asked;
            if (friend != null && result == 0 && p.m_Accepted.TryGetValue(friendId, out asked) && friend.Online && friend.m_Match == null)
            {
                p.m_Accepted.Remove(friendId);
                Pair(s, friend.m_Session, asked);
                return;
            }
            if (friend == null || !p.m_Challenges.TryGetValue(friendId, out asked) && !p.m_Accepted.TryGetValue(friendId, out asked))
            {
                return;
            }
            p.m_Challenges.Remove(friendId);
            p.m_Accepted.Remove(friendId);
            if (friend.Online)
            {
                friend.m_Session.Send(ApiCode.API_FRIEND_MATCH_RESPONSE, CCFriendMatchResponse.CreateBuilder().SetResult(result)
                    .SetFriendId(p.m_Id).SetContestType(asked).Build());
                if (result == 0)
                {
                    friend.m_Accepted[p.m_Id] = asked;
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
            // The client's state is 3 * level + stage (0 locked, 1 to collect, 2 collected); it asks for the state after
            // collecting, and its count runs on over the levels (but the win streak, id 6).
            int level = Math.Max(1, Math.Min(3, (request.Item.State - 1) / 3 + 1));
            Dictionary<string, string> row = Table.Get("Achievement").Find(request.Item.Id);
            int target = 0;
            for (int l = request.Item.Id == 6 ? level : 1; l <= level; l++) target += Table.Int(row, "m_TargetNum" + l, 0);
            int rewardType = Table.Int(row, "m_RewardType" + level, 0);
            int rewardNum = Table.Int(row, "m_RewardNum" + level, 100 * level);
            int result = Result.OPERATION_OK;
            if (a.m_State >= request.Item.State) result = Result.OPERATION_HAS_EXIST;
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

        private static long NextDay()
        {
            return (Server.Now() / 86400000L + 1) * 86400000L;
        }

        /// <summary>
        /// An item list of the data tables: "type%id%num" items joined by "%%".
        /// </summary>
        public static List<CCItem> ParseItems(string text)
        {
            List<CCItem> items = new List<CCItem>();
            foreach (string item in (text ?? "").Split(new string[] { "%%" }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = item.Split('%');
                int type, id, num;
                if (parts.Length >= 3 && int.TryParse(parts[0], out type) && int.TryParse(parts[1], out id) && int.TryParse(parts[2], out num))
                {
                    items.Add(CCItem.CreateBuilder().SetType(type).SetId(id).SetNum(num).Build());
                }
            }
            return items;
        }

        private static string Cell(Dictionary<string, string> row, string column)
        {
            string value;
            return row != null && row.TryGetValue(column, out value) ? value : "";
        }

        /// <summary>
        /// Gives items: activity goods (types 1000 and up: festival coins, letters) go to the activity's stock,
        /// the rest to the player. Returns them as the replies list them.
        /// </summary>
        private static List<CCItemEx> Grant(Player p, int activityId, List<CCItem> items)
        {
            List<CCItemEx> given = new List<CCItemEx>();
            foreach (CCItem item in items)
            {
                if (item.Type >= 1000) Player.AddGoods(p.Goods(activityId), item.Type, item.Id, item.Num);
                else p.AddItem(item.Type, item.Id, item.Num);
                given.Add(CCItemEx.CreateBuilder().SetType(item.Type).SetId(item.Id).SetNum(item.Num).SetOldType(item.Type).Build());
            }
            return given;
        }

        /// <summary>
        /// Whether the player holds a cost in activity goods; coins and gems are checked as they are paid.
        /// </summary>
        private static bool Has(Player p, int activityId, CCItem cost)
        {
            long have;
            p.Goods(activityId).TryGetValue(Player.GoodsKey(cost.Type, cost.Id), out have);
            return cost.Type < 1000 || have >= cost.Num;
        }

        /// <summary>
        /// Takes a cost in activity goods, coins or gems; false (nothing taken) if the player is short.
        /// </summary>
        private static bool Take(Player p, int activityId, CCItem cost, int times)
        {
            long num = (long)cost.Num * times;
            if (cost.Type < 1000)
            {
                return p.Pay(cost.Type, num) == Result.OPERATION_OK;
            }
            Dictionary<int, long> goods = p.Goods(activityId);
            long have;
            goods.TryGetValue(Player.GoodsKey(cost.Type, cost.Id), out have);
            if (have < num) return false;
            Player.AddGoods(goods, cost.Type, cost.Id, -num);
            return true;
        }

        /// <summary>
        /// The table row of an activity's target: the event's daily tasks and then its redeem targets
        /// (EventDailyTask, EventRewards), the festival's tasks (ActivityContent).
        /// </summary>
        private static Dictionary<string, string> TargetRow(int activityId, int id)
        {
            if (activityId == EVENT_ID)
            {
                return Table.Get("EventDailyTask").Find(id) ?? Table.Get("EventRewards").Find(id);
            }
            return Table.Get("ActivityContent").Find(id);
        }

        private static int Target(int activityId, int id)
        {
            return Math.Max(1, Table.Int(TargetRow(activityId, id), "m_TargetNum", 1));
        }

        private static CCActivityContentDataItem BuildContent(int activityId, int id, Progress pr)
        {
            return CCActivityContentDataItem.CreateBuilder().SetId(id).SetProgress(pr.m_Num).SetCompleted(pr.m_Num >= Target(activityId, id))
                .SetRewarded(pr.m_Rewarded).SetDoneTimes(pr.m_DoneTimes).SetNextRefreshTime(NextDay()).SetAllDoneTimes(pr.m_DoneTimes)
                .SetCreateTime(pr.m_UpdateTime).SetCanRefresh(!pr.m_Rewarded).SetUpdateTime(pr.m_UpdateTime).Build();
        }

        /// <summary>
        /// Counts what the player did for the targets whose m_VisitName names it (ACT_VN_PLAY_GAMES,
        /// ACT_VN_WIN_GAMES, ACT_VN_POT_BALLS, ACT_VN_SPIN, ACT_VN_WATCH_VIDEOS ...).
        /// </summary>
        public static void Count(Player p, string visitName, int add)
        {
            foreach (KeyValuePair<int, string> source in new KeyValuePair<int, string>[] {
                new KeyValuePair<int, string>(EVENT_ID, "EventDailyTask"), new KeyValuePair<int, string>(EVENT_ID, "EventRewards"),
                new KeyValuePair<int, string>(FESTIVAL_ID, "ActivityContent") })
            {
                foreach (Dictionary<string, string> row in Table.Get(source.Value).m_Rows)
                {
                    if (!Cell(row, "m_VisitName").StartsWith(visitName)) continue;
                    int id = Table.Int(row, "m_Id");
                    Progress pr = p.Activity(source.Key, id);
                    if (pr.m_Rewarded) continue;
                    pr.m_Num = Math.Min(Target(source.Key, id), pr.m_Num + add);
                    pr.m_UpdateTime = Server.Now();
                    AutoReward(p, source.Key, id, pr);
                }
            }
        }

        /// <summary>
        /// A festival task has no claim: each time it reaches m_TargetNum it gives m_RewardItems (festival
        /// coins) and starts again, up to m_TopLimit times.
        /// </summary>
        private static List<CCItemEx> AutoReward(Player p, int activityId, int id, Progress pr)
        {
            List<CCItemEx> given = new List<CCItemEx>();
            Dictionary<string, string> row = TargetRow(activityId, id);
            if (activityId == FESTIVAL_ID && row != null && pr.m_Num >= Target(activityId, id) && pr.m_DoneTimes < Table.Int(row, "m_TopLimit", 1))
            {
                pr.m_Num = 0;
                pr.m_DoneTimes++;
                given.AddRange(Grant(p, activityId, ParseItems(Cell(row, "m_RewardItems"))));
            }
            return given;
        }

        /// <summary>
        /// The event's data: the day's tasks, its events (Event rows, for the day) and its redeem targets.
        /// </summary>
        private static CCComActivityData BuildEvent(Player p)
        {
            CCComDailyActivityData.Builder daily = CCComDailyActivityData.CreateBuilder().SetRefreshTimes(p.m_RefreshTimes)
                .SetWinTimes(p.m_WinsDay == Server.Now() / 86400000L ? p.m_WinsToday : 0);
            foreach (Dictionary<string, string> row in Table.Get("EventDailyTask").m_Rows)
            {
                int id = Table.Int(row, "m_Id");
                daily.AddContentDataItems(BuildContent(EVENT_ID, id, p.Activity(EVENT_ID, id)));
            }
            long dayStart = Server.Now() / 86400000L * 86400000L;
            CCComComActivityData.Builder events = CCComComActivityData.CreateBuilder();
            foreach (Dictionary<string, string> row in Table.Get("Event").m_Rows)
            {
                events.AddTypeDataItems(CCComComActTypeDataItem.CreateBuilder().SetTypeId(Table.Int(row, "m_Id")).SetTypeType(Table.Int(row, "m_Type"))
                    .SetStartTime(dayStart).SetEndTime(dayStart + Math.Max(86400, Table.Int(row, "m_Duration")) * 1000L).SetNextRefreshTime(NextDay()));
            }
            foreach (Dictionary<string, string> row in Table.Get("EventRewards").m_Rows)
            {
                int id = Table.Int(row, "m_Id");
                events.AddContentDataItems(BuildContent(EVENT_ID, id, p.Activity(EVENT_ID, id)));
            }
            return CCComActivityData.CreateBuilder().SetInitState(1).SetComDailyActData(daily).SetComComActData(events).Build();
        }

        /// <summary>
        /// The two activities: the event (daily tasks, redeem, hamper) and the festival (tasks, letters,
        /// prizes), each running to the end of the week.
        /// </summary>
        public static void SendActivities(Session s, int responseType)
        {
            Player p = s.m_Player;
            CCGetActivityResponse.Builder b = CCGetActivityResponse.CreateBuilder().SetResult(0).SetResponseType(responseType);
            long weekStart = WeekEnd() - 7 * 86400000L;
            CCActivityItem.Builder ev = CCActivityItem.CreateBuilder().SetUid(p.m_Id).SetActivityId(EVENT_ID).SetEndTime(WeekEnd())
                .SetCreateTime(weekStart).SetGoods(p.BuildGoods(EVENT_ID)).SetNextRefreshTime(NextDay()).SetComActivityData(BuildEvent(p)).AddRangeComCostItems(BoxCosts(EVENT_ID));
            b.AddActivityItems(ev);

            CCActivityContentData.Builder tasks = CCActivityContentData.CreateBuilder();
            foreach (Dictionary<string, string> row in Table.Get("ActivityContent").m_Rows)
            {
                if (Table.Int(row, "m_ActivityId") != FESTIVAL_ID) continue;
                int id = Table.Int(row, "m_Id");
                tasks.AddContentDataItems(BuildContent(FESTIVAL_ID, id, p.Activity(FESTIVAL_ID, id)));
            }
            CCActivityExchangeData.Builder exchanges = CCActivityExchangeData.CreateBuilder();
            foreach (Dictionary<string, string> row in Table.Get("ActivityExchange").m_Rows)
            {
                if (Table.Int(row, "m_ActivityId") != FESTIVAL_ID) continue;
                int id = Table.Int(row, "m_Id");
                int times;
                p.m_Exchanges.TryGetValue(id, out times);
                exchanges.AddExchangeDataItems(CCActivityExchangeDataItem.CreateBuilder().SetId(id).SetExhangeTimes(times));
            }
            CCActivityItem.Builder festival = CCActivityItem.CreateBuilder().SetUid(p.m_Id).SetActivityId(FESTIVAL_ID).SetEndTime(WeekEnd())
                .SetCreateTime(weekStart).SetGoods(p.BuildGoods(FESTIVAL_ID)).SetTaskData(tasks).SetExchangeData(exchanges)
                .SetNextRefreshTime(NextDay()).SetExchangeEndTime(WeekEnd()).AddRangeComCostItems(BoxCosts(FESTIVAL_ID));
            b.AddActivityItems(festival);
            s.Send(ApiCode.API_GET_ACTIVITY_RESPONSE, b.Build());
        }

        /// <summary>
        /// Type 1 takes the reward (m_RewardItems) of a target that reached m_TargetNum, 2 adds ProgressAdds to
        /// targets (videos watched), others report the targets.
        /// </summary>
        private static void ActivityContent(Session s, CCHandleActivityContentRequest request)
        {
            Player p = s.m_Player;
            int activityId = request.ActivityId;
            CCHandleActivityContentResponse.Builder b = CCHandleActivityContentResponse.CreateBuilder()
                .SetActivityId(activityId).SetType(request.Type).SetResponseType(request.Type);
            int result = Result.OPERATION_OK;
            for (int i = 0; i < request.TargetIdsCount; i++)
            {
                int id = request.TargetIdsList[i];
                Progress pr = p.Activity(activityId, id);
                Dictionary<string, string> row = TargetRow(activityId, id);
                if (row == null)
                {
                    result = Result.OPERATION_REQUEST_INVALID;
                }
                else if (request.Type == 2)
                {
                    int add = i < request.ProgressAddsCount ? request.ProgressAddsList[i] : 1;
                    pr.m_Num = Math.Min(Target(activityId, id), pr.m_Num + Math.Max(0, add));
                    pr.m_UpdateTime = Server.Now();
                    b.AddRangeItems(AutoReward(p, activityId, id, pr));
                }
                else if (request.Type == 1)
                {
                    if (pr.m_Rewarded) result = Result.OPERATION_HAS_EXIST;
                    else if (pr.m_Num < Target(activityId, id)) result = Result.OPERATION_NOT_OPEN;
                    else
                    {
                        pr.m_Rewarded = true;
                        pr.m_DoneTimes++;
                        b.AddRangeItems(Grant(p, activityId, ParseItems(Cell(row, "m_RewardItems"))));
                    }
                }
                b.AddContentDataItems(BuildContent(activityId, id, pr));
            }
            if (activityId == EVENT_ID) b.SetComActivityData(BuildEvent(p));
            s.Send(ApiCode.API_HANDLE_ACTIVITY_CONTENT_RESPONSE, b.SetResult(result).SetGoods(p.BuildGoods(activityId)).SetPlayer(p.Build()).SetComActValid(true).Build());
        }

        /// <summary>
        /// Re-rolls a daily task not rewarded yet: its progress starts again; three times a day.
        /// </summary>
        private static void RefreshDaily(Session s, int id)
        {
            Player p = s.m_Player;
            Progress pr = p.Activity(EVENT_ID, id);
            int result = pr.m_Rewarded || Table.Get("EventDailyTask").Find(id) == null ? Result.OPERATION_REQUEST_INVALID
                : p.m_RefreshTimes >= 3 ? Result.OPERATION_HAS_EXIST : Result.OPERATION_OK;
            if (result == Result.OPERATION_OK)
            {
                p.m_RefreshTimes++;
                pr.m_Num = 0;
                pr.m_UpdateTime = Server.Now();
            }
            s.Send(ApiCode.API_REFRESH_COM_DAILY_ACT_CONTENT_RESPONSE, CCRefreshComDailyActContentResponse.CreateBuilder().SetResult(result)
                .SetComDailyActData(BuildEvent(p).ComDailyActData).SetContentDataItem(BuildContent(EVENT_ID, id, pr)).Build());
        }

        /// <summary>
        /// A prize of the festival (ActivityExchange row): costs m_CostItem in letters, gives m_ExchangeItems, at
        /// most m_TopLimit times.
        /// </summary>
        private static void Exchange(Session s, int activityId, int targetId)
        {
            Player p = s.m_Player;
            Dictionary<string, string> row = Table.Get("ActivityExchange").Find(targetId);
            int times;
            p.m_Exchanges.TryGetValue(targetId, out times);
            CCHandleActivityExchangeResponse.Builder b = CCHandleActivityExchangeResponse.CreateBuilder().SetActivityId(activityId).SetTargetId(targetId);
            List<CCItem> cost = ParseItems(Cell(row, "m_CostItem"));
            int limit = Table.Int(row, "m_TopLimit", 1);
            int result = row == null ? Result.OPERATION_REQUEST_INVALID : limit > 0 && times >= limit ? Result.OPERATION_HAS_EXIST : Result.OPERATION_OK;
            if (result == Result.OPERATION_OK && !cost.TrueForAll(c => Has(p, activityId, c)))
            {
                result = Result.OPERATION_LACK_CHIP;
            }
            if (result == Result.OPERATION_OK)
            {
                cost.ForEach(c => Take(p, activityId, c, 1));
                p.m_Exchanges[targetId] = ++times;
                b.AddRangeItems(Grant(p, activityId, ParseItems(Cell(row, "m_ExchangeItems"))));
            }
            s.Send(ApiCode.API_HANDLE_ACTIVITY_EXCHANGE_RESPONSE, b.SetResult(result)
                .SetExchangeDataItem(CCActivityExchangeDataItem.CreateBuilder().SetId(targetId).SetExhangeTimes(times))
                .SetGoods(p.BuildGoods(activityId)).SetPlayer(p.Build()).Build());
        }

        /// <summary>
        /// The boxes of an activity, from its ActivityComCost rows: the festival's letter box type i costs
        /// its row i's m_Cost, the event's row prices the hamper box.
        /// </summary>
        private static List<CCActivityComCostItem> BoxCosts(int activityId)
        {
            List<CCActivityComCostItem> costs = new List<CCActivityComCostItem>();
            foreach (Dictionary<string, string> row in Table.Get("ActivityComCost").m_Rows)
            {
                List<CCItem> cost = ParseItems(Cell(row, "m_Cost"));
                if (cost.Count == 0 || Table.Int(row, "m_ActivityId") != activityId) continue;
                costs.Add(CCActivityComCostItem.CreateBuilder().SetActivityId(activityId).SetTargetName(Cell(row, "m_TargetName")).SetCostItem(cost[0]).Build());
            }
            return costs;
        }

        /// <summary>
        /// The letters of the festival: the letters (item type 1003) that its ActivityGoodsPrice rows sell.
        /// </summary>
        private static List<CCItem> Letters(int activityId)
        {
            List<CCItem> letters = new List<CCItem>();
            foreach (Dictionary<string, string> row in Table.Get("ActivityGoodsPrice").m_Rows)
            {
                if (Table.Int(row, "m_ActivityId") != activityId) continue;
                letters.AddRange(ParseItems(Cell(row, "m_Item")).FindAll(x => x.Type == 1003));
            }
            return letters;
        }

        /// <summary>
        /// A letter box: costs its ActivityComCost price and gives 1 to 3 random letters.
        /// </summary>
        private static void OpenActivityBox(Session s, int activityId, int boxType)
        {
            Player p = s.m_Player;
            List<CCActivityComCostItem> costs = BoxCosts(activityId);
            List<CCItem> letters = Letters(activityId);
            CCOpenActivityBoxResponse.Builder b = CCOpenActivityBoxResponse.CreateBuilder().SetActivityId(activityId).AddRangeActivityCostItems(costs);
            int result = boxType < 0 || boxType >= costs.Count || letters.Count == 0 ? Result.OPERATION_REQUEST_INVALID
                : Take(p, activityId, costs[boxType].CostItem, 1) ? Result.OPERATION_OK : Result.OPERATION_LACK_CHIP;
            if (result == Result.OPERATION_OK)
            {
                int n = 1 + Server.g_Random.Next(3);
                List<CCItem> won = new List<CCItem>();
                for (int i = 0; i < n; i++)
                {
                    CCItem letter = letters[Server.g_Random.Next(letters.Count)];
                    won.Add(CCItem.CreateBuilder(letter).SetNum(1).Build());
                }
                b.AddRangeItems(Grant(p, activityId, won));
            }
            s.Send(ApiCode.API_OPEN_ACTIVITY_BOX_RESPONSE, b.SetResult(result).SetPlayer(p.Build()).SetActivityGoods(p.BuildGoods(activityId)).Build());
        }

        /// <summary>
        /// Buys letters: TargetIds the ActivityGoodsPrice rows, ProgressAdds how many; each at its row's
        /// m_CostItem.
        /// </summary>
        private static void GoodsDeal(Session s, CCHandleActivityContentRequest request)
        {
            Player p = s.m_Player;
            int activityId = request.ActivityId;
            List<CCItem> bought = new List<CCItem>();
            int result = request.TargetIdsCount == 0 ? Result.OPERATION_REQUEST_INVALID : Result.OPERATION_OK;
            for (int i = 0; i < request.TargetIdsCount && i < request.ProgressAddsCount && result == Result.OPERATION_OK; i++)
            {
                int id = request.TargetIdsList[i];
                int num = request.ProgressAddsList[i];
                Dictionary<string, string> price = Table.Get("ActivityGoodsPrice").Find(id);
                List<CCItem> cost = ParseItems(Cell(price, "m_CostItem"));
                List<CCItem> item = ParseItems(Cell(price, "m_Item"));
                if (num <= 0 || price == null || cost.Count == 0 || item.Count == 0) result = Result.OPERATION_REQUEST_INVALID;
                else if (!Take(p, activityId, cost[0], num)) result = cost[0].Type == 1 ? Result.OPERATION_LACK_GOLD : Result.OPERATION_LACK_CHIP;
                else bought.Add(CCItem.CreateBuilder(item[0]).SetNum(item[0].Num * num).Build());
            }
            CCActivityGoodsDealResponse.Builder b = CCActivityGoodsDealResponse.CreateBuilder().SetActivityId(activityId);
            b.AddRangeItems(Grant(p, activityId, bought));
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
                        // The cells opened come first, in the order opened: the client shows item step - 1 as the one just opened.
                        p.m_Hamper[index] = p.m_Hamper[p.m_HamperStep];
                        p.m_Hamper[p.m_HamperStep] = opened;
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
        /// A game counts for the day's wins (the event's daily win rewards), the tasks and the festival.
        /// </summary>
        private static CCDailyWinReward DailyWinReward(Player p, bool isWin)
        {
            long today = Server.Now() / 86400000L;
            if (p.m_WinsDay != today)
            {
                p.m_WinsDay = today;
                p.m_WinsToday = 0;
            }
            CCDailyWinReward.Builder b = CCDailyWinReward.CreateBuilder().SetActivityId(EVENT_ID);
            if (isWin)
            {
                p.m_WinsToday++;
                // each win brings hamper coins (the event's goods, item type 1000)
                b.AddRangeItems(Grant(p, EVENT_ID, new List<CCItem> { CCItem.CreateBuilder().SetType(1000).SetId(0).SetNum(HAMPER_COINS_PER_WIN).Build() }));
            }
            UpdateFestival(p, isWin);
            Count(p, "ACT_VN_PLAY_GAMES", 1);
            if (isWin) Count(p, "ACT_VN_WIN_GAMES", 1);
            // the EventDailyWinReward row for this many wins today gives its m_RewardItems
            Dictionary<string, string> row = isWin ? Table.Get("EventDailyWinReward").m_Rows.Find(r => Table.Int(r, "m_TargetNum") == p.m_WinsToday) : null;
            if (row != null)
            {
                b.SetResult(0).AddRangeItems(Grant(p, EVENT_ID, ParseItems(Cell(row, "m_RewardItems"))));
            }
            else
            {
                b.SetResult(Result.OPERATION_NOT_OPEN);
            }
            return b.SetGoods(p.BuildGoods(EVENT_ID)).SetWinTimes(p.m_WinsToday).Build();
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
