/*
 * Holds the signed-in player's profile, currencies, level, per-game statistics and account flags,
 * filled mostly from a server CCPlayer message. Update runs CheckData first so both Statis objects
 * exist, then copies the base fields, the 8-ball and 9-ball statistics and the OtherData block.
 * Asset, achievement and display-statistic data are refreshed through their own calls. OtherData
 * also answers timing questions against the server clock, and OtherStatisData turns asset counts
 * and the equipped cue's record into display strings.
 */
using System.Collections.Generic;
using com.zenradex.proto;
using System;
using System.Text;
using UnityEngine;
using System.Xml.Serialization;

public class PlayerData : RWData {

    public bool valid;
    public string temp_user_id; 
    public string temp_user_token;
    public string facebook_user_id;
    public string facebook_user_token;
    public string google_player_id;
    public string google_player_token;

    public int user_type;   

    public int loginstate;  

    // Player  
    public string   id;

    public string   name;
    public string   token;    
    public long     coin;
    public long     gem;
    public long     cuePieceNum;
    public int      lv;
    public long     exp;
    public int      league_lv;  
    public int      region;
    public double   lv_progress;

    public string   faceBookId; 

    public string   purToken;

    public bool isAdFree; //是否屏蔽广告

    public int avatar_id;       // 当前头像id
    public int AvatarFrameId;   // 当前头像框id
    public int cue_id;          // 当前球杆id
    public int table_id;        // 当前球桌id

    public long totalWinCoins;
    public Statis statis_8ball;
    public Statis statis_9ball;
    public OtherData other_data;
    public OtherStatisData other_statisData;
    public ChipPromotPrefsData chipPromotPrefsData;

    public bool isLastWin;
    public string str_lv;
    public bool isCreated;
    public int winStreak;
    public bool guestLoginDoNotAskAgain;

    /// <summary>
    /// id and token start at the invalid markers, so IsUserIdValid reports false until a server
    /// update supplies an id. chipPromotPrefsData is not created here.
    /// </summary>
    public PlayerData() : base()
    {
        statis_8ball = new Statis();
        statis_9ball = new Statis();
        other_data = new OtherData();
        other_statisData = new OtherStatisData();

        token = Var.INVALID_TOKEN;
        id = Var.INVALID_UID;
    }



    public static readonly string prefsKey = "PlayerData";

    /// <summary>
    /// 检查用户的id是否有效
    /// </summary>
    /// <returns></returns>
    public bool IsUserIdValid()
    {
        // Besides null and empty, both the literal text "undefined" and the INVALID_UID marker
        // count as no id.
        return !(string.IsNullOrEmpty(id) || id == "undefined" || id == Var.INVALID_UID);
    }

    /// <summary>
    /// 检查关联的facebook的id是否有效
    /// </summary>
    /// <returns></returns>
    public bool IsFacebookIdValid()
    {
        // Answers from the linkFacebookState flag in other_data, not from faceBookId, so it
        // reflects the last OtherData update.
        return other_data.linkFacebookState;
    }

    public void Update(CCPlayer player, bool checkValid, bool updateName)
    {
        valid = true;

        // Must run before UpdateStatisData, which calls Update on both Statis objects and would
        // throw on a null one.
        CheckData();

        // With updateName false, the locally held name is kept while every other base field is
        // overwritten.
        UpdateBaseData(player, updateName);
        UpdateStatisData(player.StatisData);
        UpdateOtherData(player.OtherData);
    }

    public void Update(CCPlayer player, bool checkValid)
    {
        Update(player, checkValid, true);
    }

    public void CheckData()
    {
        if (statis_8ball == null)
        {
            statis_8ball = new Statis();
        }
        if (statis_9ball == null)
        {
            statis_9ball = new Statis();
        }
    }

    public void UpdateToken(string token)
    {
        this.token = token;
    }

