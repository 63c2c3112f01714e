using System.IO;
using UnityEngine;
using PeldeRia.ConfigData;

/// <summary>
/// The game's data: the player's own data kept in PlayerPrefs (player, assets, achievements,
/// settings, the Facebook and guest identities), the data of the match (pool, running) and of the
/// session (net), and the config tables (cues, tables, boxes ...).
/// </summary>
public class GameData
{
    private static GameData g_Instance;

    public static GameData Instance()
    {
        if (g_Instance == null)
        {
            g_Instance = new GameData();
        }
        return g_Instance;
    }

    public PlayerData playerData;
    public AssetData assetData;
    public AchData achData;
    public SettingData settingData;
    public PoolData poolData;
    public RunningData runningData;
    public NetData netData;

    public FacebookPlayerInfo FacebookPlayer { get; private set; }
    public GuestPlayerInfo GuestPlayer { get; private set; }

    /// <summary>
    /// The config tables, each read from Resources/Datas/&lt;Name&gt; or from its downloaded copy
    /// persistentDataPath/Resources/Config/&lt;Name&gt;.txt.
    /// </summary>
    private ConfigData[] configDatas;

    private GameData()
    {
        playerData = new PlayerData();
        assetData = new AssetData();
        achData = new AchData();
        settingData = new SettingData();
        FacebookPlayer = new FacebookPlayerInfo();
        GuestPlayer = new GuestPlayerInfo();
        poolData = new PoolData(playerData);
        runningData = new RunningData();
        netData = new NetData();
    }

    /// <summary>
    /// Reads the saved data back from PlayerPrefs (a missing key gives new data) and loads the
    /// config tables.
    /// </summary>
    public static void Load()
    {
        GameData data = Instance();
        data.playerData = RWData.Load<PlayerData>(PlayerData.prefsKey);
        data.playerData.CheckData();
        data.assetData = RWData.Load<AssetData>(AssetData.prefsKey);
        data.achData = RWData.Load<AchData>(AchData.prefsKey);
        data.settingData = RWData.Load<SettingData>(SettingData.prefsKey);
        data.FacebookPlayer = RWData.Load<FacebookPlayerInfo>(FacebookPlayerInfo.PrefsKey);
        data.GuestPlayer = RWData.Load<GuestPlayerInfo>(GuestPlayerInfo.PrefsKey);
        data.poolData = new PoolData(data.playerData);

        data.LoadConfigDatas();
    }

    public void Save()
    {
        playerData.Save(PlayerData.prefsKey);
        assetData.Save(AssetData.prefsKey);
        achData.Save(AchData.prefsKey);
        settingData.Save(SettingData.prefsKey);
        FacebookPlayer.Save(FacebookPlayerInfo.PrefsKey);
        GuestPlayer.Save(GuestPlayerInfo.PrefsKey);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Ads are off once the server says the player bought the ad removal.
    /// </summary>
    public bool IsAdFree()
    {
        return playerData.isAdFree || (playerData.other_data != null && playerData.other_data.adFree);
    }

    /// <summary>
    /// After a logout: the Facebook identity is dropped and the player starts again as the saved
    /// guest, with empty data until the next login fills it.
    /// </summary>
    public void SwitchToGuestPlayer()
    {
        FacebookPlayer = new FacebookPlayerInfo();

        PlayerData guest = new PlayerData();
        if (GuestPlayer.IsValid())
        {
            guest.id = GuestPlayer.Id;
            guest.token = GuestPlayer.Token;
        }
        guest.guestLoginDoNotAskAgain = playerData.guestLoginDoNotAskAgain;
        playerData = guest;
        assetData = new AssetData();
        achData = new AchData();
        poolData = new PoolData(playerData);
        runningData.Init();

        Save();
    }

    #region config tables

    private void LoadConfigDatas()
    {
        if (configDatas == null)
        {
            configDatas = new ConfigData[]
            {
                new CueData("Cue"),
                new TableData("Table"),
                new BoxData("Box"),
                new FragmentData("Fragment"),
                new ExpData("Exp"),
                new AchievementData("Achievement"),
                new PackData("Pack"),
                new PurchaseItemData("PurchaseItem"),
                new VsModeData("VsMode"),
                new ChatData("Chat"),
                new CountryData("Country"),
                new AvatarIconData("AvatarIcon"),
                new AvatarFrameData("AvatarFrame"),
                new GameItemInfoData("GameItemInfo"),
                new DailyBounsData("DailyBouns"),
                new ShareData("Share"),
                new WeekRankRewardData("WeekRankReward"),
                new SystemRewardsData("SystemRewards"),
                new ChangeBetData("ChangeBet"),
                new DynamicRsData("DynamicRs"),
                new SlotData("Slot"),
                new SlotPayData("SlotPay"),
                new SlotFestivalData("SlotFestival"),
                new ActivityData("Activity"),
                new ChipPromotionData("ChipPromotion"),
                new PromotionArtData("PromotionArt"),
                new PiggyData("Piggy"),
                new EventData("Event"),
                new EventDailyTaskData("EventDailyTask"),
                new EventRewardsData("EventRewards"),
                new EventDailyWinRewardData("EventDailyWinReward"),
                new ActivityContentData("ActivityContent"),
                new ActivityExchangeData("ActivityExchange"),
                new ActivityComCostData("ActivityComCost"),
                new ActivityGoodsPriceData("ActivityGoodsPrice"),
            };
        }

        for (int i = 0; i < configDatas.Length; i++)
        {
            LoadConfigData(configDatas[i]);
        }
    }

    /// <summary>
    /// Reloads the table of a downloaded config file ("Cue" or "Cue.txt"); other files are ignored.
    /// </summary>
    public void ReloadData(string fileName)
    {
        if (configDatas == null || string.IsNullOrEmpty(fileName))
        {
            return;
        }

        string name = Path.GetFileNameWithoutExtension(fileName);
        for (int i = 0; i < configDatas.Length; i++)
        {
            if (configDatas[i].Name == name)
            {
                configDatas[i].IsExternalValid = true;
                LoadConfigData(configDatas[i]);
                return;
            }
        }
    }

    /// <summary>
    /// A table reads its downloaded copy and falls back to the built-in one; where there is no
    /// built-in one, a failed read is not retried from it. A table with neither is not loaded.
    /// </summary>
    private void LoadConfigData(ConfigData data)
    {
        bool hasInternal = Resources.Load(data.InternalPath) != null;
        if (!hasInternal && !File.Exists(data.ExternalPath))
        {
            Debug.LogError("Config table not found: " + data.Name);
            return;
        }
        ConfigData.TRY_LOD = hasInternal;
        data.LoadCnt = 0;
        data.LoadData();
        ConfigData.TRY_LOD = true;
    }

    #endregion
}
