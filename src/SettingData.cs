/*
 * Holds local client settings and one-time flags: sound, vibration and notification switches,
 * tutorial and first-match markers, match and start counters, and purchase id lists. Most fields
 * are plain public values that are changed elsewhere. NewPurchase appends to
 * ChristmasPurchaseList, creating it on first use, and CheckVersion resets the new-version loading
 * flags when the stored version code sorts below "1.4.5".
 */
using System.Collections.Generic;
using UnityEngine;

public class SettingData : RWData {
    public static readonly string prefsKey = "SettingData";

    //music
    public bool musicOn = true;
    public bool soundOn = true;
    
    public bool newVersionFirstLoadingStart;
    public bool newVersionFirstLoadingFinish;
    
    public bool vibratingOn = true;
    
    public bool notificationOn = true;
    public int startGameTimes;
    
    public int gameInterruptTimes;
    
    public bool isShowedMoreGame;
    
    public int loadingTipId;
    
    public int backMenuTimes;
    
    public bool isTutorialOver;
    
    /// <summary>
    /// 评分框的标识
    /// </summary>
    public bool isRated;
    public bool isRateTipped;

    /// <summary>
    /// help item 
    /// </summary>
    public int helpItemTipId;
    public bool helpItemTipOver; //help item tip has been seen.

    //check update
    public string PrevClientVersionCode = string.Empty;

    public bool tutorialChangeAvatored1;   //更换过1次头像

    public bool tutorialChangeAvatored2;   //更换过2次头像

    public bool tutorialSlot3dShown;   //显示过了3D，这个flag用来处理是否可以跳转到2D的满格滚轮
    /**
    *预判球ID
    **/
    public bool varTable4Set;
    public bool hasTable4Before;

    public List<int> ThxGivingPurchaseList;
    public List<int> ChristmasPurchaseList;

    public int limitedTimeProgress = -1;
    public long limitedTime_curTime = -1;
    public long limitedTime_EndTime = -1;

    public bool first8BallStart;
    public bool first8BallFinish;

    public bool first9BallStart;
    public bool first9BallFinish;

    public bool first8TourBallStart;
    public bool first8TourBallFinish;

    //比赛的次数
    public int count8BallMatchTimes;
    public int count8TourBallMatchTimes;
    public int count9BallMatchTimes;

    //游戏场景的开始次数FlurryClass
    public int count8BallStartTimes;
    public int count8TourBallStartTimes;
    public int count9BallStartTimes;

    public bool flurry_no_friends = false;   //无好友标识
    public bool flurry_has_friends = false; //有好友标识

    public bool flurry_no_Friends_facebook = false;
    public bool flurry_has_friends_facebook = false;

    //20150826，20150823的活动已终结，本应去掉此flag，但因为渠道可能有的审核问题，所以暂时保留
    public bool facebookDlgDontShow = false; //link facebook对话框不再显示

    public bool HalloweenSlotInfoShown = false;

    public bool HalloweenSlotShown = false;

    public bool HalloweenSlotPlayed = false;

    public bool FirstBuyItem_FlurryLoged = false;

    //Cue sensitive. 1-low; 2-middle; 3-high
    public int cueSensitiveLevel = 1;

    //add after 20160619 for piggy
    public bool GuestLoginDoNotAskAgain = false;
    public int BreakPiggyCnt = 0;

    public SettingData()
        : base()
    {

    }

    //添加圣诞活动后添加的代码
    public void NewPurchase(int skuId)
    {
        if (ChristmasPurchaseList == null)
        {
            // Created on first use; no duplicate check is made, so the same skuId can appear more
            // than once.
            ChristmasPurchaseList = new List<int>();
        }
        ChristmasPurchaseList.Add(skuId);
    }

    public void CheckVersion()
    {
        // Ordinal character comparison. Once PrevClientVersionCode has been set to "1.4.5" the
        // condition fails on later calls, so the two flags are reset only on the first qualifying
        // call.
        if (string.Compare(PrevClientVersionCode, "1.4.5", System.StringComparison.Ordinal) < 0)
        {
            newVersionFirstLoadingStart = false;
            newVersionFirstLoadingFinish = false;
            PrevClientVersionCode = "1.4.5";
        }
    }
}
