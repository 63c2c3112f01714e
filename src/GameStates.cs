/*
 * Holds states for several owners: a matchmaking wait for the menu, login and reconnect loops for
 * the network manager, round and end-of-game states for the pool controller, and empty tournament
 * stages. These states are polled once per frame through Execute, and their timers are reset in
 * Enter. The network and round states read flags in GameData's net and pool data and then either
 * hand the work to a controller method or change state. The login-style loops retry on failure up
 * to a limit and fail on timeout. They also show or hide the connect loading panel and the failure
 * dialog.
 */
using UnityEngine;
using MStateMachine;

public class VsMatchState: State<MenuSceneCtr> {
    /// <summary>
    /// Seconds since Enter. For the first validTime seconds, every frame that sees MATCH_SUCCEED
    /// calls StartPlay_Online; after that the state keeps counting but does nothing.
    /// </summary>
    float time = 0;
    float validTime = 5;

    public override void Enter( MenuSceneCtr t ) {
        this.time = 0;
    }

    public override void Execute( MenuSceneCtr t ) {
        if ( time < validTime ) {
            if ( GameData.Instance().netData.matchState == MatchState.MATCH_SUCCEED ) {
                GameMgr.Instance().StartPlay_Online();
            }
        }

        this.time += Time.deltaTime;
    }

    public override void Exit( MenuSceneCtr t ) {

    }

}
/************************************* **************************************/
public class NetState_Login : State<NetMgr> {
    
    /// <summary>
    /// Reads the shared net data fresh on each use, so flags set elsewhere are seen on the next
    /// frame.
    /// </summary>
    public NetData NData {
        get {
            return GameData.Instance().netData;
        }
    }
    float m_Time = 0.0f;
    /// <summary>
    /// Retries made so far, compared against MAX_TRYTIMES_LOGIN.
    /// </summary>
    float m_TryTimes = 0;

    bool m_ShowOfflineBtn = false;
    /// <summary>
    /// Results are ignored for the first 2 seconds after Enter.
    /// </summary>
    float m_Least_Time = 2;

    public override void Enter(NetMgr t){
        m_Time = 0;
        m_TryTimes = 0;
        m_ShowOfflineBtn = false;

        // Starts a connect when not connected, otherwise logs in directly; the loading panel is
        // skipped in offline play.
        if ( !t.IsConnected() ) {
            t.Connect( null );
        }
        else {
            t.Login();
        }

        if ( !NData.playOnOffline ) {
            UIMgr2D.Instance().infPanelCtr.ShowConnectLoading( "Connecting...",true );
        }
    }
    public override void Execute(NetMgr t){
        // Reconnects on every frame the link is down, apart from the counted retries.
        if ( !t.IsConnected() ) {
            t.Connect( null );
        }

        m_Time += Time.deltaTime;

        if ( m_Time < m_Least_Time ) {
            return;
        }

        // Between m_Least_Time and TIMEOUT_LOGIN, results are handled and the offline button is
        // shown once after OFFLINE_TIME_LOGIN. Past TIMEOUT_LOGIN the attempt fails outright.
        if ( m_Time < Var.TIMEOUT_LOGIN ) {
            if ( m_Time > Var.OFFLINE_TIME_LOGIN && !m_ShowOfflineBtn && !NData.playOnOffline ) {
                UIMgr2D.Instance().infPanelCtr.connectLoadingCtr.ShowOffLineBtn();
                m_ShowOfflineBtn = true;
            }

            // A failed connect or login is retried until MAX_TRYTIMES_LOGIN tries are made, then
            // fails. If a failure flag and SUCCEED are both set, the failure wins.
            if ( NData.connectState == ConnectState.FAILED || NData.loginState == LoginState.FAILED ) {
                if ( m_TryTimes < Var.MAX_TRYTIMES_LOGIN ) {
                    Try( t );
                }
                else {
                    Failed( t );
                }
            }
            else if ( NData.loginState == LoginState.SUCCEED ) {
                Success( t );
            }
        }
        else {
            TimeOut( t );
        }

    }