    private void UpdateBaseData(CCPlayer player, bool updateName)
    {
        id = player.Id;
        if (updateName)
        {
            name = player.Name;
            // The server name passes through DirtyWordsUtil.ReplaceIfDirty before it is stored, so
            // name can differ from player.Name.
            name = DirtyWordsUtil.ReplaceIfDirty(name);
        }
        coin = player.Coin;
        gem = player.Gem;

        cuePieceNum = player.FragCoin;

        // lv is the server level plus one: server Lv 4 stores lv 5 and str_lv "5".
        // ExpData.GetLvProgress still receives the unshifted server level.
        lv = player.Lv + 1;
        str_lv = "" + lv;
        lv_progress = ExpData.GetLvProgress(player.Lv, player.Exp);
        exp = player.Exp;

        league_lv = player.LeagueLv;
        region = player.Region;

        faceBookId = player.FaceBookId;

        purToken = player.PurToken;

        // The equipped cue and table come from the nested AssetData message; the avatar and frame
        // come from the player message itself.
        cue_id = player.AssetData.CueId;
        avatar_id = player.IconId;
        AvatarFrameId = player.IconFrameId;
        table_id = player.AssetData.TableId;
    }

    //策划要求，更新资产数据应当独立。 
    public void UpdateAsssetData(CCAssetData data)
    {
        // Forwards to the shared AssetData on GameData.Instance(); no field of PlayerData changes.
        GameData.Instance().assetData.UpdateData(data);
    }

    private void UpdateStatisData(CCStatisData data)
    {
        totalWinCoins = data.TotalWincoin;

        //统计
        statis_8ball.Update(data, 0);
        // Type 0 selects the 8-ball columns of the same message and type 1 the 9-ball columns.
        statis_9ball.Update(data, 1);
    }

    //策划要求，更新成就数据应当独立。 
    public void UpdateAchdata(CCTaskData data)
    {
        GameData.Instance().achData.UpdateData(data.AchData);
    }

    private void UpdateOtherData(CCOtherData data)
    {
        // Recreated when missing so that Update always has a target.
        if (other_data == null)
        {
            other_data = new OtherData();
        }
        other_data.Update(data);
    }

    /// <summary>
    /// Counts come from the server message rather than the local AssetData; UpdateSelf on the same
    /// object does the local version.
    /// </summary>
    public void UpdateOtherStatisData(CCPlayer player)
    {
        if (other_statisData == null)
        {
            other_statisData = new OtherStatisData();
        }
        other_statisData.Update(player);

    }

    /// <summary>
    /// Creates the object on demand, so callers never receive null.
    /// </summary>
    public OtherStatisData GetOtherStatisData()
    {
        if (other_statisData == null)
        {
            other_statisData = new OtherStatisData();
        }
        return other_statisData;
    }
}

public class Statis
{
    // Statis
    public bool valide;
    public int win;
    public int lose;
    public int draw;
    public int winstreak;// 当前连胜
    public int ballsPot;
    public int tournamentWin;

    public Statis()
    {

    }

    /// <summary>
    /// Total games of this type: 5 wins, 3 losses and 1 draw give 9.
    /// </summary>
    public int PlayCount {
        get { return win + lose + draw; }
    }

    /// <summary>
    /// Any type other than 0 or 1 leaves every field unchanged.
    /// </summary>
    public void Update(CCStatisData data, int type)
    {
        switch(type)
        {
            case 0:
                win = data.Win8;
                lose = data.Lose8;
                draw = data.Draw8;
                winstreak = data.Winstreak8;
                ballsPot = data.Ballspot8;
                tournamentWin = data.Tourwin8;
                break;
            case 1:
                win = data.Win9;
                lose = data.Lose9;
                draw = data.Draw9;
                winstreak = data.Winstreak9;
                ballsPot = data.Ballspot9;
                tournamentWin = data.Tourwin9;
                break;
        }
    }
}

public class OtherData
{
    public long limtedTime_ReStartTime = -1;

    public long weekly_winnings;

    public int week_id;

