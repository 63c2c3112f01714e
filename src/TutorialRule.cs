/*
 * A two-ball practice variant of EightBallVsRule: it racks the cue ball at the origin and ball 1
 * at a fixed spot, treats every ball as a legal target, and never switches players. Potting ball 1
 * raises a flag that makes onRoundOver end the round through the listener. Otherwise the turn
 * continues, with ball in hand after a potted cue ball.
 */
using UnityEngine;

public class TutorialRule : EightBallVsRule
{
    public TutorialRule()
    {
    }

    public override int getBallCount()
    {
        return 2;
    }

    /// <summary>
    /// ballsPos holds x,y pairs by ball id: the cue ball at (0, 0) and ball 1 at (603.9, -301), the
    /// same spot SetPosAtPocket uses.
    /// </summary>
    public override void resetBalls(PoolBall[] balls, PoolHole[] holes)
    {
        this.ballsPos[0] = 0f;
        this.ballsPos[1] = 0f;
        this.ballsPos[2] = 603.9f;
        this.ballsPos[3] = -301f;
        for (int i = 0; i < balls.Length; i++)
        {
            balls[i].x = this.ballsPos[i * 2];
            balls[i].y = this.ballsPos[i * 2 + 1];
            balls[i].Reset();
            balls[i].isAvailable = true;
            balls[i].SetVisible(true);
        }
        // With the flag cleared, each onRoundOver continues the turn until ball 1 is potted again.
        this.pooledBall1 = false;
    }

    public override bool isAvailableTarget(RoundState state, PoolBall[] balls, int id)
    {
        return true;
    }

    public override void onHitBall(RoundState state, int ballid1, int ballid2, PoolBall[] balls)
    {
    }

    public override bool onPotBall(RoundState state, int ballid, PoolBall[] balls, PoolHole hole)
    {
        if (ballid == 1)
        {
            this.pooledBall1 = true;
        }
        if (this.m_Listener != null)
        {
            this.m_Listener.OnPotBall(balls[ballid]);
        }
        return true;
    }

    public override void onRoundOver(RoundState state, PoolBall[] balls, PoolHole[] holes)
    {
        state.state = 1;
        this.HandDestage(balls);
        VSRule.GameRoundState gameRoundState = (VSRule.GameRoundState)state;
        if (this.pooledBall1)
        {
            this.m_Listener.OnRoundOver();
            return;
        }
        // A potted cue ball is returned to (0, 0) with ball in hand; otherwise ball in hand is
        // cleared.
        if (!balls[0].isAvailable)
        {
            this.putBall(gameRoundState, balls, 0, 0f, 0f, false);
            gameRoundState.isFreeBall = true;
        }
        else
        {
            gameRoundState.isFreeBall = false;
        }
        this.m_Listener.OnContinueTurn();
    }

    public override void onTimeOver(RoundState state, PoolBall[] balls)
    {
    }

    /// <summary>
    /// Leaving campstate open keeps showTargetSign false for the tutorial.
    /// </summary>
    public override void resetRoundState(RoundState state)
    {
        state.state = 1;
        state.isFreeBall = false;
        VSRule.GameRoundState gameRoundState = (VSRule.GameRoundState)state;
        gameRoundState.campstate = PoolRule.CAMP_STATE_OPEN;
        gameRoundState.fouled = false;
    }

    /// <summary>
    /// id is ignored; the ball always goes to the fixed spot that resetBalls uses for ball 1.
    /// </summary>
    public void SetPosAtPocket(PoolBall ball, int id)
    {
        ball.x = 603.9f;
        ball.y = -301f;
    }

    private bool pooledBall1;
}
