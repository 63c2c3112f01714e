using System.Collections.Generic;
using com.zenradex.proto;

/// <summary>
/// The tournament bracket: rooms 0 to 3 play the first round, their winners meet in rooms 4 and
/// 5, and the final is room 6. isValid marks data the room view has not taken yet.
/// </summary>
public class TourData
{
    public const int ROOM_NUM = 7;

    public bool isValid;
    public TourRoomData[] tourRoomDatas;

    public TourData()
    {
        tourRoomDatas = new TourRoomData[ROOM_NUM];
        for (int i = 0; i < ROOM_NUM; i++)
        {
            tourRoomDatas[i] = new TourRoomData();
        }
    }

    public void InitAll()
    {
        isValid = false;
        for (int i = 0; i < ROOM_NUM; i++)
        {
            tourRoomDatas[i].Init();
        }
    }

    /// <summary>
    /// A full state replaces every seat.
    /// </summary>
    public void Update(IList<CCTourPlayerState> states)
    {
        for (int i = 0; i < ROOM_NUM; i++)
        {
            tourRoomDatas[i].Init();
        }
        if (states != null)
        {
            for (int i = 0; i < states.Count; i++)
            {
                UpdatePlayer(states[i]);
            }
        }
        isValid = true;
    }

    public void UpdatePlayer(CCTourPlayerState state)
    {
        if (state.RoomNum < 0 || state.RoomNum >= ROOM_NUM)
        {
            return;
        }
        tourRoomDatas[state.RoomNum].GetPlayer(state.InRoomNo).Update(state);
        isValid = true;
    }

    /// <summary>
    /// Players seated in the first round.
    /// </summary>
    public int GetValidPlayerCount()
    {
        int count = 0;
        for (int i = 0; i < 4; i++)
        {
            if (tourRoomDatas[i].player1.isValid)
            {
                count++;
            }
            if (tourRoomDatas[i].player2.isValid)
            {
                count++;
            }
        }
        return count;
    }

    public bool IsPlayerInRoom(int roomId, string id)
    {
        TourRoomData room = tourRoomDatas[roomId];
        return (room.player1.isValid && room.player1.id == id) || (room.player2.isValid && room.player2.id == id);
    }
}