    public int last_request_league_lv;
    public int prized_state;
    public long last_weekly_winnings;
    public List<int> dailyBouns_States;
    public long free_coin_end_time;

    public bool adFree = false;

    public bool linkFacebookState;      //是否link了facebook账号
    public bool linkFacebookRewarded;   //是否领取了link后赠送的奖励 

    public bool limitedTime_RestartValid;//是否有重启限时活动的机会（暂时先由客户端发起，服务器过时间后进行验证

    public bool freeSlot;

    public int spinBet;
    public int spinBonusItemType;
    public int spinBonusItemSpinId;

    public bool countryChanged;

    public int playFreeSpinTimes;
    public int playPaySpinTimes;

    //节日活动
    public List<FestivialActivityData> festivalActivityDatas;
    public int playFestivalSpinTimes;   //花钱购币次数

    public int watchVideoTimes;  //当前周期观看视频的次数
    public int AllWatchVideoTimes;  //总共观看视频的次数
    public long lastWatchVideoTime;// 上一次观看视频的时间
    public int PiggyLevel;
    public int PiggyCoinNum;

    /// <summary>
    /// last_weekly_winnings starts at -1 while the other weekly values start at 0.
    /// </summary>
    public OtherData()
    {
        weekly_winnings = 0;
        week_id = 0;

        last_request_league_lv = 0;
        prized_state = 0;
        last_weekly_winnings = -1;
        dailyBouns_States = new List<int>();
    }

    public OtherData(CCOtherData data)
    {
        Update(data);
    }

    private string ToString1()
    {
        StringBuilder sb = new StringBuilder();

        sb.Append("otherdata={");
        sb.Append(" weekly_winnings=" + weekly_winnings);
        sb.Append(" week_id=" + week_id);

        sb.Append(" last_request_league_lv=" + last_request_league_lv);

        sb.Append(" prized_state=" + prized_state);
        sb.Append(" last_weekly_winnings=" + last_weekly_winnings);

        sb.Append(" free_coin_end_time=" + free_coin_end_time);

        sb.Append(" adFree=" + adFree);

        sb.Append(" limitedTime_RestartValid=" + limitedTime_RestartValid);
        sb.Append("}");

        return sb.ToString();
    }

    /// <summary>
    /// Overwrites the synced fields from the server message. dailyBouns_States and
    /// festivalActivityDatas are emptied and rebuilt in the server's order, so no stale entry
    /// survives. limtedTime_ReStartTime, lastWatchVideoTime and the festival list's old objects are
    /// not touched.
    /// </summary>
    public void Update(CCOtherData data)
    {
        weekly_winnings = data.WeeklyWinnings;
        week_id = data.WeekId;

        last_request_league_lv = data.LastRequestLeagueLv;
        prized_state = data.PrizedState;
        last_weekly_winnings = data.LastWeeklyWinnings;

        free_coin_end_time = data.FreeCoinsEndTime; 
        
        if(dailyBouns_States == null)
        {
            dailyBouns_States = new List<int>();
        }
        else
        {
            dailyBouns_States.Clear();
        }

        int dbsCount = data.DailyBounsStatesCount;
        for (int i = 0; i < dbsCount; i++)
        {
            dailyBouns_States.Add(data.GetDailyBounsStates(i));
        }
        
        linkFacebookState       =   data.LinkFacebookState;
        linkFacebookRewarded    =   data.LinkFacebookRewarded;
        limitedTime_RestartValid = data.LimitedTimeRestartValid;

        freeSlot = data.FreeSlot; 

        adFree = data.AdFree;
        spinBet = data.SpinBet;
        spinBonusItemType = data.SpinBonusItemType;
        spinBonusItemSpinId = data.SpinBonusItemSpinId;

        countryChanged = data.FChangeregion;

        playFreeSpinTimes = data.PlayFreeSpinTimes;
        playPaySpinTimes = data.PlayPaySpinTimes;


        //节日活动
        if (festivalActivityDatas == null)
        {
            festivalActivityDatas = new List<FestivialActivityData>();
        }
        festivalActivityDatas.Clear();
        for(int i = 0;i < data.FestivalActivityDatasCount;i++)
        {
            CCFestivalActivityData ccFestivalAtcData = data.FestivalActivityDatasList[i];
            // A new object is built for each entry, so FestivialActivityData instances held from
            // an earlier update keep their old values.
            FestivialActivityData fad = new FestivialActivityData();
            fad.Update(ccFestivalAtcData.Id, ccFestivalAtcData.EndTime, ccFestivalAtcData.Progress, ccFestivalAtcData.Target,
                ccFestivalAtcData.Completed, ccFestivalAtcData.Rewarded);
            festivalActivityDatas.Add(fad);
        }
        playFestivalSpinTimes = data.PlayFestivalSpinTimes;

        watchVideoTimes = data.WatchVideoTimes;
        AllWatchVideoTimes = data.AllWatchVideoTimes;
        PiggyCoinNum = data.PiggyCoin;
        PiggyLevel = data.PiggyLv;
    }

