/*
 * Sets up and judges a ten-ball nine-ball game: it builds a diamond rack, decides which ball is
 * the legal first contact, records hits and pots during a shot, and settles the shot when it ends.
 * onHitBall and onPotBall write into the GameRoundState while balls move. onRoundOver then
 * dispatches on campstate to the break or open-table handler, which may end the game with setWin
 * or setLose, and otherwise goes on to CheckSwitchPlayer and SetStateToNextRound. foulTipId
 * carries a foul set in onHitBall to CheckNineBallFoul, which reports it and resets it to -1.
 */
using System;
using UnityEngine;
/// <summary>
/// 九球规则
/// </summary>
public class NineBallVsRule : VSRule
{
	public float[] ballsPos = new float[] {
			0f, 0f,
			-200f, 0f, 0f, 200f, 200f, 0f,
			0f, -200f, -350f, 0f, 350f, 0f,
			-500f, 0f, 500f, 0f, -650f, 0f
		};

	public NineBallVsRule()
	{

	}
	/// <summary>
	/// Static and false, so InitPos places balls without jitter and resetPos leaves them
	/// unshuffled.
	/// </summary>
	private static bool IsRandomPos = false;
	public override int getBallCount()
	{
		return 10;
	}
	public void swapPos(int i, int j)
	{
		float tmp = ballsPos[i * 2];
		ballsPos[i * 2] = ballsPos[j * 2];
		ballsPos[j * 2] = tmp;
		tmp = ballsPos[i * 2 + 1];
		ballsPos[i * 2 + 1] = ballsPos[j * 2 + 1];
		ballsPos[j * 2 + 1] = tmp;
	}
	public void InitPos()
	{
		ballsPos[0] = 0 - 705;
		ballsPos[1] = 0;

		float baseX = 505f, baseY = 0;
		float stX = PoolRule.BALL_RADIUS + 2;

		float stY = stX;
		float filterX, filterY, filterBaseX, filterBaseY;
		filterY = (float)(stY * MathUtil.Cos(30f) * 2);
		filterX = (float)(-stY * MathUtil.Sin(30f) * 2);
		filterBaseX = 0;
		filterBaseY = (float)(stY * 2);

		int startIndex = 2;
		// Same row geometry as eight-ball, but row 3 keeps only its two inner slots and row 4 only
		// its middle one, giving 1+2+3+2+1 = 9 balls: ball 1 in row 0, 2-3 in row 1, 4-6 in row 2,
		// 7-8 in row 3, 9 in row 4.
		for (int i = 0; i < 5; i++)
		{
			for (int j = 0; j <= i; j++)
			{
				if (i == 3)
				{
					if (j == 0 || j == i) continue;
				}
				if (i == 4)
				{
					if (j != 2) continue;
				}
				float alignAdjust = 0;
				if ((i % 2) == 0)
				{
					alignAdjust = 2f * (Mathf.Abs(j - (float)(i / 2)) * -1);
				}

				if (IsRandomPos)
				{
					ballsPos[startIndex++] = baseX + filterY * i + filterBaseX * j + alignAdjust + UnityEngine.Random.value * 1.0f - 0.5f;
					ballsPos[startIndex++] = baseY + filterX * i + filterBaseY * j + UnityEngine.Random.value * 1.0f - 0.5f;
				}
				else
				{
					ballsPos[startIndex++] = baseX + filterY * i + filterBaseX * j + alignAdjust - 0.5f;
					ballsPos[startIndex++] = baseY + filterX * i + filterBaseY * j - 0.5f;
				}
			}
		}
		// Ball 9 moves to the middle of row 2, and ball 5 goes to the single slot of row 4.
		swapPos(5, 9);
	}
	private void resetPos()
	{
		if (IsRandomPos)
		{
			// Runs only when IsRandomPos is set; r comes from 1..i, so ball 1 can be swapped into
			// the range but ball 9 cannot.
			for (int i = 2; i <= 8; i++)
			{
				int r = UnityEngine.Random.Range(0, i) + 1;
				if (i != r)
				{
					swapPos(i, r);
				}
			}
		}
	}
	public void reset9BallBalls(PoolBall[] balls)
	{
		resetPos();
		for (int i = 0; i < balls.Length && i < ballsPos.Length; i++)
		{
			balls[i].x = ballsPos[i * 2];
			balls[i].y = ballsPos[i * 2 + 1];
			balls[i].Reset();
			balls[i].isAvailable = true;
			balls[i].SetVisible(true);
		}
	}

