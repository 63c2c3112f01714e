/// <summary>
/// Whether a match is being played (GameState.M_PlayState); PoolCtr only runs in PLAY.
/// </summary>
public enum PlayState
{
    EMPTY,
    PLAY,
}
