/*
 * Turns game events into analytics calls: the static methods read their arguments or game state
 * from GameData and pass events to Platform.FlurryLogEvent. Events go either as three strings
 * (category, action, label) or, through the local FlurryLogEvent wrapper, as an integer type from
 * the constant table plus an integer value. Several values pack fields into decimal digits, such
 * as a mode sub-id, play time in tens of seconds and an outcome or reason digit. First-time events
 * depend on settingData counters, so for one game Statis_Mode_Start_MATCH must run before
 * Statis_Mode_Start_OnLine, which must run before Statis_Mode_Result_OnLine.
 */
using System.Security.Cryptography;
using Google.ProtocolBuffers;
using SGF;
using UnityEngine;


/// <summary>
/// Holds mutable static int codes used as event types or values, and static methods that pick a
/// code and build its value; no instance state is used.
/// </summary>
public class Flurry
{
	//---------以下是在线对战的统计

	public static int MODE_8BALL_1V1_START;
	/// <summary>
	/// MODE_8BALL_1V1_START above has no initializer, so by C# default it is 0; these fields are
	/// not const, so any code can change a code at run time.
	/// </summary>
	public static int MODE_8BALL_1V1_FINISH = 1;

	public static int MODE_8BALL_1V1_RESULT = 2;
	public static int MODE_8BALL_1V1_MATCH = 3;
	public static int MODE_8BALL_1V1_MATCH_TIME = 4;

	public static int MODE_8BALL_TOUR_START = 5;

	public static int MODE_8BALL_TOUR_FINISH = 6;

	public static int MODE_8BALL_TOUR_MATCH = 7;
	public static int MODE_8BALL_TOUR_MATCH_TIME = 8;


	public static int MODE_8BALL_OFF_1V1 = 9;

	public static int MODE_8BALL_OFF_1VC = 10;

	public static int MODE_9BALL_1V1_START = 11;

	public static int MODE_9BALL_1V1_FINISH = 12;

	public static int MODE_9BALL_1V1_RESULT = 13;

	public static int MODE_9BALL_1V1_MATCH = 14;

	public static int MODE_9BALL_1V1_MATCH_TIME = 15;

	public static int MODE_9BALL_OFF_1V1 = 16;

	public static int MODE_9BALL_OFF_1VC = 17;

	//Rank
	public static int RANK_CLICK = 100;
	public static int RANK_REWARD = 101;

	//User
	public static int USER_LEVEL = 200;

	//Cue
	public static int CUE_PURCHASE = 300;
	public static int CUE_CHARGE_TIMES = 301;
	public static int CUE_COLLECT = 302;

	//CueBox
	public static int CUE_BOX_OPEN = 400;
	public static int CUE_BOX_PURCHASE = 401;
	public static int CUE_BOX_OBTAIN = 402;

	//Shop
	public static int TABLE_PURCHASE = 500;
	public static int ICON_PURCHASE = 501;
	public static int CHAT_PURCHASE = 502;
	public static int COIN_PURCHASE = 503;
	public static int GEM_PURCHASE = 504;

	//Task
	public static int TASK_COMPLETE = 600;
	public static int ACH_COMPLETE = 601;
	//LTO
	public static int LTO_SHOW = 700;
	public static int LTO_PURCHASE = 701;
	public static int LTO_PURCAHSE_SUCCESS = 702;
	public static int LTO_PURCHASE_SUCCESS_LV = 703;

	//Other UI
	public static int VIEW_MOREGAME = 800;
	public static int VIEW_DAILY_BOUNS = 801;
	public static int VIEW_ADS_SHOW = 802;
	// value of VIEW_ADS_SHOW: where the ad was shown
	public enum ViewAdShow
	{
		Exit = 0,
		GetCoin = 1,
	}
	public static int VIEW_FACEBOOK = 803;

	//Game Slot
	public static int SPIN_ENTER = 900;
	public static int SPIN_PLAY = 901;
	public static int SPIN_FREE_PLAY = 910;
	public static int SPIN_CHANGE_BET = 911;
	public static int SPIN_CHANGE_BET_TOTAL = 912;
	public static int SPIN_PAY_PLAY = 920;

