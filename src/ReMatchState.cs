/// <summary>
/// State of a rematch asked for on the result panel.
/// </summary>
public enum ReMatchState
{
    NONE = 0,
    RUNNING = 1,
    FAILED = 2,
}
