/*
 * Runs the one-on-one match result panel. On show it resets the widgets, fills in both players'
 * names, levels and avatars, and picks the mode logo. It then runs a chain of tween and dialog
 * callbacks: win icon, result content, a coin burst (only when the contest is over), the exp
 * label, a coin-back label (only when runningData.winId is not 0), and then the level-up,
 * unlock-mode and unlock-cue dialogs, each waiting on the previous hide callback. AllAnimationOver
 * ends the chain by revealing the rematch or back buttons. Rematch requests from the network are
 * held in isRecieveRemachRequest until the chain ends, and Update advances two pausable timers:
 * one returns to the tour bracket, the other simulates an AI opponent's reply.
 */
using DG.Tweening;
using UnityEngine;

public class VSResultGroup1v1Ctr: DoTweenAnimationPanel {
	public MenuPanelCtr menuPanelCtr;
	public TalkGroupCtr oppoTalkGroupCtr;
	public TalkGroupCtr selfTalkGroupCtr;
	public UILabel self_Name_UILabel;
	public UILabel self_Lv_UILabel;
	public AvatarCtr selfAvatarCtr;
	public AvatarCtr oppoAvatarCtr;
	public UILabel oppo_Name_UILabel;
	public UILabel oppo_Lv_UILabel;
	public UISprite win_Icon_UISprite;
	public UILabel winCoin_UILabel;
	public UIButton rematch_Btn;
	public UIButton accept_Btn;
	public UIButton reject_Btn;
	public UIButton back_Btn;
	public UIButton facebook_Btn;
	public UIButton twitter_Btn;
	public UISprite mark_UISprite;
	public UISprite mark_Name_UISprite;
	public UIWidget winCoin_UIWidget;
	public UILabel turn_UILabel;
	public UILabel exp_UILabel;
	public UILabel coinBack_UILabel;
	public GameObject vsResultContent;
	/// <summary>
	/// effectCoinEndTf is replaced by the winner's avatar transform in ShowWinCoinAnimation before
	/// each chained coin burst.
	/// </summary>
	public Transform effectCoinStartTf;
	public Transform effectCoinEndTf;
	public int effectCoinNum = 30;
	public Vector3 min_EffectCoinVelocity;
	public Vector3 max_EffectCoinVelocity;
	public float effectCoinSpanOverVy = -5f;
	public UIButton addFriendBtn;
	/// <summary>
	/// m_Timer (4 s) drives the automatic return to the tour bracket and m_Timer_AI (3 s) the AI's
	/// rematch reply; Init_Timer creates both paused, and they only tick from Update.
	/// </summary>
	private SimpleTimer m_Timer;
	private SimpleTimer m_Timer_AI;
	/// <summary>
	/// Final resting spot of the win icon: the self side when PData.isWin, otherwise the opponent
	/// side.
	/// </summary>
	public Vector3 win_Icon_Pot_Self = new Vector3(-218f, 141f , 0);
	public Vector3 win_Icon_Pot_Oppo = new Vector3(212f, 141f , 0);
	private Sequence exp_ShowSequence;
	private Sequence coinBack_ShowSequence;
	/// <summary>
	/// The exp and coin-back labels each slide up 30 units while fading in, e.g. exp moves from y
	/// -147 to y -117.
	/// </summary>
	private Vector3 exp_StartPos = new Vector3(3f, -147f, 0);
	private Vector3 exp_EndPos = new Vector3(3f, -117f, 0);
	private Vector3 coinBack_StartPos = new Vector3(39f, -177f, 0);
	private Vector3 coinBack_EndPos = new Vector3(39f, -147f, 0);
	/// <summary>
	/// Cached from winData in ShowLevelUpDlg and read again by both unlock dialog steps.
	/// </summary>
	private bool isLevelUp;
	private Sequence winIcon_ShowSequence;
	public Vector3 win_Icon_Start_Pos = new Vector3(0f, 80f, 0);
	/// <summary>
	/// Win icon timeline: scale 4 to 0.8 over t0, to 1.2 over t1, to 1 over t2, then wait t4 and
	/// move over t3; the defaults total 0.2+0.2+0.3+0.3+0.5 = 1.5 s.
	/// </summary>
	public float win_Icon_s0 = 4.0f;
	public float win_Icon_s1 = 0.8f;
	public float win_Icon_s2 = 1.2f;
	public float win_Icon_t0 = 0.2f;
	public float win_Icon_t1 = 0.2f;
	public float win_Icon_t2 = 0.3f;
	public float win_Icon_t3 = 0.5f;
	public float win_Icon_t4 = 0.3f;
	public float delay_ShowWinCoin = 0.3f;
	private Sequence vsResultContent_ShowSequence;
	/// <summary>
	/// Lets OnNetResponse_RematchRequest show accept/reject at once only after the chain has
	/// finished; before that, AllAnimationOver shows them.
	/// </summary>
	private bool isAllAnimationOver;
	private bool isRecieveRemachRequest;
	public PoolData PData
	{
		get{
			return GameData.Instance().poolData;
		}
	}
	