	//FreeCoins
	public static int FREE_COINS_GET = 1000;
	public static int FREE_COINS_GET_SUCCESS = 1001;
	//TUTORAIL
	public static int TUTORAIL_STEP = 1100;
	//FIRST
	public static int FIRST_START = 1200;
	public static int FIRST_FINISH = 1201;
	public static int FIRST_8BALL_1V1_START = 1202;
	public static int FIRST_8BALL_1V1_FINISH = 1203;
	public static int FIRST_8BALL_TOUR_START = 1204;
	public static int FIRST_8BALL_TOUR_FINISH = 1205;
	public static int FIRST_9BALL_START = 1206;
	public static int FIRST_9BALL_FINISH = 1207;
	public static int FIRST_8BALL_1V1_MATCHRESULT = 1208;
	public static int FIRST_8BALL_TOUR_MATCHRESULT = 1209;
	public static int FIRST_9BALL_1V1_MATCHRESULT = 1210;
	public static int FIRST_LOADING_PRE = 1211;
	public static int FIRST_LOADING_START = 1212;
	public static int FIRST_LOADING_FINISH = 1213;
	public static int FIRST_SHOW_MENU = 1214;

	public static int FACEBOOK_FIRST_LINK_SUCCESS = 1300;
	public static int FACEBOOK_SHARE = 1301;

	public static int AI_PLAY_8BALL_1V1_RESULT = 1400;
	public static int AI_PLAY_8BALL_TOUR_RESULT = 1401;
	public static int AI_PLAY_9BALL_1V1_RESULT = 1402;


	//Leave In Game
	public static int LEAVE_8BALL_1V1_RESULT = 1500;
	public static int LEAVE_8BALL_TOUR_RESULT = 1501;
	public static int LEAVE_9BALL_1V1_RESULT = 1502;
	/// <summary>
	/// LEAVE_REASON_* values end up as the last decimal digit of the sub-id in Statis_Play_Leave;
	/// LEAVE_REASON_LEAVEBTN has no initializer and so is 0.
	/// </summary>
	public static int LEAVE_REASON_ONLINE_FAILED = 1;
	public static int LEAVE_REASON_HOME_LEAVE = 2;
	public static int LEAVE_REASON_HOME_BACK = 3;
	public static int LEAVE_REASON_LEAVEBTN;

	//CHARGE
	public static int CHARGESOURCE = 10000;
	/// <summary>
	/// Holds one of the CHARGESOURCE_* values and is read by Statis_ChargeSource; left unset it is
	/// 0, the same value as CHARGESOURCE_OTHER.
	/// </summary>
	public static int CUR_CHARGESOURCE;
	public static int CHARGESOURCE_DIRECT = 1;
	public static int CHARGESOURCE_CUE = 2;
	public static int CHARGESOURCE_BOX = 3;
	public static int CHARGESOURCE_TABLE = 4;
	public static int CHARGESOURCE_8BALL1V1 = 5;
	public static int CHARGESOURCE_TOUR = 6;
	public static int CHARGESOURCE_9BALL1V1 = 7;
	public static int CHARGESOURCE_SLOT = 8;
	public static int CHARGESOURCE_SPIN_PAY = 9;
	public static int CHARGESOURCE_CHANGE_BET = 10;
	public static int CHARGESOURCE_OTHER;
	//-----CHARGE_FLOW
	public static int REQUEST = 1;
	public static int SUCCESS = 2;
	public static int SHOW;

	public static bool IS_CONTESTTYPE_FRIENDCHALLENGE;
	//active
	private static readonly string LOG_TAG_THX_GIVING = "FLURRY_THX_GIVING";
	private static readonly string LOG_TAG_CHRISTMAS = "FLURRY_CHRISTMAS";

	//event
	private static readonly string LOG_TAG_EVENT = "FLURRY_EVENT";

	//cue guage
	private static readonly string LOG_TAG_CUE_PIECE = "FLURRY_CUE_PIECE";

