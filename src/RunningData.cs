/// <summary>
/// State of the match being played: whose turn, the turn's time left, the scores and the winner.
/// Player 0 is the local player (seat 1), player 1 the opponent.
/// </summary>
public class RunningData
{
    public int curPlayId;
    public float roundTime;
    public int winId = -1;
    public int play1Score;
    public int play2Score;

    public RunningData()
    {
        Init();
    }

    /// <summary>
    /// A new match: no winner, scores at 0, the first turn with the full round time.
    /// </summary>
    public void Init()
    {
        curPlayId = 0;
        roundTime = Var.FINAL_ROUNDTIME;
        winId = -1;
        play1Score = 0;
        play2Score = 0;
    }

    /// <summary>
    /// Share of the turn's time that is left, 1 at the start of a turn and 0 when it runs out.
    /// </summary>
    public float RoundTimePrecent
    {
        get
        {
            if (Var.FINAL_ROUNDTIME <= 0)
            {
                return 0f;
            }
            return UnityEngine.Mathf.Clamp01(roundTime / Var.FINAL_ROUNDTIME);
        }
    }
}
