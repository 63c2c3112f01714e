/// <summary>
/// State of a match request. The match page goes on at SUCCESS (it shows the opponent, then starts
/// the game); MATCH_SUCCEED, which VsMatchState starts the game on at once, is set by nothing.
/// </summary>
public enum MatchState
{
    NONE = 0,
    SUCCESS = 1,
    MATCH_SUCCEED = 2,
}
