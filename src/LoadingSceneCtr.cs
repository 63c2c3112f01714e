/*
 * Loading scene controller that sets the game's scene state to LOADING after the base Enter runs.
 */
using UnityEngine;

public class LoadingSceneCtr : SceneCtr {

    public override void Enter() {
        base.Enter();

        GameState.Instance().M_SceneState = SceneState.LOADING;
    }
}
