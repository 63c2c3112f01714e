/*
 * Holds the play, challenge-result and scene states in one lazily created shared instance; Init or
 * the first Instance call builds it, and the private constructor runs Reset so a new instance
 * starts at EMPTY, EMPTY and MENU.
 */
using UnityEngine;

/// <summary>
/// 游戏状态管理
/// </summary>
public class GameState  {

    static GameState g_Instance = null;

    GameState()
    {
        Reset();
    }

    /// <summary>
    /// 使用前要初始化 
    /// </summary>
    public static void Init()
   {
       // Calling Instance here only forces creation, so the states hold their reset values before
       // anything reads them.
       Instance();
   }

    public static GameState Instance()
    {
        if (g_Instance == null)
        {
            g_Instance = new GameState();
        }
        return g_Instance;
    }

    /// <summary>
    /// 只在启动的时候调用一次
    /// </summary>
    public void Reset()
    {
        M_PlayState = PlayState.EMPTY;
        M_GameResultState = GameResultState.EMPTY;
        M_SceneState = SceneState.MENU;
    }

    /// <summary>
    /// 实际的游戏状态
    /// </summary>
    public PlayState M_PlayState { get; set; }
    /// <summary>
    /// 挑战游戏结果
    /// </summary>
    public GameResultState M_GameResultState { set; get; }

    /// <summary>
    /// 当前场景状态
    /// </summary>
    public SceneState M_SceneState { get; set; }

}
