/*
 * Tracks one of seven bracket rooms: ids 0-3 for the first round, 4-5 for the second and 6 for the
 * final, as UpdateState_End's next-room mapping shows. OnNetResponse derives a state from the pool
 * turn and the room's TourRoomData. UpdateState_New then redraws the environment and both role
 * groups for that state. Animation methods go to the role group of the local player, and the three
 * Callback fields let the match panel chain work onto an animation's end.
 */
using UnityEngine;

public class TourRoomCtr : MonoBehaviour {
    /// <summary>
    /// The match panel assigns these fields right after starting an animation. The On*Complete
    /// methods invoke a field and then clear it, so each assignment fires at most once through
    /// them.
    /// </summary>
    public delegate void Callback();
    public Callback CallBack_StartAnimationComplete;
    public Callback CallBack_LoseAnimationComplete;
    public Callback CallBack_WinAnimationComplete;

	public int id;	//房间ID号
	public TourRoomEnvCtr tourRoomEnvCtr;
	public TourRoleGroupCtr roleGroupCtr1;
	public TourRoleGroupCtr roleGroupCtr2;

    /// <summary>
    /// Starts as STATE_NONE and is changed only by OnNetResponse.
    /// </summary>
    int state = STATE_NONE;
    public const int STATE_NONE = -1;
    public const int STATE_WATTING = 0;
    public const int STATE_PLAYING = 1;
    public const int STATE_END = 2;


    #region 动画播放完毕 CallBack
    //StartAnimation complete;
    public void OnStartAnimtionComplete() {
        if (CallBack_StartAnimationComplete != null) {
            CallBack_StartAnimationComplete();
            CallBack_StartAnimationComplete = null;
        }
    }

    //LoseAnimation complete;
    public void OnLoseAnimationComplete() {
        if (CallBack_LoseAnimationComplete != null) {
            CallBack_LoseAnimationComplete();
            CallBack_LoseAnimationComplete=null;
        }
    }

    //WinAnimation complete
    public void OnWinAnimationComplete() {
        if (CallBack_WinAnimationComplete != null) {
            CallBack_WinAnimationComplete();
            CallBack_WinAnimationComplete=null;
        }
    }

    #endregion
    
    #region Data
    public PoolData PData {
        get { return GameData.Instance().poolData; }
    }
    public TourRoomData TRData {
        // Indexes the shared room list by id, so id must be a valid index into it.
        get { return GameData.Instance().netData.tourData.tourRoomDatas[id]; }
    }
    public bool Player1Valid {
        get { return TRData.player1.isValid; }
    }
    public bool Player2Valid {
        get { return TRData.player2.isValid; }
    }

    #endregion


    /// <summary>
    /// On turn 0, rooms below 4 wait and the rest are blank. On later turns, a room with no valid
    /// player is blank. Otherwise player1, or player2 when player1 is invalid, decides by
    /// inRoomState: 0 means playing, 3 waiting, anything else ended. For example, turn 1 with room
    /// 4's player1 at state 3 gives STATE_WATTING.
    /// </summary>
    public void OnNetResponse() {
        int turn = PData.tourTurn;

        if (turn == 0) {
            if (id < 4) {
                state = STATE_WATTING;
            } else {
                state = STATE_NONE;
            }
        }else {
            if (!Player1Valid && !Player2Valid) {
                state = STATE_NONE;
            }else{
                TourRoomPlayer player = Player1Valid ? TRData.player1 : TRData.player2;
                if (player.inRoomState == 0) {
                    state = STATE_PLAYING;
                }else{
                    if (player.inRoomState == 3) {
                        state = STATE_WATTING;
                    }else {
                        state = STATE_END;
                    } 
                }
            }
        }

    }
    #region 根据Net数据，刷新自身

    /// <summary>
    /// Called every frame, and an unknown state draws nothing.
    /// </summary>
    public void UpdateState_New() {
        switch (state) {
            case STATE_NONE: UpdateState_None(); break;
            case STATE_WATTING: UpdateState_Waitting(); break;
            case STATE_PLAYING: UpdateState_Playing(); break;
            case STATE_END: UpdateState_End(); break;
        }
    }