	//piggy
	private static readonly string LOG_TAG_PIGGY = "FLURRY_PIGGY";


	/// <summary>
	/// Each of the four combinations of Facebook link state and having friends is logged at most
	/// once, because the matching settingData flag is set just before the event is sent. Later
	/// calls with the same combination log nothing.
	/// </summary>
	public static void Statis_Friend(int friendCount)
	{
		SettingData mSetting = GameData.Instance().settingData;
		bool isFBLink = GameData.Instance().playerData.other_data.linkFacebookState;
		// A friendCount of zero or less counts as having no friends.
		bool isHasFriend = friendCount > 0;
		if (isHasFriend)
		{
			if (isFBLink)
			{
				if (!mSetting.flurry_has_friends_facebook)
				{
					mSetting.flurry_has_friends_facebook = true;
					Platform.FlurryLogEvent("Friend", "FriendOwn", "fb_hasfriends");
				}

			}
			else
			{
				if (!mSetting.flurry_has_friends)
				{
					mSetting.flurry_has_friends = true;
					Platform.FlurryLogEvent("Friend", "FriendOwn", "ufb_hasfriends");
				}

			}
		}
		else
		{
			if (isFBLink)
			{
				if (!mSetting.flurry_no_Friends_facebook)
				{
					mSetting.flurry_no_Friends_facebook = true;
					Platform.FlurryLogEvent("Friend", "FriendOwn", "fb_nofriends");
				}

			}
			else
			{
				if (!mSetting.flurry_no_friends)
				{
					mSetting.flurry_no_friends = true;
					Platform.FlurryLogEvent("Friend", "FriendOwn", "ufb_nofriends");
				}
			}

		}
	}

	/// <summary>
	/// The label is the lowercase literal "true" or "false", not bool.ToString(), which would give
	/// "True" or "False".
	/// </summary>
	public static void Statis_SendGift(bool isSend)
	{
		if (isSend)
		{
			Platform.FlurryLogEvent("Friend", "FriendSendGift", "true");
		}
		else
		{
			Platform.FlurryLogEvent("Friend", "FriendSendGift", "false");
		}
	}

	/// <summary>
	/// String concatenation formats the bool with bool.ToString(), so type 3 with a request gives
	/// the label "type=3 isRequest=True".
	/// </summary>
	public static void Statis_ChallengeFriend(int type, bool isRequest)
	{
		Platform.FlurryLogEvent("Friend", "Challenge", "type=" + type + " isRequest=" + isRequest);
	}

	/// <summary>
	/// The event type comes from the current source and the value from typeId. For example, with
	/// CUR_CHARGESOURCE = CHARGESOURCE_BOX (3) the type is 10000 + 30 = 10030. Set CUR_CHARGESOURCE
	/// before calling, or the type falls back to 10000.
	/// </summary>
	public static void Statis_ChargeSource(int typeId)
	{
		int type = CHARGESOURCE + 10 * CUR_CHARGESOURCE;
		FlurryLogEvent(type, typeId);
	}

	/// <summary>
	/// Passes the integer type and value straight to Platform; the value defaults to 1, which suits
	/// count-only events.
	/// </summary>
	public static void FlurryLogEvent(int type, int value = 1)
	{
		Platform.FlurryLogEvent(type, value);
	}