	public NetData NData
	{
		get{
			return GameData.Instance().netData;
		}
	}
	
	/// <summary>
	/// For an AI opponent no request is sent, but the button is still hidden.
	/// </summary>
	public void OnAddFriend(){
		if(!PData.isOpponentAI){
			FriendMgr.Instance.AddFriend(PData.GetOppoData.id, 2);
		}
		addFriendBtn.gameObject.SetActiveRecursively(false);
	}
	
	void Awake () {
		Init_Timer();
	}
	
	/// <summary>
	/// Outside tournaments, a successful rematch is detected by polling netData.MatchSuccess each
	/// frame. Both timers advance only here.
	/// </summary>
	void Update () {
		if (!PData.isTour) {
			NetData netData = GameData.Instance().netData;
			if (netData.MatchSuccess) {
				RematchSuccess();
			}
		}
		m_Timer.Update();
		m_Timer_AI.Update();
	}
	
	/// <summary>
	/// Refuses the back action while the back button is inactive, i.e. until the chain has finished
	/// for a contest that is over.
	/// </summary>
	public override bool IOnBackHide(){
		if(back_Btn.gameObject.active == false){
			return false;
		}
		HideOut(1);
		return true;
	}
	
	public override void IOnBackShow(){
		ShowIn(1);
	}
	
