namespace RenvoRa
{
    /// <summary>
    /// The codes the scene handlers switch on: the response codes of ApiCode, as read off the
    /// wire, under the handlers' names.
    /// </summary>
    public class API
    {
        public const int None = ApiCode.API_CODE_NONE;

        public const int PVP = ApiCode.API_PVP_RESPONSE;
        public const int LeaveRoom = ApiCode.API_LEAVE_ROOM_RESPONSE;
        public const int Win = ApiCode.API_WIN_RESPONSE;
        public const int ExchangeTurn = ApiCode.API_EXCHANGE_TURN_RESPONSE;
        public const int Rematch = ApiCode.API_REMATCH_RESPONSE;
        public const int AcceptRematch = ApiCode.API_ACCEPT_RESPONSE;
        public const int Camp = ApiCode.API_CAMP_RESPONSE;
        public const int Shoot = ApiCode.API_SHOOT_RESPONSE;
        public const int Chat = ApiCode.API_CHAT_RESPONSE;
        public const int Sync = ApiCode.API_SYNC_RESPONSE;
        public const int NewRoundStart = ApiCode.API_NEWROUNDSTART_RESPONSE;

        public const int GetTaskReward = ApiCode.API_GET_TASK_REWARD_RESPONSE;
        public const int GetReward = ApiCode.API_GET_REWARD_RESPONSE;
    }
}
