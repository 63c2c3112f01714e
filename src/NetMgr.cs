/*
 * Owns the client's single link to the game server and the client state that tracks it. Init must
 * run before Update or any request, because it creates the socket manager, the state machine, the
 * quality checker and the scene handlers, and the rest of the class reads them without null
 * checks. Connection progress is held in two places that must agree: m_IsConnected and
 * m_Connecting here, and connectState and loginState in NData, which other code polls. Every
 * request, tracked or not, takes its transaction id from one counter. Replies update the shared
 * GameData before any scene handler sees them.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using com.zenradex.proto;
using Google.ProtocolBuffers;
using MStateMachine;
using PeldeRia.VALVIVIO.Framework;
using RenvoRa;
using SGF;
using UnityEngine;

/// <summary>
/// The client side of the game server. Every request is built here from its arguments and goes
/// out through NetSocketMgr as a RequestMessage (or through NetMessageMgr as a NetMessageEx
/// when its reply carries the transaction id back). GameMgr pumps Update every frame: it takes
/// the outcome of a connect, reads every received message, keeps what the session needs in
/// NetData, hands the message to the controller it is for and then to the handler of the current
/// scene, and runs the heartbeat and the login and reconnect states.
///
/// The server is at 127.0.0.1:5678 unless the environment sets POOL_SERVER_HOST (an IPv4
/// address) or POOL_SERVER_PORT.
///
/// Where the protocol has no request message of its own, the request carries the message whose
/// fields hold its arguments:
///   CCPVPResponse {Type, Data}                   3 Pvp
///   CCGameData                                   6 ExchangeTurn, 10 Shoot, 20 NewRoundStart
///   CCMatchRequest {UserId, FriendId, ContestType} 7 Rematch, 11 MatchQuit, 54 QuitRoom
///   CCFriendMatchResponse {FriendId, ContestType, Result} 8 AcceptChallenge, 65 reply to a friend
///   (a challenge itself is a CCFriendMatchRequest on 65; the server passes it on under 65 and
///   answers with 365)
///   CCItem {Type, Id}                            13, 14, 35, 36, 39, 40, 44, 46, 53, 79
///   CCPlayerSimpleInfoItem {Id, Name, UserType}  15 ChangeName, 30 GetPlayerData, 66 SearchPlayers
///   CCChatResponse {Id, PackId}                  18 Chat
///   CCRankRequset {UserId}                       19, 38, 45, 47, 48, 52, 56, 70, 80
///   CCHeartbeatResponse {RequestTime}            23 Heartbeat (the reply echoes it)
///   CCSpinRequest {UserId, Type, Bet}            37 Spin, 49 ChangeSpinBet, 50 SpinGetBonus
///   CCMailItem {SenderName, Subject, Content}    51 Support
///   CCHandleMailsResponse {Type, Item[Time]}     57 HandleMails
///   CCGetFriendsResponse {Result = type, Items[Item{ThirdId, Alias}]} 60 GetFriends
///   CCHandleFriendsResponse {Items[TargetId, Type]} 61 HandleFriends, 68 HandleFriendAddRequests
///   CCChatMessageEx {FriendId, Messages}         64 FriendChat
///   CCHandleActivityContentRequest               71-76, 78 (ActivityId, Type, TargetIds, ProgressAdds)
/// </summary>
public class NetMgr : BaseNetMgr
{
    /// <summary>
    /// Receives the Other part of a successful login reply; OnLoginResponse passes it without
    /// checking HasOther.
    /// </summary>
    public delegate void Delegate_OnConnected(CCLoginResponseOther loginOther);

    public const string DEFAULT_SERVER = "127.0.0.1";
    public const int DEFAULT_PORT = 5678;

    private static NetMgr g_Instance;

    /// <summary>
    /// Created on the first call and never replaced; the private constructor leaves this as the
    /// only way in, and Init must still be called on the instance before use.
    /// </summary>
    public static NetMgr Instance()
    {
        if (g_Instance == null)
        {
            g_Instance = new NetMgr();
        }
        return g_Instance;
    }

    /// <summary>
    /// Init overwrites both from the environment, so these starting values count only until Init
    /// runs.
    /// </summary>
    private string m_Server = DEFAULT_SERVER;
    private int m_Port = DEFAULT_PORT;

    /// <summary>
    /// Set only by a finished connect and cleared on a new connect, a failed one, a loss or a
    /// kickoff; M_IsConnected also requires the socket itself to report connected.
    /// </summary>
    private bool m_IsConnected;
    /// <summary>
    /// Grows by one per request and is never reset, not even by Init, so ids stay unique for the
    /// life of the instance.
    /// </summary>
    private long m_TransactionId;
    /// <summary>
    /// Set by Connect and cleared by OnLoginResponse just before it is invoked, so each callback
    /// runs at most once, and a failed login leaves it waiting for a later success.
    /// </summary>
    private Delegate_OnConnected m_ConnectCallback;

    /// <summary>
    /// Runs the login, reconnect and in-match sync flows; a null current state means none of them
    /// is running.
    /// </summary>
    private StateMachine<NetMgr> m_StateMachine;
    private NetState_Login m_NetState_Login;
    private NetState_Reconnect_NotInPvp m_NetState_Reconnect_NotInPvp;
    private NetState_Sync_InPvp m_NetState_Sync_InPvp;

    /// <summary>
    /// Judges the link from heartbeat replies; when its state reaches WORST, Update treats the link
    /// as lost.
    /// </summary>
    private NetQualityMgrByHeartbeat m_NetQualityMgr;

    /// <summary>
    /// Points at one of the three handlers below and is switched by the scene setters. Every
    /// message that the loading branch does not consume is also offered to it after the built-in
    /// handling.
    /// </summary>
    private INetMessageCallback m_NetMsgCallback;
    private NetMsgHandle_MenuScene m_NetMsgHandle_MenuScene;
    private NetMsgHandle_PlayScene m_NetMsgHandle_PlayScene;
    private NeMsgHandle_LoadingScene m_NeMsgHandle_LoadingScene;
    /// <summary>
    /// The charge reply is applied to the cue id stored here, which always comes from the latest
    /// CueChargeRequest.
    /// </summary>
    private int m_ChargeCueId;

    /// <summary>
    /// Stored for the net states to invoke on success: StartLogin sets this one and StartReconnect
    /// sets the one below.
    /// </summary>
    public StateDelegate.Callback Callback_LoginSuccess;
    public StateDelegate.Callback Callback_ConnectSucess;

    /// <summary>
    /// Raised with the type and id of each item bought.
    /// </summary>
    public event Action<int, int> onPurchased;

    public CCLoginResponseOther FirstLoginOtherInfo { get; set; }

    /// <summary>
    /// Pass-throughs to the shared GameData, so anything written through them is seen by every
    /// other reader of GameData.
    /// </summary>
    public NetData NData
    {
        get { return GameData.Instance().netData; }
    }

    public PoolData PData
    {
        get { return GameData.Instance().poolData; }
    }

    private NetMgr()
    {
    }

    /// <summary>
    /// Call once per session before Connect. A second call rebuilds the states and handlers but
    /// keeps the socket manager and the transaction counter.
    /// </summary>
    public void Init()
    {
        m_Server = DEFAULT_SERVER;
        m_Port = DEFAULT_PORT;
        // A variable that is set but empty keeps the default; any other value is used as the host
        // exactly as given.
        string host = Environment.GetEnvironmentVariable("POOL_SERVER_HOST");
        if (!string.IsNullOrEmpty(host))
        {
            m_Server = host;
        }
        int port;
        // Any integer that parses becomes the port: "7000" gives 7000, while "abc" or an unset
        // variable keeps the default.
        if (int.TryParse(Environment.GetEnvironmentVariable("POOL_SERVER_PORT"), out port))
        {
            m_Port = port;
        }

        // NetMessageMgr keeps the socket manager it finds first, so it is made only once; a new
        // session starts from a closed connection.
        if (m_NetSocketMgr == null)
        {
            m_NetSocketMgr = new NetSocketMgr(this);
        }
        // Together with clearing m_IsConnected, this makes Update skip the link checks until
        // OnConnectSuccess runs again.
        ResetConnect();
        m_IsConnected = false;

        m_StateMachine = new StateMachine<NetMgr>();
        m_StateMachine.Init(this);
        m_NetState_Login = new NetState_Login();
        m_NetState_Reconnect_NotInPvp = new NetState_Reconnect_NotInPvp();
        m_NetState_Sync_InPvp = new NetState_Sync_InPvp();

        m_NetQualityMgr = new NetQualityMgrByHeartbeat(this);

        m_NetMsgHandle_MenuScene = new NetMsgHandle_MenuScene();
        m_NetMsgHandle_PlayScene = new NetMsgHandle_PlayScene();
        m_NeMsgHandle_LoadingScene = new NeMsgHandle_LoadingScene();
        // Starting with the loading handler makes HandleMessage pass almost every reply to it
        // until a scene setter switches to another handler.
        m_NetMsgCallback = m_NeMsgHandle_LoadingScene;

        // Registered on the shared NetMessageMgr, so a tracked request that times out is logged
        // and dropped, not retried.
        NetMessageMgr.Instance.OverTimeCallback = OnMessageOverTime;
    }

    public void Update()
    {
        // The order of steps matters. The connect outcome is applied first, so messages arriving
        // in the same frame see the new state. Then every queued message is handled, then the link
        // is checked, and the state machine runs last, so it sees this frame's login and
        // connection states.
        HandleConnectResult();

        NetMessage msg;
        // The queue is drained completely, so a burst of messages is handled within one frame.
        while ((msg = m_NetSocketMgr.OnMessage()) != null)
        {
            HandleMessage(msg);
        }

        // Skipped while a connect is running and after a loss, because OnLostConnection clears
        // m_IsConnected; a lost link is therefore reported once, not once per frame.
        if (m_IsConnected)
        {
            m_NetQualityMgr.Update();
            if (!m_NetSocketMgr.Connected || m_NetQualityMgr.M_NetQualityState == NetQualityState.WORST)
            {
                OnLostConnection();
            }
        }

        m_StateMachine.Update();
    }

    #region connection

    /// <summary>
    /// Connects and logs in; callback gets the login reply's Other part once. While a connect is
    /// under way only the callback is taken, and on a live connection the login is sent again.
    /// </summary>
    public bool Connect(Delegate_OnConnected callback)
    {
        // Replaced even when a connect is already running, so only the last caller's callback runs
        // when the login reply comes.
        m_ConnectCallback = callback;
        if (m_Connecting)
        {
            return true;
        }
        if (M_IsConnected)
        {
            Login();
            return true;
        }

        // States are reset before the socket connect starts, so pollers of NData never see an old
        // success while this attempt is under way.
        m_IsConnected = false;
        NData.connectState = ConnectState.NONE;
        NData.loginState = LoginState.NONE;
        m_Connecting = true;
        DebugerExtension.Log(this, "[ *** NetMgr *** ]: connect " + m_Server + ":" + m_Port);
        bool started = m_NetSocketMgr.Connect(m_Server, m_Port, ProtocolType.Tcp);
        // A connect that cannot start fails at once; one that starts reports later through
        // OnConnectSuccess or OnConnectFailed, which the base class reaches from
        // HandleConnectResult.
        if (!started)
        {
            m_Connecting = false;
            NData.connectState = ConnectState.FAILED;
        }
        return started;
    }

    /// <summary>
    /// True while connected or connecting, so the net states do not restart a connect under way.
    /// </summary>
    public bool IsConnected()
    {
        return m_Connecting || M_IsConnected;
    }

    public bool M_IsConnected
    {
        // Stricter than IsConnected: true only after a finished connect while the socket still
        // reports open, which is why request guards such as HeartbeatRequest use this one.
        get { return m_IsConnected && m_NetSocketMgr.Connected; }
    }

    public bool IsOnlineServer()
    {
        IPAddress address;
        // False only when the server string parses as a loopback address, as the default does; a
        // host name or any other address counts as online.
        return !(IPAddress.TryParse(m_Server, out address) && IPAddress.IsLoopback(address));
    }

    protected override void OnConnectSuccess()
    {
        // Quality history is cleared so that results from an earlier link cannot trip the WORST
        // check, and the login goes out at once; its reply finishes the connect flow.
        m_IsConnected = true;
        NData.connectState = ConnectState.CONNECTEDSUCESS;
        m_NetQualityMgr.ResetCheck();
        DebugerExtension.Log(this, "[ *** NetMgr *** ]: connected");
        Login();
    }

    protected override void OnConnectFailed()
    {
        // Only the connection flag and connectState change; loginState and the pending callback
        // stay as they were.
        m_IsConnected = false;
        NData.connectState = ConnectState.FAILED;
        DebugerExtension.LogWarning(this, "[ *** NetMgr *** ]: connect failed");
    }

    private void OnLostConnection()
    {
        // The teardown order matters: the flag and socket go first so nothing more is sent, then
        // the NData states so pollers see the failure, then the quality reset, and the scene is
        // told last, when everything already reads as disconnected.
        DebugerExtension.LogWarning(this, "[ *** NetMgr *** ]: connection lost " + GetDisConnectReason());
        m_IsConnected = false;
        m_NetSocketMgr.Close();
        NData.connectState = ConnectState.FAILED;
        NData.loginState = LoginState.NONE;
        m_NetQualityMgr.ResetCheck();
        SceneCtr scene = GameMgr.Instance().M_CurSceneCtr;
        if (scene != null)
        {
            scene.OnDisConnect();
        }
    }

    public string GetDisConnectReason()
    {
        // Maps the quality checker's reason to text for the player; any other reason, including
        // none, gives the generic message.
        switch (m_NetQualityMgr.M_DisConnectReson)
        {
            case DisConnectReason.BAD_NET:
                return "The network is not available!";
            case DisConnectReason.SERVER_UNREACHABLE:
                return "The server is unreachable!";
        }
        return "Connect failed!";
    }

    #endregion

    #region net states

    public void SetNetState(State<NetMgr> state)
    {
        // Passing null ends the current flow, which is how SyncSuccess and SyncFaild finish the
        // sync.
        m_StateMachine.ChangeState(state);
    }

    public bool IsNetState_Handling
    {
        // True while any login, reconnect or sync flow is active.
        get { return m_StateMachine.CurState != null; }
    }

    public void StartLogin(StateDelegate.Callback onSuccess)
    {
        // The callback is stored before the state change, so the login state can read it as soon
        // as it is entered.
        Callback_LoginSuccess = onSuccess;
        SetNetState(m_NetState_Login);
    }

    /// <summary>
    /// inPvp asks the server for the match's state as well (API 19), answered by SyncSuccess or
    /// SyncFaild.
    /// </summary>
    public void StartReconnect(bool inPvp, StateDelegate.Callback onSuccess)
    {
        // Stored for both paths; in the sync path the request goes out right after the state is
        // entered, and it is tracked, so a reply that never comes is dropped after the timeout.
        Callback_ConnectSucess = onSuccess;
        if (inPvp)
        {
            SetNetState(m_NetState_Sync_InPvp);
            SyncRequest();
        }
        else
        {
            SetNetState(m_NetState_Reconnect_NotInPvp);
        }
    }

    public void SyncSuccess()
    {
        // If another state has already taken over, the state machine is left alone, but the pool
        // controller is told in every case.
        if (m_StateMachine.CurState == m_NetState_Sync_InPvp)
        {
            SetNetState(null);
        }
        GameMgr.Instance().M_PlaySceneCtr.poolCtr.SyncSuccess();
    }

    public void SyncFaild()
    {
        // Same state check as SyncSuccess; the pool controller is told to give up the sync.
        if (m_StateMachine.CurState == m_NetState_Sync_InPvp)
        {
            SetNetState(null);
        }
        GameMgr.Instance().M_PlaySceneCtr.poolCtr.OnCancleSyncData();
    }

    #endregion

    #region scene handlers

    public void SetNetMsgCallback_MenuScene()
    {
        // The scene setters only swap which handler HandleMessage offers messages to; nothing is
        // queued or replayed for the new handler.
        m_NetMsgCallback = m_NetMsgHandle_MenuScene;
    }

    public void SetNetMsgCallback_PlayScene()
    {
        m_NetMsgCallback = m_NetMsgHandle_PlayScene;
    }

    public void SetNetMsgCallback_LoadingScene()
    {
        m_NetMsgCallback = m_NeMsgHandle_LoadingScene;
    }

    #endregion

    #region send

    private void Send<TMessage, TBuilder>(int api, AbstractMessageLite<TMessage, TBuilder> body)
        where TMessage : AbstractMessageLite<TMessage, TBuilder>
        where TBuilder : AbstractBuilderLite<TMessage, TBuilder>
    {
        // Untracked: the message goes straight to the socket manager and nothing waits for a
        // reply.
        RequestMessage msg = new RequestMessage();
        msg.api = api;
        // Pre-increment, so the first request of the instance gets id 1, and a request that
        // follows id 40 gets 41.
        msg.transaction_id = ++m_TransactionId;
        msg.content = body.ToByteArray();
        m_NetSocketMgr.Send(msg);
    }

    /// <summary>
    /// For requests whose reply carries the transaction id back: NetMessageMgr keeps them until it
    /// comes.
    /// </summary>
    private void SendTracked<TMessage, TBuilder>(int api, AbstractMessageLite<TMessage, TBuilder> body)
        where TMessage : AbstractMessageLite<TMessage, TBuilder>
        where TBuilder : AbstractBuilderLite<TMessage, TBuilder>
    {
        // Tracked: the reply handler in HandleMessage removes it from NetMessageMgr by the
        // transaction id echoed in the reply.
        NetMessageEx msg = new NetMessageEx();
        msg.api = api;
        msg.transaction_id = ++m_TransactionId;
        msg.content = body.ToByteArray();
        NetMessageMgr.Instance.Send(msg);
        // The timer starts only after the hand-off, so it runs on a message that NetMessageMgr
        // already holds and can remove.
        msg.StartTimeOut();
    }

    private void OnMessageOverTime(NetMessageEx msg)
    {
        // No retry and no notice to the player; the pending entry is simply removed, so the flow
        // that sent the request must cope with a reply that never comes.
        DebugerExtension.LogWarning(this, "[ *** NetMgr *** ]: no reply to api=" + msg.api + " transaction=" + msg.TransactionId);
        NetMessageMgr.Instance.RemoveMsg(msg);
    }

    private string UserId
    {
        get { return GameData.Instance().playerData.id; }
    }

    private CCRankRequset UserOnly()
    {
        // Built from playerData at each call, so the id follows a change of account without any
        // reset here.
        return CCRankRequset.CreateBuilder().SetUserId(UserId).Build();
    }

    private CCItem Item(int type, int id)
    {
        // type and id fill the two fields of the shared body; most callers pass 0 for the field
        // they do not use.
        return CCItem.CreateBuilder().SetType(type).SetId(id).Build();
    }

    private CCGameData.Builder GameDataOf(PoolBall[] balls)
    {
        // Ball ids are the array indexes, so balls[3] is sent as ball 3. A null array sends no
        // positions. The builder is returned so callers can chain more fields before Build.
        CCGameData.Builder builder = CCGameData.CreateBuilder();
        if (balls != null)
        {
            for (int i = 0; i < balls.Length; i++)
            {
                PoolBall ball = balls[i];
                builder.AddBallPos(CCBall.CreateBuilder()
                    .SetBallId(i)
                    .SetIsVisible(ball.visible)
                    .SetPosX(ball.x)
                    .SetPosY(ball.y)
                    .SetIsAvailable(ball.isAvailable));
            }
        }
        return builder;
    }

    private CCHandleActivityContentRequest.Builder ActivityRequest(int activityId, int type)
    {
        return CCHandleActivityContentRequest.CreateBuilder().SetUid(UserId).SetActivityId(activityId).SetType(type);
    }

    public void Login()
    {
        // Sent on every connect and again whenever Connect is called on a live link.
        PlayerData playerData = GameData.Instance().playerData;
        CCLoginRequest.Builder builder = CCLoginRequest.CreateBuilder()
            .SetUserId(playerData.id)
            .SetType(playerData.user_type)
            .SetClientVersion(Platform.GetClientVersion())
            .SetToken(playerData.token);
        // The linked account id is added only when present, so a guest's login carries no such
        // field.
        if (!string.IsNullOrEmpty(playerData.facebook_user_id))
        {
            builder.SetFacebookId(playerData.facebook_user_id);
        }
        Send(ApiCode.API_LOGIN_REQUEST, builder.Build());
    }

    public void HeartbeatRequest()
    {
        // Silently skipped unless fully connected; the request time is echoed in the reply and
        // handed to the quality checker.
        if (!M_IsConnected)
        {
            return;
        }
        Send(ApiCode.API_HEART_BEAT_REQUEST, CCHeartbeatResponse.CreateBuilder().SetRequestTime(TimeUtil.CurrentTimeMills()).Build());
    }

    public void Match()
    {
        // Reset first so a poller waits for this reply; OnMatchResponse sets SUCCESS, while an
        // error reply leaves it at NONE.
        NData.matchState = MatchState.NONE;
        Send(ApiCode.API_MATCH_REQUEST, CCMatchRequest.CreateBuilder()
            .SetUserId(UserId)
            .SetLevelInfo(GameData.Instance().playerData.lv)
            .SetContestType(PData.contestType)
            .Build());
    }

    public void MatchQuit()
    {
        CCMatchRequest.Builder builder = CCMatchRequest.CreateBuilder().SetUserId(UserId);
        // The contest type is set only when a mode has been chosen; otherwise the field stays
        // unset.
        if (PData.vsModeData != null)
        {
            builder.SetContestType(PData.contestType);
        }
        Send(ApiCode.API_MATCH_QUIT_REQUEST, builder.Build());
    }

    /// <summary>
    /// A live input the opponent replays; the server passes it on as a 103 of the same type.
    /// value is the round state, or the pocket of a called pocket.
    /// </summary>
    public void Pvp(int type, int value = -1, float spx = -1, float spy = -1, float strength = -1, float angle = -1, PoolBall[] balls = null, int stickIndex = -1, float idealPitch = -1, float idealYaw = -1)
    {
        // Unused numeric arguments default to -1 and are still set, so the receiver reads -1
        // rather than an unset field; with no balls given, no positions are sent.
        CCGameData.Builder data = GameDataOf(balls)
            .SetAimPx(spx)
            .SetAimPy(spy)
            .SetStrength(strength)
            .SetAimAngle(angle)
            .SetStickIndex(stickIndex)
            .SetIdealPitch(idealPitch)
            .SetIdealYaw(idealYaw)
            .SetTargetPocketId(value);
        Send(ApiCode.API_PVP_REQUEST, CCPVPResponse.CreateBuilder()
            .SetType((PVPMessageTypeEnums)type)
            .SetData(data)
            .Build());
    }

    public void Leave(int type)
    {
        // The type goes to the server unchanged beside the player id.
        Send(ApiCode.API_LEAVE_ROOM_REQUEST, CCLeaveRoomRequest.CreateBuilder().SetUserId(UserId).SetType(type).Build());
    }

    public void Win(int playId)
    {
        Send(ApiCode.API_WIN_REQUEST, CCWinRequest.CreateBuilder().SetUserId(UserId).SetWin(playId).Build());
    }

    /// <summary>
    /// foul is 1 or -1; the reply is a 106 to both players.
    /// </summary>
    public void ExchangeTurn(PoolBall[] balls, int camp, int shootId, int foul, int validPotCount, bool isAI = false)
    {
        // Sent untracked, unlike NewRoundStart and Shoot, which carry the same ball data but are
        // held until a reply echoes their transaction id.
        Send(ApiCode.API_EXCHANGE_TURN_REQUEST, GameDataOf(balls)
            .SetCamp(camp)
            .SetShootId(shootId)
            .SetFoul(foul)
            .SetPotBallCount(validPotCount)
            .SetIsAI(isAI)
            .Build());
    }

    public void NewRoundStart(PoolBall[] balls, int camp, int shootId, int foul, int validPotCnt, bool isAI = false)
    {
        // Tracked; the API_NEWROUNDSTART_RESPONSE case in HandleMessage removes it by its
        // transaction id.
        SendTracked(ApiCode.API_NEWROUNDSTART_REQUSET, GameDataOf(balls)
            .SetCamp(camp)
            .SetShootId(shootId)
            .SetFoul(foul)
            .SetPotBallCount(validPotCnt)
            .SetIsAI(isAI)
            .Build());
    }

    public void Shoot(int roundState, float spx, float spy, float strength, float aimAngle, PoolBall[] balls, int shootId, int x = -1, bool isAI = false)
    {
        // Tracked like NewRoundStart; the aim fields, shoot id and ball positions share one body.
        SendTracked(ApiCode.API_SHOOT_REQUEST, GameDataOf(balls)
            .SetAimPx(spx)
            .SetAimPy(spy)
            .SetStrength(strength)
            .SetAimAngle(aimAngle)
            .SetShootId(shootId)
            .SetIsAI(isAI)
            .Build());
    }

    public void Camp(int camp)
    {
        Send(ApiCode.API_CAMP_REQUEST, CCCampRequest.CreateBuilder().SetUserId(UserId).SetCamp(camp).Build());
    }

    public void Rematch()
    {
        // Reset as in Match, so the reply to this rematch is awaited the same way.
        NData.matchState = MatchState.NONE;
        Send(ApiCode.API_REMATCH_REQUEST, CCMatchRequest.CreateBuilder()
            .SetUserId(UserId)
            .SetFriendId(PData.opponentData.id ?? string.Empty)
            .SetContestType(PData.contestType)
            .Build());
    }

    public void AcceptChallenge(bool accept)
    {
        // Result 0 accepts and 1 refuses, the same coding as FriendMatchResponse_Request; the
        // contest type falls back to 0 when no mode is chosen.
        Send(ApiCode.API_ACCEPT_REQUEST, CCFriendMatchResponse.CreateBuilder()
            .SetFriendId(PData.opponentData.id ?? string.Empty)
            .SetContestType(PData.vsModeData != null ? PData.contestType : 0)
            .SetResult(accept ? 0 : 1)
            .Build());
    }

    private void SyncRequest()
    {
        // Tracked; the API_SYNC_RESPONSE case removes it when the reply comes.
        SendTracked(ApiCode.API_SYNC_REQUEST, UserOnly());
    }

    public void BuyItem(int id, int type, int num, string packageName, string productId, string token, string payload, bool isBackground = false)
    {
        // Null store fields are sent as empty strings; the reply goes through OnBuyItemResponse.
        Send(ApiCode.API_BUY_ITEM_REQUEST, CCBuyItemRequest.CreateBuilder()
            .SetUserId(UserId)
            .SetId(id)
            .SetType(type)
            .SetNum(num)
            .SetPackageName(packageName ?? string.Empty)
            .SetProductId(productId ?? string.Empty)
            .SetToken(token ?? string.Empty)
            .SetPayload(payload ?? string.Empty)
            .SetIsBackground(isBackground)
            .Build());
    }

    public void ChangeIconRequest(int id)
    {
        // Like the other one-id requests here, the type is fixed at 0 and the id goes in Id.
        Send(ApiCode.API_CHANGE_ICON_REQUEST, Item(0, id));
    }

    public void ChangeCue(int cueId)
    {
        Send(ApiCode.API_CHANGE_CUE_REQUEST, Item(0, cueId));
    }

    public void ChangeNameRequest(string name)
    {
        // Only the id and name are set; UserType stays unset.
        Send(ApiCode.API_CHANGE_USER_NAME_REQUEST, CCPlayerSimpleInfoItem.CreateBuilder().SetId(UserId).SetName(name).Build());
    }

    public void ChatRequest(int id, int packId)
    {
        Send(ApiCode.API_CHAT_REQUEST, CCChatResponse.CreateBuilder().SetId(id).SetPackId(packId).Build());
    }

    public void GetPlayerData(string id, int type, string name)
    {
        // Tracked; OnGetPlayerDataResponse removes it by transaction id even when the reply is an
        // error.
        SendTracked(ApiCode.API_GET_PLAYER_DATA_REQUEST, CCPlayerSimpleInfoItem.CreateBuilder()
            .SetId(id ?? string.Empty)
            .SetName(name ?? string.Empty)
            .SetUserType(type)
            .Build());
    }

    public void UploadTaskData(int id, int num, int state, int type)
    {
        Send(ApiCode.API_UPLOAD_TASK_DATA_REQEUST, CCUploadTaskDataRequest.CreateBuilder()
            .SetUserId(UserId)
            .SetItem(CCRecordItem.CreateBuilder().SetId(id).SetNum(num).SetState(state))
            .SetType(type)
            .Build());
    }

    public void GetTaskReward(int id, int num, int nextState)
    {
        // Same body as UploadTaskData, with the type fixed at 0 and the state the task is to move
        // to.
        Send(ApiCode.API_GET_TASK_REWARD_REQEUST, CCGetTaskRewardRequest.CreateBuilder()
            .SetUserId(UserId)
            .SetItem(CCRecordItem.CreateBuilder().SetId(id).SetNum(num).SetState(nextState))
            .SetType(0)
            .Build());
    }

    public void OpenBox(int boxId)
    {
        Send(ApiCode.API_OPEN_BOX_REQUEST, Item(0, boxId));
    }

    public void ComposeCue(int cueId)
    {
        Send(ApiCode.API_COMPOSE_CUE_REQUEST, Item(0, cueId));
    }

    public void SpinRequest(int type, int bet = 0)
    {
        // bet defaults to 0 and is always set, unlike SpinGetBonusRequest, which leaves it unset.
        Send(ApiCode.API_SPIN_REQUEST, CCSpinRequest.CreateBuilder().SetUserId(UserId).SetType(type).SetBet(bet).Build());
    }

    private void RankRequest()
    {
        // Sent only from OnLoginResponse, as part of the refresh after login.
        Send(ApiCode.API_RANK_REQUEST, UserOnly());
    }

    public void WeekRankRewardRequest(int type)
    {
        // type goes in Type and Id is fixed at 0, the reverse of the one-id requests.
        Send(ApiCode.API_GET_WEEK_RANK_REWARD_REQUEST, Item(type, 0));
    }

    /// <summary>
    /// type 0 is the daily bonus of day id, 2 the video bonus, 3 the free coins; a festival's
    /// spin energy passes the festival id.
    /// </summary>
    public void GetRewardRequest(int type, int id)
    {
        Send(ApiCode.API_GET_REWARD_REQUEST, Item(type, id));
    }

    public void FacebookLink(string id, string token)
    {
        // A null id or token is sent as an empty string; the unlink request below does the same.
        Send(ApiCode.API_FACEBOOK_LINK_REQUEST, CCFacebookLinkRequest.CreateBuilder().SetFacebookId(id ?? string.Empty).SetFacebookToken(token ?? string.Empty).Build());
    }

    public void FacebookUnlink(string id, string token)
    {
        Send(ApiCode.API_FACEBOOK_UNLINK_REQUEST, CCFacebookUnlinkRequest.CreateBuilder().SetFacebookId(id ?? string.Empty).SetFacebookToken(token ?? string.Empty).Build());
    }

    public void CueChargeRequest(int id, int operateType)
    {
        // Stored before sending, so the reply is applied to this cue even if the player looks at
        // another one in the meantime.
        m_ChargeCueId = id;
        Send(ApiCode.API_CUE_CHARGE_REQUEST, Item(operateType, id));
    }

    public void LimitedTimeRestartRequest()
    {
        Send(ApiCode.API_LIMITED_TIME_RESTART_REQUEST, UserOnly());
    }

    public void ChangeTable(int id)
    {
        Send(ApiCode.API_CHANGE_TABLE_REQUEST, Item(0, id));
    }

    private void RoomMgrStateRequest()
    {
        // Sent only from OnLoginResponse; its reply updates NData.roomMgrData.
        Send(ApiCode.API_GET_ROOM_MGR_STATE_REQUEST, UserOnly());
    }

    public void UpdateIpRequest()
    {
        Send(ApiCode.API_UPDATE_IP_REQUEST, UserOnly());
    }

    public void ChangeSpinBetRequest(int type, int bet)
    {
        Send(ApiCode.API_SPIN_CHANGE_BET_REQUEST, CCSpinRequest.CreateBuilder().SetUserId(UserId).SetType(type).SetBet(bet).Build());
    }

    public void SpinGetBonusRequest(int type)
    {
        Send(ApiCode.API_SPIN_GET_BONUS_REQUEST, CCSpinRequest.CreateBuilder().SetUserId(UserId).SetType(type).Build());
    }

    public void SupportReqeust(string email, string title, string content)
    {
        // The email goes in SenderName and the title in Subject; nulls become empty strings.
        Send(ApiCode.API_SUPPORT_REQUEST, CCMailItem.CreateBuilder()
            .SetUserId(UserId)
            .SetSenderName(email ?? string.Empty)
            .SetSubject(title ?? string.Empty)
            .SetContent(content ?? string.Empty)
            .Build());
    }

    public void GetPromotionReqeust()
    {
        Send(ApiCode.API_PROMOTION_REQUEST, UserOnly());
    }

    /// <summary>
    /// type 0 sets the country to value, 1 the avatar frame.
    /// </summary>
    public void ComUpdateRequest(int type, int value)
    {
        Send(ApiCode.API_COM_UPDATE_REQUEST, Item(type, value));
    }

    public void QuitRoomRequest(int contestType)
    {
        // The contest type comes from the caller, not from PData as in MatchQuit.
        Send(ApiCode.API_QUIT_ROOM_REQUEST, CCMatchRequest.CreateBuilder().SetUserId(UserId).SetContestType(contestType).Build());
    }

    public void GetMailsRequest()
    {
        Send(ApiCode.API_GET_MAILS_REQUEST, UserOnly());
    }

    /// <summary>
    /// Mails are named by their create time; type is a res_type.
    /// </summary>
    public void HandleMailsRequest(int type, List<long> ids)
    {
        // ids must not be null; each id becomes one item with only Time set, and an empty list
        // sends the type alone.
        CCHandleMailsResponse.Builder builder = CCHandleMailsResponse.CreateBuilder().SetType(type);
        for (int i = 0; i < ids.Count; i++)
        {
            builder.AddItem(CCHandleMailItem.CreateBuilder().SetTime(ids[i]));
        }
        Send(ApiCode.API_HANDLE_MAILS_REQUEST, builder.Build());
    }

    public void GetFriendsRequest(int type, List<ThirdPlatformFriendItem> items)
    {
        // The type travels in the Result field; a null list sends the type with no friends.
        CCGetFriendsResponse.Builder builder = CCGetFriendsResponse.CreateBuilder().SetResult(type);
        if (items != null)
        {
            for (int i = 0; i < items.Count; i++)
            {
                builder.AddItems(CCFriendItemEx.CreateBuilder().SetItem(CCFriendItem.CreateBuilder()
                    .SetThirdId(items[i].id ?? string.Empty)
                    .SetAlias(items[i].name ?? string.Empty)));
            }
        }
        Send(ApiCode.API_GET_FRIENDS_REQUEST, builder.Build());
    }

    private CCHandleFriendsResponse HandleItems(int type, List<string> ids)
    {
        // Every target gets the same type; ids must not be null. Friend removal and friend-request
        // handling share this body and differ only in api code.
        CCHandleFriendsResponse.Builder builder = CCHandleFriendsResponse.CreateBuilder();
        for (int i = 0; i < ids.Count; i++)
        {
            builder.AddItems(CCComHandleResponseItem.CreateBuilder().SetTargetId(ids[i]).SetType(type));
        }
        return builder.Build();
    }

    public void HandleFriendsRequest(int type, List<string> ids)
    {
        Send(ApiCode.API_HANDLE_FRIENDS_REQUEST, HandleItems(type, ids));
    }

    public void FriendChatRequest(string friendId, string msg)
    {
        // Exactly one message per request, stamped with TimeUtil.CurrentTimeMills_Server and flag
        // 0.
        Send(ApiCode.API_FRIEND_CHAT_REQUEST, CCChatMessageEx.CreateBuilder()
            .SetFriendId(friendId)
            .AddMessages(CCChatMessage.CreateBuilder().SetTime(TimeUtil.CurrentTimeMills_Server()).SetContent(msg).SetFlag(0))
            .Build());
    }

    /// <summary>
    /// Challenges a friend; the server passes it on to the friend under the same code.
    /// </summary>
    public void FriendMatchRequest(string friendId, int contestType)
    {
        // The same api code as FriendMatchResponse_Request; only the body type sets the two apart.
        Send(ApiCode.API_FRIEND_MATCH_REQUEST, CCFriendMatchRequest.CreateBuilder()
            .SetFriendId(friendId)
            .SetContestType(contestType)
            .Build());
    }

    /// <summary>
    /// result 0 accepts the friend's challenge, 1 refuses it.
    /// </summary>
    public void FriendMatchResponse_Request(string friendId, int contestType, int result)
    {
        // A reply to a challenge goes out under the challenge's own code, with a
        // CCFriendMatchResponse body.
        Send(ApiCode.API_FRIEND_MATCH_REQUEST, CCFriendMatchResponse.CreateBuilder()
            .SetFriendId(friendId)
            .SetContestType(contestType)
            .SetResult(result)
            .Build());
    }

    public void SearchPlayersRequest(SearchCondition condition)
    {
        // value1 is sent as the name and value2 as the id, with condition.type as the user type;
        // nulls become empty strings.
        Send(ApiCode.API_SEARCH_FRIENDS_REQUEST, CCPlayerSimpleInfoItem.CreateBuilder()
            .SetUserType(condition.type)
            .SetName(condition.value1 ?? string.Empty)
            .SetId(condition.value2 ?? string.Empty)
            .Build());
    }

    public void HandleFriendAddRequestsRequest(int type, List<string> ids)
    {
        Send(ApiCode.API_HANDLE_FRIEND_ADD_REQUESTS_REQUEST, HandleItems(type, ids));
    }

    public void GetActivityRequest()
    {
        // Its reply reaches both activity modules through SendToActivityModules.
        Send(ApiCode.API_GET_ACTIVITY_REQUEST, UserOnly());
    }

    public void HandleActivityContentRequest(int type, int activityId, List<int> targetIds, List<int> progressAdds = null)
    {
        // targetIds goes straight to AddRange; progressAdds is added only when not null, as a
        // separate list.
        CCHandleActivityContentRequest.Builder builder = ActivityRequest(activityId, type).AddRangeTargetIds(targetIds);
        if (progressAdds != null)
        {
            builder.AddRangeProgressAdds(progressAdds);
        }
        Send(ApiCode.API_HANDLE_ACTIVITY_CONTENT_REQUEST, builder.Build());
    }

    public void HandleActivityExchangeRequest(int activityId, int targetId)
    {
        // The type is fixed at 0 and exactly one target id is sent.
        Send(ApiCode.API_HANDLE_ACTIVITY_EXCHANGE_REQUEST, ActivityRequest(activityId, 0).AddTargetIds(targetId).Build());
    }

    public void GetHamperRequest(int type, int activityId)
    {
        // Only the activity and type are sent, with no targets.
        Send(ApiCode.API_GET_HAMPER_REQUEST, ActivityRequest(activityId, type).Build());
    }

    /// <summary>
    /// type 0 opens the box at locId, 1 resets the hamper, 2 quits it.
    /// </summary>
    public void HandleHamperRequest(int type, int activityId, int locId)
    {
        Send(ApiCode.API_HANDLE_HAMPER_REQUEST, ActivityRequest(activityId, type).AddTargetIds(locId).Build());
    }

    public void OpenActivityBoxRequest(int activityId, int boxType)
    {
        // The box type travels in the Type field.
        Send(ApiCode.API_OPEN_ACTIVITY_BOX_REQUEST, ActivityRequest(activityId, boxType).Build());
    }

    public void ActivityGoodsDealRequest(int activityId, ActivityGoodsDealItem[] items)
    {
        CCHandleActivityContentRequest.Builder builder = ActivityRequest(activityId, 0);
        // Each item adds its id to TargetIds and its num to ProgressAdds in the same step, so the
        // lists stay paired by index: items {id 4, num 2} and {id 7, num 1} send targets [4, 7]
        // and adds [2, 1].
        for (int i = 0; i < items.Length; i++)
        {
            builder.AddTargetIds(items[i].id).AddProgressAdds(items[i].num);
        }
        Send(ApiCode.API_ACTIVITY_GOODS_DEAL_REQEUST, builder.Build());
    }

    public void RefreshComDailyActContentReqeust(int id)
    {
        // The activity id and type are both sent as 0; the content id is the only target.
        Send(ApiCode.API_REFRESH_COM_DAILY_ACT_CONTENT_REQUEST, ActivityRequest(0, 0).AddTargetIds(id).Build());
    }

    public void UpgradeCueRequest(int cueId)
    {
        Send(ApiCode.API_UPGRADE_CUE_REQUEST, Item(0, cueId));
    }

    public void CheckFreezeRequest()
    {
        Send(ApiCode.API_CHECK_ACCOUNT_FREEZE_REQUEST, UserOnly());
    }

    /// <summary>
    /// A message as the debug server writes it.
    /// </summary>
    public static NetMessage GetTestMessage()
    {
        // Passed to HandleMessage, it would take the heartbeat case like a real reply.
        return new NetMessage(ApiCode.API_HEART_BEAT_RESPONSE, CCHeartbeatResponse.CreateBuilder().SetRequestTime(TimeUtil.CurrentTimeMills()).Build().ToByteArray());
    }

    #endregion

    #region receive

    private void HandleMessage(NetMessage msg)
    {
        // An empty body is a message with every field unset.
        if (msg.content == null)
        {
            // Lets every ParseFrom below run on a bodiless message; all fields then read as
            // defaults, so Result is 0, while HasPlayer is false and UpdatePlayer changes nothing.
            msg.content = new byte[0];
        }

        // In the loading scene its handler takes every reply but the login's and the heartbeat's.
        if (m_NetMsgCallback == m_NeMsgHandle_LoadingScene && msg.api != ApiCode.API_LOGIN_RESPONSE && msg.api != ApiCode.API_HEART_BEAT_RESPONSE)
        {
            // A message the loading handler does not accept is dropped here and never reaches the
            // switch or the shared data.
            if (m_NetMsgCallback.Accept(msg.api))
            {
                m_NetMsgCallback.HandleMessage(msg);
            }
            return;
        }

        // Shared data is updated in these cases before the scene handler below sees the message,
        // so a handler reads already updated NData and PoolData; codes not listed get no built-in
        // handling.
        switch (msg.api)
        {
            case ApiCode.API_LOGIN_RESPONSE:
                OnLoginResponse(CCLoginResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_MATCH_RESPONSE:
                OnMatchResponse(CCMatchResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_SHOOT_RESPONSE:
                // The three tracked replies only clear their pending entry here; their content is
                // left to the scene handler.
                NetMessageMgr.Instance.RemoveMsg(CCShootResponse.ParseFrom(msg.content).TransactionId);
                break;
            case ApiCode.API_SYNC_RESPONSE:
                NetMessageMgr.Instance.RemoveMsg(CCSyncResponse.ParseFrom(msg.content).TransactionId);
                break;
            case ApiCode.API_NEWROUNDSTART_RESPONSE:
                NetMessageMgr.Instance.RemoveMsg(CCNewRoundStartResponse.ParseFrom(msg.content).TransactionId);
                break;
            case ApiCode.API_BUY_ITEM_RESPONSE:
                OnBuyItemResponse(CCBuyItemResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_HEART_BEAT_RESPONSE:
                m_NetQualityMgr.OnReceiveHeartbeat(CCHeartbeatResponse.ParseFrom(msg.content).RequestTime);
                break;
            case ApiCode.API_TOUR_STATE_RESPONSE:
                // Tour updates arrive as a full list, as a win with both players or as one player
                // joining or leaving; all of them land in NData.tourData.
                NData.tourData.Update(CCTourRoomStateResponse.ParseFrom(msg.content).TourPlayerStatesList);
                break;
            case ApiCode.API_TOUR_WIN_RESPONSE:
                {
                    CCTourRoomWinResponse response = CCTourRoomWinResponse.ParseFrom(msg.content);
                    NData.tourData.UpdatePlayer(response.Winner);
                    NData.tourData.UpdatePlayer(response.Loser);
                }
                break;
            case ApiCode.API_TOUR_Join_RESPONSE:
                NData.tourData.UpdatePlayer(CCTourRoomJoinPlayerResponse.ParseFrom(msg.content).Player);
                break;
            case ApiCode.API_TOUR_LEAVE_RESPOSNE:
                NData.tourData.UpdatePlayer(CCTourRoomLeavePlayerResponse.ParseFrom(msg.content).Player);
                break;
            case ApiCode.API_GET_PLAYER_DATA_RESPONSE:
                OnGetPlayerDataResponse(CCGetPlayerDataResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_OPEN_BOX_RESPONSE:
                {
                    CCOpenBoxResponse response = CCOpenBoxResponse.ParseFrom(msg.content);
                    // a piece given as coins is a success too
                    UpdatePlayer(response.Result == (int)OpenBoxResult.OPERATION_FRAGMENT_INSTEAD ? 0 : response.Result, response.HasPlayer, response.Player);
                    // The dialog receives the response unchanged, so it still sees the fragment
                    // result.
                    UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_OpenBox(response);
                }
                break;
            case ApiCode.API_COMPOSE_CUE_RESPONSE:
                {
                    CCComposeCueResponse response = CCComposeCueResponse.ParseFrom(msg.content);
                    // Only a successful compose adds the cue locally, looked up from the id in the
                    // reply.
                    if (response.Result == 0)
                    {
                        GameData.Instance().assetData.AddCue(CueData.GetCueDataById(response.CueId));
                    }
                    UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_ComposeCue(response);
                }
                break;
            case ApiCode.API_SPIN_RESPONSE:
                {
                    CCSpinResponse response = CCSpinResponse.ParseFrom(msg.content);
                    // Player data is updated before the UI refresh and the slot, so both see the
                    // new values.
                    UpdatePlayer(response.Result, response.HasPlayer, response.Player);
                    UIMgr2D.Instance().UpdateUI_Out();
                    // With no slot open the spin reply only updates the player.
                    if (SlotCtr.Instance != null)
                    {
                        SlotCtr.Instance.ResponseSpin(response);
                    }
                }
                break;
            case ApiCode.API_RANK_RESPONSE:
                NData.rankData.Update(CCRankResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_GET_WEEK_RANK_REWARD_RESPONSE:
                {
                    CCGetWeekRankRewardResponse response = CCGetWeekRankRewardResponse.ParseFrom(msg.content);
                    UpdatePlayer(response.Result, response.HasPlayer, response.Player);
                    UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_GetWeekRankReward(response);
                }
                break;
            case ApiCode.API_FACEBOOK_LINK_RESPONSE:
                {
                    CCFacebookLinkResponse response = CCFacebookLinkResponse.ParseFrom(msg.content);
                    UpdatePlayer(response.Result, response.HasPlayer, response.Player);
                    UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_FacebookLink(response);
                }
                break;
            case ApiCode.API_FACEBOOK_UNLINK_RESPONSE:
                UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_FacebookUnlink(CCFacebookUnlinkResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_CUE_CHARGE_RESPONSE:
                {
                    CCCueChargeResponse response = CCCueChargeResponse.ParseFrom(msg.content);
                    // Starting a charge changes no local setting; any other operate type turns
                    // auto-charge on when it is OPEN_AUTOCHARGE and off otherwise.
                    if (response.Result == 0 && response.OperateType != (int)ChargeType.BEGAIN_CHARGE)
                    {
                        GameData.Instance().assetData.SetCueAutoCharge(CueData.GetCueDataById(m_ChargeCueId), response.OperateType == (int)ChargeType.OPEN_AUTOCHARGE);
                    }
                    UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_CueCharge(response);
                }
                break;
            case ApiCode.API_GET_ROOM_MGR_STATE_RESPONSE:
                NData.roomMgrData.Update(CCRoomMgrStateResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_SPIN_CHANGE_BET_RESPONSE:
                {
                    // FindObjectOfType returns only active objects, so the reply is dropped when
                    // no booster is active in the scene.
                    SlotAwardBooster booster = UnityEngine.Object.FindObjectOfType(typeof(SlotAwardBooster)) as SlotAwardBooster;
                    if (booster != null)
                    {
                        booster.OnResponse(CCSpinChangeBetResponse.ParseFrom(msg.content));
                    }
                }
                break;
            case ApiCode.API_SPIN_GET_BONUS_RESPONSE:
                {
                    CCSpinGetBonusResponse response = CCSpinGetBonusResponse.ParseFrom(msg.content);
                    UpdatePlayer(response.Result, response.HasPlayer, response.Player);
                    SlotGroupCtrEx slot = UnityEngine.Object.FindObjectOfType(typeof(SlotGroupCtrEx)) as SlotGroupCtrEx;
                    if (slot != null)
                    {
                        slot.OnResponse_Collect(response);
                    }
                }
                break;
            case ApiCode.API_SUPPORT_RESPONSE:
                {
                    ReportDlgCtr dlg = UnityEngine.Object.FindObjectOfType(typeof(ReportDlgCtr)) as ReportDlgCtr;
                    if (dlg != null)
                    {
                        dlg.OnResponse(CCSupportResponse.ParseFrom(msg.content));
                    }
                }
                break;
            case ApiCode.API_PROMOTION_RESPONSE:
                UIMgr2D.Instance().PromotPanelCtr.OnResponse(CCPromotionResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_COM_UPDATE_RESPONSE:
                UIMgr2D.Instance().dlgPanelCtr.ConfirmCountryDlgCtr.OnResponse(CCComUpdateResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_GET_MAILS_RESPONSE:
                UIMgr2D.Instance().MailDlgCtr.OnReceiveMailsWhenLogin(CCGetMailsResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_HANDLE_MAILS_RESPONSE:
                UIMgr2D.Instance().MailDlgCtr.OnMailOperateResponse(CCHandleMailsResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_NEW_MAILS_RESPONSE:
                UIMgr2D.Instance().MailDlgCtr.OnReceiveNewMail(CCNewMailsResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_GET_FRIENDS_RESPONSE:
                FriendMgr.Instance.OnResponseGetFriends(CCGetFriendsResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_HANDLE_FRIENDS_RESPONSE:
                UIMgr2D.Instance().FriendDlgCtr.OnResponseRemoveFriend(CCHandleFriendsResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_GET_FRIENDS_CHAT_MESSAGE_RESPONSE:
            // Stored chat history and a live message share one handler.
            case ApiCode.API_FRIEND_CHAT_RESPONSE:
                UIMgr2D.Instance().FriendDlgCtr.OnReceiveMsg(CCChatMessageEx.ParseFrom(msg.content));
                break;
            case ApiCode.API_FRIEND_MATCH_REQUEST:
                {
                    // A friend's challenge, passed on by the server under the request's code.
                    ChallengeByFriendDlgCtr dlg = FindDlg<ChallengeByFriendDlgCtr>();
                    // FindDlg also finds the dialog while it is hidden, so the challenge reaches
                    // it whether it is showing or not.
                    if (dlg != null)
                    {
                        dlg.OnReceiveChallenge(CCFriendMatchRequest.ParseFrom(msg.content));
                    }
                }
                break;
            case ApiCode.API_FRIEND_MATCH_RESPONSE:
                OnFriendMatchResponse(CCFriendMatchResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_SEARCH_FRIENDS_RESPONSE:
                UIMgr2D.Instance().dlgPanelCtr.AddFriendDlgCtr.OnResponseSearchFriends(CCSearchPlayersResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_GET_FRIEND_ADD_REQUESTS_RESPONSE:
                UIMgr2D.Instance().FriendDlgCtr.OnResponseNewFriendReqList(CCGetFriendAddRequestsResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_HANDLE_FRIEND_ADD_REQUESTS_RESPONSE:
                {
                    CCHandleFriendAddRequestsResponse response = CCHandleFriendAddRequestsResponse.ParseFrom(msg.content);
                    // The same reply goes to the request dialog and then to the friend list.
                    UIMgr2D.Instance().dlgPanelCtr.FriendReqDlgCtr.OnResponseAcceptReq(response);
                    UIMgr2D.Instance().FriendDlgCtr.OnResponseAddFriendSuccess(response);
                }
                break;
            case ApiCode.API_FRIEND_STATE_UPDATE_RESPONSE:
                UIMgr2D.Instance().FriendDlgCtr.OnResponseUpdateFriendState(CCFriendStateUpdateResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_FRIEND_ADD_REQUESTS_RESULT_RESPONSE:
                {
                    FriendAddResultDlgCtr dlg = FindDlg<FriendAddResultDlgCtr>();
                    if (dlg != null)
                    {
                        dlg.OnReceiveAddFriendResultResponse(CCFriendAddRequestsResultResponse.ParseFrom(msg.content));
                    }
                }
                break;
            case ApiCode.API_GET_ACTIVITY_RESPONSE:
                SendToActivityModules("ResponseGetActivity", CCGetActivityResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_HANDLE_ACTIVITY_CONTENT_RESPONSE:
                {
                    CCHandleActivityContentResponse response = CCHandleActivityContentResponse.ParseFrom(msg.content);
                    // Player data is updated before the UI refresh and the modules, so both read
                    // the new values.
                    UpdatePlayer(response.Result, response.HasPlayer, response.Player);
                    UIMgr2D.Instance().UpdateUI_Out();
                    SendToActivityModules("ResponseHandleActivityContent", response);
                }
                break;
            case ApiCode.API_HANDLE_ACTIVITY_EXCHANGE_RESPONSE:
                {
                    CCHandleActivityExchangeResponse response = CCHandleActivityExchangeResponse.ParseFrom(msg.content);
                    UpdatePlayer(response.Result, response.HasPlayer, response.Player);
                    // Exchange, box and goods replies go only to the festival module, and the
                    // hamper replies go only to the hamper module.
                    ServiceModule<ModuleManager>.Instance.SendMessage(ModuleDef.FestivalModule, "ResponseHandleActivityExchange", response);
                }
                break;
            case ApiCode.API_GET_HAMPER_RESPONSE:
                ServiceModule<ModuleManager>.Instance.SendMessage(ModuleDef.HamperModule, "ResponseGetHamper", CCGetHamperResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_HANDLE_HAMPER_RESPONSE:
                {
                    CCHandleHamperResponse response = CCHandleHamperResponse.ParseFrom(msg.content);
                    UpdatePlayer(response.Result, response.HasPlayer, response.Player);
                    ServiceModule<ModuleManager>.Instance.SendMessage(ModuleDef.HamperModule, "ResponseHandleHamper", response);
                }
                break;
            case ApiCode.API_OPEN_ACTIVITY_BOX_RESPONSE:
                {
                    CCOpenActivityBoxResponse response = CCOpenActivityBoxResponse.ParseFrom(msg.content);
                    UpdatePlayer(response.Result, response.HasPlayer, response.Player);
                    ServiceModule<ModuleManager>.Instance.SendMessage(ModuleDef.FestivalModule, "ResponseOpenActivityBox", response);
                }
                break;
            case ApiCode.API_ACTIVITY_GOODS_DEAL_RESPONSE:
                {
                    CCActivityGoodsDealResponse response = CCActivityGoodsDealResponse.ParseFrom(msg.content);
                    UpdatePlayer(response.Result, response.HasPlayer, response.Player);
                    ServiceModule<ModuleManager>.Instance.SendMessage(ModuleDef.FestivalModule, "ResponseActivityGoodsDeal", response);
                }
                break;
            case ApiCode.API_REFRESH_COM_DAILY_ACT_CONTENT_RESPONSE:
                ServiceModule<ModuleManager>.Instance.SendMessage(ModuleDef.EventModule, "ResponseRefreshComDailyActContent", CCRefreshComDailyActContentResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_UPGRADE_CUE_RESPONSE:
                UIMgr2D.Instance().dlgPanelCtr.CueUpgradeDlg.ResponseUpgradeCue(CCUpgradeCueResponse.ParseFrom(msg.content));
                break;
            case ApiCode.API_KICKOFF_RESPONSE:
                {
                    // The player logged in elsewhere: the link is closed and no reconnect is made until the player asks.
                    m_IsConnected = false;
                    // Unlike OnLostConnection, the scene's OnDisConnect is not called, so no
                    // reconnect flow starts from here.
                    m_NetSocketMgr.Close();
                    NData.connectState = ConnectState.FAILED;
                    NData.loginState = LoginState.NONE;
                    // The retry and offline choices are routed to the menu scene's handlers and
                    // set after Show, replacing any earlier ones.
                    ConnectFailedDlgCtr dlg = UIMgr2D.Instance().dlgPanelCtr.connectFailedDlgCtr;
                    dlg.Show(CCStatus.ParseFrom(msg.content).ErrorReason, false);
                    dlg.Delegate_OnTry = GameMgr.Instance().M_MenuSceneCtr.ReStartLogin;
                    dlg.Delegate_OnOffline = GameMgr.Instance().M_MenuSceneCtr.OnOffLine_Login;
                }
                break;
            case ApiCode.API_NOTICE_RESPONSE:
                {
                    CCNotice notice = CCNotice.ParseFrom(msg.content);
                    GlobalNoticeDlgCtr dlg = FindDlg<GlobalNoticeDlgCtr>();
                    if (dlg != null)
                    {
                        // The panel is added to the current scene before Show, and it can be found
                        // while hidden, so a notice shows even when nothing had it open.
                        GameMgr.Instance().M_CurSceneCtr.AddPanel(dlg);
                        dlg.Show(notice.Title, notice.Dsp);
                    }
                }
                break;
        }

        // Runs after the switch for every message that passed the loading branch, including login
        // and heartbeat replies in the loading scene; the handler's Accept decides.
        if (m_NetMsgCallback != null && m_NetMsgCallback.Accept(msg.api))
        {
            m_NetMsgCallback.HandleMessage(msg);
        }
    }

    /// <summary>
    /// The event module (activity 10000) and the festival module (activity 2) each take the
    /// replies of their own activity.
    /// </summary>
    private void SendToActivityModules(string msg, object response)
    {
        // Both modules receive the same response object, the event module first.
        ServiceModule<ModuleManager>.Instance.SendMessage(ModuleDef.EventModule, msg, response);
        ServiceModule<ModuleManager>.Instance.SendMessage(ModuleDef.FestivalModule, msg, response);
    }

    private void UpdatePlayer(int result, bool hasPlayer, CCPlayer player)
    {
        // Only a successful reply that carries a player replaces the local base data; a failed
        // reply or one without a player leaves it as it was, and 0 is the success value for every
        // caller.
        if (result == 0 && hasPlayer)
        {
            PData.UpdateSelfData_Base(player);
        }
    }

    private void OnLoginResponse(CCLoginResponse response)
    {
        // An error reply marks loginState FAILED and keeps the connect callback for a later
        // success.
        if (response.Status.Status == Var.STATUS_ERROR)
        {
            DebugerExtension.LogWarning(this, "[ *** NetMgr *** ]: login failed " + response.Status.ErrorReason);
            NData.loginState = LoginState.FAILED;
            return;
        }

        // The token state and the clock offset from the server's timestamp are stored before any
        // player data.
        Var.token_state = response.TokenState;
        TimeUtil.UpdateTimeGapMills(response.CurrTimestamp);
        if (response.HasServerConfigData)
        {
            ServerConfigureData.Update(response.ServerConfigData);
        }

        GameData gameData = GameData.Instance();
        if (response.HasPlayer)
        {
            // A player already created locally gets base and task data refreshed; otherwise the
            // reply creates the local player.
            if (gameData.playerData.isCreated)
            {
                PData.UpdateSelfData_BaseAndTask(response.Player);
            }
            else
            {
                PData.UpdateSelfData_Create(response.Player);
            }
            if (response.HasToken)
            {
                gameData.playerData.UpdateToken(response.Token);
            }
            // Without a valid linked id the player is a guest, so the guest record follows the
            // current id and token before the save.
            if (!gameData.playerData.IsFacebookIdValid())
            {
                gameData.GuestPlayer.Update(gameData.playerData.id, gameData.playerData.token);
            }
            gameData.Save();
        }

        // Without a current game state in the reply, the data is reset with Init.
        if (response.HasOther && response.Other.HasCurPlayGameState)
        {
            NData.playGameStateData.Update(response.Other.CurPlayGameState);
        }
        else
        {
            NData.playGameStateData.Init();
        }

        // Set before the callback, so the callback and any poller already see SUCCEED.
        NData.loginState = LoginState.SUCCEED;
        DebugerExtension.Log(this, "[ *** NetMgr *** ]: login ok uid=" + gameData.playerData.id);

        if (m_ConnectCallback != null)
        {
            // Cleared before the call, so a callback that calls Connect again sets a new callback
            // that is not wiped afterwards.
            Delegate_OnConnected callback = m_ConnectCallback;
            m_ConnectCallback = null;
            callback(response.Other);
        }

        // The preloader's login comes before the menu scene is loaded; the menu logs in again.
        if (UIMgr2D.Instance() == null)
        {
            return;
        }
        FriendMgr.Instance.OnLoginSuccess();
        if (GlobalEvent.onLoginSuccess != null)
        {
            GlobalEvent.onLoginSuccess();
        }

        // The refresh after login: mails, rank, room state, activities and promotions are asked
        // for on every successful login once the menu exists, including a login resent over a live
        // link.
        GetMailsRequest();
        RankRequest();
        RoomMgrStateRequest();
        GetActivityRequest();
        UIMgr2D.Instance().PromotPanelCtr.Request();
    }

    private void OnMatchResponse(CCMatchResponse response)
    {
        // An error reply leaves matchState at NONE, so whoever polls it keeps waiting.
        if (response.Status.Status == Var.STATUS_ERROR)
        {
            DebugerExtension.LogWarning(this, "[ *** NetMgr *** ]: match failed " + response.Status.ErrorReason);
            return;
        }

        PoolData poolData = PData;
        // An unknown contest type keeps the current mode.
        VsModeData modeData = VsModeData.GetVsModeDataById(response.ContestType);
        if (modeData != null)
        {
            poolData.SetVsModeData(modeData);
        }
        if (response.HasSelfInfo)
        {
            poolData.UpdateSelfData_Base(response.SelfInfo);
        }
        poolData.UpdateOpponentData(response.OpponentInfo);
        poolData.balls = response.BallPosList;
        poolData.isFirst = response.IsFirst;
        poolData.initState = response.InitState;
        poolData.initCamp = response.InitCamp;
        poolData.isOpponentAI = response.IsOppoAi;
        poolData.allInEntryFee = response.EntryFee;
        // A round time of 0 or less keeps the previous value.
        if (response.RoundTime > 0)
        {
            poolData.roundTime = response.RoundTime;
        }
        // Index 0 holds this player's score and index 1 the opponent's.
        poolData.playScores[0] = response.SelfScore;
        poolData.playScores[1] = response.OppoScore;

        NData.matchState = MatchState.SUCCESS;
    }

    private void OnBuyItemResponse(CCBuyItemResponse response)
    {
        // Player data is applied before the dialog shows the result.
        UpdatePlayer(response.Result, response.HasPlayer, response.Player);
        UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_BuyItem(response, false);
        // 200 is a promotion pack bought from the promotion panel.
        if (response.Type == 200)
        {
            // Found only while active; with no promotion panel open, the pack is handled like any
            // other purchase.
            PromotionPanelCtr panel = UnityEngine.Object.FindObjectOfType(typeof(PromotionPanelCtr)) as PromotionPanelCtr;
            if (panel != null)
            {
                panel.ResponseBuying(response);
            }
        }
        // Both purchase events fire only on success, the instance event before the global one.
        if (response.Result == 0)
        {
            if (onPurchased != null)
            {
                onPurchased(response.Type, response.Id);
            }
            if (GlobalEvent.onPurchased != null)
            {
                GlobalEvent.onPurchased(response.Type, response.Id);
            }
        }
    }

    private void OnGetPlayerDataResponse(CCGetPlayerDataResponse response)
    {
        // Removed before the error check, so a failed reply still clears the pending request.
        NetMessageMgr.Instance.RemoveMsg(response.TransactionId);
        if (response.Status.Status == Var.STATUS_ERROR || !response.HasPlayer)
        {
            return;
        }
        // Assets and statistics are filled before Update, so they are ready when the valid flag is
        // set.
        NData.otherPlayerAssetData.UpdateData(response.Player.AssetData);
        NData.otherPlayerData.UpdateOtherStatisData(response.Player);
        // Update sets valid, which PlayerInfDlgCtr waits for.
        NData.otherPlayerData.Update(response.Player, false);
    }

    /// <summary>
    /// A dialog of the scene, found whether it is showing or hidden.
    /// </summary>
    private static T FindDlg<T>() where T : UnityEngine.Object
    {
        // FindObjectsOfTypeAll also returns inactive objects; when there are several, the first
        // one returned is used.
        UnityEngine.Object[] all = UnityEngine.Resources.FindObjectsOfTypeAll(typeof(T));
        return all.Length > 0 ? (T)all[0] : null;
    }

    private void OnFriendMatchResponse(CCFriendMatchResponse response)
    {
        // The reply goes to the follow-up dialog if one exists and then to the menu's friend match
        // group.
        ChallengeFollowUpDlgCtr dlg = FindDlg<ChallengeFollowUpDlgCtr>();
        if (dlg != null)
        {
            dlg.OnReceiveChallengeResponse(response);
        }
        VsFriendMatchGroupCtr group = UIMgr2D.Instance().menuPanelCtr.VsFriendMatchGroupCtr;
        if (group != null)
        {
            group.OnReceiveChallengeResponse(response);
        }
    }

    #endregion
}
