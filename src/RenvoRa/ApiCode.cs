/*
 * Integer codes naming protocol requests and their responses; every value in the class is
 * distinct. Most pairs follow a fixed offset: codes 1–20 and heartbeat 23 answer at +100, codes
 * 30–39 at +270, and codes 40–57 and 60–80 at +300. Some codes have only one side: the tour
 * responses 220–223, kick-off 401 and notices 501–504 have no request constant, and login
 * confirmation 500 has no named response. The two negative codes lie outside every request and
 * response range.
 */
namespace RenvoRa {

	public class ApiCode {
		//为了区分登录API和其他API
		public const int API_CODE_NONE = -100000;

		/// <summary>
		/// The only other negative code, lying outside both the request and response ranges.
		/// </summary>
		public const int API_LOST_CONNECTION = -1;
		// receive
		public const int API_LOGIN_REQUEST = 1;
		/// <summary>
		/// Codes 1–20 pair with 101–120; for example, API_SHOOT_REQUEST 10 is answered by
		/// API_SHOOT_RESPONSE 110.
		/// </summary>
		public const int API_MATCH_REQUEST = 2;
		public const int API_PVP_REQUEST = 3;
		public const int API_LEAVE_ROOM_REQUEST = 4;
		public const int API_WIN_REQUEST = 5;
		public const int API_EXCHANGE_TURN_REQUEST = 6;
	    public const int API_REMATCH_REQUEST = 7;
	    public const int API_ACCEPT_REQUEST = 8;
	    public const int API_CAMP_REQUEST = 9;
	    public const int API_SHOOT_REQUEST = 10;
	    public const int API_MATCH_QUIT_REQUEST = 11;
	    public const int API_BUY_ITEM_REQUEST = 12;
	    public const int API_CHANGE_ICON_REQUEST = 13;
	    public const int API_CHANGE_CUE_REQUEST = 14;
	    public const int API_CHANGE_USER_NAME_REQUEST = 15;
	    public const int API_COLLECT_MONEY_REQUEST = 16;
	    public const int API_BUY_STICK_REQUEST = 17;
	    public const int API_CHAT_REQUEST = 18;
		public const int API_SYNC_REQUEST = 19;
		public const int API_NEWROUNDSTART_REQUSET = 20;

		/// <summary>
		/// This block answers at +270 rather than +100: 30 pairs with 300, and 38 pairs with 308.
		/// </summary>
		public const int API_GET_PLAYER_DATA_REQUEST = 30;
		public const int API_ONLINE_REQUEST = 31;
		public const int API_OPPO_NETSTATE_REQUEST = 32;
		public const int API_UPLOAD_TASK_DATA_REQEUST = 33;
		public const int API_GET_TASK_REWARD_REQEUST = 34;
		public const int API_OPEN_BOX_REQUEST = 35;
		public const int API_COMPOSE_CUE_REQUEST = 36;
		public const int API_SPIN_REQUEST = 37;
		public const int API_RANK_REQUEST = 38;

		/// <summary>
		/// Code 39 keeps the +270 offset (309), but code 40 jumps to 340, starting the +300 offset.
		/// </summary>
		public const int API_GET_WEEK_RANK_REWARD_REQUEST = 39;
		public const int API_GET_REWARD_REQUEST = 40;
		public const int API_FACEBOOK_LINK_REQUEST = 41;
		public const int API_FACEBOOK_UNLINK_REQUEST = 42;
		public const int API_FACEBOOK_AUTH_REQUEST = 43;

