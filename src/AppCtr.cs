/*
 * Keeps one AppCtr alive across scene loads: each Awake marks this object to survive loading,
 * destroys the previously registered AppCtr component and registers itself for Instance().
 */
using UnityEngine;

public class AppCtr : MonoBehaviour {

    static AppCtr g_Instance = null;
    void Awake()
    {
        DontDestroyOnLoad(this);
        if (g_Instance != null)
        {
            DestroyImmediate(g_Instance);
        }
        g_Instance = this;
    }
    public static AppCtr Instance()
    {
        return g_Instance;
    }
    // Update is called once per frame
    void Update () {
	
	}

    public void StartLoading()
    {
    }
    public void LoadingFinished()
    {

    }

    
}
