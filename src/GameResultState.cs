/// <summary>
/// Result of a challenge game (GameState.M_GameResultState).
/// </summary>
public enum GameResultState
{
    EMPTY,
}
