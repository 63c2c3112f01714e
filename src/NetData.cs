/// <summary>
/// What the session keeps from the server: connect, login and match states, the snapshots a
/// match waits for, the last results, and the data of other players, ranks, rooms and the
/// tournament.
/// </summary>
public class NetData
{
    public ConnectState connectState;
    public LoginState loginState;
    public MatchState matchState;
    public ReMatchState rematchState;

    /// <summary>
    /// Offline play chosen while the connection keeps being tried in the background.
    /// </summary>
    public bool playOnOffline;
    public bool isBackConnecting;

    public WinData winData;
    /// <summary>
    /// A match result that came while the menu was showing.
    /// </summary>
    public WinData outPlayWinData;

    public SyncData resume_SyncData;
    public SyncData exchangeTurn_SyncData;
    public SyncData newRoundStart_SyncData;

    public PlayGameStateData playGameStateData;
    public TourData tourData;
    public RankData rankData;
    public RoomMgrData roomMgrData;

    public PlayerData otherPlayerData;
    public AssetData otherPlayerAssetData;

    public NetData()
    {
        connectState = ConnectState.NONE;
        loginState = LoginState.NONE;
        winData = new WinData();
        outPlayWinData = new WinData();
        resume_SyncData = new SyncData();
        exchangeTurn_SyncData = new SyncData();
        newRoundStart_SyncData = new SyncData();
        playGameStateData = new PlayGameStateData();
        tourData = new TourData();
        rankData = new RankData();
        roomMgrData = new RoomMgrData();
        otherPlayerData = new PlayerData();
        otherPlayerAssetData = new AssetData();
        Init();
    }

    public bool MatchSuccess
    {
        get { return matchState == MatchState.SUCCESS; }
    }

    public bool ExchangeTurnOk
    {
        get { return exchangeTurn_SyncData.isValid; }
    }

    public bool NewRoundStartOk
    {
        get { return newRoundStart_SyncData.isValid; }
    }

    /// <summary>
    /// A new match starts clean: no match request pending, no result and no snapshot.
    /// </summary>
    public void Init()
    {
        matchState = MatchState.NONE;
        rematchState = ReMatchState.NONE;
        winData.Init();
        resume_SyncData.Init();
        ClearNotSyncData();
    }

    /// <summary>
    /// Drops the turn snapshots that a resync replaces.
    /// </summary>
    public void ClearNotSyncData()
    {
        exchangeTurn_SyncData.Init();
        newRoundStart_SyncData.Init();
    }
}
