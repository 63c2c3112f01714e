/*
 * Play-scene controller that forwards touch, cue and shot input to poolCtr, switches between the
 * 2D and 3D cameras, and routes end-of-game results back to the menu scene. viewType holds the
 * current view (view_2d = 1, view_3d = 2), and every change goes through SwitchView, which informs
 * poolCtr first, then toggles the cameras and updates the play panel. The start paths (StartGame,
 * RestartGame, RematchGame, ResumeGame) all call PlayReset, which recomputes the view and sets the
 * play state. ResumeGame leaves poolCtr.StartGame to a later ResumeGameStart call. Game and
 * network state are read from the GameData singleton through PData and NData.
 */
using UnityEngine;
using SGF;
using System;
using SGF.Unity;
using System.Collections.Generic;
using DG.Tweening;
using RenvoRa;

public class PlaySceneCtr : SceneCtr {

	#region views

	public PoolCtr			 poolCtr;

	public Camera camera2D;
	public Camera camera3D;
	
	public BoxAnimationCtr boxAnimationCtr;
	
	public TableCtr tableCtr;
	#endregion
	
	
	public PlayPanelCtr PPanelCtr {
		get {
			return UIMgr2D.Instance().playPanelCtr;
		}
	}
	
	public static int view_2d = 1;
	public static int view_3d = 2;
	
	/// <summary>
	/// Starts as view_2d. Awake does not call SwitchView, so camera activity stays as configured
	/// until a start or reset path runs.
	/// </summary>
	private int viewType = 1;
	
	/// <summary>
	/// Thresholds for GameInterrupt: interruptions shorter than gameInterruptTime count toward
	/// maxGameInterruptTimes, while longer ones trigger at once.
	/// </summary>
	private int maxGameInterruptTimes = 2;
	private int gameInterruptTime = 60;
	
	
	public Camera CurrentCamera{
		get{
			// Any viewType other than view_2d yields camera3D.
			return viewType == view_2d ? camera2D : camera3D;
		}
	}
	
	private CameraSF cameraSF;
	
	public CameraSF CameraSF{
		get{
			// While the cached field is null, each access looks the component up on camera3D again
			// without storing it.
			if (cameraSF == null){
				return camera3D.GetComponent<CameraSF>();
			}
			return cameraSF;
		}
	}
	
	public PoolData PData{
		get{
			return GameData.Instance().poolData;
		}
	}
	
	public NetData NData{
		get{
			return GameData.Instance().netData;
		}
	}
	
	// Use this for initialization
	void Awake () 
	{
		Init();
		SelectTable();
		
		camera2D.aspect = 1.75f; // 调整camera2D 视角，显示底图完整
		camera2D.orthographicSize = 76.5f;
    }
    
	private void Init () {
		poolCtr.Init();
	}
	
	#region play data calc method
	
	public void Strick(float force){
		poolCtr.Shoot(force);
	}
	
	public bool PullCue(float force){
		 return poolCtr.PullCue(force);
	}
	
	public void QuickAjustCue(Vector2 screenPot){
		poolCtr.QuickAjustCueDir(screenPot);
	}
	
	public void AdjustCue (Vector2 delta)
	{
		poolCtr.AdjustCueDir (delta);
	}
	
	public bool FineAdjustCue (Vector2 delta)
	{
		return poolCtr.FineAdjustCueDir (delta);
	}
	
	public bool IsView2D(){
		return viewType == view_2d;
	}
	
	public void OnSwitchView(){
		if (viewType == view_2d) {
			viewType = view_3d;
		} else {
			viewType = view_2d;
		}
		SwitchView();
	}
	
	
	/// <summary>
	/// viewState 1 means 3D and any other value means 2D. This is GetViewState's encoding, not
	/// viewType's (where view_3d is 2).
	/// </summary>
	public void OnSwitchView(int viewState){
		if(viewState == 1)
		{
			viewType = view_3d;
		}
		else
		{
			viewType = view_2d;
		}
		SwitchView();
	}
	
	public void OnSwitchView2D(){
		camera3D.gameObject.SetActiveRecursively(false);
		camera2D.gameObject.SetActiveRecursively(true);
	}
	
