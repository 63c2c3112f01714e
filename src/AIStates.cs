/*
 * Runs a computer opponent's turn as a state machine over PoolAIBase. The manager wraps one
 * StateMachine and exposes one static instance of each state. Each state's Enter and Execute call
 * back into the AI and its pool controller. Of the transitions made here, PickPocketState goes to
 * PutBallState or AimState, AimState goes to ShootState, and ShootState ends with a null state
 * after firing. ThinkState waits a fixed time and then hands each later frame to the AI's
 * HandleThink.
 */
using UnityEngine;
using MStateMachine;


public class AIStateMgr {
    StateMachine<PoolAIBase> m_StateMachine = new StateMachine<PoolAIBase>();

    /// <summary>
    /// The states are static singletons, so fields such as AimState's countdown are shared by every
    /// manager that uses them, not held per AI.
    /// </summary>
    public static AdjustSpinState g_AdjustSpinState = new AdjustSpinState();
    public static AimState g_AimState = new AimState();
    public static PickPocketState g_PickPocketState = new PickPocketState();
    public static PutBallState g_PutBallState = new PutBallState();
    public static ShootState g_ShootState = new ShootState();
    public static ThinkState g_ThinkState = new ThinkState();
    
    public AIStateMgr() {

    }

    /// <summary>
    /// Binds the owning AI and passes null for the other three Init arguments; Reset simply repeats
    /// this.
    /// </summary>
    public void Init( PoolAIBase owner ) {
        m_StateMachine.Init( owner, null, null, null );
    }

    public void Reset( PoolAIBase owner ) {
        this.Init( owner );
    }

    /// <summary>
    /// ShootState passes null here after a shot, which leaves the AI with no active state.
    /// </summary>
    public void ChangeState( State<PoolAIBase> state ) {
        m_StateMachine.ChangeState( state );
    }

    public void Update() {
        m_StateMachine.Update();
    }

}
/********************************* ******************************/
public class AdjustSpinState : State<PoolAIBase> {

}
/********************************* ******************************/
public class AimState : State<PoolAIBase> {
    float pitch;
    /// <summary>
    /// Seconds the aim must stay settled (gap of 0.1 degree or less) before shooting; Enter sets it
    /// back to 2 for each aim.
    /// </summary>
    float time = 2;
    public override void Enter( PoolAIBase tt )
    {
        time = 2;
        tt.m_PoolCtr.AIStartAim();
    }
    public override void Execute( PoolAIBase ai )
    {
        // In the 3D view, mDelta halves the coarse turn rate, so a large swing takes twice as
        // long.
        bool is3D = !GameMgr.Instance().M_PlaySceneCtr.IsView2D();
        float realDelta = Time.deltaTime;
        // Both hold the frame time, but tDetla may be capped below while realDelta stays raw for
        // the settle countdown.
        float tDetla = UnityEngine.Time.deltaTime;

        float mDelta = 1;
        if ( is3D ) {
            mDelta *= 0.5f;
        }

        // Signed gap from the shown aim to the wanted angle, wrapped into -180..180 so the aim
        // turns the short way.
        float subAngle = getAngleDiff( ai.getAngle(), ai.aimAngle );

        float absAngle = Mathf.Abs( subAngle );
        // Far band, over 11 degrees: turn at 150 degrees per second (75 in 3D). If the travel left
        // to reach the 10-degree mark is shorter than one frame, snap to exactly 10 degrees short
        // instead. Example: a gap of 40 gives waitTime 30/150 = 0.2 s, so at 60 fps the aim steps
        // 2.5 degrees per frame.
        if ( absAngle > 11 ) {
            float waitTime = ( absAngle - 10 ) / 150;  // 瞄准等待时间 
            if ( waitTime < tDetla ) {
                ai.aimAngle = ai.getAngle() - subAngle / absAngle * 10;
            }
            else {
                ai.aimAngle = ai.aimAngle + subAngle / absAngle * 150 * tDetla * mDelta;
            }
        }
        else if ( absAngle > 1 ) {
            // Middle band, 1 to 11 degrees: each frame removes a 2*dt share of the gap. dt is
            // capped at 0.25, so the factor never drops below 0.5 and the aim never passes the
            // target. Example: gap 8 at dt 0.02 leaves 8 * 0.96 = 7.68.
            if ( tDetla > 0.25f ) {
                tDetla = 0.25f;
            }
            ai.aimAngle = ai.getAngle() - subAngle * ( 1 - tDetla * 2 );
        }
        else if ( absAngle > 0.1f ) {
            // Fine band, 0.1 to 1 degree: creep 0.02 degree per frame, whatever the frame time.
            ai.aimAngle = ai.aimAngle + ( subAngle < 0 ? -0.02f : 0.02f );
        }
        else {
            // Settled: lock the aim onto the target. The countdown only runs in settled frames,
            // and when it ends the state switches to shooting.
            if ( ( time -= realDelta ) < 0 ) {
                ai.aimAngle = ai.getAngle();
                ai.m_AIStateMgr.ChangeState( AIStateMgr.g_ShootState );
            }
            else {
                ai.aimAngle = ai.getAngle();
            }
        }

        // Runs every frame in every band, so the controller always gets the aim just updated.
        ai.m_PoolCtr.AIAimming();

        if ( is3D ) {
            // Eases pitch toward targetPitch by a deltaTime share of the remaining gap, about 1/60
            // of it per frame at 60 fps; this only happens in 3D.
            ai.pitch = Mathf.Lerp( ai.pitch, ai.targetPitch, Time.deltaTime * 1 );
            ai.m_PoolCtr.AIPitch();
        }
    }

