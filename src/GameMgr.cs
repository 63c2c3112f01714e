/*
 * Keeps one persistent game manager alive across scene loads and serves as the hub other code
 * reaches through Instance(). Awake claims the singleton, initializes data, network, resource and
 * module managers once, and subscribes to logout; Update then ticks networking and delayed events
 * only after that setup. Scene switches go through EnterScene, which exits the current controller
 * before entering the next, and most entry points also swap the network message callbacks. Focus,
 * pause and quit callbacks save game data, and logout tears down shared services and reloads the
 * first scene.
 */
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class GameMgr : MonoBehaviour {
    public bool FastDevelop = false;

    /// <summary>
    /// Set by the first Awake to run; until then Instance() returns null.
    /// </summary>
    private static GameMgr g_Instance = null;

    /// <summary>
    /// Guards Init against repeat runs and gates the per-frame work in Update and the notification
    /// call in OnPause.
    /// </summary>
    private bool m_Inited = false;
    private PreLoadingCtr preLoadingCtr;
    /// <summary>
    /// Finds the PreLoadingCtr in the scene on first use and caches it; the search runs again only
    /// while the cache compares equal to null, which with Unity's overloaded null check includes
    /// after the found object has been destroyed.
    /// </summary>
    public PreLoadingCtr PreLoadingCtr
    {
        get
        {
            if (preLoadingCtr == null)
            {
                preLoadingCtr = FindObjectOfType(typeof(PreLoadingCtr)) as PreLoadingCtr;
            }

            return preLoadingCtr;
        }
    }

    public static GameMgr Instance() {
        return g_Instance;
    }

    //===============================
    // scene ctrs
    //===============================
    private SceneCtr m_CurSceneCtr;
    /// <summary>
    /// Only EnterScene assigns this and only _Reset clears it.
    /// </summary>
    public SceneCtr M_CurSceneCtr {
        get {
            return m_CurSceneCtr;
        }
    }

    //------------------
    private LoadingSceneController m_LoadingSceenCtr;
    /// <summary>
    /// Each controller getter finds its object by tag on first access and caches the component; if
    /// no object carries the tag, FindGameObjectWithTag returns null and the GetComponent call
    /// fails with a NullReferenceException.
    /// </summary>
    public LoadingSceneController M_LoadingSceenCtr {
        get {
            if (m_LoadingSceenCtr == null) {
                m_LoadingSceenCtr = GameObject.FindGameObjectWithTag("LoadingSceneCtr").GetComponent<LoadingSceneController>();
            }
            return m_LoadingSceenCtr;
        }
    }

    //------------------
    private PlaySceneCtr m_PlaySceneCtr;
    public PlaySceneCtr M_PlaySceneCtr {
        get {
            if (m_PlaySceneCtr == null) {
                m_PlaySceneCtr = GameObject.FindGameObjectWithTag("PlaySceneCtr").GetComponent<PlaySceneCtr>();
            }
            return m_PlaySceneCtr;
        }
    }

    //------------------
    private MenuSceneCtr m_MenuSceneCtr;
    public MenuSceneCtr M_MenuSceneCtr {
        get {
            if (m_MenuSceneCtr == null) {
                m_MenuSceneCtr = GameObject.FindGameObjectWithTag("MenuSceneCtr").GetComponent<MenuSceneCtr>();
            }

            // Reached when the tagged object exists but has no MenuSceneCtr component; the error
            // is logged and the null result is still returned.
            if (!m_MenuSceneCtr)
            {
                Debug.LogError("Can not find m_MenuSceneCtr");
            }
            return m_MenuSceneCtr;
        }
    }
    
    //------------------
    private AnimationSceneCtr m_AnimationSceneCtr;
    public AnimationSceneCtr M_AnimationSceneCtr {
        get {
            if (m_AnimationSceneCtr == null) {
                m_AnimationSceneCtr = GameObject.FindGameObjectWithTag("AnimationSceneCtr").GetComponent<AnimationSceneCtr>();
            }
            return m_AnimationSceneCtr;
        }
    }

    //===============================
    //  Delay Event Manage
    //===============================
    public DelayEventManager delayEventMgr = new DelayEventManager();
    
    //===============================
    //  draw rate of full game. !!!not refresh rate of screen!!!
    //===============================
    private int targetFrameRate = 60;

    /// <summary>
    /// The first instance becomes the singleton and survives scene loads; any later copy, such as
    /// one in a reloaded first scene, destroys itself at once and returns before initialization or
    /// event subscription, so setup and the logout handler belong to one object.
    /// </summary>
    void Awake() {
        m_Inited = false;

        if (g_Instance == null) {
            g_Instance = this;
            DontDestroyOnLoad(this.gameObject);
        } else {
            DestroyImmediate(this.gameObject);
            return;
        }

        // Reads the property only for its side effect of locating and caching the preloading
        // controller while it is present at startup.
        var __ = this.PreLoadingCtr;
        Init();
        InitModules();

        GlobalEvent.onLogout += OnLogout;
    }

    void Start() {
    }

    private bool screenSmallShown = false;
    /// <summary>
    /// The flag limits this to one call for the life of the manager, and the coroutine defers the
    /// platform call to the end of the current frame.
    /// </summary>
    public void ShowScreenSmall()
    {
        if (screenSmallShown)
        {
            return;
        }

        screenSmallShown = true;

        StartCoroutine(DelayShowScreenSmall());
    }

    private IEnumerator DelayShowScreenSmall()
    {
        yield return new WaitForEndOfFrame();
        Platform.ShowFullScreenSmall();
    }

    private bool m_UIEventEnable = true;

    /// <summary>
    /// Until Init finishes, no network or delayed-event ticks happen.
    /// </summary>
    public void Update() {
       if (m_Inited) {
          NetMgr.Instance().Update();
          delayEventMgr.Update();
       }
    }

    /// <summary>
    /// Exit on the old controller always runs before Enter on the new one; passing the current
    /// controller exits and re-enters it, and passing null leaves no current scene.
    /// </summary>
    public void EnterScene(SceneCtr scene) {
        if (m_CurSceneCtr != null) {
            m_CurSceneCtr.Exit();
        }

        m_CurSceneCtr = scene;

        if (m_CurSceneCtr != null) {
            m_CurSceneCtr.Enter();
        }
    }

    public void EnterScene_Menu() {
        EnterScene(M_MenuSceneCtr);

        // Network callbacks are switched only after Enter has run on the new controller.
        NetMgr.Instance().SetNetMsgCallback_MenuScene();
    }

    public void EnterScene_Play() {
        EnterScene(M_PlaySceneCtr);

        NetMgr.Instance().SetNetMsgCallback_PlayScene();
    }

    public void EnterScene_Loading() {
        EnterScene(M_LoadingSceenCtr);

        NetMgr.Instance().SetNetMsgCallback_LoadingScene();
    }

    /// <summary>
    /// Unlike the other entry points, leaves the network message callbacks as they were.
    /// </summary>
    public void EnterScene_Animation() {
        EnterScene(M_AnimationSceneCtr);
    }

    private bool m_IsCreate = false;
    /// <summary>
    /// Runs once: turns logging off, loads game data, then initializes state, device, network,
    /// resource, deal and achievement managers in that order before the frame-rate cap and asset
    /// update manager; m_Inited is set last, so Update stays idle if any step throws.
    /// </summary>
    public void Init() {
        if(m_Inited) {
            return;
        }

        SGF.Debuger.EnableLog = false;
        SGF.Debuger.EnableSave = false;
        DebuggerUtil.DEBUG_LEVEL = DebuggerUtil.DebugLevel.OFF;
        
        // Marks the app as created so the first focus gain goes to OnResume instead of Create.
        m_IsCreate = true;

        //1---- Init data 
        GameData.Load();
        GameState.Init();
        DeviceUtil.Init();
        NetMgr.Instance().Init();
        ResourceMgr.Instance().Init();
        DealMgr.Instance().Init();
        AchievementMgr.Instance().Init();
        
        CueData.UpdateAll_Str();
        
        //2---Init frameRate
        Application.targetFrameRate = targetFrameRate;

        AssetUpdate.AssetUpdateManager.Instance.Init();
        m_Inited = true;
    }

    /// <summary>
    /// Also called from OnLogout after ReleaseAll, so these four modules are recreated for the next
    /// session.
    /// </summary>
    public void InitModules() {
        ServiceModule<ModuleManager>.Instance.CreateModule(ModuleDef.EventModule);
        ServiceModule<ModuleManager>.Instance.CreateModule(ModuleDef.HamperModule);
        ServiceModule<ModuleManager>.Instance.CreateModule(ModuleDef.ChangeNameModule);
        ServiceModule<ModuleManager>.Instance.CreateModule(ModuleDef.PiggyModule);
    }

    /// <summary>
    /// Drops every cached controller so the tag lookups run again against the objects of a newly
    /// loaded scene.
    /// </summary>
    public void _Reset() {
        m_LoadingSceenCtr = null;
        m_PlaySceneCtr = null;
        m_MenuSceneCtr = null;
        m_AnimationSceneCtr = null;
        m_CurSceneCtr = null;
    }

    //################################
    //  avoid press hardware button
    //################################
    public void PauseGame() {
        // A timeScale of 0 stops FixedUpdate and anything scaled by Time.deltaTime, while Update
        // itself keeps being called.
        Time.timeScale = 0f;
    }

    public void ResumeGame() {
        Time.timeScale = 1f;
    }

    //################################
    //  operation enable
    //################################
    public bool M_UIEventEnable {
        get {
            return m_UIEventEnable;
        }

        set {
            m_UIEventEnable = value;
            // The shield panel is visible while UI events are disabled and hidden while they are
            // enabled.
            Util3D.SetItemVisible(UIMgr2D.Instance().eventShieldPanel, !m_UIEventEnable);
        }
    }

    //############################
    //  Quit
    //###########################
    void OnApplicationQuit() {
        Debug.Log("*******  Quit ************");
        GameData.Instance().Save();

        // Clearing the flag sends the next focus gain through Create rather than OnResume.
        m_IsCreate = false;

        Debug.Log("********* Quit finished **********");
    }

    //############################
    //  focus
    //###########################
    void OnApplicationFocus(bool focus) {
        // Focus gain either marks the app created or resumes it; focus loss saves through OnPause.
        if (focus) {
            if (!m_IsCreate) {
                Create();
            } else {
                OnResume();
            }
        } else {
            OnPause();
        }
    }

    private void OnPause() {

        // Nothing is saved or forwarded unless the app is marked created, and the notification
        // call also needs Init to have completed.
        if (m_IsCreate) {
            GameData.Instance().Save();

            if (m_Inited) {
                Platform.SetNotification();
            }

            if (m_CurSceneCtr != null) {
                m_CurSceneCtr.OnPause();
            }
        }
    }

    private void OnResume() {
        SGF.DebugerExtension.LogWarning(this, " on applicaiton resume ");

        if (m_CurSceneCtr != null) {
            m_CurSceneCtr.OnResume();
        }

        // Resetting to -1 makes NeedHandleResumeConnect report false until other code sets a
        // different state.
        Var.last_resumeState = -1;

    }

    private void Create() {
        SGF.DebugerExtension.LogWarning(this, " on application create ");
        m_IsCreate = true;
    }

    /// <summary>
    /// Any value other than -1 counts as needing resume handling.
    /// </summary>
    public bool NeedHandleResumeConnect() {
        // on init state
        if (Var.last_resumeState == -1) {
            return false;
        } else {
            return true;
        }
    }

    //#################################
    //
    // Operate with GameData
    //
    //#################################
    public PoolData PData{
        get{
            return GameData.Instance().poolData;
        }
    }

    /// <summary>
    /// netdata的引用或者val 取决于它的结构和定义是怎么样子， 要自己定义嵌套的结构的时候一定要初始化， 不然外部用的时候会报错
    /// </summary>

    public NetData NData{
        get{
            return GameData.Instance().netData;
        }
    }

    /// <summary>
    /// Offline play uses the versus mode data with id 1 and refreshes local opponent data before
    /// the play scene is entered and the game started.
    /// </summary>
    public void StartPlay_Offline() {
        PData.isNetVs = false;
        PData.vsModeData = VsModeData.GetVsModeDataById(1);
        PData.UpdateLocalOppoData();
        EnterScene_Play();
        M_PlaySceneCtr.StartGame();
        Flurry.Statis_Mode_Start_OffLine(PData);
    }

    public void StartPlay_Online() {
        PData.isNetVs = true;

        EnterScene_Play();
        M_PlaySceneCtr.StartGame();

        // The start time is taken after StartGame has run.
        PData.vsStartTime = TimeUtil.CurrentTimeMills();

        Flurry.Statis_Mode_Start_OnLine(PData);
    }


    /// <summary>
    /// Rebuilds an interrupted online match: the play scene is entered and resumed, then the resume
    /// sync data is refreshed from the stored game-state sync data, and only after that refresh is
    /// its camp applied to the pool controller and the sync marked successful.
    /// </summary>
    public void ResumeStartPlay()
    {
        PData.isNetVs = true;

        EnterScene_Play();

        M_PlaySceneCtr.ResumeGame();


        PData.vsStartTime = TimeUtil.CurrentTimeMills();

        NData.resume_SyncData.Update(NData.playGameStateData.ccsyncdata, 0);// handlePacket need it

        M_PlaySceneCtr.poolCtr.SetCampOnResume(NData.resume_SyncData.camp);

        M_PlaySceneCtr.poolCtr.SyncSuccess();


    }

    void OnEnable() {
        UIMgr2D.RestPanelAnchors();
    }

    void OnDisable() {
    }

    public bool IsInPlay() {
        return GameState.Instance().M_SceneState == SceneState.PLAY;
    }

    public bool IsInMenu() {
        return GameState.Instance().M_SceneState == SceneState.MENU;
    }

    public void Exit() {
        Application.Quit();
    }

    //######################################
    //  Check Login state
    //######################################
    public void UserLoginInvalid()
    {
        // The tip dialog is shown only when the UI manager and its dialog panel exist; confirming
        // it quits the application through Exit.
        if (UIMgr2D.Instance() && UIMgr2D.Instance().dlgPanelCtr)
        {
            UIMgr2D.Instance().dlgPanelCtr.tipDlgCtr.Show("User information is not correct!");
            UIMgr2D.Instance().dlgPanelCtr.tipDlgCtr.Delegate_OnDone = new TipDlgCtr.TipDlgDelegate(this.Exit);
        }
    }

    /// <summary>
    /// FB precondition is satisfied
    /// </summary>
    public bool CheckFacebookVersion() {
        // Shows the tip dialog when the platform check fails and returns the same result, so
        // callers only need the return value.
        bool t_can = Platform.CanFacebook();
        if (!t_can)
        {
            UIMgr2D.Instance().dlgPanelCtr.tipDlgCtr.Show("Need android system version 2.3 and up!");
        }
        return t_can;
    }

    public bool CheckVideoVersion() {
        if (Platform.IsVersionValid_PlayVideo()) {
            return true;
        } else {
            UIMgr2D.Instance().dlgPanelCtr.tipDlgCtr.Show("Need android system version 2.3 and up!");
            return false;
        }
    }

    /// <summary>
    /// launch video if available, otherwise show the video dialog
    /// </summary>
    public void PlayVideo(bool isVideoAvailable) {
        if (isVideoAvailable) {
            Platform.playVideo();
        } else {
            UIMgr2D.Instance().dlgPanelCtr.ShowVideoDlg(0);
        }
    }

    public bool IsTutorialing()
    {
        return UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.tutorailing;
    }

    /// <summary>
    /// Returns false when token_state equals 3 or the version check fails, otherwise true; being
    /// static, it works before any instance exists.
    /// </summary>
    public static bool IsPreconditionOk() {
        if (Var.token_state == 3)
        {
            return false;
        }

        if (!VersionMgr.CheckVersionVaild()) {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Releases global events, widgets, friends, the timer scheduler object, resources, UI and
    /// modules, switches game data to a guest player with the guest-login prompt allowed again,
    /// rebuilds the modules, then reloads scene 0; this manager survives that load through
    /// DontDestroyOnLoad.
    /// </summary>
    public void OnLogout()
    {
        GlobalEvent.Release();

        ShowingWidgetMgr.Instance.Release();

        FriendMgr.Instance.Release();

        DestroyImmediate(PeldeRia.TimerUtil.TimerScheduler.Instance.gameObject);

        ResourcesCtr.Instance.Release();
        UIMgr2D.Instance().Release();
        GameData.Instance().settingData.GuestLoginDoNotAskAgain = false;
        GameData.Instance().SwitchToGuestPlayer();

        ServiceModule<ModuleManager>.Instance.ReleaseAll();

        InitModules();

        // Subscribes again after the GlobalEvent.Release call above, so the handler is registered
        // for the next session.
        GlobalEvent.onLogout += OnLogout;

        Application.LoadLevel(0);
    }

}