	public void OnSwitchView3D(){
		camera3D.gameObject.SetActiveRecursively(true);
		camera2D.gameObject.SetActiveRecursively(false);
		// Each entry into 3D re-aims the camera at poolCtr's current aim angle before smoothing is
		// turned on.
		CameraSF.InitCameraDir(poolCtr.GetAimAngle ());
		CameraSF.smoothPosition = true;
	}
	
	public void SwitchView(){
		poolCtr.ChangeView(); // 有可能动态生成力度标，所以要放在当前视角确认以后
		if (viewType == view_2d){
			OnSwitchView2D();
		}else{
			OnSwitchView3D();
		}
		// The panel is updated last so it reflects the viewType just applied.
		PPanelCtr.UpdateUI_View(viewType);
	}
	
	/// <summary>
	/// only in 3D view
	/// </summary>
	/// <returns></returns>
	public bool IsOnly3dView(){
		
		/* 激烈模式在3d视角下，且不能切换回2d视角 */
		if(PData.isNetVs)
		{
			int rule = PData.vsModeData.m_Rule;
			return VSRule.IsOnlyIn3dView(rule);
		}
		
		return false;
	}
	
	private void ResetSwitchView ()
	{
		// The rule-forced 3D view wins first, then a networked match whose saved viewState is 1;
		// offline games always reset to 2D.
		if (IsOnly3dView()) {
			viewType = view_3d;
		}else if(PData.isNetVs && PData.viewState == 1){
			viewType = view_3d;
		}else{
			viewType = view_2d;
		}

		SwitchView ();
	}

	public void OnBack2Menu(){
		GameMgr.Instance ().EnterScene_Menu();
	}
	
	public void OnPlayDragPanel_TouchDown(Vector2 pot){
		poolCtr.OnPlayDragPanel_TouchDown(pot);
	}
	
	public void OnPlayDragPanel_TouchUp(Vector2 pot){
		poolCtr.OnPlayDragPanel_TouchUp(pot);
	}
	
	public void OnPlayDragPanel_Drag(Vector2 delta){
		poolCtr.OnPlayDragPanel_Drag(delta);
	}
	
	public void OnPlayDragPanel_QuickTap(Vector2 pot){
		poolCtr.OnPlayDragPanel_QuickTap(pot);
	}


	#endregion
	
	public void OnPlayDragPanel_OnFling (float velocityX, float velocityY)
	{
		poolCtr.OnPlayDragPanel_OnFling (velocityX, velocityY);
	}
	
	public void AdjustSpin(float spx, float spy){
		poolCtr.AdjustSpin(spx, spy);
	}
	
	public bool CanResponsePlayUIEvent(){
		return poolCtr.CanResponsePlayUIEvent();
	}
	
	
	public void ShowVsResultEvent(){
		// Only a networked win plays the result animation first, passing ShowVsResult as its
		// completion callback; losses and offline games go straight to ShowVsResult.
		if(PData.isNetVs){
			if (PData.isWin){
				// 播放胜利动画
				UIMgr2D.Instance().playPanelCtr.VsResultOfEvent.Show(PData.isWin, PData.GetGameReasultReasonDsp(), ShowVsResult);
			}else{
				ShowVsResult();
			}
		}else{
			ShowVsResult();
		}
	}
	
	private void ShowVsResult (){
		if (PData.isNetVs) {
			// Networked games leave the play scene for the menu with the base panel suppressed,
			// then push the mode panel: poolType 0 picks the eight-ball 1v1 or tour panel by
			// isTour, and any other poolType picks nine-ball.
			GameMgr.Instance ().M_MenuSceneCtr.M_EnterShowBasePanel = false;
			GameMgr.Instance().M_PlaySceneCtr.OnBack2Menu();
			int type = GameData.Instance().poolData.poolType;
			bool isTour = GameData.Instance().poolData.isTour;
			if(type == 0){
				if (!isTour) {
					GameMgr.Instance ().M_MenuSceneCtr.AddPanel (UIMgr2D.Instance ().menuPanelCtr.eightBall1V1ModesCtr);
				} else {
					GameMgr.Instance()
							.M_MenuSceneCtr
							.AddPanel(UIMgr2D.Instance().menuPanelCtr.eightBallTourModdsCtr);
				}
			}else{//9 ball
				GameMgr.Instance().M_MenuSceneCtr.AddPanel(UIMgr2D.Instance().menuPanelCtr.nineBall1v1ModesCtr);
			}
			
			UIMgr2D.Instance().infPanelCtr.netStateCtr.Show ();
			GameMgr.Instance ().M_MenuSceneCtr.MPanelCtr.OnVsResultGroup1v1CtrShow ();
		} else {
			UIMgr2D.Instance().dlgPanelCtr.OfflineResultDlgCtr.Show ();
		}
		int res = GameData.Instance().runningData.winId;
		// winId 0, which HandleADAndRate also treats as the player winning, plays sound 18; any
		// other id plays sound 5.
		SoundManager.Instance().PlaySound2D(res == 0 ? 18 : 5, 1f);
	}