    /// <summary>
    /// Resets the login state to NONE and clears the manager's state. Outside offline play it shows
    /// the failure dialog, wired to restart login or go offline; in offline play it only reports to
    /// the menu.
    /// </summary>
    public void Failed( NetMgr t ) {

        NData.loginState = LoginState.NONE;
        t.SetNetState( null );
        if ( !NData.playOnOffline ) {
            UIMgr2D.Instance().infPanelCtr.HideConnectLoading( true );
            ConnectFailedDlgCtr dlgCtr = UIMgr2D.Instance().dlgPanelCtr.connectFailedDlgCtr;
            dlgCtr.Show( NetMgr.Instance().GetDisConnectReason(),false );
            dlgCtr.Delegate_OnTry = GameMgr.Instance().M_MenuSceneCtr.ReStartLogin;
            dlgCtr.Delegate_OnOffline = GameMgr.Instance().M_MenuSceneCtr.OnOffLine_Login;
        }
        else {
            GameMgr.Instance().M_MenuSceneCtr.OffLineConnectFailed();
        }
        
    }

    /// <summary>
    /// Clears the net state, hides the loading panel and re-enables UI input. The login callback
    /// and the first-login check run only when not playing offline.
    /// </summary>
    void Success( NetMgr t ) {
        t.SetNetState( null );

        UIMgr2D.Instance().infPanelCtr.connectLoadingCtr.ForceHide();
        GameMgr.Instance().M_UIEventEnable = true;

        if ( !NData.playOnOffline ) {
            if ( t.Callback_LoginSuccess != null ) {
                t.Callback_LoginSuccess();
            }

            GameMgr.Instance().M_MenuSceneCtr.CheckWhenFirstLoginSuccess();
        }
    }

    /// <summary>
    /// Repeats Enter's connect-or-login choice and counts the attempt.
    /// </summary>
    void Try( NetMgr t ) {
        if ( !t.IsConnected() ) {
            t.Connect( null );
        }
        else {
            t.Login();
        }
        m_TryTimes++;
    }

    /// <summary>
    /// A timeout is handled the same way as running out of retries.
    /// </summary>
    void TimeOut( NetMgr t ) {
        this.Failed( t );
    }

    public override void Exit(NetMgr t){

    }

}
/************************************* **************************************/
public class NetState_Reconnect_NotInPvp : State<NetMgr> {
    /// <summary>
    /// Runs the same timed loop as NetState_Login, but results wait at least 1 second and the
    /// reconnect timeout and offline-button time apply. The retry cap is still MAX_TRYTIMES_LOGIN.
    /// </summary>
    public NetData NData {
        get {
            return GameData.Instance().netData;
        }
    }
    float m_Time = 0.0f;
    float m_TryTimes = 0;

    bool m_ShowOfflineBtn = false;
    float least_Time = 1;

    public override void Enter( NetMgr t ) {
        m_Time = 0;
        m_TryTimes = 0;
        m_ShowOfflineBtn = false;

        if ( !t.IsConnected() ) {
            t.Connect( null );
        }
        else {
            t.Login();
        }

        if ( !NData.playOnOffline ) {
            UIMgr2D.Instance().infPanelCtr.ShowConnectLoading( "Connecting...", true );
        }

        Debug.Log( " **** Start login **** " );
    }

    public override void Execute( NetMgr t ) {

        if ( !t.IsConnected() ) {
            t.Connect( null );
        }

        m_Time += Time.deltaTime;

        if ( m_Time < least_Time ) {
            return;
        }

        if ( m_Time < Var.TIMEOUT_RECONNECT ) {
            if ( m_Time > Var.OFFLINE_TIME_RECONNECT && !m_ShowOfflineBtn && !NData.playOnOffline ) {
                UIMgr2D.Instance().infPanelCtr.connectLoadingCtr.ShowOffLineBtn();
                m_ShowOfflineBtn = true;
            }

            if ( NData.connectState == ConnectState.FAILED || NData.loginState == LoginState.FAILED ) {
                if ( m_TryTimes < Var.MAX_TRYTIMES_LOGIN ) {
                    Try( t );
                }
                else {
                    Failed( t );
                }
            }
            else if ( NData.loginState == LoginState.SUCCEED ) {
                Success( t );
            }
        }
        else {
            TimeOut( t );
        }

    }