		/// <summary>
		/// Codes 44–55 continue the +300 offset through 344–355.
		/// </summary>
		public const int API_CUE_CHARGE_REQUEST = 44;
		public const int API_LIMITED_TIME_RESTART_REQUEST = 45;
		public const int API_CHANGE_TABLE_REQUEST = 46;
		public const int API_GET_ROOM_MGR_STATE_REQUEST = 47;
		public const int API_UPDATE_IP_REQUEST = 48;
		public const int API_SPIN_CHANGE_BET_REQUEST = 49;
		public const int API_SPIN_GET_BONUS_REQUEST = 50;
		public const int API_SUPPORT_REQUEST = 51;
		public const int API_PROMOTION_REQUEST = 52;
	    public const int API_COM_UPDATE_REQUEST = 53;
		public const int API_QUIT_ROOM_REQUEST = 54;
		public const int API_LOGIN_SUCESS_REQUEST = 55;
		/// <summary>
		/// Mail responses are declared beside their requests: 56 pairs with 356 and 57 with 357.
		/// </summary>
		public const int API_GET_MAILS_REQUEST = 56;
		public const int API_HANDLE_MAILS_REQUEST = 57;
		public const int API_GET_MAILS_RESPONSE = 356;
		public const int API_HANDLE_MAILS_RESPONSE = 357;
		/// <summary>
		/// Friend codes 60–68 pair with 360–368; 58 and 59 are unused.
		/// </summary>
		public const int API_GET_FRIENDS_REQUEST = 60;
		public const int API_HANDLE_FRIENDS_REQUEST = 61;
		public const int API_UPDATE_FRIEND_INFO_REQUEST = 62;
		public const int API_GET_FRIENDS_CHAT_MESSAGE_REQUEST = 63;
		public const int API_FRIEND_CHAT_REQUEST = 64;
		public const int API_FRIEND_MATCH_REQUEST = 65;
		public const int API_SEARCH_FRIENDS_REQUEST = 66;
		public const int API_GET_FRIEND_ADD_REQUESTS_REQUEST = 67;
		public const int API_HANDLE_FRIEND_ADD_REQUESTS_REQUEST = 68;
		public const int API_GET_FRIENDS_RESPONSE = 360;
		public const int API_HANDLE_FRIENDS_RESPONSE = 361;
		public const int API_UPDATE_FRIEND_INFO_RESPONSE = 362;
		public const int API_GET_FRIENDS_CHAT_MESSAGE_RESPONSE = 363;
		public const int API_FRIEND_CHAT_RESPONSE = 364;
		public const int API_FRIEND_MATCH_RESPONSE = 365;
		public const int API_SEARCH_FRIENDS_RESPONSE = 366;
		public const int API_GET_FRIEND_ADD_REQUESTS_RESPONSE = 367;
		public const int API_HANDLE_FRIEND_ADD_REQUESTS_RESPONSE = 368;
		/// <summary>
		/// From 69 to 79 each request is followed by its response, 300 higher.
		/// </summary>
		public const int API_COM_THIRD_LINK_REQUEST = 69;
		public const int API_COM_THIRD_LINK_RESPONSE = 369;
		public const int API_GET_ACTIVITY_REQUEST = 70;
		public const int API_HANDLE_ACTIVITY_CONTENT_REQUEST = 71;
		public const int API_HANDLE_ACTIVITY_EXCHANGE_REQUEST = 72;
		public const int API_GET_ACTIVITY_RESPONSE = 370;
		public const int API_HANDLE_ACTIVITY_CONTENT_RESPONSE = 371;
		public const int API_HANDLE_ACTIVITY_EXCHANGE_RESPONSE = 372;
		public const int API_GET_HAMPER_REQUEST = 73;
		public const int API_HANDLE_HAMPER_REQUEST = 74;
		public const int API_GET_HAMPER_RESPONSE = 373;
		public const int API_HANDLE_HAMPER_RESPONSE = 374;
		public const int API_OPEN_ACTIVITY_BOX_REQUEST = 75;
		public const int API_OPEN_ACTIVITY_BOX_RESPONSE = 375;
		public const int API_ACTIVITY_GOODS_DEAL_REQEUST = 76;
		public const int API_ACTIVITY_GOODS_DEAL_RESPONSE = 376;
		public const int API_HANDLE_COM_ACT_SHOW_DATA_REQUEST = 77;
		public const int API_HANDLE_COM_ACT_SHOW_DATA_RESPONSE = 377;
		public const int API_REFRESH_COM_DAILY_ACT_CONTENT_REQUEST = 78;
		public const int API_REFRESH_COM_DAILY_ACT_CONTENT_RESPONSE = 378;
		public const int API_UPGRADE_CUE_REQUEST = 79;
		public const int API_UPGRADE_CUE_RESPONSE = 379;