	public void ShowGameReulst () {
		ShowVsResultEvent ();
	}
	
	public void OnTutorialPlayOver(){
		GameMgr.Instance().M_MenuSceneCtr.M_EnterShowBasePanel = false;
		GameMgr.Instance().M_PlaySceneCtr.OnBack2Menu();
		UIMgr2D.Instance().infPanelCtr.SetNetStateVisible(true);
		
		// Offline players return to offline eight-ball and the tutorial ends; online players are
		// sent into the 1v1 tutorial mode, which is anchored to scroll item 1.
		if(NData.playOnOffline){
			GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.OnPlayeMode_Offline_8Ball();
			UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.EndTutorial();
		}else{
			// 直接点击进1v1 教学，并开始教学
			GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.On8Ball_1v1Mode_Tutorial();
			VsGroupDragCtr vsGroupDragCtr = UIMgr2D.Instance().menuPanelCtr.eightBall1V1ModesCtr.vsGroupDragCtr;
			vsGroupDragCtr.GetScrollItem(1);
			Transform greenViewT = UIMgr2D.Instance().menuPanelCtr.eightBall1V1ModesCtr.vsGroupDragCtr.GetScrollItem(1).transform;
			
			UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.targetNode_NewParent.transform.localPosition = new Vector3(1000, 0, 0);
			UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.StartModeTutorail(greenViewT);
		}
	}
	
	private void PlayReset(){
		ResetSwitchView ();
		// The view is reset before the state becomes PLAY.
		GameState.Instance().M_PlayState = PlayState.PLAY;
	}
	
	public void RematchGame(){
		// Unlike RestartGame, the view and play state are reset before poolCtr prepares the
		// rematch.
		PlayReset();
		poolCtr.Rematch();
		poolCtr.StartGame();
	}
	
	public void RestartGame(){
		// 离线或者教学 会走回这里。
		poolCtr.PrepareRestartGame();
		PlayReset();
		poolCtr.StartGame();
	}
	
	public void StartGame(){
		// 离线或者教学 会走回这里。
		GameData.Instance().runningData.Init();
		poolCtr.PrepareStartGame();
		PlayReset();
		PPanelCtr.Enter();
		poolCtr.StartGame();
	}
	
	public void ResumeGame()
	{
		// Same setup as StartGame without starting play; ResumeGameStart must be called afterwards
		// to begin.
		GameData.Instance().runningData.Init();
		poolCtr.PrepareStartGame();
		PlayReset();
		PPanelCtr.Enter();
	}
	
	public void ResumeGameStart ()
	{
		poolCtr.StartGame ();
	}
	
	public override void OnResume()
	{
		// Networked matches resume inside poolCtr and log a home-back leave; otherwise a reconnect
		// with a null callback happens only if GameMgr asks for it.
		if (GameData.Instance().poolData.isNetVs){
			poolCtr.OnResume();
			Flurry.Statis_Play_Leave(Flurry.LEAVE_REASON_HOME_BACK);
		}else{
			if(GameMgr.Instance().NeedHandleResumeConnect())
			{
				NetMgr.Instance().Connect(null);
			}
		}
	}

    public override void OnPause()
    {
		Flurry.Statis_Play_Leave(Flurry.LEAVE_REASON_HOME_LEAVE); 	
    }
    
    public override void OnDisConnect(){
    	if (GameData.Instance().poolData.isNetVs){
    		/* 对战界面不需要处理disconnnect */
    	}
    }
    
	public void StartPlay()
	{
		StartGame();
		PPanelCtr.Enter();
	}

	#region abstract method override or override

