// The start: the two scenes the code loads, built from what the code finds in them (tags, FindObjectOfType, singletons).
using System.Reflection;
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
        GameObject uiCamera = new GameObject("Camera");
        uiCamera.transform.parent = ui.transform;
        uiCamera.AddComponent<Camera>();
        uiCamera.AddComponent<UICamera>();
        // Saved inactive: PlayPanelCtr.Enter and ShopPanelCtr.ShowIn show them.
        ui.playPanelCtr.gameObject.SetActive(false);
        ui.shopPanelCtr.gameObject.SetActive(false);
        // Components that stand beside a script on its object, found there with GetComponent.
        ui.menuPanelCtr.topGroupCtr.PiggyBtn.gameObject.AddComponent<UIButton>();
        BuildModeCards(ui.menuPanelCtr.MainGroupCtr.mainGroupDragCtr);
        BuildOfflineCards(ui.menuPanelCtr.offlineModesCtr);
        BuildTutorialSteps(ui.infPanelCtr.tutorialGroupCtr);
        new GameObject("SoundManager").AddComponent<SoundManager>();
        Tagged<MenuSceneCtr>("MenuSceneCtr");
        PlaySceneCtr playSceneCtr = Tagged<PlaySceneCtr>("PlaySceneCtr");
        playSceneCtr.poolCtr.playSceneCtr = playSceneCtr;
        playSceneCtr.camera3D.gameObject.AddComponent<CameraSF>();
        // The animation scene films the play scene's table with the play scene's cameras.
        AnimationSceneCtr animationSceneCtr = Tagged<AnimationSceneCtr>("AnimationSceneCtr");
        Wire(animationSceneCtr, "poolCtr", playSceneCtr.poolCtr);
        Wire(animationSceneCtr, "camera2D", playSceneCtr.camera2D);
        Wire(animationSceneCtr, "camera3D", playSceneCtr.camera3D);
        Animation watch = animationSceneCtr.cameraWatchCtr.playCamera.gameObject.AddComponent<Animation>();
        foreach (string clip in new string[] { "cam_02", "cam_03", "cam_04" })
        {
            watch.AddClip(new AnimationClip(), clip);
        }
        // The slot machine's three wheels and its UI, which UIMgr2D holds too.
        SlotCtr slotCtr = new GameObject("SlotCtr").AddComponent<SlotCtr>();
        Wire(slotCtr, "slotUICtr", ui.slot3dUiCtr);
        Wire(slotCtr, "slotFree", Child<SlotFree3dCtr>(slotCtr, "slotFree"));
        Wire(slotCtr, "slotPay", Child<SlotPay3dCtr>(slotCtr, "slotPay"));
        Wire(slotCtr, "slotFestival", Child<SlotFestival3dCtr>(slotCtr, "slotFestival"));
        new GameObject("LoadOverHelper").AddComponent<LoadOverHelper>();
    }

    /// <summary>
    /// The main menu's mode cards, named "id_Name" (MainGroupDragCtr removes "3_Push"); a tap on a
    /// card's button picks its mode.
    /// </summary>
    private static void BuildModeCards(MainGroupDragCtr drag)
    {
        drag.itemSize = 200;
        string[] names = { "0_8Ball1V1", "1_8BallTour", "2_9Ball1V1", "5_Offline8Ball", "6_Offline9Ball", "4_MoreGame", "3_Push" };
        foreach (string name in names)
        {
            MainGroupBtn card = Child<MainGroupBtn>(drag.containerTf, name);
            card.id = name[0] - '0';
            card.mainGroupDragCtr = drag;
            EventDelegate.Add(card.btn.onClick, card.OnDone);
        }
    }

    /// <summary>
    /// The offline mode panel's two cards: against the computer, and against a friend on this device.
    /// </summary>
    private static void BuildOfflineCards(OfflineModesCtr offline)
    {
        OffLineModeCardBtn vsAI = Child<OffLineModeCardBtn>(offline, "vsAI");
        OffLineModeCardBtn vsFriend = Child<OffLineModeCardBtn>(offline, "vsFriend");
        vsAI.vsAI = true;
        vsFriend.vsAI = false;
        offline.btns = new OffLineModeCardBtn[] { vsAI, vsFriend };
    }

    /// <summary>
    /// The play tutorial's steps, linked in order; from step 2 the top view goes through the
    /// 3D-to-2D step. Each step is hidden until TutorialGroupCtr shows it.
    /// </summary>
    private static void BuildTutorialSteps(TutorialGroupCtr tutorial)
    {
        TutorialStep[] steps = new TutorialStep[]
        {
            Step<TutorialStep0>(tutorial, 0), Step<TutorialStep1>(tutorial, 1), Step<TutorialStep2>(tutorial, 2),
            Step<TutorialStep3>(tutorial, 3), Step<TutorialStep4>(tutorial, 4)
        };
        for (int i = 0; i < steps.Length; i++)
        {
            steps[i].backStep = i > 0 ? steps[i - 1] : null;
            steps[i].nextStep = i + 1 < steps.Length ? steps[i + 1] : null;
        }
        TutorialStep to2D = Step<TutorialStep3DTo2D>(tutorial, 5);
        to2D.backStep = steps[2];
        to2D.nextStep = steps[3];
        ((TutorialStep2)steps[2]).tutoiral2DStart = to2D;
        tutorial.steps = steps;
    }

    private static T Step<T>(TutorialGroupCtr tutorial, int stepId) where T : TutorialStep
    {
        GameObject go = new GameObject("Step" + stepId);
        go.transform.parent = tutorial.transform;
        T step = go.AddComponent<T>();
        step.stepId = stepId;
        go.SetActive(false);
        return step;
    }

    /// <summary>
    /// Points a script's inspector field at an object of the scene, as the scene data does, and
    /// drops the stand-in child the engine made for that field.
    /// </summary>
    private static void Wire(Component owner, string field, Component target)
    {
        FieldInfo f = owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        Component made = f.GetValue(owner) as Component;
        if (made != null && made != target && made.transform.parent == owner.transform)
        {
            Object.DestroyImmediate(made.gameObject);
        }
        f.SetValue(owner, target);
    }

    private static T Child<T>(Component parent, string name) where T : Component
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go.AddComponent<T>();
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