		/// <summary>
		/// These responses mirror requests 1–20 at +100.
		/// </summary>
		public const int API_LOGIN_RESPONSE = 101;
		public const int API_MATCH_RESPONSE = 102;
		public const int API_PVP_RESPONSE = 103;
		public const int API_LEAVE_ROOM_RESPONSE = 104;
		public const int API_WIN_RESPONSE = 105;
		public const int API_EXCHANGE_TURN_RESPONSE = 106;
		public const int API_REMATCH_RESPONSE = 107;
	    public const int API_ACCEPT_RESPONSE = 108;
	    public const int API_CAMP_RESPONSE = 109;
	    public const int API_SHOOT_RESPONSE = 110;
	    public const int API_MATCH_QUIT_RESPONSE = 111;
	    public const int API_BUY_ITEM_RESPONSE = 112;
	     public const int API_CHANGE_ICON_RESPONSE = 113;
	    public const int API_CHANGE_CUE_RESPONSE = 114;
	    public const int API_CHANGE_USER_NAME_RESPONSE = 115;
	    public const int API_COLLECT_MONEY_RESPONSE = 116;
	    public const int API_BUY_STICK_RESPONSE = 117;
	    public const int API_CHAT_RESPONSE = 118;
		public const int API_SYNC_RESPONSE = 119;
		public const int API_NEWROUNDSTART_RESPONSE = 120;

		/// <summary>
		/// Tour responses have no matching request constants.
		/// </summary>
		public const int API_TOUR_STATE_RESPONSE = 220;		
		public const int API_TOUR_WIN_RESPONSE = 221;		
		public const int API_TOUR_Join_RESPONSE = 222;		
		public const int API_TOUR_LEAVE_RESPOSNE = 223;	

		/// <summary>
		/// These pair with requests 30–39 at +270.
		/// </summary>
		public const int API_GET_PLAYER_DATA_RESPONSE = 300;
		public const int API_ONLINE_RESPONSE = 301;
		public const int API_OPPO_NETSTATE_RESPONSE = 302;
		public const int API_UPLOAD_TASK_DATA_RESPONSE = 303;
		public const int API_GET_TASK_REWARD_RESPONSE = 304;
		public const int API_OPEN_BOX_RESPONSE = 305;
		public const int API_COMPOSE_CUE_RESPONSE = 306;
		public const int API_SPIN_RESPONSE = 307;
		public const int API_RANK_RESPONSE = 308;

		public const int API_GET_WEEK_RANK_REWARD_RESPONSE = 309;
		/// <summary>
		/// Block from 340 pairs with requests 40–55 at +300.
		/// </summary>
		public const int API_GET_REWARD_RESPONSE = 340;
		public const int API_FACEBOOK_LINK_RESPONSE = 341;
		public const int API_FACEBOOK_UNLINK_RESPONSE = 342;
		public const int API_FACEBOOK_AUTH_RESPONSE = 343;

		public const int API_CUE_CHARGE_RESPONSE = 344;
		public const int API_LIMITED_TIME_RESTART_RESPONSE = 345;
		public const int API_CHANGE_TABLE_RESPONSE = 346;
		public const int API_GET_ROOM_MGR_STATE_RESPONSE = 347;
		public const int API_UPDATE_IP_RESPONSE = 348;
		public const int API_SPIN_CHANGE_BET_RESPONSE = 349;
		public const int API_SPIN_GET_BONUS_RESPONSE = 350;
		public const int API_SUPPORT_RESPONSE = 351;
		public const int API_PROMOTION_RESPONSE = 352;
	    public const int API_COM_UPDATE_RESPONSE = 353;
		public const int API_QUIT_ROOM_RESPONSE = 354;
		public const int API_LOGIN_SUCESS_RESPONSE = 355;

		/// <summary>
		/// Follows the +100 offset of codes 1–20, although 23 lies past them; 21 and 22 are unused.
		/// </summary>
		public const int API_HEART_BEAT_REQUEST = 23;
		public const int API_HEART_BEAT_RESPONSE = 123;
		
		/// <summary>
		/// A response with no request constant.
		/// </summary>
		public const int API_KICKOFF_RESPONSE = 401;
		/// <summary>
		/// A request with no constant named as its response.
		/// </summary>
		public const int API_LOGIN_CONFIRM_REQUEST = 500;

		/// <summary>
		/// Notice-style responses 501–504 have no request constants.
		/// </summary>
		public const int API_NOTICE_RESPONSE = 501;
		public const int API_NEW_MAILS_RESPONSE = 502;
		public const int API_FRIEND_STATE_UPDATE_RESPONSE = 503;
		public const int API_FRIEND_ADD_REQUESTS_RESULT_RESPONSE = 504;

		/// <summary>
		/// Follows the +300 offset: 80 pairs with 380.
		/// </summary>
		public const int API_CHECK_ACCOUNT_FREEZE_REQUEST = 80;
		public const int API_CHECK_ACCOUNT_FREEZE_RESPONSE = 380;
	}
}