	public override void resetBalls(PoolBall[] balls, PoolHole[] holes)
	{
		if (isBallPosFromNet)
		{
			for (int ind = 0; ind < balls.Length; ind++)
			{
				com.zenradex.proto.CCBall b = ccballs[ind];
				if (b == null)
				{
					balls[ind].isAvailable = false;
					balls[ind].SetVisible(false);
				}
				else {
					balls[ind].x = b.PosX;
					balls[ind].y = b.PosY;
					balls[ind].isAvailable = b.IsAvailable;
					balls[ind].SetVisible(b.IsVisible);
					balls[ind].Reset();
				}
			}
		}
		else {
			InitPos();
			reset9BallBalls(balls);
		}
	}

    /// <summary>
    /// A ball is a legal target only when every lower-numbered object ball is no longer available.
    /// With ball 1 gone and ball 2 still on the table, id 2 passes and id 3 fails. The cue ball is
    /// never a target.
    /// </summary>
    public override bool isAvailableTarget(RoundState state, PoolBall[] balls, int id)
    {
        if (id == 0)
        {
            return false;
        }
        for (int i = 1; i < id; i++)
        {
            if (balls[i].isAvailable)
            {
                return false;
            }
        }
        return true;
    }

    public override void onHitBall(RoundState state, int ballid1, int ballid2, PoolBall[] balls)
    {
        // Contacts between two object balls are ignored; only cue-ball contacts mark the other
        // ball and can set firsthit.
        if (ballid1 != 0 && ballid2 != 0)
        {
            return;
        }
        GameRoundState gameRoundState = ((VSRule.GameRoundState)state);

        if (ballid1 == 0 )
        {
            gameRoundState.ballRoundStates[ballid2].hitByCueball = true;
        }
        else if (ballid2 == 0)
        {
            gameRoundState.ballRoundStates[ballid1].hitByCueball = true;
        }



        int ball = ballid1;
        if (ball == 0)
        {
            ball = ballid2;
        }
        // A firsthit of zero or below counts as unset, so only the first cue-ball contact of the
        // shot is judged. Hitting any ball but the lowest one is a foul unless the shot is a
        // push-out.
        if (gameRoundState.firsthit <= 0)
        {
            gameRoundState.firsthit = ball;
            if (!gameRoundState.pushout && !isAvailableTarget(state, balls, ball))
            {
                gameRoundState.fouled = true;
                foulTipId = 8;
            }
        }
    }

    public override bool onPotBall(RoundState state, int ballid, PoolBall[] balls, PoolHole hole)
    {
        GameRoundState gameRoundState = ((VSRule.GameRoundState)state);
        bool result = false;
        // Potting the cue ball only marks a foul and returns false; any object ball counts as a
        // valid pot and extends combo.
        if (ballid == 0)
        {
            gameRoundState.fouled = true;
        }
        else
        {
            gameRoundState.potCnt++;
            gameRoundState.ballRoundStates[ballid].potted = true;
            if (gameRoundState.firstpot < 0)
            {
                gameRoundState.firstpot = ballid;
            }

            Debug.LogError("Show ball in hole effect");
			gameRoundState.validPotCnt++;
			gameRoundState.combo ++;
			result = true;
			// The pocket of the 9 is kept so CheckOver can compare it with the called pocket.
			if(ballid == 9)
			{
				gameRoundState.pooledball9 = true;
				gameRoundState.targetPocket_HoleId = hole.id;
			}
		}
		// 球进洞事件
		if (m_Listener != null)
		{
            m_Listener.OnPotBall(balls[ballid]);
        }
        return result;
    }

    public override void onRoundOver(RoundState state, PoolBall[] balls, PoolHole[] holes)
    {
       
        state.state = 1;
       
        HandDestage(balls);
        GameRoundState relState = ((VSRule.GameRoundState)state);

        // The break and open-table handlers return true only when they have already decided the
        // game; no continue-turn notice or next-round transition happens then.
        if (relState.campstate == VSRule.CAMP_STATE_BREAKOFF)
        {
            if (OnRoundOver_BreakOff(relState, balls))
            {
                return;
            }
        }
        else if (relState.campstate == VSRule.CAMP_STATE_OPEN)
        {
            if (OnRoundOver_OpenCamp(relState, balls))
            {
                return;
            }
        }


        //连续有效击球
        if (!relState.isSwitchPlayer)
        {
            if (m_Listener != null)
            {
                m_Listener.OnContinueTurn();
            }
        }
        SetStateToNextRound(relState);
    }

