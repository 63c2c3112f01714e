/*
 * Holds one tournament seat: Init resets it to an empty, invalid seat, and Update copies a
 * CCTourPlayerState into it and marks it valid.
 */
using com.zenradex.proto;

/// <summary>
/// One seat of a tournament room, from a CCTourPlayerState. inRoomState: 0 playing, 1 won,
/// 3 waiting, -1 left.
/// </summary>
public class TourRoomPlayer
{
    public bool isValid;
    public bool isSelf;
    public string id;
    public string name;
    public int icon;
    public bool isAI;
    public int inRoomState;
    public int camp;
    public int left_ball_count;
    public string left_ball_count_str;
    public int play_id;

    public TourRoomPlayer()
    {
        Init();
    }

    public void Init()
    {
        isValid = false;
        isSelf = false;
        id = string.Empty;
        name = string.Empty;
        icon = 0;
        isAI = false;
        // Starting inRoomState and play_id at -1 means an unfilled seat never reads as playing.
        inRoomState = -1;
        camp = 0;
        left_ball_count = 0;
        left_ball_count_str = "0";
        play_id = -1;
    }

    public void Update(CCTourPlayerState state)
    {
        isValid = true;
        id = state.UserId;
        // isSelf compares the seat's user id with the local player's id.
        isSelf = id == GameData.Instance().playerData.id;
        name = state.UserName;
        icon = state.UserIcon;
        isAI = state.IsAi;
        inRoomState = state.InRoomState;
        camp = state.Camp;
        left_ball_count = state.LeftBallCount;
        // The count's string is built once here for display.
        left_ball_count_str = "" + left_ball_count;
        play_id = state.PlayId;
    }
}
