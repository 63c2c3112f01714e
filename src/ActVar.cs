/// <summary>
/// Holds shared constants for the activity feature and no behaviour of its own. The integer groups
/// cover an activity id, an item type, two activity types, unread and read states, five show types,
/// one show handle type, and four daily win reward states with a daily win top limit of 66. Each
/// string constant's value is exactly its own name, so code can use the constant or its name as the
/// same key. The string names fall into a COM_ACT family and a DAILY (or DAILT) family, and nearly
/// all of them end in the same "_0_10000" suffix.
/// </summary>
public class ActVar
{
	public const int COM_ACTIVITY_ID = 10000;

	public const int COMACT_ITEM_TYPE_STAR = 1000;

	public const string ACT_TN_OPEN_HAMPERBOX_0_10000 = "ACT_TN_OPEN_HAMPERBOX_0_10000";

	public const int COM_ACTIVITY_TYPE_A = 0;

	public const int COM_ACTIVITY_TYPE_B = 1;

	public const int STATE_UNREAD = 0;

	public const int STATE_READ = 1;

	public const int COM_ACT_SHOW_TYPE_DAILY = 0;

	public const int COM_ACT_SHOW_TYPE_FEST = 1;

	public const int COM_ACT_SHOW_TYPE_COM_TA = 2;

	public const int COM_ACT_SHOW_TYPE_COM_TB = 3;

	public const int COM_ACT_SHOW_TYPE_NEXT = 4;

	public const int COM_ACT_SHOW_HANDLE_TYPE_READ = 1;

	public const int DAILY_WIN_REWARD_STATE_OK_RERWARD = 0;

	public const int DAILY_WIN_REWARD_STATE_OK_NO_RERWARD = 1;

	public const int DAILY_WIN_REWARD_STATE_TOP = 2;

	public const int DAILY_WIN_REWARD_STATE_INVALID = 3;

	public const int DAILY_WIN_TOP_LIMIT = 66;

	public const string COM_ACT_VN_WIN_8BALL3_0_10000 = "COM_ACT_VN_WIN_8BALL3_0_10000";

	public const string COM_ACT_VN_WIN_8BALL10_0_10000 = "COM_ACT_VN_WIN_8BALL10_0_10000";

	public const string COM_ACT_VN_WIN_9BALL_0_10000 = "COM_ACT_VN_WIN_9BALL_0_10000";

	public const string COM_ACT_VN_WIN_TOUR_0_10000 = "COM_ACT_VN_WIN_TOUR_0_10000";

	public const string COM_ACT_VN_PLAY_WITHFRIENDS_0_10000 = "COM_ACT_VN_PLAY_WITHFRIENDS_0_10000";

	public const string COM_ACT_VN_WIN_STREAK2_0_10000 = "COM_ACT_VN_WIN_STREAK2_0_10000";

	public const string COM_ACT_VN_WIN_STREAK3_0_10000 = "COM_ACT_VN_WIN_STREAK3_0_10000";

	public const string COM_ACT_VN_WIN_STREAK5_0_10000 = "COM_ACT_VN_WIN_STREAK5_0_10000";

	public const string COM_ACT_VN_CHARGE_DAY1_0_10000 = "COM_ACT_VN_CHARGE_DAY1_0_10000";

	public const string COM_ACT_VN_CHARGE_DAY2_0_10000 = "COM_ACT_VN_CHARGE_DAY2_0_10000";

	public const string COM_ACT_VN_CHARGE_DAY3_0_10000 = "COM_ACT_VN_CHARGE_DAY3_0_10000";

	public const string COM_ACT_VN_CHARGE_DAY4_0_10000 = "COM_ACT_VN_CHARGE_DAY4_0_10000";

	public const string COM_ACT_VN_CHARGE_DAY5_0_10000 = "COM_ACT_VN_CHARGE_DAY5_0_10000";

	public const string COM_ACT_VN_CHARGE_TOTAL199_0_10000 = "COM_ACT_VN_CHARGE_TOTAL199_0_10000";

	public const string COM_ACT_VN_CHARGE_TOTAL999_0_10000 = "COM_ACT_VN_CHARGE_TOTAL999_0_10000";

	public const string COM_ACT_VN_CHARGE_TOTAL1999_0_10000 = "COM_ACT_VN_CHARGE_TOTAL1999_0_10000";

	public const string COM_ACT_VN_CHARGE_TOTAL4999_0_10000 = "COM_ACT_VN_CHARGE_TOTAL4999_0_10000";

	public const string COM_ACT_VN_CHARGE_TOTAL9999_0_10000 = "COM_ACT_VN_CHARGE_TOTAL9999_0_10000";

	public const string COM_ACT_VN_PLAY_EVERYDAY_0_10000 = "COM_ACT_VN_PLAY_EVERYDAY_0_10000";

	public const string COM_ACT_VN_DAILY_SIGNUP1_0_10000 = "COM_ACT_VN_DAILY_SIGNUP1_0_10000";