	/// <summary>
	/// Maps a PurchaseItemType to its purchase event type and logs the item id as the value. Any
	/// type not listed in the switch logs nothing.
	/// </summary>
	public static void Statis_Buy_Item(int type, int id)
	{
		switch (type)
		{
			case (int)PurchaseItemType.CUEBOX:
				FlurryLogEvent(CUE_BOX_PURCHASE, id);
				break;
			case (int)PurchaseItemType.CHAT:
				FlurryLogEvent(CHAT_PURCHASE, id);
				break;
			case (int)PurchaseItemType.COIN:
				FlurryLogEvent(COIN_PURCHASE, id);
				break;
			case (int)PurchaseItemType.CUE:
				FlurryLogEvent(CUE_PURCHASE, id);
				break;
			case (int)PurchaseItemType.GEM:
				// Gem ids are shifted down by 6 before logging, so id 7 is logged as 1.
				FlurryLogEvent(GEM_PURCHASE, id - 6);
				break;
			case (int)PurchaseItemType.LTO_BUY:
				// An LTO purchase logs two events: the id shifted down by 12, then the player's
				// current level under a separate type.
				FlurryLogEvent(LTO_PURCAHSE_SUCCESS, id - 12);
				FlurryLogEvent(LTO_PURCHASE_SUCCESS_LV, GameData.Instance().playerData.lv);

				break;
			case (int)PurchaseItemType.TABLEICON:
				FlurryLogEvent(ICON_PURCHASE, id);
				break;
			case (int)PurchaseItemType.TABLE:
				FlurryLogEvent(TABLE_PURCHASE, id);
				break;
		}
	}


	/// <summary>
	/// Called when a match is found. When a mode's match counter is still 0 it logs the first-match
	/// event with value 0, then bumps the counter. Statis_Mode_Start_OnLine later sends value 1
	/// only while that counter equals 1.
	/// </summary>
	public static void Statis_Mode_Start_MATCH()
	{
		PoolData data = GameData.Instance().poolData;
		SettingData mSet = GameData.Instance().settingData;
		switch (data.poolType)
		{
			case GameMode.P8BALL:
				if (data.isTour)
				{
					if (mSet.count8TourBallMatchTimes == 0)
					{
						FlurryLogEvent(FIRST_8BALL_TOUR_MATCHRESULT, 0);
					}
					mSet.count8TourBallMatchTimes++;
				}
				else
				{
					if (mSet.count8BallMatchTimes == 0)
					{
						FlurryLogEvent(FIRST_8BALL_1V1_MATCHRESULT, 0);
					}
					mSet.count8BallMatchTimes++;
				}
				break;
			case GameMode.P9BALL:
				if (mSet.count9BallMatchTimes == 0)
				{
					FlurryLogEvent(FIRST_9BALL_1V1_MATCHRESULT, 0);
				}
				mSet.count9BallMatchTimes++;
				break;
		}
	}
	/// <summary>
	/// Logs the start of an online game. The tour or 1v1 start and end timestamps are subtracted
	/// and cast to int to give the match duration. First-start events fire while the start counter
	/// is 0, and that counter is then bumped for Statis_Mode_Result_OnLine to check.
	/// </summary>
	public static void Statis_Mode_Start_OnLine(PoolData data)
	{
		long during = 0;
		if (data.isTour)
		{
			during = data.matchEndTime_Tour - data.matchStartTime_Tour;
		}
		else
		{
			during = data.matchEndTime_1v1 - data.matchStartTime_1v1;
		}

		SettingData mSet = GameData.Instance().settingData;
		switch (data.poolType)
		{
			case GameMode.P8BALL:
				if (data.isTour)
				{
					// Tour match and match-time events are sent only for the first tour turn
					// (tourTurn 0), so later rounds do not count again.
					if (data.tourTurn == 0)
					{
						int subId = 1;
						FlurryLogEvent(MODE_8BALL_TOUR_MATCH, subId);
						FlurryLogEvent(MODE_8BALL_TOUR_MATCH_TIME, (int)during);
					}

					if (mSet.count8TourBallMatchTimes == 1)
					{
						FlurryLogEvent(FIRST_8BALL_TOUR_MATCHRESULT, 1);
					}

					if (mSet.count8TourBallStartTimes == 0)
					{
						FlurryLogEvent(FIRST_8BALL_TOUR_START, 1);
					}
					mSet.count8TourBallStartTimes++;

					// Packs the mode sub-id with the tour turn in the last digit: sub-id 4 on turn
					// 2 gives 42.
					int subId2 = 10 * data.GetModeSubId() + data.tourTurn;
					FlurryLogEvent(MODE_8BALL_TOUR_START, subId2);
				}
				else
				{
					FlurryLogEvent(MODE_8BALL_1V1_START, data.GetModeSubId());
					// Opponent kind is logged as 0 for an AI opponent and 1 for a human.
					FlurryLogEvent(MODE_8BALL_1V1_MATCH, data.isOpponentAI ? 0 : 1);
					FlurryLogEvent(MODE_8BALL_1V1_MATCH_TIME, (int)during);

					if (mSet.count8BallMatchTimes == 1)
					{
						FlurryLogEvent(FIRST_8BALL_1V1_MATCHRESULT, 1);
					}

					if (mSet.count8BallStartTimes == 0)
					{
						FlurryLogEvent(FIRST_8BALL_1V1_START, 1);
					}
					mSet.count8BallStartTimes++;
				}
				break;
			case GameMode.P9BALL:
				FlurryLogEvent(MODE_9BALL_1V1_START, data.GetModeSubId());
				FlurryLogEvent(MODE_9BALL_1V1_MATCH, data.isOpponentAI ? 0 : 1);
				FlurryLogEvent(MODE_9BALL_1V1_MATCH_TIME, (int)during);

				if (mSet.count9BallMatchTimes == 1)
				{
					FlurryLogEvent(FIRST_9BALL_1V1_MATCHRESULT, 1);
				}

				if (mSet.count9BallStartTimes == 0)
				{
					FlurryLogEvent(FIRST_9BALL_START, 1);
				}
				mSet.count9BallStartTimes++;
				break;
		}
	}

