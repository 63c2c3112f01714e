/// <summary>
/// A tournament room with its two seats.
/// </summary>
public class TourRoomData
{
    public TourRoomPlayer player1;
    public TourRoomPlayer player2;

    public TourRoomData()
    {
        player1 = new TourRoomPlayer();
        player2 = new TourRoomPlayer();
    }

    public void Init()
    {
        player1.Init();
        player2.Init();
    }

    public TourRoomPlayer GetPlayer(int inRoomNo)
    {
        return inRoomNo == 0 ? player1 : player2;
    }
}