    private void Failed( NetMgr t ) {
        t.SetNetState( null );

        NData.loginState = LoginState.NONE;
        if ( !NData.playOnOffline ) {
            UIMgr2D.Instance().infPanelCtr.HideConnectLoading( true );
            ConnectFailedDlgCtr dlgCtr = UIMgr2D.Instance().dlgPanelCtr.connectFailedDlgCtr;
            dlgCtr.Show( NetMgr.Instance().GetDisConnectReason(), false );
            // The dialog's retry restarts a reconnect rather than a login.
            dlgCtr.Delegate_OnTry = GameMgr.Instance().M_MenuSceneCtr.ReConnect;
            dlgCtr.Delegate_OnOffline = GameMgr.Instance().M_MenuSceneCtr.OnOffLine_Reconnect;
        }
        else {
            GameMgr.Instance().M_MenuSceneCtr.OffLineConnectFailed();
        }

        Debug.Log( " *** rennect failed  ***" );
    }
    private void Success( NetMgr t ) {

        t.SetNetState( null );

        UIMgr2D.Instance().infPanelCtr.connectLoadingCtr.ForceHide();
        GameMgr.Instance().M_UIEventEnable = true;

        // Only the connect callback runs on success; there is no first-login check here.
        if ( !NData.playOnOffline ) {
            if ( t.Callback_ConnectSucess != null ) {
                t.Callback_ConnectSucess();
            }
        }

        Debug.Log( " *** rennect success ***" );
    }

    private void Try( NetMgr t ) {
        if ( !t.IsConnected() ) {
            t.Connect( null );
        }
        else {
            t.Login();
        }
        m_TryTimes++;
        Debug.LogError( " *** rennect try times=" + m_TryTimes );
    }

    private void TimeOut( NetMgr t ) {
        Debug.Log( " ***  rennect time out  ****" );
        this.Failed( t );
    }

    public override void Exit( NetMgr t ) {
    }

}
/************************************* **************************************/
public class NetState_Sync_InPvp : State<NetMgr> {

}
/************************************* **************************************/
public class EmptyState : State<PoolCtr> {
    public override void Enter( PoolCtr t )
    {
    }
    public override void Execute( PoolCtr t )
    {
    }
    public override void Exit( PoolCtr t )
    {
    }
}
/************************************* **************************************/
public class Game_EndState : State<PoolCtr> {

    /// <summary>
    /// Enter runs the controller's end-of-game setup, and Execute polls for the win response each
    /// frame.
    /// </summary>
    public override void Enter( PoolCtr t ) {
        t.Round_EndState_Enter();
    }
    public override void Execute( PoolCtr t ) {
        t.HandleNetResponse_Win();
    }
    public override void Exit( PoolCtr t ) {

    }
}
/************************************* **************************************/
public class Game_PreEndState : State<PoolCtr> {

    /// <summary>
    /// Seconds since Enter. After request_wait_maxTime without a response the win is reported once,
    /// and past maxTime OnReConnect is called on every frame.
    /// </summary>
    float time = 0;
    bool request = false;
    float maxTime = 20;
    float request_wait_maxTime = 7; // 发送请求要等待的时间
    /// <summary>
    /// Enter resets this to -1, so a value set before Enter is lost. The request sends whatever id
    /// is held when the wait runs out.
    /// </summary>
    int winId = -1;

    public void SetWinId( int winId ) {
        this.winId = winId;
    }

    public override void Enter( PoolCtr t ) {
        time = 0;
        t.PreEndState_Enter();
        this.request = false;
        this.winId = -1;
        Debug.LogError( " ...... pre end" );
    }