	/// <summary>
	/// Both timers are paused before Enter, which may re-arm m_Timer for a tour. The show sequence
	/// is built once and kept (SetAutoKill(false)), so later shows restart it; its completion calls
	/// ShowOver, which starts the animation chain.
	/// </summary>
	public void ShowIn(float duration){
		if(m_Timer == null){
			Init_Timer();
		}
		m_Timer.Pause();
		m_Timer_AI.Pause();
		GameMgr.Instance().M_MenuSceneCtr.ChangeState(null);
		if(m_ShowInSequence == null)
		{
			m_ShowInSequence = DOTween.Sequence();
			m_ShowInSequence.Append(FadeIn(duration)).SetAutoKill(false).OnComplete(ShowOver);
		}
		else
		{
			m_ShowInSequence.Restart();
		}
		Util3D.SetItemVisible(this, true);
		Enter();
		m_IsVisible = true;
	}
	/// <summary>
	/// The hide sequence is reused the same way; its completion reaches HideOver, which makes the
	/// panel invisible.
	/// </summary>
	public void HideOut(float duration){
		if(m_HideOutSequence == null)
		{
			m_HideOutSequence = DOTween.Sequence();
			m_HideOutSequence.Append(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
		}
		else
		{
			m_HideOutSequence.Restart();
		}
	}
	
	public override void HideOver(){
		base.HideOver();
		Util3D.SetItemVisible(this, false);
		m_IsVisible = false;
	}
	
	private void Init_Timer(){
		m_Timer = new SimpleTimer(4f);
		m_Timer.Init();
		m_Timer.Pause();
		
		m_Timer_AI = new SimpleTimer(3f);
		m_Timer_AI.Init();
		m_Timer_AI.Pause();
	}
	
	/// <summary>
	/// When the coin burst ends, effectCoinAimationOver continues the chain with the exp label.
	/// </summary>
	public void StartEffectCoin(){
		CoinDynamicEffectMgr coinDynamicEffectMgr = UIMgr2D.Instance().effectPanelCtr.coinDynamicEffectMgr;
		coinDynamicEffectMgr.Start1v1WinEffect(effectCoinNum, min_EffectCoinVelocity, max_EffectCoinVelocity, effectCoinSpanOverVy, effectCoinStartTf.position,effectCoinEndTf.position, 0)
								.SetOnComplete(effectCoinAimationOver);
		SoundManager.Instance().PlaySound2D(SoundManager.coinSplash_ID, 0.8f);
	}
	
	/// <summary>
	/// startId is subtracted to get the index within a mode type, e.g. 9-ball passes 100, so mode
	/// id 103 gives index 3. Tours also show the "T8_Name" sprite for that index.
	/// </summary>
	public void UpdateUI_Mark(int type,int startId,bool isTour){
		int id = PData.vsModeData.m_Id - startId;
		SpriteName.UpdateVsLogoName(type, id, mark_UISprite);
		if(isTour){
			Util3D.SetItemVisible(mark_Name_UISprite, true);
			mark_Name_UISprite.spriteName = "T8_Name" + id;
		}else{
			Util3D.SetItemVisible(mark_Name_UISprite, false);
		}
	}
	
	/// <summary>
	/// The coin total shows outside tours or for a tour champion; otherwise the round label shows
	/// tourTurn+1, e.g. tourTurn 0 gives "Round1".
	/// </summary>
	public void UpdateUI_WinCoin(bool isTour, bool isChampion){
		Util3D.SetItemVisible(winCoin_UIWidget, !isTour || (isTour && isChampion));
		Util3D.SetItemVisible(turn_UILabel, isTour && !isChampion);
		winCoin_UILabel.text = PData.GetWinCoin() + string.Empty;
		turn_UILabel.text = "Round" + (PData.tourTurn+1);
	}
	
	public void UpdateAvatar(){
		if(selfAvatarCtr){
			selfAvatarCtr.UpdateUi(GameData.Instance().poolData.selfData);
		}
		
		if(oppoAvatarCtr){
			oppoAvatarCtr.UpdateUi(GameData.Instance().poolData.opponentData);
		}
	}
	
	public void UpdateUI_Self(PlayerData data){
		self_Name_UILabel.text = data.name;
		self_Lv_UILabel.text = data.lv + string.Empty;
		
		UpdateAvatar();
	}
	
	public void UpdateUI_Oppo(PlayerData data){
		// The add-friend button stays hidden if the opponent is already a friend or has been
		// requested.
		addFriendBtn.gameObject.SetActiveRecursively(!FriendMgr.Instance.IsFriendOrRequestedAdd(data.id));
		oppo_Name_UILabel.text = data.name;
		oppo_Lv_UILabel.text = data.lv + string.Empty;
		
		UpdateAvatar();
	}
	
	private void UpdateUI_HideBtns(){
		Util3D.SetItemVisible(back_Btn, false);
		Util3D.SetItemVisible(facebook_Btn, false);
		Util3D.SetItemVisible(twitter_Btn, false);
		Util3D.SetItemVisible(rematch_Btn, false);
		Util3D.SetItemVisible(accept_Btn, false);
		Util3D.SetItemVisible(reject_Btn, false);
	}
	
	public void RematchSuccess(){
		GameMgr.Instance().StartPlay_Online();
	}
	
	/// <summary>
	/// Fired by m_Timer in an unfinished tour. It sets the hide-over delegate on the panel returned
	/// by RemovePanel, so the tour bracket opens once that panel has hidden.
	/// </summary>
	public void OnBack2TourVsMatchGroup(){
		m_Timer.Pause();
		BasePanel basePanelCtr = GameMgr.Instance().M_MenuSceneCtr.RemovePanel();
		HideOut(1f);
		basePanelCtr.Delegate_OnHideOver = EnterTourVsMatchGroup;
	}
	
	private void EnterTourVsMatchGroup(){
		GameMgr.Instance().M_MenuSceneCtr.ShowTourVSMatchPanel();
		UIMgr2D.Instance().menuPanelCtr.tourVsMatchGroupCtr.BackEnter();
	}
	
	public void UpdateUI_8Ball_Enter(){
		UpdateUI_Mark(0,0, false);
	}
	
	public void UpdateUI_9Ball_Enter(){
		UpdateUI_Mark(2,100, false);
	}
	
	/// <summary>
	/// The auto-return timer is armed only when the player is not champion and the connection was
	/// not lost, which is exactly when IsContestOver is false for a tour. In that case the back
	/// button is never shown and the panel leaves on its own after 4 s.
	/// </summary>
	public void UpdateUI_8Ball_Tour_Enter(){
		PoolData poolData = GameData.Instance().poolData;
		if(NData.winData.isTourChampion == false && PData.loseConnectInTour == false) {
			m_Timer.Delegate_OnTime = OnBack2TourVsMatchGroup;
			m_Timer.Restart(false);
		}
		UpdateUI_Mark(1,200, true);
	}
	
	/// <summary>
	/// 9-ball tours reuse the 8-ball tour setup, including mark type 1 and start id 200.
	/// </summary>
	public void UpdateUI_9Ball_Tour_Enter(){
		UpdateUI_8Ball_Tour_Enter();
	}
	
	/// <summary>
	/// Tours never offer a rematch. Otherwise a rematch needs enough coins and a mode other than
	/// all-in; a request already received from the opponent shows accept/reject in place of the
	/// rematch button.
	/// </summary>
	private void UpdateUI_RematchBtn(bool win){
		if(PData.isTour){
			return;
		}
		if(PData.IsVsCoinEnough() && PData.IsAllInMode()==false){
			if(isRecieveRemachRequest==false){
				Util3D.SetItemVisible(rematch_Btn, true);
			}else{
				ShowRematchRequest();
			}
		}
	}

	/// <summary>
	/// The text shows base exp plus the bonus in green using NGUI color tags. Position and alpha
	/// are reset before each restart; the sequence is built once, waits 0.5 s, then fades and moves
	/// over 0.5 s.
	/// </summary>
	public void ShowExpAnimation(){
		Util3D.SetItemVisible(exp_UILabel, true);
		WinData winData = NData.winData;
		exp_UILabel.text = "Exp: " + winData.rewardExp +" + [00ff00]" + winData.expAdd + "[-]";
		exp_UILabel.transform.localPosition = exp_StartPos;
		exp_UILabel.alpha = 0;
		if(exp_ShowSequence == null)
		{
			exp_ShowSequence = DOTween.Sequence();
			exp_ShowSequence.SetDelay(0.5f).Append(DOTween.To(()=> exp_UILabel.alpha, x=> exp_UILabel.alpha = x, 1, 0.5f)).Join(exp_UILabel.transform.DOLocalMove(exp_EndPos,0.5f)).SetAutoKill(false).OnComplete(ShowExpAnimationOver);
		}
		exp_ShowSequence.Restart();
	}
	
	/// <summary>
	/// The coin-back step runs only when runningData.winId is not 0; otherwise the chain jumps
	/// straight to the level-up step.
	/// </summary>
	private void ShowExpAnimationOver(){
		bool isWinBySelf = GameData.Instance().runningData.winId==0;
		Util3D.SetItemVisible(coinBack_UILabel, !isWinBySelf);
		if(!isWinBySelf){
			coinBack_UILabel.text = "CoinBack: " + NData.winData.backCoin;
			ShowCoinBackAnimation();
		}else{
			ShowCoinBackAnimationOver();
		}
	}
	
	private void ShowCoinBackAnimationOver(){
		ShowLevelUpDlg();
	}
	
	public void ShowCoinBackAnimation(){
		coinBack_UILabel.transform.localPosition = coinBack_StartPos;
		coinBack_UILabel.alpha = 0;
		if(coinBack_ShowSequence == null)
		{
			coinBack_ShowSequence = DOTween.Sequence();
			coinBack_ShowSequence.Append(DOTween.To(()=> coinBack_UILabel.alpha, x=> coinBack_UILabel.alpha = x, 1, 0.5f)).Join(coinBack_UILabel.transform.DOLocalMove(coinBack_EndPos,0.5f)).SetAutoKill(false).OnComplete(ShowCoinBackAnimationOver);
		}
		coinBack_ShowSequence.Restart();
	}
	
	/// <summary>
	/// The dialog appears only on a level-up with more than 0 bonus items. isLevelUp is still
	/// stored when the count is 0, so the unlock dialogs can still appear.
	/// </summary>
	private void ShowLevelUpDlg(){
		isLevelUp = false;
		WinData winData = NData.winData;
		isLevelUp = winData.isLevelUp;
		if(isLevelUp == true && winData.levelUpBonusItemNum > 0){
			UIMgr2D.Instance().dlgPanelCtr.LevelUpDlgCtr.callBack_HideOver = ShowLevelUpDlgOver;
			UIMgr2D.Instance().dlgPanelCtr.LevelUpDlgCtr.ShowIn(0.5f);
		}else{
			ShowLevelUpDlgOver();
		}		
	}
	
	private void ShowLevelUpDlgOver(){
		ShowUnlockModeDlg();
	}
	
	/// <summary>
	/// True when some mode's lock level equals the player's current level exactly, i.e. a mode
	/// unlocks at the level just reached.
	/// </summary>
	private bool IsUnlockedMode(){
		VsModeData[] vsModeDatas = VsModeData.Datas;
		for (int i = 0; i < vsModeDatas.Length; i++) {
			if(vsModeDatas[i].m_LockLv == GameData.Instance().playerData.lv){
				return true;
			}
		}
		return false;
	}
	
	private void ShowUnlockModeDlg(){
		if(isLevelUp && IsUnlockedMode()){
			UIMgr2D.Instance().dlgPanelCtr.UnlockModeDlgCtr.callBack_HideOver = ShowUnlockModeDlgOver;
			UIMgr2D.Instance().dlgPanelCtr.UnlockModeDlgCtr.ShowIn(0.5f);
		}else{
			ShowUnlockModeDlgOver();
		}		
	}
	
	private void ShowUnlockModeDlgOver(){
		ShowUnlockCueDlg();
	}
	
	/// <summary>
	/// Same exact-level match as IsUnlockedMode, checked against the cue unlock levels.
	/// </summary>
	private bool IsUnlockedCue(){
		CueData[] cueDatas = CueData.datas;
		for (int i = 0; i < cueDatas.Length; i++) {
			if(cueDatas[i].m_UnlockLv == GameData.Instance().playerData.lv){
				return true;
			}
		}
		return false;
	}
	
	private void ShowUnlockCueDlg(){
		if(isLevelUp && IsUnlockedCue()){
			UIMgr2D.Instance().dlgPanelCtr.UnlockCueDlgCtr.callBack_HideOver = ShowUnlockCueDlgOver;
			UIMgr2D.Instance().dlgPanelCtr.UnlockCueDlgCtr.ShowIn(0.5f);
		}else{
			ShowUnlockCueDlgOver();
		}		
	}
	
	private void ShowUnlockCueDlgOver(){
		AllAnimationOver();
	}
	
	/// <summary>
	/// A new sequence is created on each call: the icon starts enlarged at win_Icon_Start_Pos,
	/// shrinks past its size, overshoots, settles, and then moves to the winner's side.
	/// </summary>
	public void ShowWinIconAnimation(){
		Util3D.SetItemVisible(win_Icon_UISprite, true);
		win_Icon_UISprite.transform.localPosition = win_Icon_Start_Pos;
		win_Icon_UISprite.transform.localScale = Vector3.one * win_Icon_s0;
		Vector3 position = PData.isWin ? win_Icon_Pot_Self : win_Icon_Pot_Oppo;
		winIcon_ShowSequence = DOTween.Sequence();
		winIcon_ShowSequence.Append(win_Icon_UISprite.transform.DOScale(Vector3.one * win_Icon_s1, win_Icon_t0).SetEase(Ease.InSine))
							.Append(win_Icon_UISprite.transform.DOScale(Vector3.one * win_Icon_s2, win_Icon_t1).SetEase(Ease.InSine))
							.Append(win_Icon_UISprite.transform.DOScale(Vector3.one, win_Icon_t2))
							.Append(win_Icon_UISprite.transform.DOLocalMove(position, win_Icon_t3).SetDelay(win_Icon_t4))
							.OnComplete(WinIconAnimationOver);
		winIcon_ShowSequence.Restart();
	}
	
	/// <summary>
	/// Waits delay_ShowWinCoin seconds before revealing the result content.
	/// </summary>
	private void WinIconAnimationOver(){
		DOVirtual.DelayedCall(delay_ShowWinCoin, ShowVsResultContentAnimation);
	}
	
	/// <summary>
	/// The coin and round labels are refreshed first; the content then scales from 5x down to 1x
	/// over 0.3 s.
	/// </summary>
	public void ShowVsResultContentAnimation(){
		Util3D.SetItemVisible(vsResultContent, true);
		UpdateUI_WinCoin(PData.isTour, NData.winData.isTourChampion);
		vsResultContent.transform.localScale = Vector3.one * 5;
		if(vsResultContent_ShowSequence==null)
		{
			vsResultContent_ShowSequence = DOTween.Sequence();
			vsResultContent_ShowSequence.Append(vsResultContent.transform.DOScale(Vector3.one, 0.3f).SetEase(Ease.InSine))
							.SetAutoKill(false).OnComplete(ShowVsResultContentAnimationOver);
		}
		vsResultContent_ShowSequence.Restart();
	}
	
	/// <summary>
	/// The coin burst only runs once the contest is over; an ongoing tour goes straight to the exp
	/// label.
	/// </summary>
	private void ShowVsResultContentAnimationOver(){
		if(IsContestOver()){
			ShowWinCoinAnimation();
		}else{
			ShowExpAnimation();
		}
	}
	
	/// <summary>
	/// Coins fly toward the winner's avatar.
	/// </summary>
	public void ShowWinCoinAnimation(){
		if(PData.isWin){
			effectCoinEndTf = selfAvatarCtr.transform;
		}else{
			effectCoinEndTf = oppoAvatarCtr.transform;
		}
		StartEffectCoin();
	}
	
	public void effectCoinAimationOver(){
		ShowExpAnimation();
	}
	
	/// <summary>
	/// The back button and HandleADAndRate are only reached when the contest is over and the game
	/// is in the menu. isAllAnimationOver is set last, so requests arriving from now on update the
	/// buttons immediately.
	/// </summary>
	private void AllAnimationOver(){
		UpdateUI_RematchBtn(PData.isWin);
		if(IsContestOver() && GameMgr.Instance().IsInMenu()){
			Util3D.SetItemVisible(back_Btn, true);
			GameMgr.Instance().M_PlaySceneCtr.HandleADAndRate();
		}
		isAllAnimationOver=true;
	}
	
	/// <summary>
	/// True outside tours, or in a tour when the player is champion or the connection was lost;
	/// false for any other tour round.
	/// </summary>
	private bool IsContestOver(){
		bool isTourChampion = NData.winData.isTourChampion;
		return (PData.isTour && isTourChampion) || (!PData.isTour) || (PData.isTour && PData.loseConnectInTour);
	}
	
	/// <summary>
	/// The flags are reset last, so a rematch request from a previous showing does not carry over.
	/// poolType 0 is handled as 8-ball and 1 as 9-ball; any other value leaves the mark unchanged.
	/// </summary>
	private void Enter(){
		UpdateUI_HideBtns();
		Util3D.SetItemVisible(vsResultContent, false);
		Util3D.SetItemVisible(coinBack_UILabel, false);
		Util3D.SetItemVisible(exp_UILabel, false);
		UpdateUI_Self(PData.selfData);
		UpdateUI_Oppo(PData.GetOppoData);
		
		oppoTalkGroupCtr.HideContent();
		selfTalkGroupCtr.HideContent();
		
		Util3D.SetItemVisible(win_Icon_UISprite, false);
		
		switch(PData.poolType){
			case 0:
			if(PData.isTour) {
				UpdateUI_8Ball_Tour_Enter();
			}else{
				UpdateUI_8Ball_Enter();
			}			
			break;
			case 1:
			if(PData.isTour) {
				UpdateUI_9Ball_Tour_Enter();
			}else{
				UpdateUI_9Ball_Enter();
			}
			break;
		}
		isAllAnimationOver = false;
		isRecieveRemachRequest = false;
	}
	
	public override void ShowOver(){
		base.ShowOver();
		ShowWinIconAnimation();
	}
	
	/// <summary>
	/// A pending rematch request is declined before leaving the room, and ChipPromotMgr's
	/// OnExitRoom runs one second later.
	/// </summary>
	public void OnBack(){
		menuPanelCtr.Back();	
		if(NData.rematchState == ReMatchState.RUNNING){
			NetMgr.Instance().AcceptChallenge(false);
		}
		NetMgr.Instance().QuitRoomRequest(PData.contestType);
		AudioManager.PlaySound_Btn();
		
		DOVirtual.DelayedCall(1, ChipPromotMgr.Instance.OnExitRoom);
	}
	
	public void OnTwitter(){
		AudioManager.PlaySound_Btn();
	}
	
	public void OnFacebook(){
		ShowWinIconAnimation();
	}
	
	/// <summary>
	/// Against an AI opponent nothing is sent; m_Timer_AI shows the refusal after 3 s.
	/// </summary>
	public void OnRematch(){
		if(PData.isOpponentAI){
			m_Timer_AI.Delegate_OnTime = OnRematchResponseAI;
			m_Timer_AI.Restart(false);
		}else{
			NetMgr.Instance().Rematch();
		}
		selfTalkGroupCtr.Talk("I want to play again!");
		AudioManager.PlaySound_Btn();
	}
	
	/// <summary>
	/// Pausing m_Timer_AI stops it until the next OnRematch restarts it.
	/// </summary>
	public void OnRematchResponseAI(){
		Util3D.SetItemVisible(rematch_Btn, false);
		oppoTalkGroupCtr.Talk("I can't play!");
		m_Timer_AI.Pause();
		AudioManager.PlaySound_Btn();
	}
	
	public void OnReject(){
		NetMgr.Instance().AcceptChallenge(false);
		selfTalkGroupCtr.Talk("I can't play!");
		Util3D.SetItemVisible(accept_Btn, false);
		Util3D.SetItemVisible(reject_Btn, false);
		AudioManager.PlaySound_Btn();
	}
	
	public void OnAccept(){
		NetMgr.Instance().AcceptChallenge(true);
		selfTalkGroupCtr.Talk("I want to play again!");
		Util3D.SetItemVisible(reject_Btn, false);
		Util3D.SetItemVisible(accept_Btn, false);
		AudioManager.PlaySound_Btn();
	}
	
	/// <summary>
	/// On a refusal the state is set to FAILED rather than RUNNING, so OnBack does not send another
	/// decline.
	/// </summary>
	public void OnNetResponse_RematchAccpet(bool accept){
		Util3D.SetItemVisible(rematch_Btn, false);
		if(accept){
			oppoTalkGroupCtr.Talk("I want to play again!");
		}else{
			oppoTalkGroupCtr.Talk("I can't play!");
			NData.rematchState = ReMatchState.FAILED;
		}
	}

	/// <summary>
	/// The flag is set even when coins are short, in which case the request is declined
	/// automatically. Otherwise the state becomes RUNNING and the buttons update now if the chain
	/// has finished, or else from AllAnimationOver.
	/// </summary>
	public void OnNetResponse_RematchRequest(){
		isRecieveRemachRequest = true;
		if(!PData.IsVsCoinEnough()){
			NetMgr.Instance().AcceptChallenge(false);
		}else{
			NData.rematchState = ReMatchState.RUNNING;
			if(isAllAnimationOver){
				UpdateUI_RematchBtn(PData.isWin);
			}
		}
	}
	
	/// <summary>
	/// Replaces the rematch button with accept/reject.
	/// </summary>
	private void ShowRematchRequest(){
		Util3D.SetItemVisible(rematch_Btn, false);
		Util3D.SetItemVisible(reject_Btn, true);
		Util3D.SetItemVisible(accept_Btn, true);
		oppoTalkGroupCtr.Talk("I want to play again!");
	}
}