	/// <summary>
	/// Logs the end of an online game; the AI result events get the packed subId built below.
	/// </summary>
	public static void Statis_Mode_Result_OnLine(PoolData data)
	{
		SettingData mSetting = GameData.Instance().settingData;
		// Elapsed time since vsStartTime is converted from milliseconds to seconds and clamped to
		// 0 to 3600. That keeps u_time10s at most 360, so u_time10s * 10 stays below 10000 and
		// never reaches the mode sub-id's digits.
		long u_time = Mathf.Clamp((int)((TimeUtil.CurrentTimeMills() - data.vsStartTime) / 1000), 0, 3600);
		int u_time10s = (int)(u_time / 10);
		// Example: sub-id 3, 125 s played, a loss gives u_time10s 12 and subId 30000 + 120 + 1 =
		// 30121. The last digit here is 0 for a win and 1 for a loss, the reverse of the *_RESULT
		// events below, which log 1 for a win.
		int subId = data.GetModeSubId() * 10000 + u_time10s * 10 + (data.isWin ? 0 : 1);
		switch (data.poolType)
		{
			case GameMode.P8BALL:
				if (data.isTour)
				{
					int _subId = 10 * data.GetModeSubId() + data.tourTurn;
					FlurryLogEvent(MODE_8BALL_TOUR_FINISH, _subId);


					// A start counter of exactly 1 means this is the end of the first game of that
					// mode, since Statis_Mode_Start_OnLine already bumped the counter from 0.
					if (mSetting.count8TourBallStartTimes == 1)
					{
						FlurryLogEvent(FIRST_8BALL_TOUR_FINISH, 1);
					}

					if (data.isOpponentAI)
					{
						FlurryLogEvent(AI_PLAY_8BALL_TOUR_RESULT, subId);
					}
				}
				else
				{
					FlurryLogEvent(MODE_8BALL_1V1_FINISH, data.GetModeSubId());
					FlurryLogEvent(MODE_8BALL_1V1_RESULT, data.isWin ? 1 : 0);

					if (mSetting.count8BallStartTimes == 1)
					{
						FlurryLogEvent(FIRST_8BALL_1V1_FINISH, 1);
					}
					if (data.isOpponentAI)
					{
						FlurryLogEvent(AI_PLAY_8BALL_1V1_RESULT, subId);
					}
				}
				break;
			case GameMode.P9BALL:
				FlurryLogEvent(MODE_9BALL_1V1_FINISH, data.GetModeSubId());
				FlurryLogEvent(MODE_9BALL_1V1_RESULT, data.isWin ? 1 : 0);

				if (mSetting.count9BallStartTimes == 1)
				{
					FlurryLogEvent(FIRST_9BALL_FINISH, 1);
				}
				if (data.isOpponentAI)
				{
					FlurryLogEvent(AI_PLAY_9BALL_1V1_RESULT, subId);
				}
				break;
		}
	}