	public override void Enter () {
		// Both cameras are enabled here; which one shows is controlled by the game-object activity
		// that SwitchView sets.
		GameState.Instance().M_SceneState = SceneState.PLAY;
		ClearPanels();
		camera2D.enabled = true;
		camera3D.enabled = true;
	}
	
	public override void Exit () {
		PPanelCtr.Exit();
		poolCtr.ExitPlayScene();
		// Play state becomes EMPTY and both cameras are disabled, mirroring Enter.
		GameState.Instance().M_PlayState = PlayState.EMPTY;
		camera3D.enabled = false;
		camera2D.enabled = false;
		ClearAndHideAllPanel();
	}
	
	public override void ClosePanel(BasePanel panel){
		// The panel may not be in the stack, or the stack may be null; IOnBackHide is called in
		// every case.
		if(panels != null && panels.Contains(panel))
		{
			panels.Remove(panel);
		}
        panel.IOnBackHide();
    }

	#endregion
	

	public override void OnBack () {
		
		// Back is ignored during relogin or while hidePanel is visible.
		if(poolCtr.IsReloginState){
			return;
		}
		
		if (hidePanel != null && hidePanel.M_IsVisible) {	
			return;
		}
		BasePanel panel = RemovePanel ();
		// An empty stack opens the leave dialog unless a tutorial is running or the dialog layer
		// refuses back.
		if (panel == null) {  // there is no panel in stack, show quit dialog.
			if (GameMgr.Instance().IsTutorialing())
			{
				return;
			}
			if (!UIMgr2D.Instance().dlgPanelCtr.CanOnBack ()) {
				return;
			}
			UIMgr2D.Instance().dlgPanelCtr.leaveDlgCtr.OnShow ();
		}
		else 
		{
			// A panel whose IOnBackHide returns false is pushed back, so it stays on top.
			if (!panel.IOnBackHide()) {
				AddPanel (panel);
			}
		}
		
	}
	
	public bool GameInterrupt (int time)
	{
		bool tTipTimes = false;
		// Example: with the counter at 0, time 30 raises it to 1 (1 >= 2 is false); the next short
		// interruption raises it to 2 and returns true. A time of 60 or more returns true without
		// counting.
		if (time < gameInterruptTime) {
			tTipTimes = ++GameData.Instance().settingData.gameInterruptTimes >= maxGameInterruptTimes;
		} else {
			tTipTimes = true;
		}
		bool tTourSateTrue = PData.tourState == PoolData.TOURSTATE_RUNNING;
		// The full-screen call and counter reset are skipped during a running tour or offline
		// play, so in those cases the counter keeps growing.
		if ((tTipTimes && !tTourSateTrue) && !NData.playOnOffline) {
			GameData.Instance ().settingData.gameInterruptTimes = 0;
			Platform.ShowFullScreenSmall();
		}
		return tTipTimes;
	}
	
	public void GameInterrupt ()
	{
		// Counts an interruption without checking the threshold or showing anything.
		++GameData.Instance ().settingData.gameInterruptTimes;
	}
	
	public void HandleADAndRate ()
	{
		SettingData sData = GameData.Instance ().settingData;
		int winId = GameData.Instance().runningData.winId;
		bool isPlayerWinner = winId == 0;
		// The first online win shows the rate dialog after 0.5 and saves the flag. Every other
		// case calls GameInterrupt(60), and because 60 is not below gameInterruptTime, that call
		// always reports true.
		if (!sData.isRateTipped && !NData.playOnOffline && isPlayerWinner) {
			UIMgr2D.Instance().dlgPanelCtr.RateDlgCtr.ShowIn (0.5f, null);
			sData.isRateTipped = true;
			GameData.Instance().Save();
		} else {
			GameInterrupt(60);
		}
	}
	
	/// <summary>
	/// Maps the player's table_id to its TableData icon id for tableCtr; Awake calls this after
	/// poolCtr.Init.
	/// </summary>
	public void SelectTable(){
	    int playerTableID = GameData.Instance().playerData.table_id;
	    int iconID = TableData.GetTableDataById(playerTableID).m_IconId;
	    tableCtr.SelectTable(iconID);
	}
	
	/// <summary>
	/// Returns 0 for 2D and 1 for 3D, the same encoding as OnSwitchView(int) and PData.viewState.
	/// </summary>
	public int GetViewState(){
		if(IsView2D()){
			return 0;
		}
		return 1; 
	}
	
}
