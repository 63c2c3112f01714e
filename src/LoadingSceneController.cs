using UnityEngine;

public class LoadingSceneController : SceneCtr {

    private static GameObject g_Instance = null;

    /// <summary>
    /// Keeps this loading object alive across scene loads through DontDestroyOnLoad.
    /// </summary>
    void Awake()
    {
        // The destroy is called only when the static is unset, so a second instance replaces the
        // reference without destroying the first.
        if (!g_Instance)
        {
            DestroyImmediate(g_Instance);   
        }

        g_Instance = gameObject;

        DontDestroyOnLoad(g_Instance);
    }
    void Start ()
    {

        Debug.LogWarning( "GameMgr Awake before Init: " + System.DateTime.Now);

        // GameMgr is initialised before UIMgr2D; the timestamps log how long each Init takes.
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
