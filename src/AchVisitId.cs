/// <summary>
/// Integer ids for the 34 achievements, 0 through 33. AchievementMgr.CheckUnlock matches them
/// against each Achievement's Id, which is the data row's m_Id, while GetAch uses the same value as
/// an array index. Most ids add the reported amount to their count; the ids noted below count by
/// their own rules.
/// </summary>
public class AchVisitId
{
    public const int VS_8BALL_1V1_TIMES = 0;
    public const int VS_8BALL_TOUR_TIMES = 1;
    public const int VS_9BALL_1V1_TIMES = 2;

    public const int WIN_8BALL_1V1_TIEMS =3;
    public const int WIN_8BALL_TOUR_TIMES = 4;
    public const int WIN_9BALL_1V1_TIMES = 5;

    /// <summary>
    /// Reset to zero when CheckUnlock gets 0 and raised by one for any other amount.
    /// Achievement.CurNum also reads this id's raw total instead of subtracting earlier level
    /// targets.
    /// </summary>
    public const int WIN_STREAK = 6;
    public const int LEGAL_SHOOT_TIMES = 7;
    /// <summary>
    /// Keeps the highest single value reported rather than a sum.
    /// </summary>
    public const int ONCE_SHOOT_POTBALL_COUNT = 8;

    /// <summary>
    /// Overwritten with the reported count, as OWN_CUES is.
    /// </summary>
    public const int UNLOCK_AVATAR_ICON_NUM = 9;

    public const int VS_8BALL_1V1_ALLIN_TIMES =10;
    public const int VS_8BALL_1V1_BEGINNER_TIMES =11;
    public const int VS_8BALL_1V1_JUNIOR_TIMES = 12;
    public const int VS_8BALL_1V1_NORMAL_TIMES = 13;
    public const int VS_8BALL_1V1_SENIOR_TIMES = 14;
    public const int VS_8BALL_1V1_EXPERT_TIMES = 15;
    public const int VS_8BALL_1V1_MASTER_TIMES = 16;
    public const int VS_8BALL_1V1_GRANDMASTER_TIMES = 17;
    public const int VS_8BALL_1V1_EPIC_TIMES = 18;
    public const int VS_8BALL_1V1_LEGEND_TIMES = 19;

    public const int VS_9BALL_1V1_ALLIN_TIMES = 20;
    public const int VS_9BALL_1V1_BEGINNER_TIMES = 21;
    public const int VS_9BALL_1V1_JUNIOR_TIMES = 22;
    public const int VS_9BALL_1V1_NORMAL_TIMES = 23;
    public const int VS_9BALL_1V1_SENIOR_TIMES = 24;
    public const int VS_9BALL_1V1_EXPERT_TIMES = 25;

    public const int VS_8BALL_TOUR_JUNIOR_TIMES = 26;
    public const int VS_8BALL_TOUR_NORMAL_TIMES = 27;
    public const int VS_8BALL_TOUR_SENIOR_TIMES = 28;


    public const int VS_AI_TIMES = 29;
    public const int PRACTISE_TIMES = 30;
    public const int OWN_CUES = 31;
    public const int OPEN_BOX = 32;
    public const int SPIN_TIMES = 33;
}
