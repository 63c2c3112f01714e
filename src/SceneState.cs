/// <summary>
/// Which scene the game is in (GameState.M_SceneState).
/// </summary>
public enum SceneState
{
    ENTER,
    LOADING,
    MENU,
    PLAY,
    ANIMATION,
}