    /// <summary>
    /// True while watchVideoTimes is below 50; at 50 or more it is false.
    /// </summary>
    public bool CanWatchVideo()
    {
        return watchVideoTimes < 50;
    }
    
    /// <summary>
    /// id is an index into dailyBouns_States; an index outside the list throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public void TestOnDailyBounsGet(int id)
    {
        dailyBouns_States[id] = (int)DailyBounsStates.BOUNS_GETTED;
    }

    /// <summary>
    /// True as soon as any entry equals BOUNS_NOT_GET; an empty list gives false.
    /// </summary>
    public bool HasDailyBounsNotGet()
    {
        for (int i = 0; i < dailyBouns_States.Count; i++)
        {
            if (dailyBouns_States[i] == (int)DailyBounsStates.BOUNS_NOT_GET)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// False whenever the server clock is not valid. Otherwise it is true once the server time has
    /// reached free_coin_end_time: end 1000 and now 1000 give leftTime 0 and true.
    /// </summary>
    public bool IsFreeCoinEnable()
    {
        long endTime = free_coin_end_time;
        long leftTime = endTime -  TimeUtil.CurrentTimeMills_Server();

        return TimeUtil.isServerTimeValid && leftTime <= 0;
    }

    /// <summary>
    /// The result is zero or negative once the end time has passed; without a valid server clock it
    /// reports a fixed 60000 instead.
    /// </summary>
    public long LeftFreeCoinTime()
    {
        long endTime = free_coin_end_time;
        long leftTime = endTime - TimeUtil.CurrentTimeMills_Server();

        if (!TimeUtil.isServerTimeValid)
            leftTime = 60000;

        return leftTime;
    }

    //20150915 new lucky spin
    public float GetFreeSpinSpecialOfferProgress()
    {
        // Progress through the current interval of free spins. With an interval of 10 and 23 spins
        // played, 23 % 10 = 3 gives 3/9 ≈ 0.33, and a remainder of 9 gives 1.0.
        int interval = ServerConfigureData.FREE_SPIN_SPECIAL_OFFER_INTERVAL;
        return ((float)(playFreeSpinTimes % interval))/(interval - 1);
    }

    public int GetFreeSpinSpecialOfferProgressTimes()
    {
        int interval = ServerConfigureData.FREE_SPIN_SPECIAL_OFFER_INTERVAL;
        // The same remainder without scaling, ranging from 0 to interval - 1.
        return playFreeSpinTimes % interval;
    }
}

public class OtherStatisData
{
    public string avatarNum;
    public string cueNum;

    public string curCueUserTimes;
    public string curCueWinPercentage;

    public OtherStatisData()
    { 

    }

    /// <summary>
    /// Builds the display strings from the local AssetData and the equipped cue_id. The cue total
    /// is CueData.datas.Length when the catalog is loaded and a fixed 87 otherwise; the avatar
    /// total is a fixed 8.
    /// </summary>
    public void UpdateSelf()
    {
        AssetData data = GameData.Instance().assetData;

        avatarNum = data.avatarIds.Count + " / " + 8;
        cueNum = CueData.datas == null ? data.cues.Count + " / " + 87 : data.cues.Count + " / " + CueData.datas.Length;

        int cueId = GameData.Instance().playerData.cue_id;

        DD_Cue cue = data.Get_DDCue(cueId);
        if (cue != null)
        {
            curCueUserTimes = "Used: " + cue.use_times;

            if (cue.use_times == 0)
            {
                curCueWinPercentage = "Win Percentage: 0%";
            }
            else
            {
                // The int cast truncates: 2 wins in 3 uses gives 66.66 and shows "66%". The
                // use_times == 0 branch above avoids dividing by zero.
                curCueWinPercentage = "Win Percentage: " + (int)((float)cue.win_times / cue.use_times * 100f) + "%";
            }
        }
        else
        {
            curCueUserTimes = "Used: 0";
            curCueWinPercentage = "Win Percentage: 0%";
        }
    }

    /// <summary>
    /// Produces the same strings as UpdateSelf, but counts from the server message and looks the
    /// equipped cue up in its CuesList.
    /// </summary>
    public void Update(CCPlayer player)
    {
        avatarNum = player.AssetData.IconIdsCount + " / " + 8;
        cueNum = CueData.datas == null ? player.AssetData.CuesCount + " / " + 87 : player.AssetData.CuesCount + " / " + CueData.datas.Length;

        int cueId = player.AssetData.CueId;

        CCCueData cue = GetCCCueData(cueId, player.AssetData.CuesList);
        if (cue != null)
        {
            curCueUserTimes = "Used: " + cue.UseTimes;

            if(cue.UseTimes == 0)
            {
                curCueWinPercentage = "Win Percentage: 0%";
            }
            else
            {
                curCueWinPercentage = "Win Percentage: " + (int)((float)cue.WinTimes / cue.UseTimes * 100f) + "%";
            }
        }
        else
        {
            curCueUserTimes = "Used: 0";
            curCueWinPercentage = "Win Percentage: 0%";
        }
    }

    /// <summary>
    /// Linear search that returns the first entry with the id, or null when none matches.
    /// </summary>
    public CCCueData GetCCCueData(int cueId, IList<CCCueData> cues)
    {
        for (int i = 0; i < cues.Count; i++)
        {
            if (cues[i].Id == cueId)
            {
                return cues[i];
            }
        }
        return null;
    }
}

/// <summary>
/// An id and limitTime of -1 together with DateTime.MinValue mark a cleared record; the constructor
/// and Clear set that state, and Init overwrites all three fields.
/// </summary>
public class ChipPromotPrefsData
{
    public int id = -1;
    public DateTime beginTime = DateTime.MinValue;
    public int limitTime = -1;

    public ChipPromotPrefsData()
    {
        Clear();
    }

    public void Init(int id, DateTime beginTime, int limitTime)
    {
        this.id = id;
        this.beginTime = beginTime;
        this.limitTime = limitTime;
    }

    public void Clear()
    {
        id = -1;
        beginTime = DateTime.MinValue;
        limitTime = -1;        
    }
}

public class FestivialActivityData
{
    public int id;//唯一标示
    public long endTime;
    public int progress;
    public int target;
    public bool completed;//服务器判断是否完成任务
    public bool rewarded;

    public FestivialActivityData()
    { 
        
    }

    /// <summary>
    /// Copies the values as given; completed is not recomputed from progress and target.
    /// </summary>
    public void Update(int id, long endTime, int progress, int target, bool completed, bool rewarded)
    {
        this.id = id;
        this.endTime = endTime;
        this.progress = progress;
        this.target = target;
        this.completed = completed;
        this.rewarded = rewarded;
    }
}