    private bool OnRoundOver_BreakOff(GameRoundState rs, PoolBall[] balls)
    {
        //开球时打进9
        if (!balls[9].isAvailable)
        {
            // A 9 dropped on the break wins outright unless the shot fouled or the cue ball also
            // left the table.
            if (rs.fouled || !balls[0].isAvailable)
            {
                setLose(rs);
            }
            else
            {
                setWin(rs);
            }
            return true;
        }
        //开球白球不合法
        if (!balls[0].isAvailable || (rs.validPotCnt == 0 && rs.blockcount < 4))
        {
            // An illegal break leaves campstate at BREAKOFF, so the next shot is judged as a break
            // again. The cue ball goes back to (-705, 0) without checking other balls.
            OnTip(2, rs.currentPlayer);
            rs.fouled = true;
            putBall(rs, balls, 0, -705, 0, true);
        }
        else
        {
            rs.campstate = VSRule.CAMP_STATE_OPEN;			//变成Open状态
            rs.canPushout = true;
        }

        CheckSwitchPlayer(rs, balls);
        return false;
    }

    private bool OnRoundOver_OpenCamp(GameRoundState rs, PoolBall[] balls)
    {

        // The foul check must come first, because CheckOver reads rs.fouled to decide whether a
        // potted 9 wins or is respotted.
        CheckNineBallFoul(rs, balls);

        if (CheckOver(rs, balls))
            return true;
        CheckSwitchPlayer(rs, balls);

        return false;
    }

    /// <summary>
    /// 是否是一次有效的开球或者解球
    /// </summary>
    /// <param name="rs"></param>
    /// <returns></returns>
    private bool IsValidPushOut(GameRoundState rs)
    {
        // True only when the push-out was declared by the player now at the table.
        return rs.pushout && rs.pushoutPlayerId == rs.currentPlayer;
    }

    private void CheckSwitchPlayer(GameRoundState rs, PoolBall[] balls)
    {
        //是否有开球判定是否需要换手或者继续
        bool tmp = IsValidPushOut(rs);
        // The turn passes after a valid push-out, a foul, or a shot with no valid pot; a valid
        // push-out passes it even when a ball dropped.
        if (rs.fouled || rs.validPotCnt == 0)
        {
            tmp = true;
        }
        if (tmp)
        {
            switchPlayer(rs, balls);
        }
    }

    /// <summary>
    /// 检查是否进行输赢判定
    /// </summary>
    /// <param name="rs"></param>
    /// <param name="balls"></param>
    /// <returns></returns>
    private bool CheckOver(GameRoundState rs, PoolBall[] balls)
    {
        //有效的开球
        if (IsValidPushOut(rs))
        {
            // A 9 potted on a push-out is respotted through putBall at (0, 0), which searches
            // sideways for a free place, and the game continues.
            if (rs.pooledball9)
            {
				putBall(rs, balls, 9, 0, 0, false);
			}
			return false;
		}

      

        //击打九球进球
        if (rs.pooledball9)
        {
			//犯规： 复位，继续
			if (rs.fouled)
			{
				// A fouled 9 is respotted the same way and play goes on; rs.fouled still causes
				// the switch afterwards.
				putBall(rs, balls, 9, 0, 0, false);
				return false;
            }
            
            //未叫选袋或者选袋错误
            if (IsCallPocketBall(rs) && (rs.targetPocket_HoleId != rs.callPocket_HoleId))
            {
				setLose(rs);
			}
			else
			{
				setWin(rs);
			}
			return true;
		}

		return false;
	}

    private void CheckNineBallFoul(GameRoundState rs, PoolBall[] balls)
    {

		if(!IsValidPushOut(rs))
		{
			//解球情况计算
			if(rs.validPotCnt == 0 && rs.blockcount == 0)
			{
				rs.fouled = true;
				foulTipId = 8;
			}
			//常规击球情况
			if (rs.firsthit == -1)
			{
				rs.fouled = true;
				foulTipId = 7;
			}
		}

        // A lost cue ball is brought back near (0, 0) by putBall's free-spot search.
        if (!balls[0].isAvailable)
        {
            putBall(rs, balls, 0, 0, 0, false);
            rs.fouled = true;
			foulTipId = 6;
		}

		// After a foul, a cue ball that checkFreeballArea rejects is moved the same way.
		if (!checkFreeballArea(rs, balls[0])&& rs.fouled)
		{
			putBall(rs, balls, 0, 0, 0, false);
		}
				
		// OnTip runs on every call, also with foulTipId at -1 when nothing was flagged.
		OnTip(foulTipId,rs.currentPlayer);
		foulTipId = -1;

        //重新计算自由球状态
        rs.isFreeBall = rs.fouled;
        // On a foul, the opponent (1 - currentPlayer) is told of the free ball, which takes the
        // players to be 0 and 1.
        if (rs.isFreeBall )
        {
            OnTip(0, 1 - rs.currentPlayer);
        }
      
    }
}
