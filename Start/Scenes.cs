// The start: the two scenes the code loads, built from what the code finds in them (tags, FindObjectOfType, singletons).
using System.Text;
using UnityEngine;

public static class Scenes
{
    public static void Register()
    {
        Engine.RegisterScene(0, "Loading", BuildLoading);
        Engine.RegisterScene(1, SceneManager.MenuSceneName, BuildMenuAndPlay);
    }

    /// <summary>
    /// Scene 0: the persistent managers and the loading screen, whose root PreLoadingCtr destroys
    /// once the menu is shown.
    /// </summary>
    private static void BuildLoading()
    {
        new GameObject("GameMgr").AddComponent<GameMgr>();
        new GameObject("Platform").AddComponent<Platform>();
        new GameObject("AppCtr").AddComponent<AppCtr>();

        GameObject root = new GameObject("PreLoading");
        GameObject go = new GameObject("PreLoadingCtr");
        go.tag = "PreLoading";
        go.transform.parent = root.transform;
        PreLoadingCtr preLoadingCtr = go.AddComponent<PreLoadingCtr>();
        EventDelegate.Add(preLoadingCtr.offlineBtn.onClick, preLoadingCtr.OnOffline);
    }

    /// <summary>
    /// Scene "SS", loaded additively: the 2D UI, the menu, play and animation controllers that
    /// GameMgr finds by tag, and LoadOverHelper, which tells the loading screen the UI is ready.
    /// </summary>
    private static void BuildMenuAndPlay()
    {
        UIMgr2D ui = new GameObject("UIMgr2D").AddComponent<UIMgr2D>();
        // Saved inactive: PlayPanelCtr.Enter and ShopPanelCtr.ShowIn show them.
        ui.playPanelCtr.gameObject.SetActive(false);
        ui.shopPanelCtr.gameObject.SetActive(false);
        // Components that stand beside a script on its object, found there with GetComponent.
        ui.menuPanelCtr.topGroupCtr.PiggyBtn.gameObject.AddComponent<UIButton>();
        new GameObject("SoundManager").AddComponent<SoundManager>();
        Tagged<MenuSceneCtr>("MenuSceneCtr");
        PlaySceneCtr playSceneCtr = Tagged<PlaySceneCtr>("PlaySceneCtr");
        playSceneCtr.poolCtr.playSceneCtr = playSceneCtr;
        playSceneCtr.camera3D.gameObject.AddComponent<CameraSF>();
        // The animation scene films the play scene's table with the play scene's cameras.
        AnimationSceneCtr animationSceneCtr = Tagged<AnimationSceneCtr>("AnimationSceneCtr");
        Object.DestroyImmediate(animationSceneCtr.poolCtr.gameObject);
        Object.DestroyImmediate(animationSceneCtr.camera2D.gameObject);
        Object.DestroyImmediate(animationSceneCtr.camera3D.gameObject);
        animationSceneCtr.poolCtr = playSceneCtr.poolCtr;
        animationSceneCtr.camera2D = playSceneCtr.camera2D;
        animationSceneCtr.camera3D = playSceneCtr.camera3D;
        Animation watch = animationSceneCtr.cameraWatchCtr.playCamera.gameObject.AddComponent<Animation>();
        foreach (string clip in new string[] { "cam_02", "cam_03", "cam_04" })
        {
            watch.AddClip(new AnimationClip(), clip);
        }
        new GameObject("SlotCtr").AddComponent<SlotCtr>();
        new GameObject("LoadOverHelper").AddComponent<LoadOverHelper>();
    }

    private static T Tagged<T>(string tag) where T : Component
    {
        GameObject go = new GameObject(tag);
        go.tag = tag;
        return go.AddComponent<T>();
    }

    /// <summary>
    /// The active objects under path (or every root) as an indented tree, with each label's text.
    /// </summary>
    public static string Show(string path)
    {
        StringBuilder sb = new StringBuilder();
        if (path != null)
        {
            GameObject go = GameObject.Find(path);
            if (go == null)
            {
                return "not found: " + path + "\n";
            }
            Show(go.transform, 0, sb);
            return sb.ToString();
        }
        foreach (GameObject go in Object.FindObjectsOfType<GameObject>())
        {
            if (go.transform.parent == null)
            {
                Show(go.transform, 0, sb);
            }
        }
        return sb.ToString();
    }

    private static void Show(Transform t, int depth, StringBuilder sb)
    {
        if (!t.gameObject.activeInHierarchy)
        {
            return;
        }
        sb.Append(' ', depth * 2).Append(t.name);
        UILabel label = t.GetComponent<UILabel>();
        if (label != null)
        {
            sb.Append(" \"").Append((label.text ?? "").Replace("\n", "\\n")).Append('"');
        }
        sb.Append('\n');
        for (int i = 0; i < t.childCount; i++)
        {
            Show(t.GetChild(i), depth + 1, sb);
        }
    }
}