    void UpdateState_None() {
        tourRoomEnvCtr.ShowBase();
        roleGroupCtr1.SetEmpty();
        roleGroupCtr2.SetEmpty();
    }

    void UpdateState_Waitting() {
        tourRoomEnvCtr.ShowWaitting(id);
        roleGroupCtr1.UpdateUI_Waitting(TRData.player1,id);
        roleGroupCtr2.UpdateUI_Waitting(TRData.player2,id);
    }

    void UpdateState_Playing() {
        tourRoomEnvCtr.ShowPlaying(id);
        roleGroupCtr1.UpdateUI_Playing(TRData.player1,id,IsSelfIn());
        roleGroupCtr2.UpdateUI_Playing(TRData.player2,id,IsSelfIn());
    }

    
    void UpdateState_End() {

        TourRoomPlayer player1 = TRData.player1;
        TourRoomPlayer player2 = TRData.player2;

        // A -1 on either side marks a decided match, and room 6 has no next room.
        bool isOnePlayerEnd = (player1.inRoomState == -1 || player2.inRoomState == -1);
        bool isLastRoom = id == 6;

        bool bShowSelfEndAnimation = false;
        // For a decided match outside the final, player1 counts as winner when already listed in
        // the next bracket room or when their inRoomState is 1. For example, room 2 decided with
        // player1 listed in room 5 puts the win marker on player1's side.
        if (isOnePlayerEnd && !isLastRoom) {
            int nextRoomId = 0;
            if (id == 0 || id == 1)
                nextRoomId = 4;
            else if (id == 2 || id == 3)
                nextRoomId = 5;
            else if (id == 4 || id == 5)
                nextRoomId = 6;
            bool isInNextRoom = GameData.Instance().netData.tourData.IsPlayerInRoom(nextRoomId, player1.id);
            bShowSelfEndAnimation = isInNextRoom || TRData.player1.inRoomState == 1;
        }
        
        //决定 底板 winUI_Sprite 的位置显示。
        if (isOnePlayerEnd && !isLastRoom) {
            if (bShowSelfEndAnimation) {
                tourRoomEnvCtr.ShowEnd(id, true);
            } else {
                tourRoomEnvCtr.ShowEnd(id, false);
            }
        } else {
            // In the final, or when neither side is at -1, player1 is the winner only when its
            // inRoomState is 1.
            tourRoomEnvCtr.ShowEnd(id, player1.inRoomState == 1);
        }
        
        //角色显示
        roleGroupCtr1.UpdateUI_End(player1, id);
        roleGroupCtr2.UpdateUI_End(player2, id);

    }

 
    #endregion




    #region Animation

    public void PlayStartAnimation() {
        tourRoomEnvCtr.PlayLightAnimation();
    }

    /// <summary>
    /// Plays on the local player's group. Whenever player1 is not the local player, group 2 is
    /// used.
    /// </summary>
    public void PlayLoseAnimation() {
        if (TRData.player1.isSelf) {
            roleGroupCtr1.PlayLoseAnimation(this);
        } else {
            roleGroupCtr2.PlayLoseAnimation(this);
        }
    }

    public void PlayWinAnimation() {
        if (TRData.player1.isSelf) {
            roleGroupCtr1.PlayWinAnimation(this);
        } else {
            roleGroupCtr2.PlayWinAnimation(this);
        }
    }
    #endregion


    #region other

    /// <summary>
    /// True when either seat of this room holds the local player.
    /// </summary>
    public bool IsSelfIn() {
        TourRoomData tourRoomData = GameData.Instance().netData.tourData.tourRoomDatas[id];
        return tourRoomData.player1.isSelf || tourRoomData.player2.isSelf;
    }

    /// <summary>
    /// Draws the blank state only; the state field keeps its value.
    /// </summary>
    public void ResetAll() {
        UpdateState_None();
    }

    #endregion


}
