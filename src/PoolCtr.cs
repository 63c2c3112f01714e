/*
 * Runs a billiards match in a Unity scene. It builds ball, shadow and light views for the chosen
 * pool type, binds them to a PoolTable simulation governed by a PoolRule, and drives a state
 * machine whose enter and execute hooks (waiting for a shot, running physics, replaying, waiting
 * for the server, relogin, game end) call back into this class. Drag-panel and cue input aims,
 * pulls and shoots the cue; in networked matches each step is also sent through NetMgr, and the
 * opponent's steps arrive as responses that are smoothed onto the cue and cue ball. Setup must run
 * Prepare, then _Reset and Openning, before StartGame enters the waiting state. Per-frame work
 * runs only while the global play state is PLAY.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.zenradex.proto;

using DG.Tweening;
using MStateMachine;
using SGF;

/// <summary>
/// Implements RuleListener and hands itself to the active rule in Prepare, so events raised by the
/// rule arrive as calls on this object. Player 0 is the local player throughout: IsSelfTurn, tips,
/// vibration and score columns all key on currentPlayer 0.
/// </summary>
public class PoolCtr : MonoBehaviour, RuleListener
{
	public PlaySceneCtr playSceneCtr;
	public Transform ballsNode;
	public Transform tableNode;
	public CueCtr cueCtr;
	public Transform cueCamera_FollowTarget;
	public AimBallCtr aimBallCtr;
	public Transform cameraFollowTarget;
	public GameObject ballMoveBox;
	public GameObject breakOffArea;
	public PocketPickCtr pocketPickCtr;
	/// <summary>
	/// Scaled by PoolRule.BALL_S in InitBalls before it is applied, so the value is in ball-scale
	/// units; with a BALL_S of 2 the node would sit at (0, 6.1, 0).
	/// </summary>
	public Vector3 ballsNodeInitPos = new Vector3(0, 3.05f, 0);
	
	/// <summary>
	/// One shared instance per state type. The Is...State properties compare CurState against these
	/// exact objects by reference, so ChangeState must be given these instances for those checks to
	/// work.
	/// </summary>
	public static WaitNewRoundStartState g_WaitNewRoundStartState = new WaitNewRoundStartState();
	public static Round_WaittingState g_Round_WaittingState = new Round_WaittingState();
	public static Round_RunningState g_Round_RunningState = new Round_RunningState();
	public static Game_EndState g_Game_EndState = new Game_EndState();
	public static WaitExchangeTurnState g_WaitExchangeTurnState = new WaitExchangeTurnState();
	public static WaitExchangeTurnOKState g_WaitExchangeTurnOKState = new WaitExchangeTurnOKState();
	public static ShootReplayingState g_ShootReplayingState = new ShootReplayingState();
	public static ReLoginState g_ReLoginState = new ReLoginState();
	public static EmptyState g_EmptyState = new EmptyState();
	public static Game_PreEndState g_Game_PreEndState = new Game_PreEndState();
	
	/// <summary>
	/// Player whose waiting round started last. _Reset sets it to -1 so the first waiting round
	/// always counts as a new turn in ShowTipTurn and ShowRoundStartTip; Round_WaittingState_Enter
	/// updates it only at its end, after those tips have compared against the old value.
	/// </summary>
	private int m_LastPlayId = -1;

	/// <summary>
	/// Parallel arrays indexed by ball id and sized by the rule's ball count; index 0 is the cue
	/// ball, which CueBallCtr and the camera code rely on.
	/// </summary>
	private BallCtr[] m_BallCtr;
	private GameObject[] m_BallShadow;
	private GameObject[] m_BallLight;
	
	private PoolRule m_PoolRule; 
	private PotEffectMgr potEffectMgr;
	private PoolTable m_PoolTable;
	private PvpEventMgr m_PvpEventMgr;
	
	private PoolAIBase m_PoolAI;

	/// <summary>
	/// playSceneAnimationing is true for the whole intro animation and blocks cue changes and help
	/// tips. playSceneAnimationed is a one-shot flag that IsPlaySceneAnimationOver consumes at the
	/// first turn event to end the animation.
	/// </summary>
	bool playSceneAnimationing = false;
	bool playSceneAnimationed = false;
	private bool m_Inited = false;
	/// <summary>
	/// Player who breaks the next rack. Openning copies it into the round state's currentPlayer,
	/// and Rematch flips it between 0 and 1.
	/// </summary>
	private int m_LastBreakingPlayId;
	/// <summary>
	/// ShowFreeBall hides the cue in the break-off area only when this is already true, so the
	/// first break-off placement after _Reset keeps the cue visible and later ones hide it.
	/// </summary>
	private bool isNeedHideCue = false;
	private float aimAngle;
	private float m_ShootStrength;
	private bool selectPocketOnce = false;
	private PoolObject aimBall;
	private PoolBlocker aimLine;
	private PoolBlocker targetBallMoveLine;
	private PoolBlocker cueBallMoveLine;
	private int aimTargetBallId;
	/// <summary>
	/// Camera focus point during a running shot, recomputed each frame by
	/// ComputeGroupedVirtualTargetPot from the moving balls.
	/// </summary>
	private Vector3 virtualTargetPot;
	private bool show_aim_out_line = true;
	
	/// <summary>
	/// Factor from simulator units to scene units; the gizmo drawing uses it to turn a hole width
	/// into a sphere radius.
	/// </summary>
	public static float REAL_SIMULATOR_SCALE
	{
		get 
		{
			return 0.1f;
		}
	}
	
	public PotEffectMgr PotEffectMgr {
		get {
			return potEffectMgr;
		}
	}
	
	public PoolRule M_PoolRule {
		get {
			return m_PoolRule;
		}
	}
	
	public PoolTable M_PoolTable {
		get {
			return m_PoolTable;
		}
	}
	
	/// <summary>
	/// Valid only after InitBalls has filled m_BallCtr; the cue ball is always id 0.
	/// </summary>
	public BallCtr CueBallCtr {
		get {
			return m_BallCtr [0];
		}
	}
	
	public CameraSF CSf {
		get {
			return playSceneCtr.CameraSF;
		}
	}
	
	public PvpEventMgr M_PvpEventMgr {
		get {
			return m_PvpEventMgr;
		}
	}

	/// <summary>
	/// Creates the ball views without the rest of the setup. It relies on m_PoolRule already being
	/// set, because InitBalls reads the ball count from it.
	/// </summary>
	public void SetWatchState()
	{
		InitBalls();
	}
	
	/// <summary>
	/// Runs the whole setup and then fires a fixed break shot straight into the running state. Cue
	/// changes are locked while this happens. playSceneAnimationing stays true until
	/// EndPlayAnimation, so _Reset does not unlock cue changes during the intro.
	/// </summary>
	public void StartPlayAnimation()
	{
        UnityEngine.Debug.LogError("start player animation");
		playSceneAnimationing = true;
		playSceneAnimationed = true;
		cueCtr.IsCanChangeCue = false;
		PrepareStartGame();
		StartGame();
		PlayAnimationShoot();
		
		GameState.Instance().M_PlayState = PlayState.PLAY;
		ChangeState(g_Round_RunningState);
		cueCtr.IsCanChangeCue = true;
	}
	
	/// <summary>
	/// Sets the play state to EMPTY, so Update and LateUpdate return at once. It then leaves the
	/// state machine with a null state.
	/// </summary>
	public void EndPlayAnimation()
	{
		GameState.Instance().M_PlayState = PlayState.EMPTY;
		ChangeState(null);
		playSceneAnimationing = false;
	}
	
	public void StartGame()
	{
		Start_StateMachine();
	}
	
	/// <summary>
	/// Order matters: Prepare picks the rule and builds views and the table, _Reset re-racks and
	/// clears per-game data, and Openning sets the breaker and reinitialises the state machine.
	/// StartGame then enters the waiting state.
	/// </summary>
	public void PrepareStartGame()
	{
		Prepare();
		_Reset();
		Openning();
	}
	
	/// <summary>
	/// Views and the rule are rebuilt only when the pool type differs from the last prepared one.
	/// Every call rebinds the listener, resets the table and rebinds the views.
	/// </summary>
	public void Prepare()
	{
		Init();
		PoolData pData = GameData.Instance().poolData;
		// Snooker (2) has no AI, so m_PoolAI is cleared. An unlisted type keeps the previous
		// rule.
		if (pData.lastPoolType != pData.poolType) {
			switch (pData.poolType) {
			case PoolType.EIGHTBALL:
				m_PoolRule = new EightBallVsRule();
				m_PoolAI = new PoolAI8Ball(this);
				break;
				
			case PoolType.NINEBALL:
				m_PoolRule = new NineBallVsRule();
				m_PoolAI = new PoolAI9Ball(this);
				break;
				
			case PoolType.SNOOKER:
				m_PoolRule = new SnookerVsRule();
				m_PoolAI = null;
				break;
				
			case PoolType.TUTORIAL:
				m_PoolRule = new TutorialRule();
				m_PoolAI = new PoolAI8Ball(this);
				break;
			}
				
			// Old views are destroyed and new ones built after the rule is chosen, because
			// InitBalls sizes its arrays from the new rule's ball count.
			DestoryBalls();
			InitBalls();
			pData.lastPoolType = pData.poolType;
		}
		m_LastBreakingPlayId = 1;
		// In a network match the rack comes from the server (SetCCBalls with pData.balls), and the
		// first-mover flag picks the breaker: isFirst gives 0 (self) and otherwise 1. Offline the
		// local player always breaks.
		if (pData.isNetVs) {
			if (m_PoolRule is VSRule) {
				((VSRule)m_PoolRule).isBallPosFromNet = true;
				((VSRule)m_PoolRule).SetCCBalls(pData.balls);
			}
			m_LastBreakingPlayId = (pData.isFirst ? 0 : 1);
		} else {
			if (m_PoolRule is VSRule) {
				((VSRule)m_PoolRule).isBallPosFromNet = false;
			}
			
			m_LastBreakingPlayId = 0;
		}
		
		// The listener and the table's rule are set before the table reset, and the views are
		// bound last, once the table holds its reset balls.
		m_PoolRule.SetListener(this);
		m_PoolTable.setRule(m_PoolRule);
		ResetPoolTable();
		RelateBallObjectWithBall();
	}
	
	/// <summary>
	/// Restart path: it keeps the rule, the ball views and the breaker, and only re-racks and
	/// clears per-game state.
	/// </summary>
	public void PrepareRestartGame()
	{	
		_Reset();
		Openning();
	}
	
	/// <summary>
	/// Sets the static blocker and hole layout and then resets the table. The network branch passes
	/// the local flag, which is false, so network and offline play get the same layout; only the
	/// tutorial passes true.
	/// </summary>
	private void ResetPoolTable()
	{
		Debug.Log(" ...reset pool table....");
		bool change = false;
		if(PData.isNetVs)
		{
			Debug.Log(" change....");
			PoolRule.SetBlockerAndHolePosition(change);
		}
		else if(IsTutorial)
		{
			PoolRule.SetBlockerAndHolePosition(true);
		}
		else
		{
			PoolRule.SetBlockerAndHolePosition(false);
		}
		
		m_PoolTable.reset();
	}
	
	/// <summary>
	/// Destroys every view and nulls its slot. An empty or null ball array ends the method at once,
	/// and each later array is checked the same way before it is cleared.
	/// </summary>
	private void DestoryBalls()
	{
		if (m_BallCtr == null || m_BallCtr.Length < 1) {
			return;
		}
		for (int i = 0; i < m_BallCtr.Length; i++) {
			GameObject.Destroy(m_BallCtr [i].gameObject);
			m_BallCtr [i] = null;
		}
		
		if (m_BallShadow == null || m_BallShadow.Length < 1) {
			return;
		}
		
		for (int j = 0; j < m_BallShadow.Length; j++) {
			GameObject.Destroy(m_BallShadow [j].gameObject);
			m_BallShadow [j] = null;
		}
		
		if (m_BallLight == null || m_BallLight.Length < 1) {
			return;
		}
		
		for (int k = 0; k < m_BallLight.Length; k++) {
			GameObject.Destroy(m_BallLight [k].gameObject);
			m_BallLight [k] = null;
		}
	}
	
	/// <summary>
	/// One-time setup guarded by m_Inited: the table, the aim ghost ball and its three guide lines,
	/// the state machine and the PvP event manager. The aim objects are handed to aimBallCtr, which
	/// draws what UpdateAimTarget later writes into them.
	/// </summary>
	public void Init()
	{
		if (!m_Inited) {
			m_PoolTable = new PoolTable();
			aimBall = new PoolObject();
			aimLine = new PoolBlocker();
			targetBallMoveLine = new PoolBlocker();
			cueBallMoveLine = new PoolBlocker();
			aimBallCtr.transform.localScale = Vector3.one * PoolRule.BALL_S;
			aimBallCtr.SetAimBall(aimBall, aimLine, targetBallMoveLine,cueBallMoveLine);
			Init_StateMachine();
			m_PvpEventMgr = new PvpEventMgr(this);
			
			if (potEffectMgr == null) {
				potEffectMgr = new PotEffectMgr();
			}
		}
		m_Inited = true;
	}
	
	/// <summary>
	/// Builds three sets of views under ballsNode, one per ball id. Each ball view gets its index
	/// as its id, shadows are attached to their ball and scaled, and lights start inactive and
	/// appear only through ShowBallLight.
	/// </summary>
	private void InitBalls()
	{
		ballsNode.transform.localPosition = ballsNodeInitPos * PoolRule.BALL_S;
		int ballCount = m_PoolRule.getBallCount();
		m_BallCtr = new BallCtr[ballCount];
		GameObject ballObj;
		GameObject prefab = ResourceMgr.Instance().M_ObjResourceMgr.m_Ball_Prefab;
		for (int i = 0; i < ballCount; i++) {
			ballObj = GameObject.Instantiate(prefab) as GameObject;
			ballObj.transform.parent = ballsNode.transform;
			m_BallCtr [i] = ballObj.GetComponent<BallCtr>();
			m_BallCtr [i].Init(i);
		}
		
		m_BallShadow = new GameObject[ballCount];
		GameObject shadowPrefab = ResourceMgr.Instance().M_ObjResourceMgr.m_BallShadow_Prefab;
		for (int j = 0; j < ballCount; j++) {
			m_BallShadow [j] = GameObject.Instantiate(shadowPrefab) as GameObject;
			m_BallShadow [j].transform.parent = ballsNode.transform;
			m_BallCtr [j].SetShadow(m_BallShadow [j]);
			m_BallShadow [j].transform.localScale = Vector3.one * PoolRule.BALL_S;
		}
		
		m_BallLight = new GameObject[ballCount];
		GameObject prefabLight = ResourceMgr.Instance().M_ObjResourceMgr.m_BallLight_Prefab;
		for (int k = 0; k < ballCount; k++) {
			m_BallLight [k] = GameObject.Instantiate(prefabLight) as GameObject;
			m_BallLight [k].transform.parent = ballsNode.transform;
			m_BallLight [k].SetActiveRecursively(false);
			m_BallLight [k].transform.localScale = Vector3.one * PoolRule.BALL_S;
		}
	}
	
	/// <summary>
	/// Pairs view i with table ball i, so both arrays must share length and id order.
	/// </summary>
	private void RelateBallObjectWithBall()
	{
		for (int i = 0; i < m_BallCtr.Length; i++) {
			m_BallCtr [i].SetPoolBall(m_PoolTable.balls [i]);
		}
	}
	
	/// <summary>
	/// Per-game reset. It unpauses the simulator, re-racks the table, snaps ball views, resets the
	/// cue and UI, and reinitialises pool and net data. It also re-reads the opponent's cue and
	/// levels into the AI, when the pool type has one.
	/// </summary>
	private void _Reset()
	{
		// Unpausing lets SimulatorPyhsic tick again after a relogin pause.
		m_IsPauseSimulator = false;
		m_LastPlayId = -1;
		ResetPoolTable();
		for (int i = 0; i < m_BallCtr.Length; i++) {
			m_BallCtr[i].Reset();
			m_BallCtr[i].UpdatePotAndRotation();
		}
		// The cue-ball move box follows the cue ball's bottom point, so a touch raycast in
		// CheckSelectedCueBall can find it.
		ballMoveBox.transform.position = m_BallCtr [0].BottomPotWorld;
		ResetCue();
		ShowCue();
		isNeedHideCue = false;
		
		Debug.LogError("PoolCtr _Reset");
		
		if (UIMgr2D.Instance() != null) {
			Debug.LogError("UIMgr2D.Instance Not null");
			UIMgr2D.Instance().Reset_PlayUI();
		}
		
		PData.Init();
		
		if (PData.isTour) {
			PData.UpdateOppoData_Tour();
		}
		
		NData.Init();
		
		// Copies the mode's rule setting into the round state; the cast assumes the table's round
		// state is a VSRule.GameRoundState.
		if (PData.vsModeData != null) {
			VSRule.GameRoundState roueState = (VSRule.GameRoundState)m_PoolTable.getRoundState();
			roueState.rule = PData.vsModeData.m_Rule;
		}
		
		ResetSmoothData();
		m_PvpEventMgr.Reset();
		pocketPickCtr._Reset();
		// The AI level is built from the network flag, the player's level, the opponent cue's
		// strength (computed with strength 1 and level 0) and the configured AI level.
		if (m_PoolAI != null) {
			m_PoolAI.Reset();
			int cueId_opponent = PData.opponentData.cue_id;
			m_PoolAI.SetAILv(PData.isNetVs, PData.selfData.lv,PData.GetCueStrength(cueId_opponent,1,0),PData.GetAILv());
		}
		
		needShowTargetPocketTip = false;
		ShowFlash_PickPocket(false);
		// During the intro animation cue changes stay locked; StartPlayAnimation unlocks them
		// itself at the end.
		if (!playSceneAnimationing) {
			cueCtr.IsCanChangeCue = true;
		}
		aimAngle = 0;
	}
	
	/// <summary>
	/// Alternates the breaker between games (0 becomes 1, 1 becomes 0) and keeps the rule and
	/// views.
	/// </summary>
	public void Rematch()
	{
		m_LastBreakingPlayId = 1 - m_LastBreakingPlayId;
		_Reset();
		Openning();
	}
	
	/// <summary>
	/// Chooses how to continue from the server snapshot, where state 0 means the game is still
	/// being played. For tournaments the server's tour_turn is 1-based and clamped into 0..2
	/// (tour_turn 3 gives 2) before it is compared with the local turn. A game still in play at the
	/// same turn resumes; one at a different turn leaves play so the menu can resume the next
	/// round; anything else takes the game-over path. The relogin data objects are cleared at the
	/// end, but not on the leave path, which returns first.
	/// </summary>
	public void OnReloginSuccess()
	{
		PlayGameStartReloginState pdata = PData.playGameStartReloginState;
		PlayGameStateData ndata = NData.playGameStateData;
		bool isPlaying = (ndata.state == 0);
		
		Debug.LogError(" isPlaying=" + isPlaying + " needReplay=" + pdata.needReplay + " turn=" + ndata.tour_turn);
		PData.viewState = ndata.ccsyncdata.ViewState;
		if (ndata.isTour) {
			bool isPvpOk = ndata.IsPvpOk();
			int tourTurn = PData.tourTurn;
			int pgsTourTurn = Mathf.Clamp(ndata.tour_turn - 1, 0, 2);
			bool issameturn = (tourTurn == pgsTourTurn);
			Debug.LogError("99999999 pvping=" + isPvpOk + " issameturn=" + issameturn + " isplaying=" + isPlaying);
			if(isPlaying)
			{
				if (isPvpOk) {
					if (issameturn) {
						HandleReloginSuccess_Playing(); 
					} else {
						Debug.LogError("99999999 next round");
						ExitPlay();
						GameMgr.Instance().M_MenuSceneCtr.CheckAndHandleResumeGame();
						return;
					}
				} else {
					HandleReloginSuccess_GameOver();
				}
			}
			else{
				HandleReloginSuccess_GameOver();
			}
			
		} else {
			if (isPlaying) {
				HandleReloginSuccess_Playing(); 
			} else {
				HandleReloginSuccess_GameOver();
			}
		}
		
		NData.playGameStateData.Init();
		PData.playGameStartReloginState.Init();
	}
	
	/// <summary>
	/// With valid server win data the outcome comes from it (winReason 1 for a win, 3 for a loss).
	/// Otherwise the game ends at once and the outcome is read from the sync snapshot.
	/// </summary>
	private void HandleReloginSuccess_GameOver()
	{
		if (IsWinDataOk()) {
			PData.winReason = (NData.winData.isWin ? 1 : 3);
			HandleNetResponse_Win();
			DebugerExtension.Log(this, " sync success: game over, win result is ok");
		} else {
			ChangeState(g_Game_EndState);
			PData.loseConnectInTour = true;
			if (PData.isTour) {
				HandleReloginSuccess_GameOver_Tour();
			} else {
				HandleReloginSuccess_GameOver_1v1();
			}
		}
	}
	
	/// <summary>
	/// Moves to the empty state first so no game logic runs while the leave dialog logic exits
	/// play.
	/// </summary>
	private void ExitPlay()
	{
		ChangeState(g_EmptyState);
		UIMgr2D.Instance().dlgPanelCtr.leaveDlgCtr.Leave();
	}
	
	/// <summary>
	/// Sync game-state codes: 2 is a win for the local player, 3 a loss, and 0 or 1 leave play
	/// without a result. Turn 3 is treated as the champion round, and winReason uses the same 1 or
	/// 3 mapping as the win-data path.
	/// </summary>
	private void HandleReloginSuccess_GameOver_Tour()
	{
		PlayGameStateData pgsdata = NData.playGameStateData;
		Debug.LogError(" pgsdata is null:" + (pgsdata == null) + " ccsyncDataisnulll:" + (pgsdata.ccsyncdata == null));
		int gameState = pgsdata.ccsyncdata.GameState;
		int  turn = pgsdata.tour_turn;
		bool isTourChampion = (turn == 3);
		bool isSelfWin = (gameState == 2);
		PData.winReason = (isSelfWin ? 1 : 3);
		NData.winData.isLevelUp = false;
		switch (gameState) {
		case 2:
			OnNetResponse_Win(true, isTourChampion);
			break;

		case 3:
			OnNetResponse_Win(false, isTourChampion);
			break;

		case 1:
			ExitPlay();
			break;

		case 0:
			ExitPlay();
			break;
		}
	}
	
	/// <summary>
	/// One-on-one games reuse the tournament handler unchanged.
	/// </summary>
	private void HandleReloginSuccess_GameOver_1v1()
	{
		HandleReloginSuccess_GameOver_Tour();
	}
	
	/// <summary>
	/// When a shot was in flight at the moment of resume, it is replayed from the recorded shot.
	/// Otherwise the snapshot is copied into the resume sync data and applied through SyncSuccess.
	/// </summary>
	private void HandleReloginSuccess_Playing()
	{
		PlayGameStartReloginState pdata = PData.playGameStartReloginState;
		if (pdata.needReplay) {
			OnReplayShoot();
		} else {
			PlayGameStateData ndata = NData.playGameStateData;
			NData.resume_SyncData.Update(ndata.ccsyncdata, 0L);
			SyncSuccess();
		}
	}
	
	/// <summary>
	/// Starts a resync on app resume, only in network matches. It is skipped when the game has
	/// ended, a relogin is already running, or the connect-failed dialog is open. needReplay
	/// records whether a shot was running or replaying. The simulator is paused and the top UI
	/// marked invalid until SyncSuccess makes it valid again.
	/// </summary>
	public void OnResume()
	{
		if (IsNet) {
            UnityEngine.Debug.Log(" **** poolctr onresume **** ");
			if (IsGameEndState) {
                UnityEngine.Debug.LogError(" *** poolctr onresume game is over ***");
				return;
			}
			
			if (IsReloginState) {
                UnityEngine.Debug.Log(" **** poolctr onresume isrelogin state**** ");
				return;
			}
			
			if (IsShowingConnectFailed()) {
				return;
			}
			
			bool needReplay = (IsRunningState || IsReplayingState);
			PlayGameStartReloginState pdata = PData.playGameStartReloginState;
			pdata.needReplay = needReplay;
			pdata.resumeOver = false;
			pdata.lastStartResumeTime = TimeUtil.CurrentTimeMills();
			pdata.isvalid = true;
			ChangeState(g_ReLoginState);
			g_ReLoginState.Callback_LoginSuccess = OnReloginSuccess;
			g_ReLoginState.isInBack = false;
			m_IsPauseSimulator = true;
			UIMgr2D.Instance().playPanelCtr.Set_TopUI_Invalid();
		}
	}
	
	/// <summary>
	/// Wires the dialog's retry and cancel buttons on every call, whether or not the dialog is
	/// showing, and then reports whether it is visible.
	/// </summary>
	private bool IsShowingConnectFailed()
	{
		ConnectFailedDlgCtr dlg = UIMgr2D.Instance().dlgPanelCtr.connectFailedDlgCtr;
		dlg.Delegate_OnTry = OnTryRelogin;
		dlg.Delegate_OnCancle = OnCancleRelogin;
		return UIMgr2D.Instance().dlgPanelCtr.connectFailedDlgCtr.M_IsVisible;
	}
	
	/// <summary>
	/// Same resync as OnResume, triggered by a reconnect instead of an app resume.
	/// </summary>
	public void OnReConnect()
	{
		if (IsNet) {
            UnityEngine.Debug.Log(" **** poolctr onReconnect **** ");
			if (IsGameEndState) {
                UnityEngine.Debug.LogError(" *** poolctr onReconnect game is over ***");
				return;
			}
			
			if (IsReloginState) {
                UnityEngine.Debug.Log(" **** poolctr onresume isrelogin state**** ");
				return;
			}
			
			if (IsShowingConnectFailed()) {
				return;
			}
			
			bool needReplay = (IsRunningState || IsReplayingState);
			PlayGameStartReloginState pdata = PData.playGameStartReloginState;
			pdata.needReplay = needReplay;
			pdata.resumeOver = false;
			pdata.lastStartResumeTime = TimeUtil.CurrentTimeMills();
			pdata.isvalid = true;
			ChangeState(g_ReLoginState);
			g_ReLoginState.Callback_LoginSuccess = OnReloginSuccess;
			g_ReLoginState.isInBack = false;
			m_IsPauseSimulator = true;
			UIMgr2D.Instance().playPanelCtr.Set_TopUI_Invalid();
		}
	}
	
	/// <summary>
	/// Retry from the connect-failed dialog. It re-enters relogin unless the game has already
	/// ended.
	/// </summary>
	public void OnTryRelogin()
	{
		if (IsGameEndState) {
			return;
		}
		
		ChangeState(g_ReLoginState);
		g_ReLoginState.Callback_LoginSuccess = OnReloginSuccess;
		g_ReLoginState.isInBack = false;
	}
	
	/// <summary>
	/// Gives up on reconnecting: it ends the game, returns to the menu's base panel and reports the
	/// leave to analytics with the online-failure reason.
	/// </summary>
	public void OnCancleRelogin()
	{
		ChangeState(g_Game_EndState);
		GameMgr.Instance().M_MenuSceneCtr.M_EnterShowBasePanel = true;
		GameMgr.Instance().M_PlaySceneCtr.OnBack2Menu();
		Flurry.Statis_Play_Leave (Flurry.LEAVE_REASON_ONLINE_FAILED);
	}
	
	public PoolData PData {
		get {
			return GameData.Instance().poolData;
		}
	}
	
	public NetData NData {
		get {
			return GameData.Instance().netData;
		}
	}
	
	/// <summary>
	/// Restores each table ball, and the combo count, from the recorded pre-shot snapshot so the
	/// recorded shot can be replayed from the same layout. Recorded ball i must match table ball i.
	/// Views are shown only for balls the snapshot marks available.
	/// </summary>
	private void SetToRecordShootState()
	{
		RecordShootData shootData = PData.recordShootData;
		for (int i = 0; i < m_PoolTable.balls.Length; i++) {
			m_PoolTable.balls[i].Reset();
			m_PoolTable.balls[i].Update(shootData.poolBalls [i]);
			m_PoolTable.balls[i].SetVisible(shootData.poolBalls [i].isAvailable);
			if (m_PoolTable.balls[i].IsVisible()) {
				m_BallCtr [i].Show();
			}
		}
		m_PoolTable.getRoundState().combo = shootData.comb;
	}
	
	/// <summary>
	/// Replays the recorded shot locally. It resends it to the server only when the original send
	/// was not confirmed and the shot is under 25 seconds old; a shot taken 30000 ms ago gives
	/// dtime 30 and is not resent. On the opponent's turn only an AI opponent's shot is resent,
	/// since this client drives the AI.
	/// </summary>
	private void ReplayShoot()
	{
		RecordShootData shootData = PData.recordShootData;
		HideCue();
		m_PoolTable.click(shootData.strength, shootData.spx, shootData.spy, shootData.aimAngle);
		long curTime = TimeUtil.CurrentTimeMills();
		long shootTime = shootData.shootTime;
		float dtime = (curTime - shootTime) / 1000.0F;
		
		bool isValidForReplay = (dtime < 25);
		
		if (IsSelfTurn) {
			if (!PData.selfShootData.IsSendSuccess() && isValidForReplay) {
				int id = PData.selfShootData.shootId;
				
				NetMgr.Instance().Shoot(m_PoolTable.roundstate.state, shootData.spx, shootData.spy, shootData.strength, shootData.aimAngle, m_PoolTable.balls, id);
				Debug.Log(" **** replay shoot ****");
			}
		} else {
			if (PData.isOpponentAI && !PData.oppoShootData.IsSendSuccess() && isValidForReplay) {
				int id = PData.oppoShootData.shootId;
				
				NetMgr.Instance().Shoot(m_PoolTable.roundstate.state, shootData.spx, shootData.spy, shootData.strength, shootData.aimAngle, m_PoolTable.balls, id);
				Debug.Log(" **** replay shoot  AI ****");
			}
		}
	}
	
	public void OnReplayShoot()
	{
        UnityEngine.Debug.Log("---- on replay shoot ----- ");
		ChangeState(g_ShootReplayingState);
	}
	
	/// <summary>
	/// In a network match it also tells the server it is leaving and reports the leave; the return
	/// to the menu happens in both cases.
	/// </summary>
	public void OnCancleSyncData()
	{
		if (GameData.Instance().poolData.isNetVs) {
			NetMgr.Instance().Leave(1);
			Flurry.Statis_Play_Leave (Flurry.LEAVE_REASON_ONLINE_FAILED);
		}
		GameMgr.Instance().M_MenuSceneCtr.M_EnterShowBasePanel = true;
		GameMgr.Instance().M_PlaySceneCtr.OnBack2Menu();
	}
	
	/// <summary>
	/// Applies a resume snapshot. It returns when the snapshot is not valid, and otherwise sets
	/// turn, free ball (any foul count above 0), group, ball layout and a zero combo, then marks
	/// the snapshot consumed. Target pockets come from the server and are flagged valid; the
	/// opponent's pocket is taken only for a human opponent, since an AI's pocket is kept locally.
	/// After the waiting state is entered, the round time is set to the fixed network value and any
	/// own shot the server reports as still in progress is resumed.
	/// </summary>
	public void SyncSuccess()
	{
        UnityEngine.Debug.LogError(" sync success....");
		GameData.Instance().netData.ClearNotSyncData();
		SyncData ndata = GameData.Instance().netData.resume_SyncData;
		if (!ndata.isValid) {
			return;
		}

		CheckAndSyncShootId(ndata);
		VSRule.GameRoundState gameState = (VSRule.GameRoundState)m_PoolTable.getRoundState();
		gameState.currentPlayer = ndata.turn;
		gameState.isFreeBall = ndata.foul > 0;
		SetCamp(ndata.camp);
		SetPoolBalls(ndata.ccballs);
		Debug.LogError("******  turn=" + ndata.turn + " camp=" + ndata.camp + " rondLeftTime=" + ndata.roundLeftTime + " alltime=" + Var.FINAL_ROUNDTIME);
		gameState.combo = 0;
		ndata.isValid = false;
		ndata.ComputeRoundLeftTime();
		PData.selfTargetPocketId = ndata.slefTargetPocketId;
		PData.selfTargetPocketIdValid = true;
		if (!PData.isOpponentAI) {
			PData.oppoTargetPocketId = ndata.oppoTargetPocketId;
			
		}
		PData.oppoTargetPocketIdValid = true;
		ChangeState(g_Round_WaittingState);
		GameData.Instance().runningData.roundTime = Var.ROUNDTIME;
		UIMgr2D.Instance().playPanelCtr.Set_TopUI_Valid();
		UpdateBallSlot();
		UIMgr2D.Instance().playPanelCtr.UpateUI_OppoNetStateCtr(ndata.oppo_net_state, ndata.oppo_offline_time);
		
		
		DebugerExtension.LogWarning(this, " **** SyncSuccess turn=" + gameState.currentPlayer+" roundlefttime="+GameData.Instance().runningData.roundTime);
		CheckResumeSelfShoot();
	}
	
	/// <summary>
	/// Only on the local player's turn. If the server says an own shot was mid-stroke, it restores
	/// spin and aim and shoots again with addShootId false, so the server sees the same shoot id
	/// rather than a new one.
	/// </summary>
	private void CheckResumeSelfShoot()
	{
		if (!IsSelfTurn) {
			return;
		}
		
		SyncData ndata = GameData.Instance().netData.resume_SyncData;
		CCShootState shootState = ndata.selfShootState;
		if (shootState != null && shootState.Shootting) {
			float angle = shootState.AimAngle;
			float x = shootState.AimPx;
			float y = shootState.AimPy;
			float strength = shootState.Strength;
			spx = x;
			spy = y;
			aimAngle = angle;
			Debug.LogError("resume self shoot : aimAngle=" + angle + " aimpx=" + x + " aimPy=" + y + " spx=" + x + " spy=" + y + " strength=" + strength);
			int cueId = PData.selfData.cue_id;
			UpdateUIForResumeShoot(cueId);
			_shoot(cueId, strength, angle, false);
		}
	}
	
	/// <summary>
	/// Recomputes the round length for the cue; the cue level counts only on the local player's
	/// turn and is 0 otherwise.
	/// </summary>
	private void UpdateUIForResumeShoot(int cueId)
	{
		int cueLvLoc = (IsSelfTurn ? GameData.Instance().assetData.Get_DDCue(cueId).level : 0);
		Var.FINAL_ROUNDTIME = PData.GetRoundTime(cueId, cueLvLoc);
		playSceneCtr.PPanelCtr.roleGroupCtr.UpdateUI();
	}
	/// <summary>
	/// Set during a relogin so SimulatorPyhsic skips table ticks; entering the running, waiting or
	/// replay states clears it.
	/// </summary>
	private bool m_IsPauseSimulator = false;
	/// <summary>
	/// Makes the low-time warning fire once per round; Round_WaittingState_Enter clears it.
	/// </summary>
	private bool tipTimed = false;
	/// <summary>
	/// Runs only while the play state is PLAY. The cue direction is re-read from the cue transform
	/// unless the cue ball is being dragged. Then the state machine and PvP trackers update before
	/// the ball views copy table positions, so views show this frame's simulation.
	/// </summary>
	public void Update()
	{
		if (GameState.Instance().M_PlayState != PlayState.PLAY) {
			return;
		}
		if (!isSelectedCueBall) {
			ComputeCueDir();
		}	
		m_StateMachine.Update();
		m_PvpEventMgr.Update();
		UpdateBallPos();
		UpdateFreeBallMoveIcon();
	}
	
	/// <summary>
	/// Maps the cue ball from the 3D camera's screen space into UI world space, with z flattened to
	/// 0, to place the move-ball icon.
	/// </summary>
	private void _UpdateFreeBallMoveIcon()
	{
		Vector3 pos = m_BallCtr[0].transform.position;
		Vector3 result = playSceneCtr.CurrentCamera.WorldToScreenPoint(pos);
		Vector3 worldPos = UICamera.currentCamera.ScreenToWorldPoint(result);
		worldPos.z = 0;
		playSceneCtr.PPanelCtr.UpdateMoveBallPos(worldPos);
	}
	
	/// <summary>
	/// After Update has moved everything: it keeps the tutorial cue lock, pushes the 3D cue out of
	/// obstacles, and refreshes the aim ghost and shadows from the final positions.
	/// </summary>
	public void LateUpdate()
	{
		if (GameState.Instance().M_PlayState != PlayState.PLAY) {
			return;
		}
		CheckLockCue();
		UpdateCue_AuoidInterrect();
		aimBallCtr.UpdatePot();
		aimBallCtr.UpdateBallColor(m_PoolTable.IsValidAimBall());
		UpdateShadow();
	}
	
	private void UpdateShadow()
	{
		for (int i = 0; i < m_BallCtr.Length; i++) {
			m_BallShadow[i].transform.localPosition = m_BallCtr[i].BottomPot;
		}
	}
	
	/// <summary>
	/// Highlights legal target balls; pool types other than eight-ball and nine-ball get no lights.
	/// </summary>
	private void ShowBallLight()
	{
		switch (PData.poolType) {
		case PoolType.EIGHTBALL:
			ShowBallLight_8Ball();
			break;
			
		case PoolType.NINEBALL:
			ShowBallLight_9Ball();
			break;
		}
	}
	
	/// <summary>
	/// The group state is stored from the local player's side, so the shooter has solids when the
	/// local player has solids and it is their turn, or has stripes and it is the opponent's turn.
	/// The shooter's seven balls (1..7 or 9..15) are lit while available. Once all seven are
	/// potted, the count reaches 7 on the last pass and the 8 ball is lit instead.
	/// </summary>
	private void ShowBallLight_8Ball()
	{
		if (!IsCampConfirmed()) {
			return;
		}
		bool playerHasSolids = PlayerHasSolids();
		bool shooterHasSolids = playerHasSolids && IsSelfTurn || !playerHasSolids && !IsSelfTurn;
		int id = 0;
		int count = 0;
		bool isAvalid = false;
		for (int i = 0; i < 7; i++) {
			id = shooterHasSolids ? (i + 1) : (i + 9);
			isAvalid = m_PoolTable.balls[id].isAvailable;
			if (isAvalid) {
				m_BallLight[id].transform.localPosition = m_BallCtr[id].BottomPot;
				m_BallLight[id].GetComponent<BallLightCtr>().Show();
			}
			if (!isAvalid) {
				count++;
			}
			if (count == 7) {
				id = 8;
				isAvalid = m_PoolTable.balls[id].isAvailable;
				if (isAvalid) {
					m_BallLight[id].transform.localPosition = m_BallCtr[id].BottomPot;
					m_BallLight[id].GetComponent<BallLightCtr>().Show();
				}
			}
		}
	}
	
	/// <summary>
	/// Lights only the lowest-numbered ball still on the table, found by scanning ids 1 to 9 and
	/// stopping at the first available one.
	/// </summary>
	private void ShowBallLight_9Ball()
	{
		for (int i = 1; i < 10; i++) {
			if (m_PoolTable.balls[i].isAvailable) {
				m_BallLight[i].transform.localPosition = m_BallCtr[i].BottomPot;
				m_BallLight[i].GetComponent<BallLightCtr>().Show();
				break;
			}
		}
	}
	
	/// <summary>
	/// Starts at 1 because the cue ball never gets a light.
	/// </summary>
	private void HideBallLight()
	{
		for (int i = 1; i < m_BallCtr.Length; i++) {
			m_BallLight[i].GetComponent<BallLightCtr>().Hide();
		}
	}
	
	/// <summary>
	/// Advances the table simulation by the frame time unless a relogin has paused it.
	/// </summary>
	private void SimulatorPyhsic()
	{
		if (!m_IsPauseSimulator) {
			m_PoolTable.tick(Time.deltaTime);
		}
	}
	
	/// <summary>
	/// Copies every table ball's position and rotation onto its view, then moves the move box under
	/// the cue ball.
	/// </summary>
	private void UpdateBallPos()
	{
		for (int i = 0; i < m_PoolTable.balls.Length; i++) {
			m_BallCtr [i].UpdatePotAndRotation();
		}
		ballMoveBox.transform.position = m_BallCtr [0].BottomPotWorld;
	}
	
	/// <summary>
	/// Hides the cue, refreshes the aim data once, and puts round state 1 into the round state
	/// while the game waits for the server's end result.
	/// </summary>
	public void PreEndState_Enter()
	{		
		HideCue();
		UpdateAimTarget();
		VSRule.GameRoundState state = (VSRule.GameRoundState)m_PoolTable.getRoundState();
		state.state = 1;
	}
	
	public void Round_EndState_Enter()
	{
		HideCue();
		UpdateAimTarget();
	}
	
	/// <summary>
	/// Entry into a running shot: it clears the placement helpers and the cue, starts the camera's
	/// dynamic follow from the cue ball, and unpauses the simulator.
	/// </summary>
	public void Round_RunningState_Enter()
	{
		HideAllOnStartRunning();
		SetCameraFollowTarget_VirtualTarget();
		m_IsPauseSimulator = false;
	}
	
	/// <summary>
	/// Each frame of a running shot ticks physics first and then eases the camera toward the moving
	/// balls.
	/// </summary>
	public void Round_RunningState_Execute()
	{
		SimulatorPyhsic();
		UpdateCameraFollowTarget_VirtualTarget();
	}
	
	/// <summary>
	/// Sets up a new shot. Turn tips run first and compare against m_LastPlayId, which is updated
	/// only near the end. Spin is zeroed and the spin and force controls reset. In a network match
	/// on the opponent's turn it sends a Pvp event of type 10 with the current aim. The AI is reset
	/// every round and starts thinking only when an AI opponent is to shoot. Target pocket
	/// handling, push-out offers, ball lights, cue icon and UI gray state then follow the new turn.
	/// </summary>
	public void Round_WaittingState_Enter()
	{
		ShowTipTurn();
		for (int i = 0; i < m_PoolTable.balls.Length; i++) {
			if (m_PoolTable.balls[i].IsVisible()) {
				m_BallCtr [i].Show();
			}
		}
		ShowCue();
		playSceneCtr.camera3D.GetComponent<CameraSmoothFollow>().isFollow = true;
		SetCamereFollowTarget_CueBall();
		UpdateAimTarget();
		ShowFreeBall();
		spx = spy = 0;
		UIMgr2D.Instance().playPanelCtr.spinCtr._Reset();
		UIMgr2D.Instance().playPanelCtr.forceCtr._Reset();
		UIMgr2D.Instance().playPanelCtr.SetMoveBallVisible(false);
		GameData.Instance().poolData.curPlayId = m_PoolTable.getRoundState().currentPlayer;
		SetCurPlayData();
		UpdateBallSlot();
		playSceneCtr.CameraSF.isRotateTargetToCameraDir = CanResponsePlayUIEvent();
		ShowRoundStartTip();
		m_IsPauseSimulator = false;
		ResetSmoothData();
		
		if (!IsSelfTurn && IsNet) {
			NetMgr.Instance().Pvp(10, m_PoolTable.roundstate.state, spx, spy, 1, ComputeAngle(), m_PoolTable.balls);
		}
		
		HandleTargetPocketPick();
		if (m_PoolAI != null) {
			m_PoolAI.Reset();
		}
		if (m_PoolAI != null && PData.isOpponentAI && !IsSelfTurn) {
			m_PoolAI.m_AIStateMgr.ChangeState(AIStateMgr.g_ThinkState);
            UnityEngine.Debug.Log(" AI start........");
		}
		CheckShowPushOut();
		ShowBallLight();
		UpdateCueIcon(IsSelfTurn);
		HandleUIGray();
		HandleHelpTipOnSelfRoundStart();
		m_LastPlayId = CurPlayId;
		playSceneCtr.PPanelCtr.leftTimeTipCtr.Hide();
		tipTimed = false;
		CSf.ResetNetSmooth();
		isSelectedCueBall = false;
	}
	
	/// <summary>
	/// Used when help is set to show at round start. The tip appears only on the local player's
	/// normal turn: not in the tutorial, not with ball in hand, and not during the intro.
	/// </summary>
	private void HandleHelpTipOnSelfRoundStart()
	{
		if (HelpInfoGroupCtr.ShowInRoundStart()) {
			bool isValid = IsSelfTurn && PData.poolType != PoolType.TUTORIAL && !IsFreeBall() && !playSceneAnimationing;
			if (isValid) {
				UIMgr2D.Instance().playPanelCtr.ShowHelpTip();
			} else {
				UIMgr2D.Instance().playPanelCtr.HideHelpTip();
			}
		}
	}
	
	/// <summary>
	/// The counterpart used when help is not shown at round start; it fires when the turn passes,
	/// and ball in hand does not block it.
	/// </summary>
	private void HandleHelpTipOnSelfExchangeTurn()
	{
		if (!HelpInfoGroupCtr.ShowInRoundStart()) {
			bool isValid = IsSelfTurn && PData.poolType != PoolType.TUTORIAL && !playSceneAnimationing;
			if (isValid) {
				UIMgr2D.Instance().playPanelCtr.ShowHelpTip();
			} else {
				UIMgr2D.Instance().playPanelCtr.HideHelpTip();
			}
		}
	}
	
	/// <summary>
	/// The play UI is grayed while the other side controls the shot: any opponent turn online, or
	/// an AI opponent's turn offline.
	/// </summary>
	private void HandleUIGray()
	{
		bool isGray = ((PData.isNetVs && !IsSelfTurn) || (!PData.isNetVs && PData.isOpponentAI && !IsSelfTurn));
		UIMgr2D.Instance().playPanelCtr.SetGray(isGray);
	}
	
	public bool CanLocalSwitchView()
	{
		return !PData.isOpponentAI || IsSelfTurn;
	}
	
	/// <summary>
	/// While the table is still at the break, tip 1 shows every waiting round. Afterwards tip 100
	/// shows only when the shooter changed since the last round.
	/// </summary>
	private void ShowRoundStartTip()
	{
		if (PData.poolType == PoolType.TUTORIAL) {
			return;
		}
		bool isIntState = (((VSRule.GameRoundState)m_PoolTable.getRoundState()).campstate == VSRule.CAMP_STATE_BREAKOFF);
		if (isIntState) {
			((VSRule)m_PoolRule).OnTip(1, CurPlayId);
		} else {
			if (CurPlayId != m_LastPlayId) {
				((VSRule)m_PoolRule).OnTip(100, CurPlayId);
			}
		}
	}
	
	/// <summary>
	/// Shows the turn banner only in matches against an opponent (network or AI), and only when the
	/// turn changed. It vibrates only when the turn comes to the local player.
	/// </summary>
	private void ShowTipTurn()
	{	
		if (CurPlayId != m_LastPlayId) {
			if (PData.isNetVs || PData.isOpponentAI) {
				string tip = IsSelfTurn ? "Your turn" : "Opponent's turn";
				UIMgr2D.Instance().infPanelCtr.playStrenghtenTip.AddTip(string.Empty, tip, Color.white);
				if (CurPlayId == 0) {
                    UnityEngine.Debug.LogError("self Round start");
					Platform.Vibrate(0.35f);
				}
			}
		}
	}
	
	/// <summary>
	/// Shows "Your turn" only when player 0 is to shoot and the previous round was not theirs.
	/// </summary>
	private void ShowTipSelfTurn()
	{
		if (!IsSelfTurn) {
			return;
		}
		if (PData.isNetVs || PData.isOpponentAI) {
			if (CurPlayId == 0 && m_LastPlayId != 0) {
				UIMgr2D.Instance().infPanelCtr.playStrenghtenTip.AddTip(string.Empty, "Your turn", Color.white);
			}
		}
	}
	
	private void ShowTipOppoTurn()
	{
	}
	/// <summary>
	/// Counts the round clock down by frame time and passes control to the rule's timeout once it
	/// reaches zero. The left time is truncated for the warning, so 5.9 seconds counts as 5 and
	/// triggers it. tipTimed makes the warning show once per round, and the tutorial never shows
	/// it.
	/// </summary>
	private void HandleRoundTime()
	{
		GameData.Instance().runningData.roundTime -= Time.deltaTime;
		if (GameData.Instance().runningData.roundTime <= 0) {
			m_PoolRule.onTimeOver(m_PoolTable.getRoundState(), m_PoolTable.balls);
		}
		playSceneCtr.PPanelCtr.roleGroupCtr.UpdateUI();
		if (IsTutorial) {
			return;
		}
		
		int roundLeftTime = (int)GameData.Instance().runningData.roundTime;
		if (roundLeftTime <= 5 && !tipTimed) {
			playSceneCtr.PPanelCtr.leftTimeTipCtr.Show(roundLeftTime, IsSelfTurn);
			tipTimed = true;
		}
	}
	
	/// <summary>
	/// Each waiting frame: opponent smoothing, aim ghost, clock, then the AI's update on its turn.
	/// A dragged cue ball is moved toward the stored drag point here, not in the drag handler.
	/// </summary>
	public void Round_WaittingState_Execute()
	{
		Update_Smooth();
		UpdateAimTarget();
		HandleRoundTime();
		if (m_PoolAI != null && PData.isOpponentAI && !IsSelfTurn) {
			m_PoolAI.Update();
		}
		if (isSelectedCueBall) {
			MoveCueBall(Vector3.zero);
		}
	}
	
	
	/// <summary>
	/// Leaving the waiting state removes ball highlights and the low-time warning.
	/// </summary>
	public void Round_WaittingState_Eixt()
	{
		HideBallLight();
		playSceneCtr.PPanelCtr.leftTimeTipCtr.Hide();
	}
	
	/// <summary>
	/// Entry into a replay: round state 1, then the recorded layout and the recorded stroke (resent
	/// if needed), then the same view setup as a normal running shot.
	/// </summary>
	public void ReplayShootState_Enter()
	{
		m_PoolTable.getRoundState().state = 1;
		SetToRecordShootState();
		ReplayShoot();
		UpdateBallSlot();
		HideAllOnStartRunning();
		SetCameraFollowTarget_VirtualTarget();
		m_IsPauseSimulator = false;
	}
	
	public void ReplayShootState_Execute()
	{
		SimulatorPyhsic();
		UpdateCameraFollowTarget_VirtualTarget();
	}
	
	/// <summary>
	/// Gives the break to m_LastBreakingPlayId and reinitialises the state machine without entering
	/// a state; StartGame or Rematch's caller then moves it to waiting.
	/// </summary>
	private void Openning()
	{
        UnityEngine.Debug.LogError("Game Openning");
		Platform.Vibrate(0.35f);
		potEffectMgr.Init();
		m_PoolTable.getRoundState().currentPlayer = m_LastBreakingPlayId;
		ShowCue();
		if (potEffectMgr == null) {
			potEffectMgr = new PotEffectMgr();
		}
		Reset_StateMachine();
		UpdateBallSlot();
	}
	
	/// <summary>
	/// Publishes the shooter and a fresh round clock to the shared running data.
	/// </summary>
	private void SetCurPlayData()
	{
		int curPlay = m_PoolTable.getRoundState().currentPlayer;
		GameData.Instance().runningData.curPlayId = curPlay;
		GameData.Instance().runningData.roundTime = GetRoundLeftTime();
	}
	
	/// <summary>
	/// Network matches use the fixed Var.ROUNDTIME. Offline the round is the standard local time
	/// plus a bonus from the player's cue and its level. The result is also written into the static
	/// Var.FINAL_ROUNDTIME, which other code reads.
	/// </summary>
	private float GetRoundLeftTime()
	{
		if (PData.isNetVs) {
			Var.FINAL_ROUNDTIME = Var.ROUNDTIME;
		} else {
			int cueLv = GameData.Instance().assetData.Get_DDCue(PData.selfData.cue_id).level;
			Var.FINAL_ROUNDTIME = Var.STANDARD_ROUNDTIME_LOC + PData.GetRoundTimeAdd(PData.selfData.cue_id, cueLv);
		}
		return Var.FINAL_ROUNDTIME;
	}
	
	/// <summary>
	/// Builds the break banner from the shooter's display name; a name equal to "You" gets its own
	/// wording instead of the template.
	/// </summary>
	private void OpenningTip()
	{
		int playId = m_PoolTable.getRoundState().currentPlayer;
		string name = GameData.Instance().poolData.GetCurPlayerDspName(playId);
        UnityEngine.Debug.Log(" name=" + name);
		string dsp = "XXX's breaking".Replace("XXX", name);
		if (name == "You") {
			dsp = "You are breaking";
		}
		playSceneCtr.PPanelCtr.playTip.AddTip(string.Empty, dsp);
	}
	
	/// <summary>
	/// cueDir is a unit vector from the cue toward the cue ball. The cue's centre sits half a cue
	/// length plus 5 units behind the ball, plus up to cuePullMaxDistance times the pull strength:
	/// at strength 0.5 that is 72.5 + 5 + 10 = 87.5 units.
	/// </summary>
	Vector3 cueDir = new Vector3(0, 0, 1);
	float cueLength = 145;
	float cuePullMaxDistance = 20;
	/// <summary>
	/// Chooses a capsule cast over a thin ray for the 3D cue obstacle checks.
	/// </summary>
	bool useCapusleRay = true;
	
	/// <summary>
	/// The cue is rotated around the ball by drags, so the direction is read back from the two
	/// transforms each frame instead of being stored.
	/// </summary>
	private void ComputeCueDir()
	{
		cueDir = CueBallCtr.transform.position - cueCtr.transform.position;
		cueDir.Normalize();
	}
	
	/// <summary>
	/// Spin offsets of the next stroke; the waiting state zeroes them and AdjustSpin sets them.
	/// </summary>
	float spx = 1.0F;
	float spy = 1.0F;
	
	/// <summary>
	/// Signed angle from +Z to cueDir around the up axis, also cached in aimAngle. The network and
	/// AI paths turn it back into a direction with Quaternion.Euler(0, aimAngle, 0) applied to
	/// forward.
	/// </summary>
	private float ComputeAngle()
	{
		Vector3 zz = new Vector3(0, 0, 1);
		float angle = MathUtil.AngleAroundAxis(zz, cueDir, Vector3.up);
		aimAngle = angle;
		return angle;
	}
	
	public float GetAimAngle()
	{
		return aimAngle;
	}
	
	bool isTargetPocketPicking = false;
	private bool IsShowBreakOffArea()
	{
		VSRule.GameRoundState state = (VSRule.GameRoundState)m_PoolTable.getRoundState();
		return state.campstate == VSRule.CAMP_STATE_BREAKOFF;
	}
	
	public bool IsFreeBall()
	{
		VSRule.GameRoundState gameState = (VSRule.GameRoundState)m_PoolTable.getRoundState();
		return gameState.isFreeBall;
	}
	
	/// <summary>
	/// The AI treats placing the cue ball behind the break line the same as ball in hand.
	/// </summary>
	public bool IsAIFreeBall()
	{
		return IsFreeBall() || IsShowBreakOffArea();
	}
	
	/// <summary>
	/// Break-off shows the placement zone and move box. Ball in hand shows only the move box and
	/// hides the cue. Any other round hides both. The hand hint appears in both placement cases.
	/// </summary>
	private void ShowFreeBall()
	{		
		if (IsShowBreakOffArea()) {
			breakOffArea.SetActiveRecursively(true);
			ballMoveBox.SetActiveRecursively(true);
			if (isNeedHideCue) {
				HideCue();
			}
			
			isNeedHideCue = true;
			ShowFreeBallHandVisible();
		} else if (IsFreeBall()) {
			breakOffArea.SetActiveRecursively(false);
			ballMoveBox.SetActiveRecursively(true);
			HideCue();
			ShowFreeBallHandVisible();
		} else {
			breakOffArea.SetActiveRecursively(false);
			ballMoveBox.SetActiveRecursively(false);
		}
	}
	
	private bool IsVs()
	{
		return PData.isNetVs || PData.isOpponentAI;
	}
	
	bool freeBallSelectedCancle = false;
	
	/// <summary>
	/// In a match against an opponent, the hand hint shows only on the local player's turn; in
	/// local play it always shows.
	/// </summary>
	private void ShowFreeBallHandVisible()
	{
		bool isVisible = false;
		if (IsVs()) {
			if (IsSelfTurn) {
				isVisible = true;
			}
		} else {
			if (!PData.isNetVs && !PData.isOpponentAI) {
				isVisible = true;
			}
		}
		UIMgr2D.Instance().playPanelCtr.SetFreeBallHandVisible(isVisible, Vector3.zero);
	}
	
	/// <summary>
	/// Clears every placement helper and the cue when a shot starts running.
	/// </summary>
	private void HideAllOnStartRunning()
	{
		breakOffArea.SetActiveRecursively(false);
		ballMoveBox.SetActiveRecursively(false);
		UIMgr2D.Instance().playPanelCtr.SetFreeBallHandVisible(false, Vector3.zero);
		HideCue();
	}
	
	/// <summary>
	/// spy is stored negated. Pvp_AdjustSpin negates it again, so the network gets the value the
	/// spin control sent.
	/// </summary>
	public void AdjustSpin(float spx, float spy)
	{
		this.spx = spx;
		this.spy = -spy;
		if (PData.isNetVs) {
			m_PvpEventMgr.adjustSpin.Start();
		}
	}
	
	/// <summary>
	/// Closes the spin tracker and sends the final spin as given, without the negation kept
	/// locally.
	/// </summary>
	public void CloseAdjustSpin(float spx, float spy)
	{
		if (PData.isNetVs) {
			m_PvpEventMgr.adjustSpin.Exit();
			NetMgr.Instance().Pvp(7, -1, spx, spy, -1, -1, null);
		}
	}
	
	/// <summary>
	/// Intro break: fixed strength 2000 with no spin, along the flattened cue direction.
	/// </summary>
	public void PlayAnimationShoot()
	{
		HideCue();
		cueDir.y = 0;
		cueDir.Normalize();
		ComputeAngle();
		float strength = 2000;
		m_PoolTable.click(strength, 0, 0, aimAngle);
	}
	
	/// <summary>
	/// Flattens the aim, converts the raw pull into a cue strength, and shoots. A cue without
	/// enough durability falls back to cue id 0 for strength and spin. In the tutorial the strength
	/// is clamped to 4000..100000, so a computed 3000 becomes 4000.
	/// </summary>
	public void Shoot(float strength)
	{
		HideCue();
		cueDir.y = 0;
		cueDir.Normalize();
		ComputeAngle();
		int cueId = PData.selfData.cue_id;
		if (!PData.IsCueDurabilityEnough(cueId)) {
			cueId = 0;
		}
		
		int cueLevel = GameData.Instance().assetData.Get_DDCue(PData.selfData.cue_id).level;
		float cueStrength = PData.GetCueStrength(cueId, strength, cueLevel);
		if (IsTutorial) {
			cueStrength = Mathf.Clamp(cueStrength, 4000, 100000);
		}
		_shoot(cueId, cueStrength, aimAngle, true);
	}
	
	/// <summary>
	/// Scales spin by the cue and strikes the table. Online, the local player's shot uses up cue
	/// durability, gets the next shoot id (pre-increment: id 4 sends 5), is sent to the server and
	/// is recorded for replay; addShootId false resends the current id. An AI opponent's shot is
	/// also sent, flagged as AI. The camera pitch then tweens to 50 over 4 seconds with InSine
	/// easing, and validShootCount marks one shot for the achievement checks.
	/// </summary>
	private void _shoot(int cueId, float strength, float aimAngle, bool addShootId = true)
	{
		int cueLevel = (IsSelfTurn ? GameData.Instance().assetData.Get_DDCue(cueId).level : 0);
		float spx_loc = PData.GetCueSpin(cueId, spx, cueLevel);   
		float spy_loc = PData.GetCueSpin(cueId, spy, cueLevel);
		m_PoolTable.click(strength, spx_loc, spy_loc, aimAngle);
		if (IsNet) {
			if (IsSelfTurn) {
				PData.UseDurability(cueId);
				int lastId = GameData.Instance().poolData.selfShootData.shootId;
				if (addShootId) {
					lastId = ++GameData.Instance().poolData.selfShootData.shootId;
				}
				DebugerExtension.LogWarning(this, "self shoot id=" + lastId);
				NetMgr.Instance().Shoot(m_PoolTable.roundstate.state, spx_loc, spy_loc, strength, aimAngle, m_PoolTable.balls, lastId);
				RecordLastShootData(strength, spx_loc, spy_loc, aimAngle);
			} else {
				if (PData.isOpponentAI) {
					int lastId = GameData.Instance().poolData.selfShootData.shootId;
					if (addShootId) {
						lastId = ++GameData.Instance().poolData.selfShootData.shootId;
					}
					DebugerExtension.LogWarning(this, " ai shoot id=" + lastId);
					NetMgr.Instance().Shoot(m_PoolTable.roundstate.state, spx_loc, spy_loc, strength, aimAngle, m_PoolTable.balls, lastId, -1, true);
					RecordLastShootData(strength, spx_loc, spy_loc, aimAngle);
					
				}
			}
		}
		ChangeState(g_Round_RunningState);
		DOTween.To(() =>
				{
			return CSf.IdealPitch;
		}, x =>
				{
			CSf.IdealPitch = x;
		},
		50f,
		4.0f).SetEase(Ease.InSine);
		this.validShootCount = 1;
		UIMgr2D.Instance().playPanelCtr.HideHelpTip();
	}
	
	/// <summary>
	/// While a target pocket must be picked, 3D aiming is blocked on both turns, but the reminder
	/// appears only on the local player's turn.
	/// </summary>
	public bool CanAjustCueDir3D()
	{
		if (needShowTargetPocketTip) {
			if (IsSelfTurn) {
				if (!UIMgr2D.Instance().infPanelCtr.playStrenghtenTip.IsFlashing) {
					UIMgr2D.Instance().infPanelCtr.playStrenghtenTip.AddTip(string.Empty, "Select target pocket", true, 5f);
				}
			}
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Blocks aiming while the local player still has to pick a pocket; otherwise it allows aiming
	/// only when play input is accepted.
	/// </summary>
	public bool CanAjustCueDir()
	{
		if (needShowTargetPocketTip && IsSelfTurn) {
			if (!UIMgr2D.Instance().infPanelCtr.playStrenghtenTip.IsFlashing) {
				UIMgr2D.Instance().infPanelCtr.playStrenghtenTip.AddTip(string.Empty, "Select target pocket", true, 5f);
			}
			return false;
		} else {
			if (!CanResponsePlayUIEvent()) {
				return false;
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Scales the delta by cue sensitivity and sends it to the 2D or 3D fine adjust. It returns
	/// false when aiming is blocked.
	/// </summary>
	public bool FineAdjustCueDir(Vector2 delta)
	{
		if (!CanAjustCueDir()) {
			return false;
		}
		delta *= GetCueSensitive();
		if (playSceneCtr.IsView2D()) {
			FineAdjustCueDir_2D(delta);
		} else {
			FineAjustCueDir_3D(delta);
		}
		return true;
	}
	
	/// <summary>
	/// Rotates the cue around the cue ball by delta.y * 0.7 degrees per second, scaled by frame
	/// time.
	/// </summary>
	private void FineAdjustCueDir_2D(Vector2 delta)
	{
		float angle = delta.y * 0.7f;            
		cueCtr.transform.RotateAround(CueBallCtr.transform.position, Vector3.up, angle * Time.deltaTime);
		if (IsNet) {
			m_PvpEventMgr.fineAdjustAngle.Start();
		}
	}
	
	private void FineAjustCueDir_3D(Vector3 delta)
	{
		float angle = delta.y * 0.7f;            
		playSceneCtr.CameraSF.RotateCamareY(angle);
		if (IsNet) {
			m_PvpEventMgr.fineAdjustAngle3D.Start();
		}
	}
	
	private Vector2 targetFreeBallPot = Vector2.zero;
	/// <summary>
	/// 2D tap-to-aim. The tap's screen direction from the cue ball becomes the perpendicular world
	/// vector (-dy, 0, dx); a tap straight above the ball gives dir (0, 1) and cueDir (-1, 0, 0).
	/// It is ignored in the tutorial and while the cue is hidden.
	/// </summary>
	public void QuickAjustCueDir(Vector2 screenPot)
	{
		if (!CanAjustCueDir()) {
			return;
		}
		if (IsTutorial) {
			return;
		}
		
		if (!CueVisible) {
			return;
		}
		if (playSceneCtr.IsView2D() ) {
			Camera camera = Camera.mainCamera;
			Vector3 screenPos_1 = camera.WorldToScreenPoint(CueBallCtr.transform.position);
			screenPos_1.z = 0;
			Vector3 dir = (new Vector3(screenPot.x, screenPot.y, 0f)) - screenPos_1;
			dir.Normalize();
			Vector3 right = new Vector3(-dir.y, 0, dir.x);
			cueDir = right;
			SetCuePosition();
			SetCueRotation();
			if (IsNet) {
				NetMgr.Instance().Pvp(10, m_PoolTable.roundstate.state, spx, spy, 1, ComputeAngle(), m_PoolTable.balls);
			}
		}
	}
	
	/// <summary>
	/// Scales the drag by cue sensitivity and routes it to 2D or 3D aiming.
	/// </summary>
	public void AdjustCueDir(Vector2 delta)
	{
		delta *= GetCueSensitive();
		if (playSceneCtr.IsView2D()) {
			AdjustCueDir_2D(delta);
		} else {
			AdjustCueDir_3D(delta);
		}
	}
	
	/// <summary>
	/// Uses touch positions, not the delta. The angle between the previous and current touch, seen
	/// from the cue ball's screen point, is scaled by sensitivity, doubled and applied as a
	/// rotation around the ball. touchPos is then advanced for the next drag event. Online it
	/// switches the tracker from fine to coarse adjustment.
	/// </summary>
	private void AdjustCueDir_2D(Vector2 delta)
	{
		if (!CanAjustCueDir()) {
			return;
		}
		Vector2 touchPos_new = UICamera.currentTouch.pos;
		Vector3 pot = playSceneCtr.CurrentCamera.WorldToScreenPoint(CueBallCtr.transform.position);
		pot.z = 0;
		Vector3 dir1 = new Vector3(touchPos.x, touchPos.y, 0f) - pot;
		Vector3 dir2 = new Vector3(touchPos_new.x, touchPos_new.y, 0) - pot;
		float angle = MathUtil.AngleAroundAxis(dir2, dir1, Vector3.forward);
		angle = (angle * GetCueSensitive()) * 2.0f;
		cueCtr.transform.RotateAround(CueBallCtr.transform.position, Vector3.up, angle);
		touchPos = touchPos_new;
		if (IsNet) {
			m_PvpEventMgr.fineAdjustAngle.Exit();
			m_PvpEventMgr.adjustAngle.Start();
		}
	}
	
	/// <summary>
	/// Halves the user's sensitivity setting while the aim hits a ball (aimTargetBallId not -1), so
	/// a setting worth 1.2 becomes 0.6 for finer aiming near a target.
	/// </summary>
	private float GetCueSensitive()
	{
		float value = Var.GetCueSensitive(GameData.Instance().settingData.cueSensitiveLevel);
		float valueByCueBallHit = 0.5f;
		return (aimTargetBallId != -1) ? value * valueByCueBallHit : value;
	}
	
	/// <summary>
	/// 3D aiming drags the camera, which the cue follows; position smoothing is turned off until
	/// touch up turns it back on.
	/// </summary>
	private void AdjustCueDir_3D(Vector2 delta)
	{
		CSf.isOnDrageScreen = true;
		CSf.OnDrag(delta);
		CSf.smoothPosition = false;
		if (IsNet) {
			m_PvpEventMgr.fineAdjustAngle3D.Exit();
			m_PvpEventMgr.adjustAngle3D.Start();
		}
	}
	
	public bool CanPullCue()
	{
		if (!CueVisible) {
			return false;
		}
		return CanAjustCueDir();
	}
	
	/// <summary>
	/// Pulls the cue back along cueDir by strength * cuePullMaxDistance; at strength 1 it sits 72.5
	/// + 5 + 20 = 97.5 units behind the ball centre. Online, any pending angle event is flushed at
	/// once before the strength tracker starts, so the peer gets the final aim first.
	/// </summary>
	public bool PullCue(float strength)
	{
		if (!CanPullCue()) {
			return false;
		}
		m_ShootStrength = strength;
		playSceneCtr.CameraSF.EndFling();
		Vector3 po = CueBallCtr.transform.position - (cueLength * 0.5F + 5.0F + strength * cuePullMaxDistance) * cueDir;
		cueCtr.transform.position = po;
		if (IsNet) {
			if (!playSceneCtr.IsView2D()) {
				m_PvpEventMgr.adjustAngle3D.Immediately();
			} else {
				m_PvpEventMgr.adjustAngle.Immediately();
			}
			m_PvpEventMgr.adjustStrength.Start();
		}
		return true;
	}
	
	/// <summary>
	/// A view switch only re-seats the cue along the current, flattened direction.
	/// </summary>
	public void ChangeView()
	{
		_ResetCue();
	}
	
	/// <summary>
	/// Seats the cue half a cue length plus 5 units behind the ball's simulated position, 5 units
	/// higher in 2D. The rotation is cleared here so SetCueRotation can set the yaw from a known
	/// start.
	/// </summary>
	private void SetCuePosition()
	{
		Vector3 po = CueBallCtr.ActualPot - (cueLength * 0.5F + 5.0F) * cueDir;
		if (playSceneCtr.IsView2D()) {
			po.y += 5;
		}
		cueCtr.transform.position = po;
		cueCtr.transform.rotation = Quaternion.identity;
	}
	
	/// <summary>
	/// Yaw is the negated angle from cueDir to +Z around the up axis.
	/// </summary>
	private void SetCueRotation()
	{
		float angle = MathUtil.AngleAroundAxis(cueDir, Vector3.forward, Vector3.up);
		cueCtr.transform.localRotation = Quaternion.Euler(new Vector3(0, -angle, 0));
	}
	
	/// <summary>
	/// Reports whether the cue's GameObject is active; SetVisible toggles it.
	/// </summary>
	public bool CueVisible {
		get {
			return cueCtr.gameObject.active;
		}
	}
	
	private void _ResetCue()
	{
		cueDir.y = 0;
		cueDir.Normalize();
		SetCuePosition();
		SetCueRotation();
	}
	
	/// <summary>
	/// Refreshes the player's cue model. Online the cue icon changes only on the local player's
	/// turn; offline it always changes.
	/// </summary>
	public void ChangeCue()
	{
		cueCtr.UpdateSelfCue(PData.selfData.cue_id, GameRoundState.IsSelfRound, GameRoundState.isFreeBall);
		if (PData.isNetVs) {
			if (IsSelfTurn) {
				UpdateCueIcon(true);
			}
		} else {
			UpdateCueIcon(true);
		}
	}
	
	public void UpdateCueIcon(bool isSlef)
	{
		UIMgr2D.Instance().playPanelCtr.forceCtr.UpdateUI_CueIcon(isSlef);
	}
	
	/// <summary>
	/// Does nothing outside play. Otherwise it flattens the aim, shows the cue for the current
	/// shooter and seats it, and shows the aim ghost.
	/// </summary>
	public void ShowCue()
	{
		if (!GameMgr.Instance().IsInPlay()) {
			return;
		}
		cueDir.y = 0;
		cueDir.Normalize();
		cueCtr.SetVisible(true, IsSelfTurn, PData.selfData.cue_id, PData.opponentData.cue_id);
		SetCuePosition();
		SetCueRotation();	
		aimBall.SetVisible(true);
	}
	
	/// <summary>
	/// Same as ShowCue without the in-play check.
	/// </summary>
	private void ShowCueInTutorial()
	{
		cueDir.y = 0;
		cueDir.Normalize();
		cueCtr.SetVisible(true, IsSelfTurn, PData.selfData.cue_id, PData.opponentData.cue_id);
		SetCuePosition();
		SetCueRotation();	
		aimBall.SetVisible(true);
		
	}
	
	/// <summary>
	/// Also stops the 3D camera from following the cue until the next waiting round turns it back
	/// on.
	/// </summary>
	private void HideCue()
	{
		cueCtr.SetVisible(false, IsSelfTurn, PData.selfData.cue_id, PData.opponentData.cue_id);
		playSceneCtr.camera3D.GetComponent<CameraSmoothFollow>().isFollow = false;
		aimBall.SetVisible(false);
	}
	
	/// <summary>
	/// 3D only, and not while the cue ball is dragged. A backward cast of cue length plus 5 from
	/// the cue ball finds obstacles. On a hit the cue turns -1 degree about the axis across the
	/// aim. With no hit it tests the pose 1 degree the other way and turns +1 degree when that pose
	/// is clear and the angle between cueDir and up exceeds 90. At most one degree per frame, so
	/// the cue eases into place.
	/// </summary>
	public void UpdateCue_AuoidInterrect()
	{
		if (playSceneCtr.IsView2D()) {
			return;
		}
		
		if (isSelectedCueBall) {
			return;
		}		
		Vector3 axis = Vector3.Cross(cueDir, Vector3.up);
		float angle = MathUtil.AngleAroundAxis(cueDir, Vector3.up, axis);
		Vector3 pot = CueBallCtr.transform.position;
		RaycastHit hit;
		bool result = IsRayCastHit(pot, -cueDir, cueLength + 5.0F, out hit);
		if (result) {
			cueCtr.transform.RotateAround(pot, axis, -1.0F);
		} else {
			Vector3 c1 = Quaternion.AngleAxis(1.0F, axis) * cueDir;
			result = IsRayCastHit(pot, -c1, cueLength + 5.0F, out hit);
			if (!result && angle > 90) {
				cueCtr.transform.RotateAround(pot, axis, 1.0F);
			}
		}
	}
	
	/// <summary>
	/// The capsule has radius 1 and runs from 0.25 above to 0.25 below the start point, so it
	/// catches rails a thin ray would slip past.
	/// </summary>
	private bool IsRayCastHit(Vector3 pot, Vector3 dir, float length, out RaycastHit hit)
	{
		if (useCapusleRay) {
			return Physics.CapsuleCast (pot -Vector3.down * 0.25f, pot +Vector3.down * 0.25f, 1.0F, dir, out hit, length);
		} else {
			return Physics.Raycast(pot, dir, out hit, length);
		}
	}
	
	/// <summary>
	/// Resets the aim to +Z; _Reset calls it before ShowCue seats the cue.
	/// </summary>
	private void ResetCue()
	{
		cueDir.Set(0, 0, 1);
	}
	
	
	/// <summary>
	/// Stores the called pocket for the shooter and puts it into the round state, where the rule
	/// reads it. A local pick is also sent online and clears the reminder.
	/// </summary>
	public void PickTargetPocket(int id)
	{
		isTargetPocketPicking = false;
		needShowTargetPocketTip = false;
		if (IsSelfTurn) {
			PData.selfTargetPocketId = id;
			((VSRule.GameRoundState)m_PoolTable.getRoundState()).callPocket_HoleId = id;
			pocketPickCtr.MarkPick(id);
			if (IsNet) {
				NetMgr.Instance().Pvp(32, id);
			}
			ShowFlash_PickPocket(false);
		} else {
			PData.oppoTargetPocketId = id;
			((VSRule.GameRoundState)m_PoolTable.getRoundState()).callPocket_HoleId = id;
			pocketPickCtr.MarkPick(id);
		}
	}
	
	public bool IsTargetPocketPicking {
		get {
			return isTargetPocketPicking;
		}
	}
	
	/// <summary>
	/// Three outcomes: a pocket already chosen for the shooter is marked, a needed pick shows every
	/// pocket, and otherwise the picker is hidden.
	/// </summary>
	private void HandleTargetPocketPick()
	{
		needShowTargetPocketTip = false;
		ShowFlash_PickPocket(false);
		if (!selectPocketOnce) {
			if (!PData.oppoTargetPocketIdValid) {
				PData.selfTargetPocketId = -1;
			}
			if (!PData.oppoTargetPocketIdValid) {
				PData.oppoTargetPocketId = -1;
			}
			PData.selfTargetPocketIdValid = false;
			PData.oppoTargetPocketIdValid = false;
		}
		if (IsShowTargetPocketMarkUI()) {
			isTargetPocketPicking = false;
			int holeId = IsSelfTurn ? PData.selfTargetPocketId : PData.oppoTargetPocketId;
			((VSRule.GameRoundState)m_PoolTable.getRoundState()).callPocket_HoleId = holeId;
			pocketPickCtr.MarkPick(holeId);
            UnityEngine.Debug.Log("______________ pocket pick id=" + holeId);
		} else if (IsShowTargetPocketPickUI()) {
			isTargetPocketPicking = true;
			pocketPickCtr.ShowAll();
		} else {
			isTargetPocketPicking = false;
			pocketPickCtr.Hide();
		}
	}
	
	List<int> selfLeftBalls = new List<int>();
	List<int> oppoLeftBalls = new List<int>();
	
	bool needShowTargetPocketTip = false;
	/// <summary>
	/// A pick is needed only when the rule requires a called pocket, the shooter has not chosen
	/// one, and exactly one ball remains in the shooter's list. needShowTargetPocketTip is set only
	/// on the local player's turn, which blocks aiming until they pick.
	/// </summary>
	private bool IsShowTargetPocketPickUI()
	{
		bool isvalid = ((VSRule)m_PoolRule).IsCallPocketBall(m_PoolTable.getRoundState());
		if (!isvalid) {
			return false;
		}
		UpdateLeftBalls();
        UnityEngine.Debug.LogError("check show target pick ui: slefPocketId=" + PData.selfTargetPocketId + " oppoPocketId=" + PData.oppoTargetPocketId);
		if (IsSelfTurn) {
			if(PData.selfTargetPocketId == -1 && selfLeftBalls.Count == 1) {
				needShowTargetPocketTip = true;
				ShowFlash_PickPocket(true);
				return true;
			}
			return false;
		} else {
			if(PData.oppoTargetPocketId == -1 && oppoLeftBalls.Count == 1) {
				needShowTargetPocketTip = false;
				ShowFlash_PickPocket(true);
				return true;
			}
			return false;
		}
	}
	
	private void ShowFlash_PickPocket(bool showFlash)
	{
		if (showFlash) {
			if (IsSelfTurn) {
				if (!UIMgr2D.Instance().infPanelCtr.playStrenghtenTip.IsFlashing) {
					UIMgr2D.Instance().infPanelCtr.playStrenghtenTip.AddTip(string.Empty, "Select target pocket", true, 5f);
				}
			}
		} else {
			UIMgr2D.Instance().infPanelCtr.playStrenghtenTip.CloseSelectPocket();
		}
	}
	
	/// <summary>
	/// True when the shooter already has a pocket id other than -1.
	/// </summary>
	private bool IsShowTargetPocketMarkUI()
	{
        UnityEngine.Debug.Log(" selft target pocket id=" + PData.selfTargetPocketId + " oppo tpid=" + PData.oppoTargetPocketId);
		if (IsSelfTurn) {
			return PData.selfTargetPocketId != -1;
		} else {
			return PData.oppoTargetPocketId != -1;
		}
	}
	
	public bool IsAITargetPocketPicked()
	{
		return !IsSelfTurn && !(PData.oppoTargetPocketId == -1);
	}
	
	public int GetAITargetPocketId()
	{
		return PData.oppoTargetPocketId;
	}

	/// <summary>
	/// Rebuilds both lists for the current pool type; other types leave them empty.
	/// </summary>
	private void UpdateLeftBalls()
	{
		selfLeftBalls.Clear();
		oppoLeftBalls.Clear();
		switch (PData.poolType) {
		case PoolType.EIGHTBALL:
			UpdateLeftBalls_8Ball();
			break;
			
		case PoolType.NINEBALL:
			UpdateLeftBalls_9Ball();
			break;
		}
		Debug.LogError(" pooltype=" + PData.poolType + " slefleftBallsCoun=" + selfLeftBalls.Count + " oppoLeftBallsCount=" + oppoLeftBalls.Count);
	}
	
	/// <summary>
	/// At break or open table, every non-cue ball goes into both lists, potted or not. Once groups
	/// are set, the 8 ball belongs to both sides. With solids taken and balls 1..7 potted, the
	/// local list holds only the 8 ball, which is the one-ball case that asks for a called pocket.
	/// </summary>
	private void UpdateLeftBalls_8Ball()
	{
		int state = ((VSRule.GameRoundState)m_PoolTable.getRoundState()).campstate;
		foreach (PoolBall ball in m_PoolTable.balls) {
			if (ball.id == 0) {
				continue;
			}
			if (state == VSRule.CAMP_STATE_BREAKOFF || state == VSRule.CAMP_STATE_OPEN) {
				selfLeftBalls.Add(ball.id);
				oppoLeftBalls.Add(ball.id);
			} else if (state == VSRule.CAMP_STATE_SOLIDE_COLOR) {
				if (ball.id <= 8 && ball.isAvailable) {
					selfLeftBalls.Add(ball.id);
				}
				if (ball.id >= 8 && ball.isAvailable) {
					oppoLeftBalls.Add(ball.id);
				}
			} else if (state == VSRule.CAMP_STATE_STRIP_COLOR) {
				if (ball.id <= 8 && ball.isAvailable) {
					oppoLeftBalls.Add(ball.id);
				}
				if (ball.id >= 8 && ball.isAvailable) {
					selfLeftBalls.Add(ball.id);
				}
			}
		}
	}
	
	/// <summary>
	/// Every ball still on the table counts for both players.
	/// </summary>
	private void UpdateLeftBalls_9Ball()
	{
		PoolBall ball;
		for (int i = 1; i < m_PoolTable.balls.Length; i++) {
			ball = m_PoolTable.balls[i];
			if (ball.isAvailable) {
				selfLeftBalls.Add(ball.id);
				oppoLeftBalls.Add(ball.id);
			}
		}
	}
	
	/// <summary>
	/// Refreshes the potted-ball tray for eight-ball or nine-ball; other types leave it as is.
	/// </summary>
	public void UpdateBallSlot()
	{
		switch (PData.poolType) {
		case PoolType.EIGHTBALL:
			UpdateBallslot_8Ball();
			break;
			
		case PoolType.NINEBALL:
			UpdateBallSlot_9Ball();
			break;
		}
	}
	
	/// <summary>
	/// Fills up to seven available, visible balls from 1..9 in ascending order, showing the same
	/// ball in both rows (slots n and 7 + n). The highlighted row follows the turn: 0 for the local
	/// player, 7 for the opponent.
	/// </summary>
	private void UpdateBallSlot_9Ball()
	{
		VSRule.GameRoundState gameState = (VSRule.GameRoundState)m_PoolTable.getRoundState();
		playSceneCtr.PPanelCtr.ballSlotMgr.ClearSlot();
		PoolBall tball;
		int nextSlotOffset = 0;
		for (int i = 1; i < 10; i++) {
			tball = m_PoolTable.balls[i];
			if (tball.isAvailable && tball.IsVisible()) {
				if (nextSlotOffset < 7) {
					playSceneCtr.PPanelCtr.FillBall(nextSlotOffset, i);
					playSceneCtr.PPanelCtr.FillBall(7 + nextSlotOffset, i);
					nextSlotOffset++;
				} else {
					break;
				}
			}
		}
		playSceneCtr.PPanelCtr.ballSlotMgr.UpdateUI_LightColor(IsSelfTurn ? 0 : 7);
	}

	
	/// <summary>
	/// The tray stays empty until groups are decided.
	/// </summary>
	private void UpdateBallslot_8Ball()
	{
		playSceneCtr.PPanelCtr.ballSlotMgr.ClearSlot();
		bool isCampConfirmed = IsCampConfirmed();
		
		
		if (isCampConfirmed) {
			UpdateBallSlot(PlayerHasSolids());
			playSceneCtr.PPanelCtr.UpdateUI_FillBallColor(CurPlayId);
		}
	}
	
	/// <summary>
	/// Groups count as decided only when the state is solids or stripes, not break-off or open.
	/// </summary>
	private bool IsCampConfirmed()
	{
		VSRule.GameRoundState state = (VSRule.GameRoundState)m_PoolTable.getRoundState();
		int camp = state.campstate;
		bool playerHasSolids = camp == VSRule.CAMP_STATE_SOLIDE_COLOR;
		bool playerHasStripes = camp == VSRule.CAMP_STATE_STRIP_COLOR;
		return playerHasSolids || playerHasStripes;
	}
	
	/// show strip or solid 
	private bool PlayerHasSolids()
	{
		VSRule.GameRoundState state = (VSRule.GameRoundState)m_PoolTable.getRoundState();
		int camp = state.campstate;
		bool playerHasSolids = camp == VSRule.CAMP_STATE_SOLIDE_COLOR;
		return playerHasSolids;
	}
	
	/// <summary>
	/// playerHasSolids true means the player has balls 1 to 7. The first row is the player's group and the
	/// second, starting at 7, the opponent's. Once all seven of a group are potted, that row's
	/// first slot shows the 8 ball, or -1 once it is potted too.
	/// </summary>
	private void UpdateBallSlot(bool playerHasSolids)
	{
        UnityEngine.Debug.Log(" update ball slot");
		int id = 0;
		int nonPottedBallCount = 0;
		bool isAvalid = false;
		int nextSlotOffset = 0;
		for (int i = 0; i < 7; i++) {
			id = playerHasSolids ? (i + 1) : (i + 9);
			isAvalid = m_PoolTable.balls[id].isAvailable;
			if (isAvalid) {
				playSceneCtr.PPanelCtr.FillBall(nextSlotOffset, id);
				nextSlotOffset++;
			}
			
			if (!isAvalid) {
				nonPottedBallCount++;
			}
			
			if (nonPottedBallCount == 7) {
				id = 8;
				isAvalid = m_PoolTable.balls[id].isAvailable;
				playSceneCtr.PPanelCtr.FillBall(0, isAvalid ? id : -1);
			}
		}
		
		nonPottedBallCount = 0;
		nextSlotOffset = 0;
		for (int i = 0; i < 7; i++) {
			id = playerHasSolids ? (i + 9) : (i + 1);
			isAvalid = m_PoolTable.balls[id].isAvailable;
			
			if (isAvalid) {
				playSceneCtr.PPanelCtr.FillBall(7 + nextSlotOffset, id);
				nextSlotOffset++;
			}
			if (!isAvalid) {
				nonPottedBallCount++;
			}
			
			if (nonPottedBallCount == 7) {
				id = 8;
				isAvalid = m_PoolTable.balls[id].isAvailable;
				playSceneCtr.PPanelCtr.FillBall(7, isAvalid ? id : -1);
			}
		}
	}
	
	/// <summary>
	/// Editor-only drawing of cushions (red lines), holes, the AI's quick hole points (stored as x,
	/// y pairs), the cue ball and the last world point of a drag.
	/// </summary>
	private void OnDrawGizmosSelected()
	{
		if (m_PoolTable == null || m_PoolTable.blockers == null) {
			return;
		}
		
		Gizmos.color = Color.red;
		Vector3 start = Vector3.zero;
		Vector3 end = Vector3.zero;
		for (int i = 0; i < m_PoolTable.blockers.Length; i++) {
			start = m_PoolTable.blockers [i].MapPot2Real_Start();
			end = m_PoolTable.blockers [i].MapPot2Real_End();
			start.y = ballsNode.transform.position.y;
			end.y = ballsNode.transform.position.y;
			Gizmos.DrawLine(start, end);
		}
		
		
		for (int i = 0; i < m_PoolTable.holes.Length; i++) {
			start = m_PoolTable.holes [i].MapPot2Real();
			start.y = ballsNode.transform.position.y;
			float width = m_PoolTable.holes [i].width * REAL_SIMULATOR_SCALE * 0.5F;
			Gizmos.DrawSphere(start, width);
		}
		
		Gizmos.color = Color.green;
		float[] quickholesPosition = PoolAIBase.quickholesPosition;
		for (int i = 0; i < quickholesPosition.Length / 2; i++) {
			float x = quickholesPosition [i * 2];
			float y = quickholesPosition [i * 2 + 1];
			start.Set(x, y, 0);
			end = PoolEngineMiddleware.Engine2Real_Pos(start);
			Gizmos.DrawSphere(end, 1);
		}
		Gizmos.DrawSphere(CueBallCtr.transform.position, PoolEngineMiddleware.REAL_BALL_RADUIS);
		Gizmos.color = Color.green;
		Gizmos.DrawSphere(testVec, PoolEngineMiddleware.REAL_BALL_RADUIS * 100f);
	}
	
	/// <summary>
	/// Draws the last cue-ball selection ray.
	/// </summary>
	private void DebugDraw()
	{
		Debug.DrawRay(ray.origin, ray.direction * 1000f);
	}
	
	public bool IsHasGuidLine()
	{
		RoundState state = m_PoolTable.getRoundState();
		return ((VSRule)m_PoolRule).IsHasGuidLine(state);
	}

	/// <summary>
	/// The guide line length depends on the shooter's cue; the opponent's cue level counts as 0.
	/// </summary>
	public float GetLength()
	{
		int cueId = IsSelfTurn ? PData.selfData.cue_id : PData.opponentData.cue_id;
		int cueLevel = (IsSelfTurn ? GameData.Instance().assetData.Get_DDCue(cueId).level : 0);
		return PData.GetCueAimLength(cueId, cueLevel);
	}
	
	/// <summary>
	/// Tutorial aim lock: it points the flattened cue direction from ball 0 straight at ball 1 and
	/// re-seats the cue.
	/// </summary>
	public void ForceAimTutorialTarget()
	{
		Vector3 targetPot = m_BallCtr [1].transform.position;
		Vector3 result = targetPot - m_BallCtr [0].transform.position;
		result.y = 0;
		cueDir = result.normalized;
		SetCuePosition();
		SetCueRotation();
	}
	
	bool isTutorialAimTargeted = false;
	/// <summary>
	/// True when the current aim hits tutorial ball 1.
	/// </summary>
	public bool IsAimTutoiralTargetBall()
	{
		return aimTargetBallId == 1;
	}
	
	/// <summary>
	/// The table returns the distance from the cue ball to the ghost ball along the aim and the
	/// index of the ball hit (-1 for none). Positions are in table units offset by the table
	/// origin. The aim line runs from 1.2 radii past the cue ball to 1.2 radii short of the ghost,
	/// and is hidden when the ghost's x lies before cue x + 2dx. With radius 10 aimed along +x, dx
	/// is 12, so a ghost 20 units out gives (-4) * 12 &lt; 0 and no line.
	/// </summary>
	public void UpdateAimTarget()
	{
		float len = 0.0F;
		ComputeAngle();
		len = m_PoolTable.calcAimTarget(aimAngle);
		aimTargetBallId = m_PoolTable.getLastAimBallIndex();
		Vector2 aimDir = Vector2.zero;
		aimDir.Set(MathUtil.Cos(aimAngle), MathUtil.Sin(aimAngle));
		PoolBall cueBall = m_PoolTable.balls[m_PoolRule.getClickTarget(m_PoolTable.roundstate)];
		Vector2 cuePot = Vector2.zero;
		cuePot.Set(m_PoolTable.x + cueBall.x, m_PoolTable.y + cueBall.y);
		Vector2 aimBallPot = Vector2.zero;
		aimBallPot.Set(cuePot.x + aimDir.x * len, cuePot.y + aimDir.y * len);
		aimBall.SetPosition(aimBallPot.x, aimBallPot.y);
		float radius = (m_PoolRule.getBallRadius());
		float dx = aimDir.x * radius * 1.2f;
		float dy = aimDir.y * radius * 1.2f;
		float x = aimBall.x;
		float x_middle = (cuePot.x + 2 * dx);
		
		if ((x - x_middle) * dx < 0) {
			aimLine.SetVisible(false);
		} else {
			aimLine.SetVisible(true);
			aimLine.setLinePosition(dx + cuePot.x, dy + cuePot.y, aimBallPot.x - dx, aimBallPot.y - dy);
		}
		
		// Guide lines show when the rule grants them and the aim is valid. The target line follows
		// the centre-to-centre direction, scaled by the cosine of the cut angle. The cue ball line
		// follows the tangent, at 0.6 of the length. On a full hit the dot product is 1, so the
		// target line is longest, and the tangent becomes a zero vector, so the cue ball line
		// shrinks to a point.
		show_aim_out_line = IsHasGuidLine() && m_PoolTable.IsValidAimBall();
		if (show_aim_out_line) {
			int index = m_PoolTable.getLastAimBallIndex();
			if (index != -1) {
				float lenth = GetLength();
				float cueLenth = GetLength() * 0.6f;
				PoolBall targetHitBall = m_PoolTable.balls[index];
				Vector2 targetHitPot = Vector2.zero;
				Vector2 dir1;
				targetHitPot.Set(m_PoolTable.x + targetHitBall.x, m_PoolTable.y + targetHitBall.y);
				dir1 = (targetHitPot - aimBallPot).normalized;
				float dx1 = dir1.x * radius * 1.2f;
				float dy1 = dir1.y * radius * 1.2f;
				float len2 = Vector2.Dot(aimDir, dir1) * lenth;
				targetBallMoveLine.setLinePosition(targetHitPot.x + dx1, targetHitPot.y + dy1, targetHitPot.x +dx1+dx1* len2, targetHitPot.y + dy1 + dy1 * len2);
				targetBallMoveLine.SetVisible(true);
				Vector2 dir2 = (aimDir - Vector2.Dot(aimDir, dir1) * dir1).normalized;
				float dx2 = dir2.x * radius * 1.2f; 
				float dy2 = dir2.y * radius * 1.2f;
				float len3 = Vector2.Dot(aimDir, dir2) * cueLenth;
				cueBallMoveLine.setLinePosition(aimBallPot.x+dx2, aimBallPot.y + dy2, aimBallPot.x +dx2+dx2*len3, aimBallPot.y + dy2 + dy2 * len3);
				cueBallMoveLine.SetVisible(true);
			} else {
				targetBallMoveLine.SetVisible(false);
				cueBallMoveLine.SetVisible(false);
			}
		} else {
			targetBallMoveLine.SetVisible(false);
			cueBallMoveLine.SetVisible(false);
		}
	}
	
	/// <summary>
	/// Moves the camera target a fraction Time.deltaTime of the remaining distance each frame,
	/// about one sixtieth at 60 fps, so the view drifts toward the balls.
	/// </summary>
	public void UpdateCameraFollowTarget_VirtualTarget()
	{
		ComputeGroupedVirtualTargetPot();
		Vector3 followTargetPot = cameraFollowTarget.position;
		Vector3 target = Vector3.Lerp(followTargetPot, virtualTargetPot, Time.deltaTime * 1);
		cameraFollowTarget.position = target;
	}
	
	/// <summary>
	/// At shot start the follow target jumps to the cue ball before dynamic follow begins, so the
	/// drift starts from there.
	/// </summary>
	private void SetCameraFollowTarget_VirtualTarget()
	{
		cameraFollowTarget.position = CueBallCtr.transform.position;
		playSceneCtr.CameraSF.SetTargetCenter(cameraFollowTarget);
		playSceneCtr.CameraSF.StartDynamicFollow();
		
	}
	
	/// <summary>
	/// During aiming the camera centres on the cue ball itself, with dynamic follow off.
	/// </summary>
	private void SetCamereFollowTarget_CueBall()
	{
		playSceneCtr.CameraSF.SetTargetCenter(CueBallCtr.transform);
		playSceneCtr.CameraSF.EndDynamicFollow();
	}
	
	/// <summary>
	/// Averages the positions of all moving balls, or uses the cue ball when none move.
	/// </summary>
	private void ComputeVirtualTargetPot()
	{
		int count = 0;
		virtualTargetPot = Vector3.zero;
		for (int i = 0; i < m_PoolTable.balls.Length; i++) {
			if (m_PoolTable.balls [i].IsMoving()) {
				virtualTargetPot += m_PoolTable.balls [i].MapPot2Real();
				count++;
			}
		}
		
		if (count == 0) {
			count++;
			virtualTargetPot += m_PoolTable.balls [0].MapPot2Real();
		}
		
		virtualTargetPot /= (float)count;
	}
	
	/// <summary>
	/// Picks up to six moving balls as representatives, skipping any within 400 engine units
	/// (160000 squared) of one already picked, and averages them. Balls 300 apart give 90000, so
	/// the second is skipped. With nothing moving, the cue ball alone is the target.
	/// </summary>
	private void ComputeGroupedVirtualTargetPot()
	{
		for (int i = 0; i < viewPoolBalls.Length; i++) {
			viewPoolBalls [i] = null;
		}
		int count = 0;
		for (int i = 0; i < m_PoolTable.balls.Length; i++) {
			if (m_PoolTable.balls [i].IsMoving()) {
				IsNeedAddToView(m_PoolTable.balls [i]);
			}
		}
		virtualTargetPot = Vector3.zero;
		for (int i = 0; i < viewPoolBalls.Length; i++) {
			if (viewPoolBalls [i] != null) {
				virtualTargetPot += viewPoolBalls [i].MapPot2Real();
				count++;
			}
		}
		
		if (count != 0) {
			virtualTargetPot /= (float)count;
		} else {
			viewPoolBalls [0] = m_PoolTable.balls [0];
			virtualTargetPot = viewPoolBalls [0].MapPot2Real();
		}
	}
	
	PoolBall[] viewPoolBalls = new PoolBall[6];
	/// <summary>
	/// Adds the ball to the first free slot unless it is already listed or too close to a listed
	/// one. When all six slots are full nothing is added, and callers ignore the result.
	/// </summary>
	private bool IsNeedAddToView(PoolBall ball)
	{
		for (int i = 0; i < viewPoolBalls.Length; i++) {
			if (viewPoolBalls [i] != null) {
				if (viewPoolBalls [i] == ball) {
					return false;
				}
				
				if (DstSqrPoolBall(viewPoolBalls [i], ball) < 160000) {
					return false;
				}
			} else {
				viewPoolBalls [i] = ball;
				return true;
			}
		}
		return true;
	}
	
	private float DstSqrPoolBall(PoolBall ball0, PoolBall ball1)
	{
		return (ball0.x - ball1.x) * (ball0.x - ball1.x) + (ball0.y - ball1.y) * (ball0.y - ball1.y);
	}
	
	/// <summary>
	/// Wording follows the group state, which is stored from the local player's side; the flag
	/// argument does not change it.
	/// </summary>
	private string GetConfirmCampDsp(bool selfTurn)
	{
		VSRule.GameRoundState gameState = (VSRule.GameRoundState)m_PoolTable.getRoundState();
		int camp = gameState.campstate;
		bool playerHasSolids = camp == VSRule.CAMP_STATE_SOLIDE_COLOR;
		return playerHasSolids ? "You are solids" : "You are stripes";
	}
	
	/// <summary>
	/// For two people sharing a device, player 1's text is swapped, since the group state is stored
	/// from player 0's side.
	/// </summary>
	private string GetConfirmCampDsp_WithLocalPeople(bool selfTurn)
	{
		string result = string.Empty;
		VSRule.GameRoundState gameState = (VSRule.GameRoundState)m_PoolTable.getRoundState();
		int camp = gameState.campstate;
		bool playerHasSolids = camp == VSRule.CAMP_STATE_SOLIDE_COLOR;
		if (playerHasSolids) {
			result = selfTurn ? "You are solids" : "You are stripes";
		} else {
			result = selfTurn ? "You are stripes" : "You are solids";
		}
		
		return result;
	}
	
	private void UpdateUI_BallSlot()
	{
	}
	
	/// <summary>
	/// Online, the shooter's client reports the group to the server (the local player's, or an AI
	/// opponent's). The banner is white on the local player's turn and gray on the opponent's.
	/// </summary>
	public void ConfirmCamp()
	{
		VSRule.GameRoundState gameState = (VSRule.GameRoundState)m_PoolTable.getRoundState();
		int camp = gameState.campstate;
		bool playerHasSolids = camp == VSRule.CAMP_STATE_SOLIDE_COLOR;
		if (IsNet) {
			if (IsSelfTurn) {
				NetMgr.Instance().Camp(gameState.campstate);
				UIMgr2D.Instance().infPanelCtr.playStrenghtenTip.AddTip(string.Empty, GetConfirmCampDsp(true), Color.white);
			} else {
				if (PData.isOpponentAI) {
					NetMgr.Instance().Camp(gameState.campstate);
				}
				UIMgr2D.Instance().infPanelCtr.playStrenghtenTip.AddTip(string.Empty, GetConfirmCampDsp(false), Color.gray);
			}
		} else {
			if (PData.isOpponentAI) {
				UIMgr2D.Instance().infPanelCtr.playStrenghtenTip.AddTip(string.Empty, GetConfirmCampDsp(IsSelfTurn), IsSelfTurn ? Color.white : Color.gray);
			} else {
				UIMgr2D.Instance().infPanelCtr.playStrenghtenTip.AddTip(string.Empty, GetConfirmCampDsp_WithLocalPeople(IsSelfTurn), Color.white);
			}
		}
		UpdateBallSlot();
	}
	
	/// <summary>
	/// Records for the stats an 8 ball potted by the local player while their shoot id is 1, then
	/// plays the pot effect and refreshes the tray.
	/// </summary>
	public void OnPotBall(PoolBall ball)
	{
		if (ball.id == 8) {
			if (PData.selfShootData.shootId == 1) {
				if (IsSelfTurn) {
					PData.vsStatisData.isPot8BallInFirstShoot = true;
				}
			}
		}
		
		VSRule.GameRoundState gameState = (VSRule.GameRoundState)m_PoolTable.getRoundState();
		potEffectMgr.OnBallInHole(gameState, playSceneCtr.IsView2D(), ball.id, ball.inHole.id);
		UpdateBallSlot();
	}
	
	/// <summary>
	/// Tutorial only. When the aim first hits ball 1, the cue locks onto it; afterwards every frame
	/// forces the aim back to ball 1 until the tutorial clears the flag.
	/// </summary>
	public void CheckLockCue()
	{
		if (IsTutorial) {
			if (isTutorialAimTargeted) {
				ForceAimTutorialTarget();
				UpdateAimTarget();
				return;
			}
			
			if (IsAimTutoiralTargetBall()) {
				ForceAimTutorialTarget();
				isTutorialAimTargeted = true;
				return;
			}	
		}
	}
	
	private void OnTutorial_Over()
	{
		isTutorialAimTargeted = false;
		UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.OnNext();
		SetCamereFollowTarget_CueBall();
	}
	
	private void OnTutorial_PotFail()
	{
        UnityEngine.Debug.Log(" ________________ Toutorial pot fail");
		isTutorialAimTargeted = false;
		ShowCue();
		UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.OnBack();
	}
	
	public void OnTutorial_3DStart()
	{
		isTutorialAimTargeted = false;
		m_BallCtr [1].SetBallTexture(1);
	}
	
	public void OnTutorial_2DStart()
	{
		playSceneCtr.StartGame();
		playSceneCtr.PPanelCtr.Enter();
		m_BallCtr [1].SetBallTexture(11);
		((TutorialRule)m_PoolRule).SetPosAtPocket(m_PoolTable.balls [1], 1);
		isTutorialAimTargeted = false;
	}
	
	/// <summary>
	/// Side test against the vertical plane through the cue ball along the aim. It returns 0 when
	/// ball 1 lies on the side of cross(down, aim): for an aim of +Z that normal is (-1, 0, 0), so
	/// a ball 1 with smaller x than the cue ball gives 0.
	/// </summary>
	public int GetCueAndTargetPanelRelation()
	{
		Vector3 caDir = cueDir;
		caDir.y = 0;
		Vector3 axis = Vector3.Cross(Vector3.down, caDir.normalized);
		float d = -Vector3.Dot(axis, CueBallCtr.transform.position);
		if (Vector3.Dot(axis, m_BallCtr [1].transform.position) + d > 0) {
			return 0;
		}
		return 1;
	}
	
	/// <summary>
	/// Ends the intro at the first turn event by moving to the empty state; the flag is cleared so
	/// this happens once.
	/// </summary>
	private bool IsPlaySceneAnimationOver()
	{
		if (playSceneAnimationed) {
			ChangeState(g_EmptyState);
			playSceneAnimationed = false;
			return true;
		}
		return false;
	}
	
	public bool IsTutorial {
		get {
			return PData.poolType == PoolType.TUTORIAL;
		}
	}
	
	public void OnRoundOver()
	{
		if (PData.poolType == PoolType.TUTORIAL) {
			OnTutorial_Over();
		}
	}

	/// <summary>
	/// Same shooter goes again. Offline the next round starts at once. Online the shooter's client
	/// (the local player's, or an AI's) reports balls, group, shoot id, foul flag (1 or -1) and
	/// valid pots, then waits for the server's new-round response; during a replay it enters
	/// relogin in the background to resync. On the local turn it also feeds achievements and combo
	/// and pot statistics.
	/// </summary>
	public void OnContinueTurn()
	{
        UnityEngine.Debug.Log("---- on OnContinueTurn ------");
		if (IsPlaySceneAnimationOver()) {
			return;
		}
		if (GameMgr.Instance().IsInPlay()) {
			SoundManager.Instance().PlaySound2D(SoundManager.newTurn_ID, 1f);
		}
		if (PData.poolType == PoolType.TUTORIAL) {
			ChangeState(g_Round_WaittingState);
			OnTutorial_PotFail();
			return;
		}
		VSRule.GameRoundState state = GameRoundState;
        UnityEngine.Debug.LogWarning("potCnt: " + state.potCnt);
        UnityEngine.Debug.LogWarning("validPotCnt: " + state.validPotCnt);
		if (PData.poolType == PoolType.EIGHTBALL) {
			potEffectMgr.MakeDecision8Ball(state);
		} else if (PData.poolType == PoolType.NINEBALL) {
			potEffectMgr.MakeDecision9Ball(state);
		}
		
		if (!IsNet) {
			ChangeState(g_Round_WaittingState);
		} else {
			
			if (IsSelfTurn) {
				
				int shootId = PData.selfShootData.shootId;
				int isContainFoul = m_PoolTable.getRoundState().isFreeBall ? 1 : -1;
				int camp = state.campstate;
				int validpotcnt = state.validPotCnt;
				NetMgr.Instance().NewRoundStart(m_PoolTable.balls, camp, shootId, isContainFoul, validpotcnt);
			} else {
				if (PData.isOpponentAI) {
				
					int shootId = PData.oppoShootData.shootId;
					int isContainFoul = m_PoolTable.getRoundState().isFreeBall ? 1 : -1;
					int camp = state.campstate;
					int validpotcnt = state.validPotCnt;
					NetMgr.Instance().NewRoundStart(m_PoolTable.balls, camp, shootId, isContainFoul, validpotcnt, true);
				}
			}
			if (IsReplayingState) {
				g_ReLoginState.isInBack =true;
				ChangeState(g_ReLoginState);
				g_ReLoginState.Callback_LoginSuccess = OnReloginSuccess;
			} else {
				ChangeState(g_WaitNewRoundStartState);
			}
		}
		if (IsSelfTurn) {
			AchievementMgr.Instance().CheckUnlock(7, validShootCount);
			validShootCount = 0;
			int ppc = state.validPotCnt;
			AchievementMgr.Instance().CheckUnlock(8, ppc);
			VSStatisData statisData = PData.vsStatisData;
			if (statisData.maxComboInOneRound < state.combo) {
				statisData.maxComboInOneRound = state.combo;
			}
			if (statisData.maxPottedInOneShoot < ppc) {
				statisData.maxPottedInOneShoot = ppc;
			}
			statisData.pottedCountInOneTurn += ppc;
		}
	}
	
	/// <summary>
	/// Set to 1 by each shot and reported to achievement 7 when the turn ends, then cleared.
	/// </summary>
	private int validShootCount = 0;
	
	public VSRule.GameRoundState GameRoundState {
		get {
			return (VSRule.GameRoundState)m_PoolTable.getRoundState();
		}
	}
	
	/// <summary>
	/// Toggles between players 0 and 1 and clears the combo.
	/// </summary>
	private void _SwitchPlayer()
	{
		m_PoolTable.getRoundState().currentPlayer = 1 - m_PoolTable.getRoundState().currentPlayer;
		m_PoolTable.getRoundState().combo = 0;
	}
	
	/// <summary>
	/// Offline the turn flips at once. Online the shooter reports the exchange and waits;
	/// currentPlayer changes only when HandleExchangeTurnResponse applies the server's turn. A foul
	/// zeroes the shot count before it is reported, and the per-turn pot total is reset.
	/// </summary>
	public void SwitchPlayer()
	{
		if (IsPlaySceneAnimationOver()) {
            UnityEngine.Debug.LogError(" switch player return");
			return;
		}
		
		if (GameMgr.Instance().IsInPlay()) {
			SoundManager.Instance().PlaySound2D(SoundManager.newTurn_ID, 1f);
		}
		
        UnityEngine.Debug.Log(" ----- on switch player -------");
		PoolData pdata = GameData.Instance().poolData;
		if (!pdata.isNetVs) {
			_SwitchPlayer();
			ChangeState(g_Round_WaittingState);
			return;
		}
		VSRule.GameRoundState gameState = GameRoundState;
		if (IsSelfTurn) {
			int shootId = PData.selfShootData.shootId;
			int isContainFoul = (gameState.isFreeBall ? 1 : -1);
			int camp = gameState.campstate;
			int validPotCount = gameState.validPotCnt;
			NetMgr.Instance().ExchangeTurn(m_PoolTable.balls, camp, shootId, isContainFoul, validPotCount);
		} else {
			if (PData.isOpponentAI) {
				int shootId = PData.oppoShootData.shootId;
				int isContainFoul = (gameState.isFreeBall ? 1 : -1);
				int camp = gameState.campstate;
				int validPotCount = gameState.validPotCnt;
				NetMgr.Instance().ExchangeTurn(m_PoolTable.balls, camp, shootId, isContainFoul, validPotCount, true);
			}
		}
		if (IsReplayingState) {
			g_ReLoginState.isInBack = true;
			ChangeState(g_ReLoginState);
			g_ReLoginState.Callback_LoginSuccess = OnReloginSuccess;
		} else {
			ChangeState(g_WaitExchangeTurnState);
		}
		if (IsSelfTurn) {
			if (IsFreeBall()) {
				validShootCount = 0;
			}
			AchievementMgr.Instance().CheckUnlock(7, validShootCount);
			validShootCount = 0;
			VSStatisData statisData = PData.vsStatisData;
			statisData.pottedCountInOneTurn = 0;
			HandleHelpTipOnSelfExchangeTurn();
		}
	}
	
	public bool IsSelfTurn {
		get {
			return m_PoolTable.getRoundState().currentPlayer == 0;
		}
	}
	
	public int CurPlayId {
		get {
			return m_PoolTable.getRoundState().currentPlayer;
		}
	}
	
	public bool IsNet {
		get {
			return GameData.Instance().poolData.isNetVs;
		}
	}
	
	/// <summary>
	/// Adds a point to the winner. winReason is 0 when the player at the table won and 2 when they
	/// lost. Offline the result shows at once. Online the shooter reports the win and the game
	/// waits in pre-end for the server's confirmation.
	/// </summary>
	public void OnWin(int playId)
	{
		bool needPreEnd = false;
		RunningData runData = GameData.Instance().runningData;
		runData.winId = playId;
		if (playId == 0) {
			runData.play1Score++;
		} else {
			runData.play2Score++;
		}
		
		if (!PData.isNetVs) {
			playSceneCtr.ShowGameReulst();
			if (PData.isOpponentAI) {
				AchievementMgr.Instance().CheckUnlock(29, 1);
			} else {
				AchievementMgr.Instance().CheckUnlock(30, 1);
			}
		} else {
			if (IsSelfTurn) {
				NetMgr.Instance().Win(playId);
			} else {
				if (PData.isOpponentAI) {
                    UnityEngine.Debug.Log(" win play id=" + playId);
					NetMgr.Instance().Win(playId);
				}
			}
			needPreEnd = true;
		}
		
		playSceneCtr.PPanelCtr.ballSlotMgr.ClearSlot();
		if (IsSelfTurn) {
			if (playId == 0) {
				PData.winReason = 0;
			} else {
				PData.winReason = 2;
			}
		} else {
			if (playId == 0) {
				PData.winReason = 2;
			} else {
				PData.winReason = 0;
			}
		}
        UnityEngine.Debug.LogError("................. preEnd=" + needPreEnd);
		if (needPreEnd) {
			ChangeState(g_Game_PreEndState);
			g_Game_PreEndState.SetWinId(playId);
		} else {
			ChangeState(g_Game_EndState);
		}
	}
	
	public void Tip(string dsp)
	{
		playSceneCtr.PPanelCtr.playTip.AddTip(string.Empty, dsp);
	}
	
	/// <summary>
	/// Input is accepted only in the waiting state, never on an AI's turn, and online only on the
	/// local player's turn.
	/// </summary>
	public bool CanResponsePlayUIEvent()
	{
		if (PData.isOpponentAI && !IsSelfTurn) {
			return false;
		}
		
		if (IsNet) {
			return IsSelfTurn && IsCanResponseUIState;
		} else {
			return IsCanResponseUIState;
		}
	}
	
	/// <summary>
	/// Records the touch as the drag start. If the touch hits the move box, dragging of the cue
	/// ball begins: the cue hides, the hand hint goes, and online a Pvp event of type 21 is sent.
	/// Otherwise a 3D fling stops. Pocket picking also checks the touch.
	/// </summary>
	public void OnPlayDragPanel_TouchDown(Vector2 pos)
	{
		if (!CanResponsePlayUIEvent()) {
			return;
		}
		touchPos = pos;
		dragPos = touchPos;
		if (CanMoveCueBall()) {
			if (CheckSelectedCueBall(pos)) {
				ShowBreakOffAreaAnimation();
				playSceneCtr.PPanelCtr.SetMoveBallVisible(true);
				HideCue();
				if (IsNet) {
					NetMgr.Instance().Pvp(21);
				}
				UIMgr2D.Instance().playPanelCtr.SetFreeBallHandVisible(false, Vector3.zero);
			} else {
				if (!playSceneCtr.IsView2D()) {
					playSceneCtr.CameraSF.EndFling();
				}
			}
		}
		pocketPickCtr.CheckPocketPickDown(pos);
		playSceneCtr.CameraSF.isOnDrageScreen = false;
		isPlayDragPanelTouchDown = true;
	}
	
	bool isPlayDragPanelTouchDown = false;
	/// <summary>
	/// The PvP trackers are closed before the input guard, so they finish even when input is no
	/// longer accepted. Releasing a dragged cue ball brings the cue back, and a release on a pocket
	/// picks it.
	/// </summary>
	public void OnPlayDragPanel_TouchUp(Vector2 pot)
	{
		m_PvpEventMgr.adjustAngle.Exit();
		m_PvpEventMgr.fineAdjustAngle.Exit();
		m_PvpEventMgr.adjustAngle3D.Exit();
		m_PvpEventMgr.fineAdjustAngle3D.Exit();
		m_PvpEventMgr.moveFreeBall.Exit();
		if (!CanResponsePlayUIEvent()) {
			return;
		}
		
		if (isSelectedCueBall) {
			ShowCue();
			playSceneCtr.PPanelCtr.SetMoveBallVisible(false);
			if (IsNet) {
				NetMgr.Instance().Pvp(23);
			}
		}
		int id = pocketPickCtr.CheckPocketPickUp(pot);
		if (id != -1) {
			PickTargetPocket(id);
		}
		isSelectedCueBall = false;
		playSceneCtr.CameraSF.isOnDrageScreen = false;
		isPlayDragPanelTouchDown = false;
		playSceneCtr.CameraSF.smoothPosition = true;
	}
	
	/// <summary>
	/// While the cue ball is dragged, only the touch point is stored; the move itself happens in
	/// the waiting state's execute step.
	/// </summary>
	public void OnPlayDragPanel_Drag(Vector2 delta)
	{
		if (!CanResponsePlayUIEvent()) {
			return;
		}
		if (isSelectedCueBall) {
			dragPos = UICamera.currentTouch.pos;
		} else {
			AdjustCueDir(delta);
		}
	}
	
	/// <summary>
	/// Quick taps aim only in the 2D view and never while the cue ball is dragged.
	/// </summary>
	public void OnPlayDragPanel_QuickTap(Vector2 pot)
	{
		if (!CanResponsePlayUIEvent()) {
			return;
		}
		if (isSelectedCueBall) {
			return;
		}
		
		if (playSceneCtr.IsView2D()) {
			QuickAjustCueDir(pot);
		}
	}
	
	/// <summary>
	/// Flings spin the 3D camera only.
	/// </summary>
	public void OnPlayDragPanel_OnFling(float velocityX, float velocityY)
	{
		if (!CanResponsePlayUIEvent()) {
			return;
		}
		if (isSelectedCueBall) {
			return;
		}
		if (!playSceneCtr.IsView2D()) {
			playSceneCtr.CameraSF.OnFling(velocityX, velocityY);
		}
	}
	
	Ray ray;
	bool isSelectedCueBall = false;
	/// <summary>
	/// Raycasts up to 1000 units against the move-box layer only, using a bit mask built from the
	/// layer index.
	/// </summary>
	private bool CheckSelectedCueBall(Vector2 pot)
	{
		isSelectedCueBall = false;
		Camera camera = playSceneCtr.CurrentCamera;
		ray = camera.ScreenPointToRay(pot);
		float distance = 1000;
		int layer = 1 << LayerMask.NameToLayer(MLayer.MoveSelectBox);
		if (Physics.Raycast(ray, distance, layer)) {
			isSelectedCueBall = true;
		}
		
		return isSelectedCueBall;
	}
	
	private bool CanMoveCueBall()
	{
		return CanAjustCueDir();
	}
	
	private void MoveCueBall(Vector2 delta)
	{	
		if (!CanMoveCueBall()) {
			return;
		}
		MoveBall();
	}
    Vector2 touchPos;
    Vector2 dragPos;
	
	private void TestFunc()
	{
        UnityEngine.Debug.Log("dkfdfd");
	}
	
	private Vector3 CueBallWorldPosOnUIScreen()
	{
		Vector3 pos = CueBallCtr.transform.position;
		Vector3 result = playSceneCtr.CurrentCamera.WorldToScreenPoint(pos);
		Vector3 worldPos = UICamera.currentCamera.ScreenToWorldPoint(result);
		worldPos.z = 0;
		return worldPos;
	}
	
	/// <summary>
	/// Projects the drag point into the world at the cue ball's screen depth and converts it to
	/// engine coordinates. x and y are applied one at a time, and each is undone when the ball
	/// would leave the placement area or overlap a ball. A diagonal drag into an edge therefore
	/// keeps the allowed axis and slides along it. A failed area check flashes the break-off zone.
	/// </summary>
	private void MoveBall()
	{
		Camera camera = playSceneCtr.CurrentCamera;
		
		Vector3 first = dragPos;
		Vector3 second = camera.WorldToScreenPoint(CueBallCtr.transform.position);
		first.z = second.z;
		
		Vector3 world = camera.ScreenToWorldPoint(first);
		world.y = CueBallCtr.transform.position.y;
		Vector3 pot = PoolEngineMiddleware.Real2Engine_Pos(world);
		PoolBall cueBall = m_PoolTable.balls [0];
		float x = cueBall.x;
		float y = cueBall.y;
		cueBall.x = pot.x;
		bool result = m_PoolRule.checkFreeballArea(m_PoolTable.getRoundState(), cueBall);
		if (!result || !m_PoolRule.canPut(m_PoolTable.balls, cueBall.id, cueBall.x, cueBall.y)) {
			cueBall.x = x;
		}
		
		if (!result) {
			ShowBreakOffAreaAnimation();
		}
		
		cueBall.y = pot.y;
		result = m_PoolRule.checkFreeballArea(m_PoolTable.getRoundState(), cueBall);
		if (!result || !m_PoolRule.canPut(m_PoolTable.balls, cueBall.id, cueBall.x, cueBall.y)) {
			cueBall.y = y;
		}
		
		testVec = world;
		if (!result) {	
			ShowBreakOffAreaAnimation();
		}
		
		if (IsNet) {
			m_PvpEventMgr.moveFreeBall.Start();
		}
	}
	
	bool smoothFreeBall = false;
	Vector2 curFreeBallPot = Vector2.zero;
	private void UpdateFreeBallMoveIcon()
	{
		if (isPlayDragPanelTouchDown) {
			_UpdateFreeBallMoveIcon();
		}
	}
	
	Vector3 testVec = Vector3.zero;
	
	/// <summary>
	/// The break-off zone hides again once its flash tween ends.
	/// </summary>
	private void OnAreaTweenCompleted()
	{
		if (breakOffArea) {
			Renderer renderer = breakOffArea.GetComponentInChildren<Renderer>();
			if (renderer) {
				renderer.enabled = false;
			}
		}
	}
	
	DG.Tweening.Tweener areaTweener;
	Renderer breakOffAreaRenderer;
	/// <summary>
	/// Only during break-off placement. The flash tween is built once, kept alive with auto-kill
	/// off, and restarted only when not already playing, so repeated calls do not stack. The local
	/// player's flashes are mirrored online.
	/// </summary>
	private void ShowBreakOffAreaAnimation()
	{
		if (!IsShowBreakOffArea()) {
			return;
		}
		breakOffArea.SetActiveRecursively(true);
		if (breakOffAreaRenderer == null) {
			breakOffAreaRenderer = breakOffArea.GetComponentInChildren<Renderer>();
		}
		if (areaTweener == null) {
			breakOffAreaRenderer.enabled = true;
			areaTweener = breakOffAreaRenderer.material.DOColor(Color.white, 2.0f).SetEase(Ease.Flash, 4, -1).SetAutoKill(false).OnComplete(OnAreaTweenCompleted);
		} else {
			if (!areaTweener.IsPlaying()) {
				breakOffAreaRenderer.enabled = true;
				areaTweener.Restart(true);
			}
		}
		
		if (IsNet && IsSelfTurn) {
			NetMgr.Instance().Pvp(24);
		}
	}
	
	/// <summary>
	/// Applies the server's turn exchange: ids, turn, foul, group and balls, then consumes the data
	/// and returns to waiting. The opponent's pocket is taken from the server only for a human
	/// opponent.
	/// </summary>
	public void HandleExchangeTurnResponse()
	{
		SyncData ndata = GameData.Instance().netData.exchangeTurn_SyncData;
		if (!ndata.isValid) {
			return;
		}
		CheckAndSyncShootId(ndata);
		VSRule.GameRoundState gameState = (VSRule.GameRoundState)m_PoolTable.getRoundState();
		gameState.currentPlayer = ndata.turn;
		gameState.isFreeBall = ndata.foul > 0;
		SetCamp(ndata.camp);
		SetPoolBalls(ndata.ccballs);
		gameState.combo = 0;
		ndata.isValid = false;
		ndata.ComputeRoundLeftTime();
		PData.selfTargetPocketId = ndata.slefTargetPocketId;
		if (!PData.isOpponentAI) {
			PData.oppoTargetPocketId = ndata.oppoTargetPocketId;
		}
		ChangeState(g_Round_WaittingState);
		DebugerExtension.LogWarning(this, " **** handle exchange turn turn=" + gameState.currentPlayer);
		cueCtr.OnSwitchPlayer(GameRoundState);
	}
	
	/// <summary>
	/// Always adopts the server's shoot ids for both players and only logs when the local id is
	/// ahead. Setting both shootId and shootOverResponseId to the same value means an opponent shot
	/// is replayed only after a later response raises shootOverResponseId.
	/// </summary>
	public void CheckAndSyncShootId(SyncData syncData)
	{
		ShootData selfShootData = GameData.Instance().poolData.selfShootData;
		ShootData oppoShootData = GameData.Instance().poolData.oppoShootData;
		
		if (IsSelfTurn) {
			if (selfShootData.shootId > syncData.selfShootId) {
				DebugerExtension.LogWarning(this, "*** [ Check and sync shoot id ] *** the shoot is invalid");
			}
		} else {
			if (oppoShootData.shootId > syncData.oppoShootId) {
				DebugerExtension.LogWarning(this, "*** [ Check and sync shoot id ] *** the oppo shoot is invalid");
			}
		}
		selfShootData.shootId = syncData.selfShootId;
		selfShootData.shootOverResponseId = syncData.selfShootId;
		oppoShootData.shootId = syncData.oppoShootId;
		oppoShootData.shootOverResponseId = syncData.oppoShootId;
	}
	
	/// <summary>
	/// Ignored in nine-ball. Only solids or stripes are applied, so any other value leaves the
	/// current group state unchanged.
	/// </summary>
	public void SetCamp(int camp)
	{
		if (PData.poolType == PoolType.NINEBALL) {
			return;
		}
		VSRule.GameRoundState gameState = (VSRule.GameRoundState)m_PoolTable.getRoundState();
		if (camp == VSRule.CAMP_STATE_STRIP_COLOR || camp == VSRule.CAMP_STATE_SOLIDE_COLOR) {
			gameState.campstate = camp;
		}
	}
	
	/// <summary>
	/// Like SetCamp, but any other value resets the table to open.
	/// </summary>
	public void SetCampOnResume(int camp)
	{
		if (PData.poolType == PoolType.NINEBALL) {
			return;
		}
		VSRule.GameRoundState gameState = (VSRule.GameRoundState)m_PoolTable.getRoundState();
		if (camp == VSRule.CAMP_STATE_STRIP_COLOR || camp == VSRule.CAMP_STATE_SOLIDE_COLOR) {
			gameState.campstate = camp;
		} else {
			gameState.campstate = VSRule.CAMP_STATE_OPEN;
		}
	}
	
	/// <summary>
	/// Places each listed ball by its BallId and syncs its availability and visibility.
	/// </summary>
	public void SetPoolBalls(IList<CCBall> ccballs)
	{
		PoolBall poolball;
		for (int i = 0; i < ccballs.Count; i++) {
			poolball = m_PoolTable.balls [ccballs [i].BallId];
			poolball.SetPosition(ccballs [i].PosX, ccballs [i].PosY);
			poolball.isAvailable = ccballs [i].IsAvailable;
			poolball.visible = poolball.isAvailable;
			m_BallCtr [i].Sync();
		}
	}
	
	/// <summary>
	/// Applies the server's new-round data the same way as an exchange, without touching combo or
	/// pockets.
	/// </summary>
	public void HandleNewRoundStartResponse()
	{
		SyncData ndata = GameData.Instance().netData.newRoundStart_SyncData;
		if (!ndata.isValid) {
			return;
		}
		
		CheckAndSyncShootId(ndata);
		
		VSRule.GameRoundState gameState = (VSRule.GameRoundState)m_PoolTable.getRoundState();
		gameState.currentPlayer = ndata.turn;
		gameState.isFreeBall = ndata.foul > 0;
		SetCamp(ndata.camp);
		SetPoolBalls(ndata.ccballs);
		ndata.isValid = false;
		ndata.ComputeRoundLeftTime();
		ChangeState(g_Round_WaittingState);
	}
	
	/// <summary>
	/// Returns true only when a new opponent shot is started. The valid flag is consumed first, so
	/// one response is handled once. A shot runs only when shootId &lt; shootOverResponseId: 3
	/// against 4 plays and advances shootId to 4, and a repeat with 4 is rejected.
	/// </summary>
	public bool HandleOppoShootResponse()
	{
		playSceneCtr.PPanelCtr.forceCtr.OnNetResponseOver();
		ShootData oppoShootData = GameData.Instance().poolData.oppoShootData;
		if (!oppoShootData.valid) {
			return false;
		}
		
		oppoShootData.valid = false;
		smoothFreeBall = false;
		if (IsSelfTurn) {
			Debug.LogError("error: is not seflt turn!");
			return false;
		}
		if (oppoShootData.shootId < oppoShootData.shootOverResponseId) {
			SetPoolBalls(oppoShootData.ccballs);
			HideCue();
			m_PoolTable.click(oppoShootData.strength, oppoShootData.spx, oppoShootData.spy, oppoShootData.aimAngle);
			oppoShootData.shootId = oppoShootData.shootOverResponseId;
			ChangeState(g_Round_RunningState);
			DOTween.To(() =>
					{
				return CSf.IdealPitch;
			}, x =>
					{
				CSf.IdealPitch = x;
			},
			50f,
			4.0f).SetEase(Ease.InSine);
			
			RecordLastShootData(oppoShootData.strength, oppoShootData.spx, oppoShootData.spy, oppoShootData.aimAngle);
			playSceneCtr.PPanelCtr.leftTimeTipCtr.Hide();
			return true;
		} else {
			DebugerExtension.LogWarning(this, " *** [ handle opposhoot] *** shoot is invalid, shootId=" + oppoShootData.shootId + " responseId=" + oppoShootData.shootOverResponseId);
			return false;
		}
	}
	
	/// <summary>
	/// Saves the stroke and current combo for replay after a resume.
	/// </summary>
	public void RecordLastShootData(float strength, float spx, float spy, float aimAngle)
	{
		RecordShootData recordData = GameData.Instance().poolData.recordShootData;
		recordData.Update(strength, spx, spy, aimAngle, m_PoolTable.balls);
		recordData.comb = m_PoolTable.getRoundState().combo;
	}
	
	
    bool isShooted = false;
    bool smoothToTargetAimAngle = false;
    bool isFineAdjust = false;
	float targetAimAngle = 0;
	
	private void ResetSmoothData()
	{
		isShooted = false;
		smoothToTargetAimAngle = false;
		isFineAdjust = false;
		playSceneCtr.CameraSF.IsFineAdjust = false;
		targetAimAngle = aimAngle;
		smoothFreeBall = false;
		freeBallSelectedCancle = false;
	}
	
	/// <summary>
	/// Online, opponent's turn, 2D view only. The cue eases toward the received angle at 4 times
	/// the frame time per frame, fine-adjust steps are echoed to the UI at 40 times the change, and
	/// it snaps once within 0.001 degrees.
	/// </summary>
	private void Update_Smooth_AimAngle()
	{
		if (!PData.isNetVs) {
			return;
		}
		if (!smoothToTargetAimAngle) {
			return;
		}
		if (IsSelfTurn) {
			return;
		}
		if (!playSceneCtr.IsView2D()) {			
			return;
		}
		
		float aimAngleOld = aimAngle;
		aimAngle = Mathf.LerpAngle(aimAngle, targetAimAngle, Time.deltaTime * 4f);
		if (isFineAdjust) {
			UIMgr2D.Instance().playPanelCtr.fineAdjustCtr.OnNetResponse((aimAngle - aimAngleOld) * 40);
		}
		cueDir = Quaternion.Euler(0, aimAngle, 0) * Vector3.forward;
		SetCuePosition();
		SetCueRotation();
		if (Mathf.Abs(aimAngle - targetAimAngle) < 0.001f) {
			smoothToTargetAimAngle = false;
			aimAngle = targetAimAngle;
		}
	}
	
	/// <summary>
	/// A cancel is applied only when no smoothed move is pending, so the ball finishes its last
	/// move first. The cue ball closes a fraction ten times the frame time of the gap each frame
	/// and snaps once within 1 unit on both axes.
	/// </summary>
	private void Update_Smooth_FreeBall()
	{
		if (!smoothFreeBall) {

			if (freeBallSelectedCancle) {
				_OnNetResponse_FreeBallSelected_Cancle();
				freeBallSelectedCancle = false;
			}
			return;
		}
		
		curFreeBallPot.Set(m_PoolTable.balls [0].x, m_PoolTable.balls [0].y);
		curFreeBallPot = Vector2.Lerp(curFreeBallPot, targetFreeBallPot, Time.deltaTime * 10.0f);
		float xdelta = Mathf.Abs(curFreeBallPot.x - targetFreeBallPot.x);
		float ydelta = Mathf.Abs(curFreeBallPot.y - targetFreeBallPot.y);
		if (xdelta < 1 && ydelta < 1) {
			smoothFreeBall = false;
			curFreeBallPot = targetFreeBallPot;
		}
		m_PoolTable.balls [0].SetPosition(curFreeBallPot.x, curFreeBallPot.y);
		_UpdateFreeBallMoveIcon();
	}
	
	/// <summary>
	/// Also keeps the hand hint over the cue ball while it is showing.
	/// </summary>
	private void Update_Smooth()
	{
		Update_Smooth_AimAngle();
		Update_Smooth_FreeBall();
		if (playSceneCtr.PPanelCtr.freeBallHandTip_UIWidget.isVisible) {
			Vector3 worldPos = CueBallWorldPosOnUIScreen();
			playSceneCtr.PPanelCtr.SetFreeBallHandPos(worldPos);
		}
	}
	
	public void Pvp_AdjustAngle()
	{
		NetMgr.Instance().Pvp(1, m_PoolTable.roundstate.state, spx, spy, 1, ComputeAngle(), m_PoolTable.balls);
	}
	
	public void Pvp_FineAdjustAngle()
	{
		NetMgr.Instance().Pvp(11, m_PoolTable.roundstate.state, spx, spy, 0, ComputeAngle(), m_PoolTable.balls);
	}
	
	public void Pvp_AdjustStrength()
	{		
		// Sends the strength stored by PullCue with the cached aim angle, not a new angle.
		NetMgr.Instance().Pvp(4, m_PoolTable.roundstate.state, spx, spy, m_ShootStrength, aimAngle, m_PoolTable.balls);
	}
	
	public void Pvp_AdjustAngle3D(bool isFine)
	{
		if (isFine) {
			NetMgr.Instance().Pvp(28, -1, -1, -1, -1, -1, null, -1, CSf.IdealPitch, CSf.IdealYaw);
		} else {
			NetMgr.Instance().Pvp(27, -1, -1, -1, -1, -1, null, -1, CSf.IdealPitch, CSf.IdealYaw);
		}
	}
	
	public void Pvp_AdjustSpin()
	{
		NetMgr.Instance().Pvp(2, -1, spx, -spy, -1, -1, null);
	}
	
	public void Pvp_MoveFreeBall()
	{
		NetMgr.Instance().Pvp(22, -1, -1, -1, -1, -1, m_PoolTable.balls);
	}
	
	/// <summary>
	/// Ignored after the opponent has shot or on the local turn. The angle is reached gradually by
	/// Update_Smooth_AimAngle.
	/// </summary>
	public void OnNetResponse_SetAimAngle(float aimAngle, bool isFineAdjust)
	{
		if (isShooted) {
			return;
		}
		if (IsSelfTurn) {
			return;
		}
		this.isFineAdjust = isFineAdjust;
		smoothToTargetAimAngle = true;
		targetAimAngle = aimAngle;
		
		
	}
	
	/// <summary>
	/// Jumps the cue straight to the angle and cancels any smoothing, unless the opponent has
	/// already shot.
	/// </summary>
	public void OnNetResponse_QuickSetAimAngle(float aimAngle)
	{
		if (isShooted) {
			return;
		}
		smoothToTargetAimAngle = false;
		this.aimAngle = aimAngle;
		cueDir = Quaternion.Euler(0, this.aimAngle, 0) * Vector3.forward;
		SetCuePosition();
		SetCueRotation();
	}
	
	/// <summary>
	/// Aligns the cue and stores the shot data. The stroke itself starts later in
	/// HandleOppoShootResponse, which checks the shoot ids.
	/// </summary>
	public void OnNetResponse_OppoShoot(CCGameData data)
	{
		isShooted = true;
		cueDir = Quaternion.Euler(0, aimAngle, 0) * Vector3.forward;
		SetCuePosition();
		SetCueRotation();
		GameData.Instance().poolData.oppoShootData.Update(data);
		smoothToTargetAimAngle = false;
	}
	
	public void OnNetResponse_FreeBallShow(IList<CCBall> ccballs)
	{
	}
	
	public void OnNetResponse_FreeBallSelected()
	{
		ShowBreakOffAreaAnimation();
		playSceneCtr.PPanelCtr.SetMoveBallVisible(true);
		HideCue();
		freeBallSelectedCancle = false;
	}
	
	/// <summary>
	/// Only the cue ball's entry is used, as the target of the smoothed move.
	/// </summary>
	public void OnNetResponse_FreeBallMove(IList<CCBall> ccballs)
	{
		if (ccballs == null) {
			return;
		}
		for (int i = 0; i < ccballs.Count; i++) {
			if (ccballs [i].BallId == 0) {
				smoothFreeBall = true;
				targetFreeBallPot.Set(ccballs [i].PosX, ccballs [i].PosY);
			}
		}
	}
	
	/// <summary>
	/// Only flags the cancel; Update_Smooth_FreeBall applies it.
	/// </summary>
	public void OnNetResponse_FreeBallSelected_Cancle()
	{
		freeBallSelectedCancle = true;
	}
	
	private void _OnNetResponse_FreeBallSelected_Cancle()
	{
		ShowCue();
		playSceneCtr.PPanelCtr.SetMoveBallVisible(false);
	}
	
	public void OnNetResponse_ShowBreakOff_Animation()
	{
		ShowBreakOffAreaAnimation();
	}

	public void OnNetResponse_ExchangeTurn(bool isMyTurn, IList<CCBall> ccballs)
	{
		if (ccballs == null) {
			DebugerExtension.LogError(this, "[ *** poolctr ***]: net response_exchange turn ball is null");
			return;
		}
	}
	
	public void OnNetResponse_ExchangeTurnOK()
	{
	}
	
	public void OnNetResponse_ConfirmCamp(int camp)
	{
	}
	
	/// <summary>
	/// Same group filter as SetCamp, without the nine-ball check.
	/// </summary>
	public void OnNetResponse_SetCamp(int camp)
	{
		VSRule.GameRoundState gameState = (VSRule.GameRoundState)m_PoolTable.getRoundState();
		if (camp == VSRule.CAMP_STATE_STRIP_COLOR || camp == VSRule.CAMP_STATE_SOLIDE_COLOR) {
			gameState.campstate = camp;
		}
	}
	
	public bool IsWinDataOk()
	{
		return NData.winData.isValid && PData.isNetVs;
	}
	
	/// <summary>
	/// Returns false without side effects unless a valid win exists in a network match; the win
	/// data is consumed after handling.
	/// </summary>
	public bool HandleNetResponse_Win()
	{
		if (NData.winData.isValid && PData.isNetVs) {
			ChangeState(g_Game_EndState);
			WinData winData = NData.winData;
			
			OnNetResponse_Win(winData.isWin, winData.isTourChampion);
			winData.isValid = false;
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Records the result and score and shows the win or loss banner at once, with the reason on a
	/// loss. The result screen, task and achievement checks and analytics wait 2.5 seconds, and
	/// read the stored flags below.
	/// </summary>
	public void OnNetResponse_Win(bool isWin, bool isChampion)
	{
		DebugerExtension.LogWarning(this, " [ ********************  onnetResponse_win ****]: isWin=" + isWin);
		PData.isWin = isWin;
		int winId = isWin ? 0 : 1;
		RunningData runData = GameData.Instance().runningData;
		runData.winId = winId;
		if (winId == 0) {
			runData.play1Score++;
		} else {
			runData.play2Score++;
		}
		
		this.isWin = isWin;
		this.isChampion = isChampion;
		DOVirtual.DelayedCall(2.5f, DelayHandle_NetResponseWin);

		
		string tip = isWin ? "You win" : "You lose";
		if (isWin) {
			UIMgr2D.Instance().infPanelCtr.playStrenghtenTip.AddTip(string.Empty, tip, MColor.YELLOW_PLAY_TIP);
		} else {
			UIMgr2D.Instance().infPanelCtr.playStrenghtenTip.AddTip(string.Empty, tip, MColor.YELLOW_PLAY_TIP, PData.GetGameReasultReasonDsp());
		}
	}
	
	bool isWin = false;
	bool isChampion = false;
	private void DelayHandle_NetResponseWin()
	{
		if (!CheckShareContent(isWin, isChampion)) {
			playSceneCtr.ShowGameReulst();
		}
		CheckDailyTask_OnNet(isWin, isChampion);
		CheckAch_OnNet(isWin, isChampion);
		Flurry.Statis_Mode_Result_OnLine(PData);
	}
	
	private bool CheckShareContent(bool isWin, bool isChampion)
	{
        return false;
	}
	
	private void CheckDailyTask_OnNet(bool isWin, bool isChampion)
	{
		
	}
	
	/// <summary>
	/// Achievement ids are offset by mode id: an eight-ball tour id of 201 unlocks 26 + 1 = 27, an
	/// eight-ball non-tour mode unlocks 10 + id, and a nine-ball non-tour mode unlocks 20 + (id -
	/// 100). Achievement 6 gets 1 on a win and 0 on a loss, and the last-win flag is stored.
	/// </summary>
	private void CheckAch_OnNet(bool isWin, bool isChampion)
	{
		int pooltype = PData.poolType;
		bool isTour = PData.isTour;
		int tourIdAdjust = 0;
		int tourId = PData.vsModeData.m_Id;
		switch (pooltype) {
		case PoolType.EIGHTBALL:
			if (isTour) {
				if(!isWin || (isWin && isChampion)) {
					AchievementMgr.Instance().CheckUnlock(1, 1);
					tourIdAdjust = tourId - 200;
					AchievementMgr.Instance().CheckUnlock(26 + tourIdAdjust, 1);
				}
				if (isWin && isChampion) {
					AchievementMgr.Instance().CheckUnlock(4, 1);
				}
			} else {
				AchievementMgr.Instance().CheckUnlock(0, 1);
				if (isWin) {
					AchievementMgr.Instance().CheckUnlock(3, 1);
				}
				
				tourIdAdjust = tourId;
				AchievementMgr.Instance().CheckUnlock(10 + tourIdAdjust, 1);
			}
			break;
			
		case PoolType.NINEBALL:
			if (isTour) {
				if (!isWin || (isWin && isChampion)) {
					tourIdAdjust = tourId - 300;
				}
			} else {
				AchievementMgr.Instance().CheckUnlock(2, 1);
				if (isWin) {
					AchievementMgr.Instance().CheckUnlock(5, 1);
				}
				tourIdAdjust = tourId - 100;
				AchievementMgr.Instance().CheckUnlock(20 + tourIdAdjust, 1);
			}
			break;
		}
		
		if (isWin) {
			AchievementMgr.Instance().CheckUnlock(6, 1);
			PData.selfData.isLastWin = true;
		} else {
			AchievementMgr.Instance().CheckUnlock(6, 0);
			PData.selfData.isLastWin = false;
		}
	}
	
	public void OnNetResponse_LeaveRoom()
	{
	}
	
	public void OnNetResponse_SwitchViewBtn()
	{
		playSceneCtr.OnSwitchView();
	}
	
	
	public void OnNetResponse_SwitchViewBtn(int viewState)
	{
		playSceneCtr.OnSwitchView(viewState);
	}
	
	public void OnNetResponse_AdjustAngle_3d(float idealPitch, float idealYaw)
	{
		playSceneCtr.CameraSF.SetAngle(idealPitch, idealYaw, false);
	}
	
	public void OnNetResponse_FineAdjustAngle_3d(float idealYaw)
	{	
		CSf.SetAngle(CSf.IdealPitch, idealYaw, true);
	}
	
	/// <summary>
	/// Re-reads the aim from the transforms and applies the opponent's pull with the same offset
	/// formula as PullCue.
	/// </summary>
	public void OnNetResponse_PullCue(float strength)
	{
		cueDir = CueBallCtr.transform.position - cueCtr.transform.position;
		cueDir.Normalize();
		Vector3 po = CueBallCtr.transform.position - (cueLength * 0.5f + 5 + strength * cuePullMaxDistance) * cueDir;
		cueCtr.transform.position = po;
	}
	
	/// <summary>
	/// Stores the opponent's cue and updates the icon only when it is their turn.
	/// </summary>
	public void OnNetResponse_ChangeStick(int id)
	{
		DebugerExtension.LogError(this, "ResponseChangeCue: " + id);
		cueCtr.OnOppoChangeCue(GameRoundState, id);
		PData.opponentData.cue_id = id;
		if (!IsSelfTurn) {
			UpdateCueIcon(IsSelfTurn);
		}
	}
	
	public void ChangeStick(int id)
	{
		PData.selfData.cue_id = id;
		cueCtr.UpdateSelfCue(id, IsSelfTurn);
	}

	public void OnNetResponse_PickPocketStart()
	{
	}
	
	/// <summary>
	/// The opponent's pocket is marked at once in the waiting state. Otherwise the valid flag stays
	/// set for the next round start.
	/// </summary>
	public void OnNetResponse_PickPocketEnd(int pocketId)
	{
		needShowTargetPocketTip = false;
		PData.oppoTargetPocketId = pocketId;
		PData.oppoTargetPocketIdValid = true;
		if (IsWaittingState) {
			_handleTargetPocketPick();
		}
	}

	/// <summary>
	/// Marks the opponent's pocket on the table and in the round state and closes the reminder; the
	/// valid flag is consumed.
	/// </summary>
	private void _handleTargetPocketPick()
	{
		int holeId = PData.oppoTargetPocketId;
		PData.oppoTargetPocketIdValid = false;
		((VSRule.GameRoundState)m_PoolTable.getRoundState()).callPocket_HoleId = holeId;
		pocketPickCtr.MarkPick(holeId);
		UIMgr2D.Instance().infPanelCtr.playStrenghtenTip.CloseSelectPocket();
	}

	public void OnNetResponse_PushOut()
	{
		_OnPushOut();
	}

	public void OnNetResponse_GiveUpStroke()
	{
		_OnGiveUp();
	}

	//<-- AI

	public void AIAimming()
	{
		// Follows the AI's current angle: in 2D by turning the cue, in 3D by setting the camera
		// yaw with smoothing.
		aimAngle = m_PoolAI.aimAngle;
		if (playSceneCtr.IsView2D()) {
			cueDir = Quaternion.Euler(0, aimAngle, 0) * Vector3.forward;
			SetCuePosition();
			SetCueRotation();
		} else {
			CSf.IdealYaw = aimAngle;
			CSf.smoothPosition = true;
		}
	}

	/// <summary>
	/// Seeds the AI's aim from the current cue direction before it picks a camera pitch.
	/// </summary>
	public void AIStartAim()
	{
		ComputeAngle();
		m_PoolAI.aimAngle = aimAngle;
		AIAdjustPitch();
	}

	/// <summary>
	/// Pitch follows the distance from the cue ball to the target pocket, with W as the table
	/// width. Beyond W it is the minimum pitch; between 0.4W and W it falls linearly from 40 to the
	/// minimum. At 0.7W the offset is 0.3W, giving the minimum plus half of (40 minus the minimum).
	/// The target is then clamped to the camera's range.
	/// </summary>
	public void AIAdjustPitch()
	{
		int targetId = m_PoolAI.GetTargetPocketId();
		if (targetId != -1) {
			float targetX = m_PoolTable.holes [targetId].GetX();
			float targetY = m_PoolTable.holes [targetId].GetY();
			PoolBall cueBall = m_PoolTable.balls [0];
			float dx = targetX - cueBall.x;
			float dy = targetY - cueBall.y;
			float len = Mathf.Sqrt(dx * dx + dy * dy);
			float lenWithOffset = len - PoolRule.TABLE_WIDTH * 0.4f;
			if (lenWithOffset > 0) {
				if (len > PoolRule.TABLE_WIDTH) {
					m_PoolAI.targetPitch = CSf.minPitch;
				} else {
					m_PoolAI.targetPitch = CSf.minPitch + (40 - CSf.minPitch) * (1 - lenWithOffset / (PoolRule.TABLE_WIDTH * 0.6f));
				}
			} else {
				m_PoolAI.pitch = CSf.Pitch;
			}
		} else {
			m_PoolAI.pitch = CSf.Pitch;
		}
		m_PoolAI.targetPitch = Mathf.Clamp(m_PoolAI.targetPitch, CSf.minPitch, CSf.maxPitch);
		m_PoolAI.pitch = CSf.Pitch;
	}

	/// <summary>
	/// Applies the AI's current pitch to the camera.
	/// </summary>
	public void AIPitch()
	{
		CSf.IdealPitch = m_PoolAI.pitch;
	}

	public void AI_StartMoveBall()
	{		
		ShowBreakOffAreaAnimation();
		playSceneCtr.PPanelCtr.SetMoveBallVisible(true);
		HideCue();
	}
	
	/// <summary>
	/// Moves the cue ball 10 engine units per call toward the AI's target. A ball 25 units away
	/// moves 10, then 10, then snaps the last 5, and the AI moves on to aiming.
	/// </summary>
	public void AI_MoveBall()
	{
		float tarX = m_PoolAI.getTarX();
		float tarY = m_PoolAI.getTarY();
		PoolBall cueBall = m_PoolTable.balls [0];
		float dx = tarX - cueBall.x;
		float dy = tarY - cueBall.y;
		float len = Mathf.Sqrt(dx * dx + dy * dy);
		float step = 10;
		if (len < step) {
			cueBall.x = tarX;
			cueBall.y = tarY;
			m_PoolAI.m_AIStateMgr.ChangeState(AIStateMgr.g_AimState);
			AI_EndMoveBall();
		} else {
			step /= len;
			cueBall.x += dx * step;
			cueBall.y += dy * step;
			_UpdateFreeBallMoveIcon();
		}
	}
	
	public void AI_EndMoveBall()
	{		
		ShowCue();
		playSceneCtr.PPanelCtr.SetMoveBallVisible(false);
        UnityEngine.Debug.Log(" show cue");
	}
	
	/// <summary>
	/// Shoots with the AI's strength and angle and no spin; this method sends nothing over the
	/// network.
	/// </summary>
	public void AIShoot()
	{
		float strength = m_PoolAI.getStrength();
		float spx_loc = 0;
		float spy_loc = 0;
		float aimAngle = m_PoolAI.getAngle();
		HideCue();
		m_PoolTable.click(strength, spx_loc, spy_loc, aimAngle);
		ChangeState(g_Round_RunningState);
		DOTween.To(() =>
				{
			return CSf.IdealPitch;
		}, x =>
				{
			CSf.IdealPitch = x;
		},
		50f,
		4.0f).SetEase(Ease.InSine);
		RecordLastShootData(strength, spx_loc, spy_loc, aimAngle);
	}
	
	public void AI_PushOut()
	{
		_OnPushOut();
	}
	
	public void AI_GiveUp()
	{
		_OnGiveUp();
	}
	
	/// <summary>
	/// Nine-ball only. The offer flags are consumed when shown: a push-out offer once, and a
	/// give-up choice once when the player who did not push out is to shoot.
	/// </summary>
	public void CheckShowPushOut()
	{
		UIMgr2D.Instance().playPanelCtr.pushOutCtr.UpdateUI(-1);
		if (PData.poolType == PoolType.NINEBALL) {
			VSRule.GameRoundState gameState = (VSRule.GameRoundState)m_PoolTable.getRoundState();
			if (gameState.canPushout) {
				UIMgr2D.Instance().playPanelCtr.pushOutCtr.UpdateUI(1);
				gameState.canPushout = false;
			}
			if (gameState.pushout) {
				if (gameState.currentPlayer != gameState.pushoutPlayerId) {
					UIMgr2D.Instance().playPanelCtr.pushOutCtr.UpdateUI(2);
                    UnityEngine.Debug.Log(" give up ");
					gameState.pushout = false;
				}
			}
		}
	}
	
	
	public bool IsCanPushOut()
	{
		return UIMgr2D.Instance().playPanelCtr.pushOutCtr.IsPushOut();
	}
	
	public bool IsCanGiveUp()
	{
		return UIMgr2D.Instance().playPanelCtr.pushOutCtr.IsGiveUp();
	}
	
	/// <summary>
	/// Online against a human in nine-ball, the local push-out is also sent to the opponent.
	/// </summary>
	public void OnPushOut()
	{
		if (CanResponsePlayUIEvent()) {
			_OnPushOut();
			if (PData.isNetVs && PData.poolType == PoolType.NINEBALL && !PData.isOpponentAI) {
				NetMgr.Instance().Pvp(33, 1);
			}
		}
	}
	
	private void _OnPushOut()
	{
		VSRule.GameRoundState gameState = (VSRule.GameRoundState)m_PoolTable.getRoundState();
		((VSRule)m_PoolRule).onPushOut(gameState);
		UIMgr2D.Instance().playPanelCtr.pushOutCtr.UpdateUI(0);
	}
	
	/// <summary>
	/// Online against a human in nine-ball, giving up the stroke is also sent to the opponent.
	/// </summary>
	public void OnGiveUp()
	{
		if (CanResponsePlayUIEvent()) {
			_OnGiveUp();
			if (PData.isNetVs && PData.poolType == PoolType.NINEBALL && !PData.isOpponentAI) {
				NetMgr.Instance().Pvp(34, 1);
			}
		}
	}
	
	private void _OnGiveUp()
	{
		VSRule.GameRoundState gameState = (VSRule.GameRoundState)m_PoolTable.getRoundState();
		((VSRule)m_PoolRule).giveUpStrick(gameState, m_PoolTable.balls);
	}

	
	//<-- Fsm
	
	StateMachine<PoolCtr> m_StateMachine;
	/// <summary>
	/// Created once from Init and bound to this object, whose public hooks the states call.
	/// </summary>
	public void Init_StateMachine()
	{
		m_StateMachine = new StateMachine<PoolCtr>();
		m_StateMachine.Init(this);
	}
	
	/// <summary>
	/// Rebinds the existing machine, used by Openning before StartGame enters the waiting state.
	/// </summary>
	public void Reset_StateMachine()
	{
		m_StateMachine.Init(this); 
	}
	
	public void Start_StateMachine()
	{
		m_StateMachine.ChangeState(g_Round_WaittingState);
	}
	
	public void ChangeState(State<PoolCtr> state)
	{
		m_StateMachine.ChangeState(state);
	}
	
	public void SetState(State<PoolCtr> state)
	{
		m_StateMachine.SetState(state);
	}
	
	/// <summary>
	/// Play input is accepted only in the waiting state.
	/// </summary>
	public bool IsCanResponseUIState {
		get {
			return m_StateMachine.CurState == g_Round_WaittingState;	
		}
	}
	
	public bool IsRunningState {
		get {
			return m_StateMachine.CurState == g_Round_RunningState;
		}
	}
	
	public bool IsReplayingState {
		get {
			return m_StateMachine.CurState == g_ShootReplayingState;
		}
	}
	
	public bool IsGameEndState {
		get {
			return m_StateMachine.CurState == g_Game_EndState;
		}
	}
	
	public bool IsReloginState {
		get {
			return m_StateMachine.CurState == g_ReLoginState;
		}
	}
	
	public bool IsWaittingState {
		get {
			return m_StateMachine.CurState == g_Round_WaittingState;
		}
	}
	
	/// <summary>
	/// Hides the cue, aim ghost and ball lights when leaving the scene.
	/// </summary>
	public void ExitPlayScene()
	{
		HideCue();
		aimBallCtr.gameObject.SetActiveRecursively(false);
		HideBallLight();
	}
}
