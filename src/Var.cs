/// <summary>
/// 全局变量和常量
/// </summary>
public class Var
{
    /// <summary>
    /// Test switch. It stays false: with it on, purchases would skip the store.
    /// </summary>
    public const bool TEST = false;

    /// <summary>
    /// Token sent with a BuyItem request that has no store receipt. The server never takes it as a
    /// paid purchase.
    /// </summary>
    public const string DEBUG_TOKEN = "debug_token";

    // invalid values
    public const string INVALID_UID = "-1";
    public const string INVALID_TOKEN = "-1";
    public const string INVALID_FACEBOOK_ID = "";
    public const string INVALID_IP = "0.0.0.0";

    /// <summary>
    /// Login token state from the server; 3 blocks the game (GameMgr.IsPreconditionOk).
    /// </summary>
    public static int token_state = 0;

    // CCStatus.Status of a reply that failed
    public const int STATUS_ERROR = 1;

    // login and reconnect, in seconds
    public const float TIMEOUT_LOGIN = 20f;
    public const float OFFLINE_TIME_LOGIN = 8f;
    public const float TIMEOUT_RECONNECT = 20f;
    public const float OFFLINE_TIME_RECONNECT = 8f;
    public const int MAX_TRYTIMES_LOGIN = 3;
    public const float NET_WAIT_DURATION = 15f;
    public const float NET_STATE_CHECK_INTERVAL = 10f;

    /// <summary>
    /// Resume state of the app; -1 until something leaves the app (GameMgr.OnResume resets it).
    /// </summary>
    public enum ResumeState
    {
        Default = 0,
        PlayVideo = 1,
    }
    public static int last_resumeState = -1;

    public static bool HAS_VIDEO_BONUS = false;

    // round time, in seconds
    public const float STANDARD_ROUNDTIME = 30f;
    public const float STANDARD_ROUNDTIME_LOC = 30f;
    public const float MAXROUNDTIME = 60f;
    public static float ROUNDTIME = STANDARD_ROUNDTIME;
    public static float FINAL_ROUNDTIME = STANDARD_ROUNDTIME;

    // cue: a property (0..10) gives (property + BASE) / MAX of the maximum
    public const float MAX_STRENGTH = 4000f;
    public const float CUE_STRENGTH_UNIT_BASE = 10f;
    public const float CUE_STRENTH_UNIT_MAX = 20f;
    public const float MAX_SPIN = 1f;
    public const float CUE_SPIN_UNIT_BASE = 10f;
    public const float CUE_SPIN_UNIT_MAX = 20f;
    public const float MAX_AIM_LENGTH = 6f;
    public const float CUE_AIM_UNIT_BASE = 10f;
    public const float CUE_AIM_UNIT_MAX = 20f;

    // help tips (settingData.helpItemTipId, 0..4)
    public const int HELP_SPIN = 1;
    public const int HELP_FINEADJUST = 2;
    public const int HELP_OPPOSTATE = 3;
    public const int HELP_CHAT = 4;

    // foul reasons
    public const int REASON_BREAKOFF = 0;
    public const int REASON_CUE_BALL = 1;
    public const int REASON_NO_BALL_HIT_BLOCK = 2;
    public const int REASON_NO_BALL_HITTED = 3;

    // bonus of a level up and of a version update: type 0 coins, 1 gems
    public const int LEVEL_UP_BONUS_TYPE = 0;
    public const int LEVEL_UPBONUS_NUM = 500;
    public const int VERSION_UPDATE_BONUS_TYPE = 0;
    public const int VERSION_UPDATE_BONUS_NUM = 1000;

    /// <summary>
    /// Aim speed for settingData.cueSensitiveLevel: 1 low, 2 middle, 3 high.
    /// </summary>
    public static float GetCueSensitive(int level)
    {
        switch (level)
        {
            case 1:
                return 0.6f;
            case 3:
                return 1.4f;
            default:
                return 1f;
        }
    }

    /// <summary>
    /// Sound range of a stroke: 1 strong, 2 middle, 3 weak.
    /// </summary>
    public static int GetStrenthRangeId(float strength)
    {
        if (strength >= MAX_STRENGTH * 0.7f)
        {
            return 1;
        }
        if (strength >= MAX_STRENGTH * 0.35f)
        {
            return 2;
        }
        return 3;
    }

    public static bool IsIPValid(string ip)
    {
        return !string.IsNullOrEmpty(ip) && ip != INVALID_IP;
    }
}