    public override void Execute( PoolCtr t ) {

        // Checks run in priority order: win response, lost connection, opponent shot, turn
        // exchange, new round. The first that applies ends the frame, and the timer only advances
        // when none applies.
        if ( t.HandleNetResponse_Win() ) {
            return;
        }

        // 断线情况下,会重连
        if ( !NetMgr.Instance().M_IsConnected ) {
            t.OnReConnect();
            return;
        }

        if ( GameData.Instance().poolData.OppoShootOK ) {
            t.HandleOppoShootResponse();
            return;
        }
         
        // 能够换手
        if ( GameData.Instance().netData.ExchangeTurnOk ) {
            t.HandleExchangeTurnResponse();

            Debug.Log( "[ *** WaitNewRoundStartState ***]:   hand exchangeturn response" );
            return;
        }
        // 也可以开始了
        if ( GameData.Instance().netData.NewRoundStartOk ) {
            t.HandleNewRoundStartResponse();
            return;
        }

        time += RealTime.deltaTime;

        if ( time > request_wait_maxTime ) {
            // The request flag limits the win request to one send per entry.
            if ( !request ) {
                request = true;
                NetMgr.Instance().Win( winId );
                Debug.LogError( " win ... winid=" + winId );
            }
        }

        if ( time > maxTime ) {
            t.OnReConnect();
        }
    }
    public override void Exit( PoolCtr t ) {

    }
}
/************************************* **************************************/
// 当HomeBtn中断的时候Relogin
public class ReLoginState : State<PoolCtr> {
    public NetData NData {
        get {
            return GameData.Instance().netData;
        }
    }
    float m_Time = 0.0f;
    float m_TryTimes = 0;
    float least_Time = 1;
    public bool isInBack = false; // 是否正在 保持在后台状态没有显示界面

    public StateDelegate.Callback Callback_LoginSuccess; // login 成功后的后续操作
    public StateDelegate.Callback Callback_Failed;
    /// <summary>
    /// Uses the same connect-or-login start as the net states, but through the NetMgr singleton.
    /// Unlike them, Execute has no offline-button step.
    /// </summary>
    public override void Enter( PoolCtr t ) {
        m_Time = 0;
        m_TryTimes = 0;
        if ( !NetMgr.Instance().IsConnected() ) {
            NetMgr.Instance().Connect( null );
        }
        else {
            NetMgr.Instance().Login();
        }

        if ( !isInBack ) {
            UIMgr2D.Instance().infPanelCtr.ShowConnectLoading( "Connecting...",true );
        }
        
    }
    public override void Execute( PoolCtr t ) {
        if ( !NetMgr.Instance().IsConnected() ) {
            NetMgr.Instance().Connect( null );
        }

        m_Time += Time.deltaTime;

        if ( m_Time < least_Time ) {
            return;
        }

        // Results are ignored for the first second. After that, failures are retried up to
        // MAX_TRYTIMES_LOGIN, and the attempt fails once TIMEOUT_LOGIN passes.
        if ( m_Time < Var.TIMEOUT_LOGIN ) {
            if ( NData.connectState == ConnectState.FAILED || NData.loginState == LoginState.FAILED ) {
                if ( m_TryTimes < Var.MAX_TRYTIMES_LOGIN ) {
                    Try( t );
                }
                else {
                    Failed( t );
                }
            }
            else if ( NData.loginState == LoginState.SUCCEED ) {
                Success( t );
            }
        }
        else {
            TimeOut( t );
        }
    }

    /// <summary>
    /// Drops the pool controller into the empty state, hides the loading panel and shows the
    /// failure dialog. The dialog's retry and cancel buttons call back into the controller.
    /// </summary>
    public void Failed( PoolCtr t ) {
        NData.loginState = LoginState.NONE;

        t.ChangeState( PoolCtr.g_EmptyState );

        UIMgr2D.Instance().infPanelCtr.connectLoadingCtr.ForceHide();

        ConnectFailedDlgCtr dlgCtr = UIMgr2D.Instance().dlgPanelCtr.connectFailedDlgCtr;
        dlgCtr.Show( "Connect failed!" ,true);
        dlgCtr.Delegate_OnTry = t.OnTryRelogin;
        dlgCtr.Delegate_OnCancle = t.OnCancleRelogin;
    }

    /// <summary>
    /// Nothing here leaves the state. The callback is cleared after one call, so later frames that
    /// still see SUCCEED only hide the loading panel again.
    /// </summary>
    private void Success( PoolCtr t ) {
        UIMgr2D.Instance().infPanelCtr.HideConnectLoading( true );

        if ( Callback_LoginSuccess != null ) {
            Callback_LoginSuccess();
        }

        Callback_LoginSuccess = null;
    }