	/// <summary>
	/// Offline games log only a count of 1, split by ball type and by whether the opponent is AI;
	/// pool types other than 8-ball and 9-ball log nothing.
	/// </summary>
	public static void Statis_Mode_Start_OffLine(PoolData data)
	{
		if (data.poolType == GameMode.P8BALL)
		{
			if (!data.isOpponentAI)
			{
				FlurryLogEvent(MODE_8BALL_OFF_1V1, 1);
			}
			else
			{
				FlurryLogEvent(MODE_8BALL_OFF_1VC, 1);
			}
		}
		else if (data.poolType == GameMode.P9BALL)
		{
			if (!data.isOpponentAI)
			{
				FlurryLogEvent(MODE_9BALL_OFF_1V1, 1);
			}
			else
			{
				FlurryLogEvent(MODE_9BALL_OFF_1VC, 1);
			}
		}
	}
	public static void Statis_Rank_Click(int type)
	{
		FlurryLogEvent(RANK_CLICK, type);
	}
	/// <summary>
	/// Packs the reward request into one value by rank type. Type 2 gives 10 * (1000 + region) +
	/// rank, so region 5, rank 3 gives 10053. Type 1 gives 2000 + rank. Type 4 gives 10 * league +
	/// rank. Any other type logs 0.
	/// </summary>
	public static void Statis_Rank_Reward(PoolData data)
	{
		int league = data.selfData.league_lv;
		int region = data.selfData.region;
		int rankType = data.rankRewardRequestType;
		int rankPos = data.rankRewardRequestRank;


		int subId = 0;
		if (rankType == 2)
		{
			subId = 10 * (1000 + region) + rankPos;
		}
		else if (rankType == 1)
		{
			subId = 2000 + rankPos;
		}
		else if (rankType == 4)
		{
			subId = 10 * league + rankPos;
		}
		FlurryLogEvent(RANK_REWARD, subId);
	}

	/// <summary>
	/// Only network games are logged; local games return at once. The sub-id uses the same packing
	/// as Statis_Mode_Result_OnLine, with the leave reason in the last digit. For example, sub-id
	/// 2, 47 s played and reason HOME_BACK (3) give 20000 + 40 + 3 = 20043.
	/// </summary>
	public static void Statis_Play_Leave(int reason)
	{
		PoolData data = GameData.Instance().poolData;
		if (!data.isNetVs)
		{
			return;
		}

		long u_time = Mathf.Clamp((int)((TimeUtil.CurrentTimeMills() - data.vsStartTime) / 1000), 0, 3600);
		int u_time10s = (int)(u_time / 10);

		int subId = data.GetModeSubId() * 10000 + u_time10s * 10 + reason;
		// Writes the reason and the ten-second bucket to the Unity log at error level before the
		// event is sent.
		Debug.LogError(" play leave resason=" + reason + " uPlaytime=" + u_time10s);

		switch (data.poolType)
		{
			case GameMode.P8BALL:

				if (data.isTour)
				{
					FlurryLogEvent(LEAVE_8BALL_TOUR_RESULT, subId);
				}
				else
				{
					FlurryLogEvent(LEAVE_8BALL_1V1_RESULT, subId);
				}

				break;
			case GameMode.P9BALL:
				FlurryLogEvent(LEAVE_9BALL_1V1_RESULT, subId);
				break;
		}
	}