    public override void Exit( PoolAIBase t )
    {
    }

    /// <summary>
    /// Wraps a difference of two angles in degrees into -180..180; e.g. 350 - 10 = 340 becomes -20.
    /// The difference is shifted by at most one full turn.
    /// </summary>
    static float getAngleDiff( float angle , float angle2 ) {
        float p = angle - angle2;
        if ( p < -180 ) {
            p += 360;
        }
        if ( p > 180 ) {
            p -= 360;
        }
        return p;
    }
}
/********************************* ******************************/
public class PickPocketState : State<PoolAIBase> {
    public override void Enter( PoolAIBase ai )
    {
        Debug.Log( " ******** pick pocket pocket ***** enter" );
        int targetPocket = ai.GetTargetPocketId();
        PoolCtr pool = ai.m_PoolCtr;

        // A target id of -1 falls back to pocket 0.
        if ( targetPocket == -1 ) {
            targetPocket = 0;
        }
        pool.PickTargetPocket( targetPocket );

        // Enter hands off at once, so Execute has nothing to do. When IsAIFreeBall is true the AI
        // places the ball first; otherwise it goes straight to aiming.
        if ( pool.IsAIFreeBall() ) {
            ai.m_AIStateMgr.ChangeState( AIStateMgr.g_PutBallState );
        }
        else {
            ai.m_AIStateMgr.ChangeState( AIStateMgr.g_AimState );
        }
    }

    public override void Execute( PoolAIBase ai )
    {
    }

    public override void Exit( PoolAIBase ai )
    {
    }
}
/********************************* ******************************/
public class PutBallState : State<PoolAIBase> {

    /// <summary>
    /// Enter starts the placement and Execute advances it each frame; this state makes no
    /// transition of its own.
    /// </summary>
    public override void Enter( PoolAIBase ai ) {
        ai.m_PoolCtr.AI_StartMoveBall();
    }

    public override void Execute( PoolAIBase ai ) {
        ai.m_PoolCtr.AI_MoveBall();
    }

    public override void Exit( PoolAIBase ai )
    {
    }
}
/********************************* ******************************/
public class ShootState : State<PoolAIBase> {
    
    public override void Enter( PoolAIBase ai )
    {
        // Power starts from zero for each shot, and the UI force bar starts a pull to mirror it.
        ai.aiStrength = 0;
        UIMgr2D.Instance().playPanelCtr.forceCtr.AI_Pull_Start();
    }
    public override void Execute( PoolAIBase ai )
    {
        // Fill rate is target strength / 10000, floored at 0.1 so weak shots still finish.
        // Example: a target of 3000 gives 0.3, adding MAX_STRENGTH * 0.3 per second.
        float delta = ai.getStrength() / 10000;
        if ( delta < 0.1f ) {
            delta = 0.1f;
        }
        float scale = Time.deltaTime * delta;

        if ( ai.aiStrength < ai.getStrength() ) {
            ai.aiStrength += Var.MAX_STRENGTH * scale;

            int cueId = GameData.Instance().poolData.opponentData.cue_id;
            // The opponent's cue id and side mark 0 turn raw strength into the value the force bar
            // shows.
            int sideMark = 0;

            float str = GameData.Instance().poolData.GetCueStrength_Unit( cueId, ai.aiStrength,sideMark );

            UIMgr2D.Instance().playPanelCtr.forceCtr.AI_Pull( str );
        }
        else {
            // Target reached: fire, clear the AI state so this Execute stops running, then end the
            // UI pull.
            ai.m_PoolCtr.AIShoot();
            ai.m_AIStateMgr.ChangeState( null );
            UIMgr2D.Instance().playPanelCtr.forceCtr.AI_Pull_Over();
        }
    }
    public override void Exit( PoolAIBase ai )
    {
    }
}
/********************************* ******************************/
public class ThinkState : State<PoolAIBase> {
    /// <summary>
    /// Seconds spent thinking. Once thinkMaxTime is reached, HandleThink is called on every
    /// following frame while this state stays active.
    /// </summary>
    float time = 0;
    public float thinkMaxTime = 2.0f;

    public override void Enter( PoolAIBase t )
    {
        t.EnterThink();
        time = 0;
    }
    public override void Execute( PoolAIBase t )
    {
        if ( time < thinkMaxTime ) {
            time += Time.deltaTime;
        }
        else {
            t.HandleThink();
        }

    }
    public override void Exit( PoolAIBase t )
    {
    }
}