    private void Try( PoolCtr t ) {
        if ( !NetMgr.Instance().IsConnected() ) {
            NetMgr.Instance().Connect( null );
        }
        else {
            NetMgr.Instance().Login();
        }
        m_TryTimes++;
    }

    private void TimeOut( PoolCtr t ) {
        Failed( t );
    }
}
/************************************* **************************************/
public class ReplayShootState : State<PoolCtr> {

    /// <summary>
    /// Forwards to the controller's replay methods, the same ones ShootReplayingState uses.
    /// </summary>
    public override void Enter( PoolCtr t )  {
        t.ReplayShootState_Enter();
    }
    public override void Execute( PoolCtr t )  {
        t.ReplayShootState_Execute();
    }
    public override void Exit( PoolCtr t ) {
    }
}
/************************************* **************************************/
public class Round_RunningState : State<PoolCtr> {

    /// <summary>
    /// Forwards Enter and Execute to the controller's running-round methods; Exit defers to the
    /// base State.
    /// </summary>
    public override void Enter(PoolCtr t){
        t.Round_RunningState_Enter();
    }
    public override void Execute(PoolCtr t){
        t.Round_RunningState_Execute();
    }
    public override void Exit( PoolCtr t ) {  
        base.Exit( t );
    }
}
/************************************* **************************************/
public class Round_WaittingState : State<PoolCtr> {
    float tt;
    public override void Enter(PoolCtr t){
        this.tt = 0;
        t.Round_WaittingState_Enter();
    }
    public override void Execute(PoolCtr t){

        // In a network match, the wait-state priority checks run first, and most of them return so
        // the controller's waiting step is skipped that frame. A new-round response does not
        // return, so the waiting step still runs after it. Local games go straight to the waiting
        // step.
        if ( GameData.Instance().poolData.isNetVs ) {
            if ( t.HandleNetResponse_Win() ) {
                return;
            }

            // 断线情况下,会重连
            if ( !NetMgr.Instance().M_IsConnected ) {
                t.OnReConnect();
                return;
            }

            // 换手 立马先做这个
            if ( GameData.Instance().poolData.OppoShootOK ) {
                t.HandleOppoShootResponse();
                return;
            }

            if ( GameData.Instance().netData.ExchangeTurnOk ) {
                t.HandleExchangeTurnResponse();
                return;
            }

            if ( GameData.Instance().netData.NewRoundStartOk ) {
                t.HandleNewRoundStartResponse();
            }
        }

        t.Round_WaittingState_Execute();
    }
    public override void Exit(PoolCtr t){
        // Lets the controller clean up before the base Exit.
        t.Round_WaittingState_Eixt();
        base.Exit( t );
    }

}
/************************************* **************************************/
public class ShootReplayingState : State<PoolCtr> {
    public StateDelegate.Callback Callback_ReplaySuccess;

    public override void Enter( PoolCtr t ) {
        t.ReplayShootState_Enter();
    }
    public override void Execute( PoolCtr t ) {
        t.ReplayShootState_Execute();
    }
    public override void Exit( PoolCtr t ) {
    }
}
/************************************* **************************************/
public class WaitExchangeTurnOKState : State<PoolCtr> {

    public override void Enter( PoolCtr t ) {
        // Only logs on entry; nothing in this state changes state.
        SGF.DebugerExtension.LogWarning( this, "[ *** WaitExchangeTurnOKState ***]: start" );
    }

    public override void Execute( PoolCtr t ) {
    }

    public override void Exit( PoolCtr t ) {
        base.Exit( t );
    }

}
/************************************* **************************************/
public class WaitExchangeTurnState : State<PoolCtr> {
    /// <summary>
    /// Seconds spent waiting for a response. Past maxTime, OnReConnect is called on every frame.
    /// </summary>
    float time = 0;
    float maxTime = 10;

    public override void Enter( PoolCtr t ) {
        this.time = 0;
    }

