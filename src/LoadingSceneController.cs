/*
 * Loading-scene controller that survives scene loads and, on start, initialises GameMgr and then
 * UIMgr2D, logging a timestamped warning before and after each step.
 */
using UnityEngine;

public class LoadingSceneController : SceneCtr {

    /// <summary>
    /// Holds the first surviving object; being static, it outlives scene reloads.
    /// </summary>
    private static GameObject g_Instance = null;

    void Awake()
    {
        // A duplicate from a reloaded scene destroys itself, so the managers are not initialised
        // again.
        if (g_Instance)
        {
            DestroyImmediate(gameObject);
            return;
        }

        g_Instance = gameObject;

        DontDestroyOnLoad(g_Instance);
    }
    void Start ()
    {

        Debug.LogWarning( "GameMgr Awake before Init: " + System.DateTime.Now);

        GameMgr.Instance().Init();

        Debug.LogWarning( "GameMgr Awake after Init: " + System.DateTime.Now);

        Debug.LogWarning( "UIMgr2D before Init: " + System.DateTime.Now);

        UIMgr2D.Instance().Init();

        Debug.LogWarning( "UIMgr2D after Init: " + System.DateTime.Now);  
    }

    void OnEnable()
    {
    }

 
}
