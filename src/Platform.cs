/*
 * Bridges the Unity game to its Android host activity. A single persistent MonoBehaviour looks up
 * the UnityPlayer's current activity once, then static wrappers forward billing, ads,
 * notifications, sharing, Facebook, vibration and Flurry analytics requests to named Java methods
 * on it. Each call into Java sits behind a null check on currentActivity, so without an activity
 * the wrappers do nothing or return fixed fallbacks such as false, 0, -1 or an empty string.
 * Results come back through public instance methods taking one string, which split or parse the
 * payload and pass it to DealMgr, NetMgr, FriendMgr or stored callbacks. Facebook link and logout
 * keep static state from the request until its callback, so the request has to come before the
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
using SGF;

/// 平台处理类
/// 处理所有与第三方发生交互的事物
/// 比如内购、widget、facebook、twitter等
public class Platform : MonoBehaviour
{
    /// <summary>
    /// Singleton reference set by the first Awake and cleared on quit. Instance() returns it as it
    /// is, so it is null before the component has awoken.
    /// </summary>
    private static Platform _instance;
    /// <summary>
    /// Handle to the Java UnityPlayer class, set by init and used there only to read its static
    /// currentActivity.
    /// </summary>
    public static AndroidJavaClass jc;
    public static AndroidJavaObject getJc;
    /// <summary>
    /// Java activity that every wrapper calls into. It stays null until init finds one, and while
    /// it is null the wrappers skip Java and use their fallbacks.
    /// </summary>
    public static AndroidJavaObject currentActivity;

    /// <summary>
    /// Message texts are chosen by position: SetNotification uses indexes 1 to 3, and
    /// cancleAllNotification uses the array length (4) as the range of notification ids to cancel.
    /// </summary>
    public static string[] notification = { "Your energy is full,don't waste it!",
											"Daily Bonus is ready for you, come and play!",
											"Challenge new opponent, win a big prize!",
											"Free coins is ready for you!" };
	
	public static string[] PUSHGAME_PACKAGE_NAMES = { "com.telretro.bowling" };
	public static string[] PUSHGAME_PACKAGE_NAMES_PLUS = { "com.telretro.bowling&referrer=utm_source%3Dmainpool" };

    /// <summary>
    /// Starts at the minimum and is replaced in init by GetAndroidSdkVersion, which itself falls
    /// back to MIN_ANDROID_SDK_VERSION when no activity exists.
    /// </summary>
    public static int AndroidSDKVersion = 7;

    public static int MIN_ANDROID_SDK_VERSION = 7;

    /// <summary>
    /// Threshold shared by CanFacebook and IsVersionValid_PlayVideo. With the default level of 7
    /// both return false; a device reporting 9 or more passes.
    /// </summary>
    public static int FACEBOOK_MIN_ANDROID_SDK_VERSION = 9;

    /// <summary>
    /// Last IP reported by the native side. init resets it to Var.INVALID_IP, so GetIP asks Java
    /// again instead of replaying an old value.
    /// </summary>
    public static string IP = string.Empty;
    public static  bool HandledIP = false;
    /// <summary>
    /// Separators the native side puts between fields of Facebook and purchase payloads. They are
    /// split with RemoveEmptyEntries, so adjacent separators yield no empty field and later fields
    /// shift down.
    /// </summary>
    string facebookSplit = "facebooksplit";
    string goodsSplit= "goodssplit";
    
    /// <summary>
    /// Product ids whose array index is the numeric id handed to internalBilling. GetSkuId and
    /// GetSku translate between the two, so inserting or reordering entries changes the id of every
    /// later product.
    /// </summary>
    static readonly string[] SKU_ID = {
        //Basic Packages
        "sku_199_0", "sku_499_0", "sku_999_0", "sku_1999_0", "sku_4999_0", "sku_9999_0",
        //New Basic Packages
        "sku_199_1", "sku_499_1", "sku_999_1", "sku_1999_1", "sku_4999_1", "sku_9999_1",
        //Spin and Win Packages
        "sku_499_2", "sku_999_2","sku_799_2",
        //Promotion Packages
        //p sku_price packageID prize
        "p_sku_199_0","p_sku_199_1","p_sku_199_2","p_sku_199_3","p_sku_199_4",
        "p_sku_499_0","p_sku_499_1","p_sku_499_2","p_sku_499_3","p_sku_499_4",
        "p_sku_799_0","p_sku_799_1","p_sku_799_2","p_sku_799_3","p_sku_799_4",
        "p_sku_999_0","p_sku_999_1","p_sku_999_2","p_sku_999_3","p_sku_999_4",
        "p_sku_1999_0","p_sku_1999_1","p_sku_1999_2","p_sku_1999_3","p_sku_1999_4",
        "p_sku_2999_0","p_sku_2999_1","p_sku_2999_2","p_sku_2999_3","p_sku_2999_4",
        "p_sku_4999_0","p_sku_4999_1","p_sku_4999_2","p_sku_4999_3","p_sku_4999_4",
        "p_sku_9999_0","p_sku_9999_1","p_sku_9999_2","p_sku_9999_3","p_sku_9999_4",
	    //Countdown Packages
	    "c_sku_199_0", "c_sku_199_1", "c_sku_499_0",  
	    "c_sku_499_1", "c_sku_799_0", "c_sku_799_1", "c_sku_999_0",  
	    "c_sku_999_1", "c_sku_1999_0", "c_sku_1999_1", "c_sku_2999_0",
	    "c_sku_2999_1","c_sku_4999_0", "c_sku_4999_1", "c_sku_9999_0",  
	    "c_sku_9999_1",
	    //First Packages
	    "s_sku_199_0", "s_sku_799_0",
	    //Ad Free Package
	    "pg_sku_99_0"
    };

    #region public member func
    /// <summary>
    /// Returns the stored singleton without creating one, so callers get null until Awake has run.
    /// </summary>
    public static Platform Instance()
    {
        return _instance;
    }

    /// <summary>
    /// Keeps one instance. A later duplicate destroys its own GameObject immediately and returns
    /// before touching shared state. The first one survives scene loads and initialises DeviceUtil
    /// and then the Java bridge, in that order.
    /// </summary>
    void Awake()
    {
        if (_instance != null && _instance != this)
        {
            DestroyImmediate(this.gameObject);
            return;
        }

        _instance = this;
        DontDestroyOnLoad(gameObject);
        DeviceUtil.Init();
        init();
    }
    /// <summary>
    /// Destroys the object and clears the singleton, so a later Awake could register a new
    /// instance. The warning only logs.
    /// </summary>
    void OnApplicationQuit()
    {
        Destroy(gameObject);
        _instance = null;
        SGF.DebugerExtension.LogWarning(this, " on applicaiton quit ");
    }
    #endregion

    /// <summary>
    /// Depends only on the SDK level stored by init, so it reports false until init has read a
    /// level of 9 or more.
    /// </summary>
    public static bool CanFacebook()
    {
        return AndroidSDKVersion >= FACEBOOK_MIN_ANDROID_SDK_VERSION;
    }

    /// <summary>
    /// Video needs all three checks to pass: the SDK level threshold, VersionMgr's version check
    /// and the player's watch timer in GameData.
    /// </summary>
    public static bool CanPlayUnityVideo()
    {
        bool versionValid = IsVersionValid_PlayVideo() && VersionMgr.IsVersionValid();
        bool timeValid = GameData.Instance().playerData.other_data.CanWatchVideo();
        return versionValid && timeValid;
    }
    public static bool IsVersionValid_PlayVideo()
    {
        return AndroidSDKVersion >= FACEBOOK_MIN_ANDROID_SDK_VERSION;
    }
    #region 安卓方法回调
    /// <summary>
    /// Looks up the activity only while currentActivity is null, so repeat calls skip the Java
    /// lookup but still reset the IP state. The SDK version is read after currentActivity is
    /// assigned, because GetAndroidSdkVersion needs the activity.
    /// </summary>
    public static void init()
    {
        if (currentActivity == null)
        {
            jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidSDKVersion = GetAndroidSdkVersion();

            Debug.Log(" AndroidSdkVersion=" + AndroidSDKVersion + " currenActivity is null=" + (currentActivity == null));
        }
        IP = Var.INVALID_IP;
        HandledIP = false;
    }
    /// <summary>
    /// Native callback with the IP string. It always stores the value, but asks NetMgr for an
    /// update only if the IP is valid, HandledIP is still false and login has succeeded; otherwise
    /// the value waits for a later GetIP.
    /// </summary>
    public void HandleGetIp(string ip)
    {
        IP = ip;
        if(Var.IsIPValid(IP) && !HandledIP)
        {
            if(GameData.Instance().netData.loginState == LoginState.LOGIN_ST_SUCESSED)
            NetMgr.Instance().UpdateIpRequest();
        }

    }
    /// <summary>
    /// With a valid cached IP, it replays that IP through HandleGetIp at once. Otherwise it asks
    /// Java, whose answer is expected to arrive later through HandleGetIp.
    /// </summary>
    public void GetIP()
    {
        if (Var.IsIPValid(IP))
            HandleGetIp(IP);
        else
        {
            if (currentActivity != null)
                currentActivity.Call("internalGetIp");
        }
    }
    /// <summary>
    /// facebook id_token 联合登录回调
    /// </summary>
    /// <param name="facebook_id_token"></param>
    public void OnFacebookLink(string facebook_id_token)
    {
        // The payload is expected as id, separator, token. Indexes 0 and 1 are read directly, so
        // the string must split into at least two non-empty parts.
        string[] splitstirng = {facebookSplit};
        string[] splitResult = facebook_id_token.Split(splitstirng, System.StringSplitOptions.RemoveEmptyEntries);
        // isFacebookLogin and the callback were stored by FacebookLink. A login request goes to
        // that callback; anything else is treated as linking the current account through DealMgr.
        if (isFacebookLogin)
        {
            if (facebookLoginCallback != null)
            {
                facebookLoginCallback(splitResult[0], splitResult[1]);
            }
        }
        else
        {
            DealMgr.Instance().FacebookLink(splitResult[0], splitResult[1]);
        }

        Debug.Log(" facebook link, id=" + splitResult[0]);
    }

    /// <summary>
    /// facebook id_token 联合登录回调
    /// </summary>
    /// <param name="facebook_id_token"></param>
    public void OnFacebookUnlink(string facebook_id_token)
    {
        // Uses the same id-separator-token layout as OnFacebookLink, but always goes to DealMgr as
        // an unlink.
        string[] splitstirng = { facebookSplit };
        string[] splitResult = facebook_id_token.Split(splitstirng, System.StringSplitOptions.RemoveEmptyEntries);
        DealMgr.Instance().FacebookUnlink(splitResult[0], splitResult[1]);

        Debug.Log(" facebook unlink, id=" + splitResult[0]);
    }

    /// <summary>
    /// asc2 购买选项回调
    /// </summary>
    /// <param name="goodsInfo"></param>
    public void VertifyPurchase(string goodsInfo)
    {
        // Four fields in fixed order: productId, packageName, token and payload. For example,
        // "sku_199_0goodssplitpkggoodssplittkgoodssplitpl" yields sku_199_0, pkg, tk and pl.
        string[] splitstirng = { goodsSplit };
        string[] splitResult = goodsInfo.Split(splitstirng, System.StringSplitOptions.RemoveEmptyEntries);
        string productId = splitResult[0];
        string packageName = splitResult[1];
        string token = splitResult[2];
        string payLoad = splitResult[3];

        // The purchase goes to DealMgr only after a successful login. Otherwise it is only logged,
        // and nothing here retries it.
        if ((int)GameData.Instance().netData.loginState == (int)LoginState.LOGIN_ST_SUCESSED)
        {
            DealMgr.Instance().BuyPurchaseItem(packageName, productId, token, payLoad, true);
        }

        Debug.Log("vertify purchase : productId=" + productId + " packageName=" + packageName + " payLoad=" + payLoad);
    }
    #endregion

    #region 安卓特殊获取
    /// <summary>
    /// Linear search for an exact, case-sensitive match that returns the first matching index. For
    /// example, "sku_499_0" gives 1, "pg_sku_99_0" gives 73, and an absent id gives -1.
    /// </summary>
    public static int GetSkuId(string productId)
    {
        int id = -1;
        for (int i = 0; i < SKU_ID.Length; i++)
        {
            if (productId.Equals(SKU_ID[i]))
            {
                id = i;
                break;
            }
        }
        return id;
    }

    /// <summary>
    /// Inverse of GetSkuId. Any id outside 0 to Length-1, including the -1 that GetSkuId returns
    /// for an unknown id, yields an empty string instead of throwing.
    /// </summary>
    public static string GetSku(int id)
    {
        if (id < 0 || id > (SKU_ID.Length - 1))
            return string.Empty;
        return SKU_ID[id];
    }
    /// <summary>
    /// Schedules three local notifications only while the player's notification setting is on.
    /// Cancelling them is done separately through cancleAllNotification.
    /// </summary>
    public static void SetNotification()
    {
        bool hasNotification = GameData.Instance().settingData.notificationOn;

        if (hasNotification)
        {           
            // The same daily-bonus flag is passed as hasGetReward for all three notifications.
            bool bonusgeted = GameData.Instance().playerData.other_data.HasDailyBounsNotGet();
            Platform.setNotification(Notification.DailyReward, bonusgeted, 0L, string.Empty, notification[1]);

            Platform.setNotification(Notification.HintLogin, bonusgeted, 0L, string.Empty, notification[2]);
            // The free-coin timer is treated as milliseconds and turned into seconds, so 90000
            // becomes a 90 second delay. Zero or a negative value means the coins are ready, and a
            // 60 second delay is used instead.
            long delay = GameData.Instance().playerData.other_data.LeftFreeCoinTime();
            if (delay <= 0)
            {
                delay = 60;
            }
            else
            {
                delay = delay / 1000;
            }
            Platform.setNotification(Notification.FreeCoins, bonusgeted, delay, string.Empty, notification[3]);
        }
        
    }
    #endregion


    #region 安卓方法

    #region 手机系统按键
    /// <summary>
    /// Native back-key callback, forwarded to whichever scene controller GameMgr holds as current.
    /// </summary>
    public void OnBack()
    {
        Debug.Log(" on back  screen");
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }

    /// <summary>
    /// Acts only while the exit dialog is visible; otherwise the close event is just logged.
    /// </summary>
    public void OnFullScreen_Close()
    {
        Debug.Log(" on close full screen");
        if (UIMgr2D.Instance().dlgPanelCtr.exitDlgCtr.M_IsVisible)
        {
            UIMgr2D.Instance().dlgPanelCtr.exitDlgCtr.OnLayOut_CloseAD();
        }
    }
    /// <summary>
    /// Only sets a global flag that other code reads to grant the video reward; nothing is granted
    /// here.
    /// </summary>
    public void OnVideoPlayFinished()
    {
        Var.HAS_VIDEO_BONUS = true;
    }
    #endregion

    #region 库存管理
    //暂缓购买，消耗已购买商品
    public static void ConsumePurchase(string productId)
    {
        // Asks the native billing layer to consume one purchased product, identified by its id
        // string.
        if (currentActivity != null)
        {
            currentActivity.Call("internalConsumePurchase", productId);
        }
    }
    public static void ConsumePurchaseAll()
    {
        // Same as ConsumePurchase but for every owned product; no id is passed.
        if (currentActivity != null)
        {
            currentActivity.Call("internalConsumePurchaseAll");
        }
    }
    #endregion

    #region 社交
    /// <summary>
    /// facebook分享
    /// </summary>
    public static void FacebookShare(int id, string title, string dsp, string addDsp)
    {
        Debug.Log(" facebook share");
        if (currentActivity != null)
        {
            // All four arguments go to Java unchanged and in the same order.
            currentActivity.Call("internalFacebookShare", id, title, dsp, addDsp);
        }
    }
    public static void InviteFacebookFriends()
    {
        Debug.Log("InviteFacebookFriends");
        if (currentActivity != null)
        {
            currentActivity.Call("internalInviteFacebookFriends");
        }
    }
    /// <summary>
    /// twitter分享
    /// </summary>
    public static void TwitterShare()
    {
        Debug.Log(" twitter share");
        if (currentActivity != null)
        {
            currentActivity.Call("internalTwitterShare");
        }
    }
    /// <summary>
    /// Shared by FacebookLink and the two link callbacks. A later FacebookLink call overwrites both
    /// fields, so only the most recent request's callback can fire.
    /// </summary>
    static bool isFacebookLogin = false;
    static LoadingPanelCtr.FacebookLoginCallback facebookLoginCallback = null;
    /// <summary>
    /// facebook 登录
    /// </summary>
    public static void FacebookLink(bool isLogin = false, LoadingPanelCtr.FacebookLoginCallback cb = null)
    {
        // Stores the login flag and callback before calling Java, because the result arrives later
        // through OnFacebookLink or Callback_FacebookLink. Without an activity, the callback runs
        // at once with two nulls.
        isFacebookLogin = isLogin;
        facebookLoginCallback = cb;
        if (currentActivity != null)
        {
            currentActivity.Call("internalFacebookLink");
        }
        else if (cb != null)
        {
            cb(null,null);
        }
    }

    /// <summary>
    /// facebook 登出
    /// </summary>
    public static void FacebookUnlink()
    {
        if (currentActivity != null)
        {
            currentActivity.Call("internalFacebookUnlink");
        }
    }


    /// <summary>
    /// 判断网络是否正常
    /// </summary>
    /// <returns></returns>
    public static bool IsOnline()
    {
        // Without an activity this reports offline.
        if (currentActivity != null)
        {
            return currentActivity.Call<bool>("internalIsOnline");
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// 获取网络时间戳
    /// </summary>
    public static System.Int64 GetOnlineTime()
    {
        // Returns 0 when there is no activity.
        if (currentActivity != null)
        {
            return currentActivity.Call<System.Int64>("internalOnlineTime");
        }
        else
        {
            return 0;
        }
    }


    #endregion

    #region 广告和收益
    /// <summary>
    /// 显示全屏广告
    /// </summary>
    public static void ShowInterstitialAd()
    {
        if (currentActivity != null)
        {
            currentActivity.Call("showAdInterstitial");
        }
    }

    #region 内购
    public static void Billing(int id)
    {
		// Resets the resume state to Default even when no activity exists, and passes the numeric
		// id straight to Java without checking it against SKU_ID.
		Var.last_resumeState = (int)Var.ResumeState.Default;
        if (currentActivity != null)
        {
            currentActivity.Call("internalBilling", id);
        }
    }
    /// <summary>
    /// 内购
    /// </summary>
    public static void Billing(string sku)
    {
        // Resolves the sku to its SKU_ID index first. An unknown sku logs an error and returns
        // before the resume state is touched or Java is called.
        int id = GetSkuId(sku);
        if (id < 0)
        {
            Debug.LogError("sku not found.");
            return;
        }
		Var.last_resumeState = (int)Var.ResumeState.Default;
        if (currentActivity != null)
        {
            currentActivity.Call("internalBilling", id);
        }
    }


    /// <summary>
    /// 显示钻石广告
    /// </summary>
    public static void ShowFeatureView()
    {
        // Ad-free players never reach the Java call.
        if (GameData.Instance().IsAdFree()) return;
        if (currentActivity != null)
        {
            currentActivity.Call("internalShowFeatureView");
        }
    }

    /// <summary>
    /// 关闭钻石广告
    /// </summary>
    public static void HideFeatureView()
    {
        if (currentActivity != null)
        {
            currentActivity.Call("internalHideFeatureView");
        }
    }

    /// <summary>
    /// 显示Flurry更多游戏
    /// </summary>
    public static void ShowMoreGames()
    {
        if (currentActivity != null)
        {
            currentActivity.Call("internalMoreGames");
        }
    }

    /// <summary>
    /// 评价游戏
    /// </summary>
    public static void Rating()
    {
        if (currentActivity != null)
        {
            currentActivity.Call("internalRating");
        }
    }

    /// <summary>
    /// 推广游戏
    /// </summary>
    public static void PushGame(string packageName)
    {
        if (currentActivity != null)
        {            
            currentActivity.Call("internalPushGame", packageName);
        }
    }

    /// <summary>
    /// 检查是否需要推广游戏
    /// </summary>
    /// <param name="packageName"></param>
    /// <returns></returns>
    public static bool IsNeedPushGame(string packageName)
    {
        // Returns true when no activity exists, unlike the other boolean queries here, which fall
        // back to false.
        if (currentActivity != null)
        {
            return currentActivity.Call<bool>("internalNeedPushGame", packageName);
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// 更新版本
    /// </summary>
    public static void UpdateVersion()
    {
        // 安卓
        if (currentActivity != null)
        {
            currentActivity.Call("internalUpdateVersion");
        }
    }

    /// <summary>
    /// 小广告是否加载完成
    /// </summary>
    /// <returns></returns>
    public static bool IsFullScreenSmallReady()
    {
        if (currentActivity != null)
        {
            return currentActivity.Call<bool>("internalIsFulScreenSmallReady");
        }
        else
        {
            return false;
        }
    }
    public static string GetPhoneModel()
    {
        string strModel = string.Empty;
        if (currentActivity != null)
        {
            // The model stays an empty string when there is no activity.
            strModel = currentActivity.Call<string>("getModel");
        }
        return strModel;
    }
    public static bool IsAdsFree()
    {
        if (currentActivity != null)
        {
            return currentActivity.Call<bool>("internalIsAdsFree");
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// 获取是否离每日10分账号最后观看的时间
    /// </summary>
    /// <returns></returns>
    public static System.Int64 GetTimeLeft()
    {
        // Returns -1 without an activity.
        if (currentActivity != null)
        {
            return currentActivity.Call<System.Int64>("internalGetTimeLeft");
        }
        else
        {
            return -1;
        }
    }

    public static System.Int64 GetServerTime()
    {
        if (currentActivity != null)
        {
            // Returns -1 without an activity, the same fallback as GetTimeLeft.
            return currentActivity.Call<System.Int64>("internalGetServerTime");
        }
        else
        {
            return -1;
        }
    }

    /// <summary>
    /// 隐藏加载
    /// </summary>
    public static void HideFakeLoading()
    {
        if (currentActivity != null)
        {
            currentActivity.Call("internalHideFakeLoading");
        }
    }

    /// <summary>
    /// 是否正在显示小广告
    /// </summary>
    /// <returns></returns>
    public static bool IsFullScreenSmallShowing()
    {
        if (currentActivity != null)
        {
            return currentActivity.Call<bool>("internalIsFullScreenSmallShowing");
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// 显示退出小广告
    /// </summary>
    public static void ShowFullScreenExitSmall()
    {
        // The Flurry event is logged whenever the player is not ad-free, even when there is no
        // activity to show the ad.
        if (GameData.Instance().IsAdFree()) return;
        if (currentActivity != null)
        {
            currentActivity.Call("internalShowFullScreenExitSmall");
        }
        Flurry.FlurryLogEvent(Flurry.VIEW_ADS_SHOW, (int)Flurry.ViewAdShow.Exit);
    }
    /// <summary>
    /// 显示小广告
    /// </summary>
    public static void ShowFullScreenSmall()
    {
        // Same gate as ShowFullScreenExitSmall, but logs the GetCoin ad-show event.
        if (GameData.Instance().IsAdFree()) return;
        if (currentActivity != null)
        {
            currentActivity.Call("internalShowFullScreenSmall");
        }
        Flurry.FlurryLogEvent(Flurry.VIEW_ADS_SHOW, (int)Flurry.ViewAdShow.GetCoin);
    }


	/// <summary>
	/// 隐藏小广告
	/// </summary>
	public static void HideFullScreenSmall()
	{
        if (currentActivity != null)
        {
            currentActivity.Call("internalHideFullScreenSmall");
        }
    }

    /// <summary>
    /// 获取当前为第几天登录
    /// </summary>
    /// <returns></returns>
    public static int GetBonusDayCount()
    {
        // Returns -1 when no activity can be asked.
        if (currentActivity != null)
        {
            return currentActivity.Call<int>("internalGetBonusDayCount");
        }
        else
        {
            return -1;
        }
    }

    /// <summary>
    /// 是否能领以下情况为真
    /// 首次登录，则为第一天，则真
    /// 非首次登录，与上次登录间隔大于1天，则为第一天，则真
    /// 已经登录过，假
    /// </summary>
    public static void SetBonusDay()
    {
        if (currentActivity != null)
        {
            currentActivity.Call("internalSetBonusDay");
        }
    }
    /// <summary>
    /// 获得未领取到的时间
    /// </summary>
    /// <returns></returns>
    public static int GetBonusAlreadyGet()
    {
        if (currentActivity != null)
        {
            // Returns 0 when no activity can be asked.
            return currentActivity.Call<int>("internalGetBonusAlreadyGet");
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// 获得android版本信息
    /// </summary>
    /// <returns></returns>
    public static int GetAndroidSdkVersion()
    {
        // Falls back to MIN_ANDROID_SDK_VERSION (7), so CanFacebook and IsVersionValid_PlayVideo
        // return false when there is no activity.
        if (currentActivity != null)
        {
            return currentActivity.Call<int>("internalSdkVersion");
        }
        return MIN_ANDROID_SDK_VERSION;
    }
    /// <summary>
    /// 获取客户端版本
    /// </summary>
    /// <returns></returns>
    public static string GetClientVersion()
    {
        // A built-in version string is used whenever Java returns null or empty, and also when
        // there is no activity.
        string version = null;
        if (currentActivity != null)
        {
            version = currentActivity.Call<string>("internalGetVersionName");
        }

        if (string.IsNullOrEmpty(version))
        {
            version = "1.4.5.1";
        }
        return version;
    }
    /// <summary>
    /// 消息提示
    /// </summary>
    /// <param name="nt"></param>
    /// <param name="delay"></param>
    /// <param name="title"></param>
    /// <param name="message"></param>
    public static void setNotification(Notification nt, bool hasGetReward, long delay, string title, string message)
    {

        if (currentActivity != null)
        {
            // Java receives the notification enum as an int, the reward flag as 1 or 0, the delay,
            // a fixed title string and the message.
            currentActivity.Call("internalSetNotification",((int)nt),(hasGetReward?1:0),delay,"3D Pool Ball",message);
        }
    }

    /// <summary>
    /// 取消提示
    /// </summary>
    /// <param name="id"></param>
    public static void cancleNotification(int id)
    {
        if (currentActivity != null)
        {
            currentActivity.Call("internalCancelNotification", id);
        }
    }
    /// <summary>
    /// 取消所有提示
    /// </summary>
    public static void cancleAllNotification()
    {
        if (currentActivity != null)
        {
            // Cancels ids 0 to notification.Length-1, that is 0 to 3, so it covers only enum
            // values that fall in that range.
            for (int i = 0; i < notification.Length; i++)
            { 
                cancleNotification(i);
            }
        }
    }
    #endregion

    #region Toast的使用
    public static void showNotSupport()
    {
        if (currentActivity != null)
        {
            currentActivity.Call("internalShowNotSupport");
        }
    }

    public static void showNotDaily()
    {
        if (currentActivity != null)
        {
            currentActivity.Call("internalShowNotDaily");
        }
    }

    public static void showNotNetwork()
    {
        if (currentActivity != null)
        {
            currentActivity.Call("internalShowNotNetwork");
        }
    }

    public static void showReload()
    {
        if (currentActivity != null)
        {
            currentActivity.Call("internalShowReload");
        }
    }
    public static void showSpecial()
    {
        if (currentActivity != null)
        {
            currentActivity.Call("internalShowSpecial");
        }
    }
    #endregion

    #region 消息吐司
    /// <summary>
    /// 弹出一个吐司消息
    /// </summary>
    /// <param name="toastString">消息</param>
    public static void ToastLong(string toastString)
    {

        if (currentActivity != null)
        {
            currentActivity.Call("showToastLong", toastString);        
        }
    }

    public static void ToastShort(string toastString)
    {
        // Also logs the text as an error through DOTween's debugger before showing the toast.
        DG.Tweening.Core.Debugger.LogError(toastString);
        if (currentActivity != null)
        {
            currentActivity.Call("showToastShort", toastString);
        }
    }
    #endregion



    #region 视频播放相关
    public static bool isVideoAvailable()
    {
        // The game-side checks run first, so Java is asked about availability only when
        // CanPlayUnityVideo passes.
        if (!CanPlayUnityVideo()) return false;
        if (currentActivity != null)
        {
            return currentActivity.Call<bool>("internalIsVideoAvailable");
        }
        return false;
    }

    public static void playVideo()
    {
		// Marks the resume state as PlayVideo before starting playback, even if no activity
		// exists.
		Var.last_resumeState = (int)Var.ResumeState.PlayVideo;
        if (currentActivity != null)
        {
            currentActivity.Call("internalPlayVideo");
        }
    }
    #endregion
    #endregion
    #endregion

    #region 传统统计
    /// <summary>
    /// 传统Flurry统计，一般与游戏数据无关
    /// </summary>
    /// <param name="type"></param>
    /// <param name="value"></param>
    public static void FlurryLogEvent(int type, int value)
    {
        // android
        if (currentActivity != null)
        {
            // Integer overload. Unlike the string overload, it sends even in test builds and off
            // the online server.
            currentActivity.Call("flurryLogEvent", type, value);
        }
    }

    #region 促销统计
    public static void FlurryLog_PromotionShow(
        int id,
        int subId)
    {
        // The event value joins the two ids with an underscore; for example, id 3 and subId 2 give
        // "3_2".
        FlurryLogEvent("Promotion", "PromotShow", id+"_"+subId);
    }
    public static void FlurryLog_PromotionBuy(
        int id,int subId)
    {
        FlurryLogEvent("Promotion", "PromotBuy", id + "_" + subId);

    }
    public static void FlurryLog_PromotionBuySuccess(int id, int subId)
    {
        FlurryLogEvent("Promotion", "PromotBuySuccess", id + "_" + subId);
    }
    #endregion


    #region 首次体验强化
    public static void FlurryLog_FirstLoadingStart()
    {
        Debug.LogError("First, Loading_Start, ProgressBarStart_" + Platform.AndroidSDKVersion);
        // The value carries the SDK level read by init; for example, level 9 gives
        // "ProgressBarStart_9".
        FlurryLogEvent("First", "Loading_Start", "ProgressBarStart_" + Platform.AndroidSDKVersion);
    }
    public static void FlurryLog_FirstLoadingFinish()
    {
        Debug.LogError("First, Loading_Finish, ProgressBarFinish_" + Platform.AndroidSDKVersion);
        FlurryLogEvent("First", "Loading_Finish", "ProgressBarFinish_" + Platform.AndroidSDKVersion);
    }
    public static void FlurryLog_NewVersionFirstLoadingStart()
    {
        Debug.LogError("NewVersionFirstLoadingStart");
        FlurryLogEvent("First", "NewVersion_Loading", "ProgressBarStart");
    }
    public static void FlurryLog_NewVersionFistLoadingFinish()
    {
        Debug.LogError("NewVersionFirstLoadingFinish");
        FlurryLogEvent("First", "NewVersion_Loading", "ProgressBarFinish");
    }
    #region Spin相关
    public static void FlurryLog_SpinFreeShow()
    {
        FlurryLogEvent("Spin", "SpinFree", "Show");
    }

    public static void FlurryLog_SpinFreeClose(bool isClickClose)
    {
        Debug.LogError("FlurryLog_SpinFreeClose");
        // The value is "Close_ClickX" when isClickClose is true, and "Close_ShowPay" otherwise.
        FlurryLogEvent("Spin", "SpinFree", "Close_" + (isClickClose?"ClickX":"ShowPay"));

    }
    public static void FlurryLog_SpinFreePlay()
    {
        Debug.LogError("FlurryLog_SpinFreePlay");
        FlurryLogEvent("Spin", "SpinFree", "Play");
    }
    public static void FlurryLog_SpinFreeBoosterShow()
    {
        Debug.LogError("FlurryLog_SpinFreeBoosterShow");
        FlurryLogEvent("Spin", "SpinFree", "ShowBooster");

    }
    public static void FlurryLog_SpinFreeCollect()
    {
        Debug.LogError("FlurryLog_SpinFreeCollect");
        FlurryLogEvent("Spin", "SpinFree", "Collect");
    }
    public static void FlurryLog_SpinFreeGetBonus(int id)
    {
        Debug.LogError("FlurryLog_SpinFreeGetBonus");
        // The bonus id is appended to the value; for example, id 4 gives "GetBonus_4".
        FlurryLogEvent("Spin", "SpinFree", "GetBonus_" + id);
    }
    public static void FlurryLog_SpinPayShow()
    {
        Debug.LogError("FlurryLog_SpinPayShow");
        FlurryLogEvent("Spin", "SpinPay", "Show");
    }
    public static void FlurryLog_SpinPayPlay()
    {
        Debug.LogError("FlurryLog_SpinPayPlay");
        FlurryLogEvent("Spin", "SpinPay", "Play");
    }
    public static void FlurryLog_SpinPayGetBonus(int id)
    {
        Debug.LogError("FlurryLog_SpinPayGetBonus");
        FlurryLogEvent("Spin", "SpinPay", "GetBonus_" + id);
    }
    public static void FlurryLog_SpinPayClose()
    {
        Debug.LogError("FlurryLog_SpinPayClose");
        FlurryLogEvent("Spin", "SpinPay", "Close");
    }
    #endregion

    #region 好友机制相关
    public static void FlurryLog_RequestAddFriendWay(int way)
    {
        Debug.LogError("FlurryLog_RequestAddFriendWay: "+ way);
        // Maps the integer to a GetFriendWay label. Suggest is logged as "Name", and values
        // outside the four cases log nothing.
        switch ((GetFriendWay)way)
        {
            case GetFriendWay.ID:
                FlurryLogEvent("Friend", "RequestAdd_Way", "ID");
                break;
            case GetFriendWay.Suggest:
                FlurryLogEvent("Friend", "RequestAdd_Way", "Name");
                break;
            case GetFriendWay.VSResult:
                FlurryLogEvent("Friend", "RequestAdd_Way", "VsResult");
                break;
            case GetFriendWay.PlayerInfo:
                FlurryLogEvent("Friend", "RequestAdd_Way", "PlayerInfo");
                break;
        }
    }
    #endregion
    public static void FlurryLog_HalloweenSpin()
    {
        Debuger.LogError("FlurryLog_HalloweenSpin");
        FlurryLogEvent("Festival", "Halloween", "SpinNum");
    }
    public static void FlurryLog_HalloweenShow()
    {
        Debuger.LogError("FlurryLog_HalloweenSpinShow");
        FlurryLogEvent("Festival", "Halloween", "SpinShow");
    }
    public static void FlurryLog_HalloweenBuy199()
    {
        Debuger.LogError("FlurryLog_HalloweenBuy199");
        FlurryLogEvent("Festival", "Halloween", "Buy199");
    }
    public static void FlurryLog_HalloweenBuy799()
    {
        Debuger.LogError("FlurryLog_HalloweenBuy799");
        FlurryLogEvent("Festival", "Halloween", "Buy799");
    }
    public static void FlurryLog_HalloweenOpenSpinPlayerNum()
    {
        Debuger.LogError("FlurryLog_HalloweenShow_PlayerNum");
        FlurryLogEvent("Festival", "Halloween", "OpenSpinPlayerNum");
    }
    public static void FlurryLog_HalloweenPlaySpinPlayerNum()
    {
        Debuger.LogError("FlurryLog_HalloweenShow_PlayerNum");
        FlurryLogEvent("Festival", "Halloween", "PlaySpinPlayerNum");
    }
    public static void FlurryLog_HalloweenGetCuePlayerNum()
    {
        Debuger.LogError("FlurryLog_HalloweenGetCuePlayerNum");
        FlurryLogEvent("Festival", "Halloween", "GetCuePlayerNum");
    }
    public static void FlurryLog_FirstBuy_Way(string sku)
    {
        Debuger.LogError("FlurryLog_FirstBuy_Way");
        // The sku string itself becomes the event value.
        FlurryLogEvent("BuyItem", "FirstBuy_Way", sku);
    }
    #endregion
    #endregion

    #region 留存统计
    /// <summary>
    /// 传统Flurry统计，一般与游戏数据无关
    /// </summary>
    /// <param name="type"></param>
    /// <param name="value"></param>
    public static void FlurryLogEvent(string category, string type, string value)
    {
        // Every string-based FlurryLog_ helper above ends here. Nothing is sent in test builds,
        // when NetMgr is not on the online server, or without an activity.
        if (Var.TEST || !NetMgr.Instance().IsOnlineServer())
        {
            //不统计
            return;
        }

        if (currentActivity != null)
        {
            currentActivity.Call("flurryLogEvent", category, type, value);
        }
    }
    #endregion

    #region 震动相关
    public static void Vibrate(float seconds = 0.35f)
    {
        // Respects the vibration setting. Seconds become whole milliseconds by truncation, so the
        // default 0.35 becomes 350.
        if (!GameData.Instance().settingData.vibratingOn) { return; }
        Debug.LogWarning("Call Vibrate");
        if (currentActivity != null)
        {
            long s = ((long)(seconds * 1000));
            currentActivity.Call("Vibrate", s);
        }
    }
    public static void CancelVibrate()
    {
        if (currentActivity != null)
        {
            currentActivity.Call("CancelVibrate");
        }
    }
    #endregion

    #region 上报信息获取
    public static string GetServerAddr()
    {
        if (currentActivity != null)
        {
            // Returns an empty string without an activity.
            return currentActivity.Call<string>("internalGetServerAddr");
        }
        else
        {
            return string.Empty;
        }
    }
    #endregion

    #region Facebook friends相关

    //Facebook friends
	public static bool CheckFacebookTokenValid()
	{
        if (currentActivity != null)
		{
			// Reports false without an activity, so callers treat that case as having no usable
			// token.
			return currentActivity.Call<bool>("internalCheckFacebookTokenValid");
		}
        return false;
	}

	public static void AuthFacebook()
	{
        if (currentActivity != null)
        {
            // Result is expected through Callback_FacebookAuth.
            currentActivity.Call("internalAuthFacebook");
        }
	}

	public static void GetFacebookFriends()
	{
        if (currentActivity != null)
        {
            // Result is expected through Callback_GetFacebookFriends.
            currentActivity.Call("internalGetFacebookFriends");
        }
	}

	public static void FacebookLogin()
	{
        if (currentActivity != null)
        {
            // Result is expected through Callback_FacebookLogin, which sends it down the link
            // path.
            currentActivity.Call("internalFacebookLogin");
        }
	}

    /// <summary>
    /// Pending logout callback. It is set only when the Java call is made and cleared by
    /// Callback_FacebookLogout after use, so it fires at most once per request.
    /// </summary>
    static Action<bool> _onFacebookLogout;
    public static void FacebookLogout(Action<bool> onFacebookLogout)
    {
        // Without an activity, the callback runs immediately with false and nothing is stored.
        if (currentActivity != null)
        {
            _onFacebookLogout = onFacebookLogout;
            currentActivity.Call("internalFacebookLogout");
        }
        else if (onFacebookLogout != null)
        {
            onFacebookLogout(false);
        }
    }

    #endregion


    #region Facebook番.. 回调
    //新版回调拆分，以前用Callback_ThirdAuthCallback
    //FacebookLogin回调
    public void Callback_FacebookLogin(string jsonStr)
	{
		// Login results share the link path, so the stored isFacebookLogin flag decides whether
		// they reach the login callback or DealMgr.
		Callback_FacebookLink(jsonStr);
	}
    //FacebookLogout回调
    public void Callback_FacebookLogout(string jsonStr)
    {
        // Null or empty JSON counts as failure. On success, the JSON is parsed only to log the id
        // before the callback receives true.
        if (jsonStr == string.Empty || jsonStr == null)
        {
            Debug.LogError("facebook logout failed");
            if (_onFacebookLogout != null)
                _onFacebookLogout(false);
        }
        else
        {
            ThirdPlatformUserItem user = ThirdPlatformUserItem.PraseFromJsonStr(jsonStr);
            Debug.LogError(" facebook logout success, id=" + user.id);
            if (_onFacebookLogout != null)
                _onFacebookLogout(true);
        }
        // Cleared in both branches, so a later logout result cannot call an old callback.
        _onFacebookLogout = null;
    }

    //FacebookLink回调
    public void Callback_FacebookLink(string jsonStr)
	{
		// On failure, the pending login callback is not invoked. On success, the stored flag picks
		// the route, and the Facebook name is saved to GameData on both routes.
		if (jsonStr == string.Empty || jsonStr == null)
		{
			Debug.LogError("facebook link failed");
		}
		else
		{
			ThirdPlatformUserItem user = ThirdPlatformUserItem.PraseFromJsonStr(jsonStr);
			Debug.LogError(" facebook signin success, id=" + user.id + " name=" + user.name);
            if (isFacebookLogin)
            {
                SGF.DebugerExtension.LogError(this, "isFBLogin");
                if (facebookLoginCallback != null)
                {
                    SGF.DebugerExtension.LogError(this, "fbLogin CallBack");
                    facebookLoginCallback(user.id, user.token);
                }
            }
            else
            {
                SGF.DebugerExtension.LogError(this, "is not FBLogin");
                DealMgr.Instance().FacebookLink(user.id, user.token);
            }
			GameData.Instance().FacebookPlayer.FacebookName = user.name;
		}
	}

	//FacebookUnlink回调
	public void Callback_FacebookUnlink(string jsonStr)
	{
		// On success, DealMgr receives the parsed id and token; on failure, only an error is
		// logged.
		if (jsonStr == string.Empty || jsonStr == null)
		{
			Debug.LogError("facebook unlink failed");
		}
		else
		{
			ThirdPlatformUserItem user = ThirdPlatformUserItem.PraseFromJsonStr(jsonStr);
			DealMgr.Instance().FacebookUnlink(user.id, user.token);
			Debug.LogError(" facebook signout success, id=" + user.id);
		}
    }

	//FacebookAuth回调
	public void Callback_FacebookAuth(string jsonStr)
	{
		// The parsed user is only logged; no other state changes here.
		if (jsonStr == string.Empty || jsonStr == null)
		{
			Debug.LogError("facebook auth failed");
		}
		else
		{
			ThirdPlatformUserItem user = ThirdPlatformUserItem.PraseFromJsonStr(jsonStr);
			Debug.LogError(" facebook auth success, id=" + user.id);
		}
	}
    //Facebook回调 - exper
    public void Callback_GetFacebookFriends(string jsonStr)
    {
        // Copies only the id and name of each parsed friend into new items before passing the list
        // to FriendMgr. On failure, FriendMgr is not called.
        List<ThirdPlatformFriendItem> friends = new List<ThirdPlatformFriendItem>();
        if (jsonStr == string.Empty || jsonStr == null)
        {
            Debug.LogError("get facebook friends failed");
        }
        else
        {
            ThirdPlatformFriends _friends = ThirdPlatformFriends.PraseFromJsonStr(jsonStr);
            Debug.LogError(" get facebook friends success");

            for (int i = 0; i < _friends.datas.Count; i++)
            {
                ThirdPlatformFriendItem friend = new ThirdPlatformFriendItem();
                friend.id = _friends.datas[i].id;
                friend.name = _friends.datas[i].name;
                friends.Add(friend);
            }
            FriendMgr.Instance.OnGetFacebookFriends(friends);
            ThirdPlatformFriends.Test(jsonStr);
        }
    }

    public void Callback_GetFacebookUserAvartar(string idAndUrl)
    {
        if (string.IsNullOrEmpty(idAndUrl))
        {
            Debuger.LogError("Callback_GetFacebookUserAvartar: "+idAndUrl+"is null");
            return;
        }

        // Expects "id#url". Fewer than two parts returns silently, parts beyond the second are
        // ignored, and the result is only logged.
        string[] ary = idAndUrl.Split('#');
        if (ary.Length < 2)
        {
            return;
        }
        Debuger.LogError("Callback_GetFacebookUserAvartar-- Id: " + ary[0] + ", AvatarUrl: " + ary[1]);
    }

    #endregion


}