    public override void Execute( PoolCtr t ) {
        if ( t.HandleNetResponse_Win() ) {
            return;
        }

        // 断线情况下,会重连
        if ( !NetMgr.Instance().M_IsConnected ) {
            t.OnReConnect();
            return;
        }

        if ( GameData.Instance().poolData.OppoShootOK ) {
            // Unlike the other wait states, an opponent-shot response ends the frame only when
            // HandleOppoShootResponse returns true; otherwise the turn checks continue.
            if ( t.HandleOppoShootResponse() ) {
                return;
            }
        }

        if ( GameData.Instance().netData.ExchangeTurnOk ) {
            t.HandleExchangeTurnResponse();
            return;
        }
        // A new-round response does not return, so the timer still advances that frame.
        if ( GameData.Instance().netData.NewRoundStartOk ) {
            t.HandleNewRoundStartResponse();
        }

        time += RealTime.deltaTime;
        if ( time > maxTime ) {
            t.OnReConnect();
        }
    }

    public override void Exit( PoolCtr t ) {
    }
}
/************************************* **************************************/
public class WaitNewRoundStartState : State<PoolCtr> {
    /// <summary>
    /// Same loop as WaitExchangeTurnState without the opponent-shot check: 10 seconds with no
    /// response triggers a reconnect on each frame.
    /// </summary>
    float time = 0;
    float maxTime = 10;

    public override void Enter(PoolCtr t){
        this.time = 0;
        SGF.DebugerExtension.LogWarning( this, "[ *** WaitNewRoundStartState ***]: start" );

    }

    public override void Execute(PoolCtr t){
        if ( t.HandleNetResponse_Win() ) {
            return;
        }

        // 断线情况下,会重连
        if ( !NetMgr.Instance().M_IsConnected ) {
            t.OnReConnect();
            return;
        }

        // 能够换手
        if ( GameData.Instance().netData.ExchangeTurnOk ) {
            t.HandleExchangeTurnResponse();

            Debug.Log( "[ *** WaitNewRoundStartState ***]:   hand exchangeturn response" );
            return;
        }
        // 也可以开始了
        if ( GameData.Instance().netData.NewRoundStartOk ) {
            t.HandleNewRoundStartResponse();
        }

        time += RealTime.deltaTime;
        if ( time > maxTime ) {
            t.OnReConnect();
        }
    }

    public override void Exit( PoolCtr t ) {
    }
}

/************************************* **************************************/
public class Turn1EndState: State<TourVsMatchGroupCtr> {
    /// <summary>
    /// Enter, Execute and Exit are empty here and in each of the five Turn states after it.
    /// </summary>
    public override void Enter( TourVsMatchGroupCtr t ) {
    }

    public override void Execute( TourVsMatchGroupCtr t ) {
    }

    public override void Exit( TourVsMatchGroupCtr t ) {

    }
}
/************************************* **************************************/
public class Turn1PerpareState: State<TourVsMatchGroupCtr> {
    public override void Enter( TourVsMatchGroupCtr t ) {
    }

    public override void Execute( TourVsMatchGroupCtr t ) {
    }

    public override void Exit( TourVsMatchGroupCtr t ) {
    }

}
/************************************* **************************************/
public class Turn2EndState: State<TourVsMatchGroupCtr> {
    public override void Enter( TourVsMatchGroupCtr t ) {
    }

    public override void Execute( TourVsMatchGroupCtr t ) {
    }

    public override void Exit( TourVsMatchGroupCtr t ) {

    }
}
/************************************* **************************************/
public class Turn2PerpareState: State<TourVsMatchGroupCtr> {
    public override void Enter( TourVsMatchGroupCtr t ) {
    }

    public override void Execute( TourVsMatchGroupCtr t ) {
    }

    public override void Exit( TourVsMatchGroupCtr t ) {
    }

}
/************************************* **************************************/
public class Turn3EndState: State<TourVsMatchGroupCtr> {
    public override void Enter( TourVsMatchGroupCtr t ) {
    }

    public override void Execute( TourVsMatchGroupCtr t ) {
    }

    public override void Exit( TourVsMatchGroupCtr t ) {

    }
}
/************************************* **************************************/
public class Turn3PerpareState: State<TourVsMatchGroupCtr> {
    public override void Enter( TourVsMatchGroupCtr t ) {
    }

    public override void Execute( TourVsMatchGroupCtr t ) {
    }

    public override void Exit( TourVsMatchGroupCtr t ) {
    }

}