	//综合任务完成
	public static void LogTaskFinish(int id)
	{
		Platform.FlurryLogEvent("ThxGiving", "ExchangeItem", id.ToString());
	}
	// 记录礼品对应的SKU
	public static void LogStageSku(int stage, string sku)
	{
		// The action name carries the stage number, so stage 2 logs under "Sku_Stage_2" with the
		// SKU as the label.
		Platform.FlurryLogEvent("ThxGiving", "Sku_Stage_" + stage, sku);
	}
	// 记录每个阶段的消费
	public static void LogStageDollar(int stage, int dollarFloor, int dollarCeil)
	{
		// The label is the spending range as "floor~ceil", for example "5~10".
		Platform.FlurryLogEvent("ThxGiving", "Dollar_Stage_" + stage, dollarFloor + "~" + dollarCeil);
	}
	//开箱获得的字母
	public static void LogGetLetterByBox(string letter)
	{
		Platform.FlurryLogEvent("Christmas", "GetLetter_OpenBox", letter);
	}
	//购买得到的字母
	public static void LogGetLetterByBuy(string letter)
	{
		Platform.FlurryLogEvent("Christmas", "GetLetter_Buy", letter);
	}
	//任务奖励领取情况
	public static void LogGetPrize(int id)
	{
		Platform.FlurryLogEvent("Christmas", "GetPrize", id.ToString());
	}
	//开箱次数
	public static void LogOpenBox()
	{
		// The label is a fixed string, so each call only adds to a count.
		Platform.FlurryLogEvent("Christmas", "OpenLetterBox", "OpenLetterBoxNum");
	}
	public static void LogChristmasCueDollar(int dollarFloor, int dollarCeil)
	{
		Platform.FlurryLogEvent("Christmas", "GetCueDollars", dollarFloor + "~" + dollarCeil);
	}

	public static void LogHamperOpenCardCnt(int cnt)
	{
		// Each Event-category method below first writes to the local log under LOG_TAG_EVENT, then
		// sends the same data as the Flurry label.
		Debuger.LogError(LOG_TAG_EVENT, cnt.ToString());
		Platform.FlurryLogEvent("Event", "HamperOpenCardNum", cnt.ToString());
	}

	public static void LogHamperResetCnt(int cnt)
	{
		Debuger.LogError(LOG_TAG_EVENT, cnt.ToString());
		Platform.FlurryLogEvent("Event", "HamperResetNum", cnt.ToString());
	}

	public static void LogOpenHamper()
	{
		Debuger.LogError(LOG_TAG_EVENT, "OpenHamper");
		Platform.FlurryLogEvent("Event", "OpenHamper", "OpenHamperNum");
	}

	public static void LogEventCollectDailyTaskReward(int id)
	{
		Debuger.LogError(LOG_TAG_EVENT, "CollectDailyTask" + id);
		Platform.FlurryLogEvent("Event", "CollectDailyTaskReward", id.ToString());
	}

	public static void LogEventNormalEventReward(int evtId, int itemId)
	{
		Debuger.LogError(LOG_TAG_EVENT, "evtId: {0}, itemId: {1}", evtId, itemId);
		// Here the action is the event id itself rather than a fixed name, and the label is the
		// item id.
		Platform.FlurryLogEvent("Event", evtId.ToString(), itemId.ToString());
	}

	public static void LogEventWinCnt(int winCnt)
	{
		Debuger.LogError(LOG_TAG_EVENT, "WinCnt: {0}", winCnt);
		Platform.FlurryLogEvent("Event", "WinCount", winCnt.ToString());
	}

	public static void LogUpgradeCue(int cueId, string SABC, int levelFrom, int levelTo)
	{
		// Builds a label such as "CueId:12_A_1_2" for cue 12, grade string "A", upgraded from
		// level 1 to level 2.
		string log = string.Format("CueId:{0}_{1}_{2}_{3}", cueId, SABC, levelFrom, levelTo);
		Debuger.LogError(LOG_TAG_CUE_PIECE, "CuePiece_Upgrade: {0}", log);
		Platform.FlurryLogEvent("CuePiece", "CuePiece_Upgrade", log);
	}

	public static void LogBreakPiggy(int piggy)
	{
		// Sends the count as a string both to the local log under LOG_TAG_PIGGY and as the Flurry
		// label.
		Debuger.LogError(LOG_TAG_PIGGY, "Piggy_BreakCnt: {0}", piggy.ToString());
		Platform.FlurryLogEvent("Piggy", "Piggy_BreakCnt", piggy.ToString());
	}
}
