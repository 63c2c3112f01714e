/// <summary>
/// State of a match request; MATCH_SUCCEED is another name of SUCCESS.
/// </summary>
public enum MatchState
{
    NONE = 0,
    SUCCESS = 1,
    MATCH_SUCCEED = SUCCESS,
}