	public const string COM_ACT_VN_DAILY_SIGNUP2_0_10000 = "COM_ACT_VN_DAILY_SIGNUP2_0_10000";

	public const string COM_ACT_VN_DAILY_SIGNUP3_0_10000 = "COM_ACT_VN_DAILY_SIGNUP3_0_10000";

	public const string COM_ACT_VN_DAILY_SIGNUP4_0_10000 = "COM_ACT_VN_DAILY_SIGNUP4_0_10000";

	public const string COM_ACT_VN_DAILY_SIGNUP5_0_10000 = "COM_ACT_VN_DAILY_SIGNUP5_0_10000";

	public const string COM_ACT_VN_DAILY_SIGNUP6_0_10000 = "COM_ACT_VN_DAILY_SIGNUP6_0_10000";

	public const string COM_ACT_VN_DAILY_SIGNUP7_0_10000 = "COM_ACT_VN_DAILY_SIGNUP7_0_10000";

	public const string COM_ACT_VN_PLAY_B_CUE_0_10000 = "COM_ACT_VN_PLAY_B_CUE_0_10000";

	public const string COM_ACT_VN_PLAY_A_CUE_0_10000 = "COM_ACT_VN_PLAY_A_CUE_0_10000";

	public const string COM_ACT_VN_PLAY_S_CUE_0_10000 = "COM_ACT_VN_PLAY_S_CUE_0_10000";

	public const string COM_ACT_VN_POT_BALL_0_10000 = "COM_ACT_VN_POT_BALL_0_10000";

	public const string COM_ACT_VN_COMBO_0_10000 = "COM_ACT_VN_COMBO_0_10000";

	public const string COM_ACT_VN_N_IN_ONE_0_10000 = "COM_ACT_VN_N_IN_ONE_0_10000";

	public const string COM_ACT_VN_COMBINATION_SHOT_0_10000 = "COM_ACT_VN_COMBINATION_SHOT_0_10000";

	public const string COM_ACT_VN_BANK_SHOT_0_10000 = "COM_ACT_VN_BANK_SHOT_0_10000";

	public const string DAILY_ACT_VN_PLAY_8BALL3_0_10000 = "DAILY_ACT_VN_PLAY_8BALL3_0_10000";

	public const string DAILY_ACT_VN_WIN_8BALL3_0_10000 = "DAILY_ACT_VN_WIN_8BALL3_0_10000";

	public const string DAILY_ACT_VN_PLAY_9BALL3_0_10000 = "DAILY_ACT_VN_PLAY_9BALL3_0_10000";

	public const string DAILY_ACT_VN_WIN_9BALL3_0_10000 = "DAILY_ACT_VN_WIN_9BALL3_0_10000";

	public const string DAILY_ACT_VN_PLAY_TOUR3_0_10000 = "DAILY_ACT_VN_PLAY_TOUR3_0_10000";

	public const string DAILY_ACT_VN_WIN_TOUR3_0_10000 = "DAILY_ACT_VN_WIN_TOUR3_0_10000";

	public const string DAILY_ACT_VN_PLAY_WITHFRIENDS_0_10000 = "DAILY_ACT_VN_PLAY_WITHFRIENDS_0_10000";

	public const string DAILT_ACT_VN_PLAY_STAN_CUE_0_10000 = "DAILT_ACT_VN_PLAY_STAN_CUE_0_10000";

	public const string DAILT_ACT_VN_PLAY_ADVA_CUE_0_10000 = "DAILT_ACT_VN_PLAY_ADVA_CUE_0_10000";

	public const string DAILT_ACT_VN_PLAY_COLL_CUE_0_10000 = "DAILT_ACT_VN_PLAY_COLL_CUE_0_10000";

	public const string DAILT_ACT_VN_PLAY_HAMP_CUE_0_10000 = "DAILT_ACT_VN_PLAY_HAMP_CUE_0_10000";

	public const string DAILT_ACT_VN_PLAY_COUN_CUE_0_10000 = "DAILT_ACT_VN_PLAY_COUN_CUE_0_10000";

	public const string DAILY_ACT_VN_POT_BALL100_0_10000 = "DAILY_ACT_VN_POT_BALL100_0_10000";

	public const string DAILY_ACT_VN_COMBO10_0_10000 = "DAILY_ACT_VN_COMBO10_0_10000";

	public const string DAILY_ACT_VN_BANKSHOT5_0_10000 = "DAILY_ACT_VN_BANKSHOT5_0_10000";

	public const string DAILY_ACT_VN_NINONE5_0_10000 = "DAILY_ACT_VN_NINONE5_0_10000";

	public const string DAILY_ACT_VN_COMBINATIONSHOT5_0_10000 = "DAILY_ACT_VN_COMBINATIONSHOT5_0_10000";

	public const string DAILY_ACT_VN_WIN_ALL3_0_10000 = "DAILY_ACT_VN_WIN_ALL3_0_10000";

	public const string DAILY_ACT_VN_WINSTREAK2_0_10000 = "DAILY_ACT_VN_WINSTREAK2_0_10000";
}
