/*
 * Holds the shared table model and default rule hooks for the pool modes, plus the per-game
 * RoundState and a single-player timed mode. Cushions are stored as x1,y1,x2,y2 segments and
 * pockets as x,y,radius triples. resetBlockers, resetHoles, getHolePos and canPut read whichever
 * set SetBlockerAndHolePosition last selected, a static choice shared by every rule instance. The
 * virtual methods return neutral defaults for subclasses to override, and putBall respots a ball
 * away from the others. TimeRule scores pots, adds time per pot and ends the game when time runs
 * out.
 */
using System;
using UnityEngine;

public class PoolRule : IIRule
{
	public const int STATE_WAITING = 1;
	public const int STATE_RUNNING = 2;
	public const int STATE_FREEBALL = 3;
	public const int STATE_END = 4;

	public const int CAMP_STATE_BREAKOFF = 0;
	public const int CAMP_STATE_OPEN = 1;
	public const int CAMP_STATE_SOLIDE_COLOR = 2;
	public const int CAMP_STATE_STRIP_COLOR = 3;

	public const int PLAYER_TYPE_PLAYER = 0;
	public const int PLAYER_TYPE_AI = 1;
	public const int PLAYER_TYPE_OPPO = 2;

	public const int STANDARD = 0;
	public const int POCKET8BALL = 1;
	public const int ONLY_IN_3D = 2;
	public const int NOGUIDELINE = 4;
	public int difficulty;

    protected RuleListener m_Listener;

	public PoolRule()
	{
	}

	public static UnityEngine.Random rand = new UnityEngine.Random();
	public static readonly float BALL_S = 1.0f;//球半径调节

    public static bool isPractice = false;

	public static float REAL_SCALE = 1000f;//比真实球桌大1000倍
	public static float TABLE_WIDTH = 2810f;//台面大小
	public static float TABLE_HEIGHT = 1530f;
	public static float BALL_RADIUS = 28.575f * BALL_S;//球的大小
    public static float INNER_TABLE_WIDTH = 1981.20f;//矩形边界取内边界，根据此范围判定是否进袋
	public static float INNER_TABLE_HEIGHT = 990.6f;
	/// <summary>
	/// 滑动摩擦力
	/// </summary>
	public static float SLIDING_FORCE = 1.0f * REAL_SCALE;
	/// <summary>
	/// 滚动摩擦力
	/// </summary>
	public static float ROLLING_FORCE = 70f / 1000f * REAL_SCALE;
	/// <summary>
	/// 球桌摩擦力
	/// </summary>
	public static float BALL_TABLE_FORCE = 1.0f * REAL_SCALE;
	/// <summary>
	/// 回旋衰减
	/// </summary>
	public static float SPIN_DECE_RATE = 10;
	/// <summary>
	/// 球与球碰撞后的摩擦力增加
	/// </summary>
	public static float BALL_BALL_FORCE = 0.5f * REAL_SCALE;
    /// <summary>
    /// Equals 180/(π·BALL_RADIUS), so a distance d times V2W is d/BALL_RADIUS radians expressed in
    /// degrees.
    /// </summary>
    public static float V2W = (180 / (BALL_RADIUS * Mathf.PI));

    /// <summary>
    /// Ordered as min x, max x, max y, min y; canPut reads insideTableCorners in that order.
    /// </summary>
    public static float[] outsideTableCorners = new float[] { -1085, 1085f, 595f, -595f };//桌边界
    public static float[] insideTableCorners = new float[] { -990.6f, 990.6f, 495.3f, -495.3f };//内边界
	public static float[] freeAreaCorners = new float[] { -990.6f, -495.3f, 495.3f, -495.3f };
    public static float[] insideBorder = new float[] { 432.2f, -432.2f, -927.5f, -75.1f, 75.1f, 927.5f };

	// 球与台边
	private static float[] blockersPosition_small = new float[] {
			   -1085f, 595f, 	1085f, 595f,		1085f, 595f,
				1085f, -595f,	 1085f, -595f,		-1085f, -595f,
				-1085f, -595f,	-1085f, 595f,		-927.5f, 495.3f,
				-75.1f, 495.3f ,75.1f, 495.3f,		927.5f, 495.3f,
				990.6f, 432.2f,		990.6f, -432.2f,	927.5f, -495.3f,
				75.1f, -495.3f,		-75.1f, -495.3f,	-927.5f, -495.3f,
				-990.6f,-432.2f ,	-990.6f, 432.2f,	-990.6f, 432.2f,
				-1041.1f, 472.3f,	-927.5f, 495.3f,		-967.6f, 545.8f,
				-75.1f, 495.3f,		-42.5f, 547.9f,		75.1f, 495.3f,
				42.5f, 547.9f,		927.5f, 495.3f,		967.6f, 545.8f,

				990.6f, 432.2f,	1041.1f, 472.3f,	990.6f, -432.2f,
				1041.1f, -472.3f,	927.5f, -495.3f,	967.6f, -545.8f,
				75.1f, -495.3f,		42.5f, -547.9f,		-75.1f, -495.3f,
				-42.5f, -547.9f,		-927.5f, -495.3f,	-967.6f, -545.8f,
				-990.6f, -432.2f,	-1041.1f, -472.3f
			};
	/// <summary>
	/// Each pocket is x, y and a radius. resetHoles sizes the hole to twice the third value, and
	/// canPut keeps a ball that far plus its scale from the pocket point.
	/// </summary>
	private static float[] holePosition_small = new float[] {
				  -1025.6f, 530.3f,   60f,
				  0f, 537.8f,   42.5f,
				  1025.6f, 530.3f,	60f,
				  1025.6f, -530.3f,	 60f,
				  0f, -537.8f,	42.5f,
				  -1025.6f, -530.3f,	 60f
			};

	// 原始台边
	private static float[] blockersPosition_big = new float[] {
			   -1085f, 595f, 	1085f, 595f,		1085f, 595f,
				1085f, -595f,	 1085f, -595f,		-1085f, -595f,
				-1085f, -595f,	-1085f, 595f,		-917.1f, 495.3f,
				-75.1f, 495.3f,		75.1f, 495.3f,		917.1f, 495.3f,
				990.6f, 421.8f,		990.6f, -421.8f,	917.1f, -495.3f,
				75.1f, -495.3f,		-75.1f, -495.3f,	-917.1f, -495.3f,
				-990.6f,-421.8f ,	-990.6f, 421.8f,	-990.6f, 421.8f,
				-1041.1f, 472.3f,	-917.1f, 495.3f,		-967.6f, 545.8f,
				-75.1f, 495.3f,		-44.7f, 547.9f,		75.1f, 495.3f,
				44.7f, 547.9f,		917.1f, 495.3f,		967.6f, 545.8f,

				990.6f, 421.8f,	1041.1f, 472.3f,	990.6f, -421.8f,
				1041.1f, -472.3f,	917.1f, -495.3f,	967.6f, -545.8f,
				75.1f, -495.3f,		44.7f, -547.9f,		-75.1f, -495.3f,
				-44.7f, -547.9f,		-917.1f, -495.3f,	-967.6f, -545.8f,
				-990.6f, -421.8f,	-1041.1f, -472.3f
			};
	/// <summary>
	/// Same pockets as the small set, except that the two middle pockets have radius 44.7 instead
	/// of 42.5.
	/// </summary>
	private static float[] holePosition_big = new float[] {
				  -1025.6f, 530.3f,   60f,
				  0f, 537.8f,   44.7f,
				  1025.6f, 530.3f,	60f,
				  1025.6f, -530.3f,	 60f,
				  0f, -537.8f,	44.7f,
				  -1025.6f, -530.3f,	 60f
			};



	//可自选点球范围
    private static float[] freeball_Aera = new float[] {
            -990.6f, -432.2f, 
            -990.6f, 432.2f, 
            -927.5f, 495.3f,
            927.5f, 495.3f,
            990.6f, 432.2f,
            990.6f, -432.2f, 
            927.5f, -495.3f,
            -927.5f, -495.3f,
            -495.3f, 495.3f,
            -495.3f, -495.3f
	};

	/// <summary>
	/// Static and starting on the big set; SetBlockerAndHolePosition swaps both arrays for every
	/// rule instance at once.
	/// </summary>
	private static float[] blockersPosition = blockersPosition_big;
	private static float[] holePosition = holePosition_big;

    public void SetListener(RuleListener listener)
    {
        m_Listener = listener;
    }

	public virtual void setLose(RoundState rs)
	{
	}
	public virtual void setWin(RoundState rs)
	{
	}

	public virtual float getTableWidth()
	{
		return TABLE_WIDTH;
	}

	public virtual float getTableHeight()
	{
		return TABLE_HEIGHT;
	}

	public virtual float getBallRadius()
	{
		return BALL_RADIUS;
	}

	public virtual float getForce()
	{
		return 1500f;
	}

	public virtual float getRollForce()
	{
		return 100f;
	}

	/// <summary>
	/// 球洞引力
	/// </summary>
	public virtual float getHoleGravity()
	{
		return 3600f;
	}

	/// <summary>
	/// An index out of range yields Vector3.zero; otherwise z carries the pocket radius, not a
	/// height.
	/// </summary>
	public virtual Vector3 getHolePos(int id)
	{
		if (id >= 0 && id < holePosition.Length / 3)
		{
			float x = holePosition[id * 3];
			float y = holePosition[id * 3 + 1];
			float z = holePosition[id * 3 + 2];
			return new Vector3(x, y, z);
		}
		return Vector3.zero;
	}

	public virtual void setCurrentPlayer(RoundState rs, int player)
	{
	}
     
	public virtual int getBallCount()
	{
		return 0;
	}

    public virtual UnityEngine.Texture getBallTexture(int ballid)
	{
		return null;
	}

	public virtual void resetBalls(PoolBall[] balls, PoolHole[] holes)
	{
	}
	public virtual UnityEngine.Texture getShadowTexture()
	{
		return null;
	}
	public virtual UnityEngine.Texture getHighlightTexture()
	{
		return null;
	}
	public virtual UnityEngine.Texture getTargetTexture()
	{
		return null;
	}

	public virtual int getBlockerCount()
	{
		// Four floats per cushion segment.
		return blockersPosition.Length / 4;
	}

	public virtual void resetBlockers(PoolBlocker[] blockers)
	{
		// Loops over the blockers array it is given, so that array is expected to be sized from
		// getBlockerCount.
		for (int i = 0; i < blockers.Length; i++)
		{
			blockers[i].setLinePosition(blockersPosition[i * 4], blockersPosition[i * 4 + 1], blockersPosition[i * 4 + 2], blockersPosition[i * 4 + 3]);
			blockers[i].force = 1200f;
		}
	}

	public virtual int getHoleCount()
	{
		return holePosition.Length / 3;
	}

	public virtual void resetHoles(PoolHole[] holes)
	{
		for (int i = 0; i < holes.Length; i++)
		{
			holes[i].SetPosition(holePosition[i * 3], holePosition[i * 3 + 1]);
			float size = holePosition[i * 3 + 2] * 2;
			holes[i].SetSize(size, size);
			holes[i].id = i;
		}
	}

	public virtual int getPlayerCount()
	{
		return 0;
	}

	public virtual int getPlayerType(int playerid)
	{
		return PLAYER_TYPE_PLAYER;
	}

	public virtual int getAimTarget(RoundState state)
	{
		return -1;
	}

	public virtual bool isAvailableTarget(RoundState state, PoolBall[] balls, int id)
	{
		return (id != 0);
	}

	/// <summary>
	/// Rejects a spot when the ball would cross an inner cushion, overlap another available ball,
	/// or reach into a pocket. ind is the ball being placed and is skipped in the overlap test.
	/// </summary>
	public virtual bool canPut(PoolBall[] balls, int ind, float x, float y)
	{
		float size = BALL_RADIUS;
		if (x - size < insideTableCorners[0] || x + size > insideTableCorners[1] || y + size > insideTableCorners[2] || y - size < insideTableCorners[3])
		{
			return false;
		}
		// Two balls overlap when their centres are closer than 2R, so the squared limit is 4R²;
		// with R = 28.575 that is about 3266.1.
		float dest = size * size * 4;
		for (int i = 0; i < balls.Length; i++)
		{

			if (i != ind)
			{
				if (balls[i].isAvailable)
				{
					float a = balls[i].x - x;
					float b = balls[i].y - y;
					if (dest > a * a + b * b)
					{
						return false;
					}
				}
			}
		}
		for (int i = 0; i < holePosition.Length / 3; i++)
		{
			float a = x - holePosition[i * 3];
			float b = y - holePosition[i * 3 + 1];
			// The clearance to a pocket is the ball's scale plus the pocket's third value.
			float minDist = balls[ind].scale + holePosition[i * 3 + 2];
			if (a * a + b * b < minDist * minDist)
			{
				return false;
			}
		}
		return true;
	}

	public virtual RoundState createRoundState()
	{
		return new RoundState();
	}

	public virtual void resetRoundState(RoundState state)
	{
	}

	public virtual void resetRoundStateData(RoundState state)
	{
	}

	public virtual int getClickTarget(RoundState state)
	{
		return 0;
	}

	public virtual float getDefaultAimAngle()
	{
		return 0;
	}

	public virtual float getMinStrength()
	{
		return 200;
	}

	public virtual float getMaxStrength()
	{
		return 0;
	}

	public virtual void onClick(RoundState state, PoolBall[] balls)
	{
	}

	public virtual void onRoundOver(RoundState state, PoolBall[] balls, PoolHole[] holes)
	{
	}

	public virtual void onTimeOver(RoundState state, PoolBall[] balls)
	{
	}

	public virtual bool onPotBall(RoundState roundstate, int ballid, PoolBall[] balls, PoolHole hole)
	{
		return false;
	}

	public virtual void newMatch(RoundState roundstate, PoolBall[] balls, PoolHole[] holes)
	{
	}

	public virtual void onHitBall(RoundState roundstate, int ballid1, int ballid2, PoolBall[] balls)
	{
	}

	public virtual void onHitBlocker(RoundState roundstate, int ballid, int blockerid, PoolBall[] balls, PoolBlocker[] blockers)
	{
	}

	public virtual void onPutFreeball(RoundState roundstate, PoolBall[] balls, int ballid)
	{
	}

	public virtual PoolAI getAI()
	{
		return null;
	}

	/// <summary>
	/// 自由球区域检查
	/// </summary>
	public virtual bool checkFreeballArea(RoundState state, PoolBall ball0)
	{
		return false;
	}
    public virtual bool showTargetSign(RoundState state)
    {
        return false;
    }

	public virtual void checkBallPosition(PoolBall ball)
	{
	}

	/// <summary>
	/// Always resets the ball, shows it and marks it available before placing it; with
	/// bIgnoreOtherball the requested point is used as is.
	/// </summary>
	public void putBall(RoundState roundstate, PoolBall[] balls, int ind, float basex, float basey, bool bIgnoreOtherball)
	{
		PoolBall ball = balls[ind];
		ball.Reset();
		ball.SetVisible(true);
		ball.isAvailable = true;
		float nowBallPosX = basex;
		float nowBallPosY = basey;
		if (bIgnoreOtherball)
		{
			ball.x = nowBallPosX;
			ball.y = nowBallPosY;
			return;
		}

		// dt1 is the centre distance of two touching balls plus one unit; spacing is compared in
		// squares against dt2.
		float dt1 = BALL_RADIUS * 2 + 1;
		int k, m;
		float dt2 = dt1 * dt1;
		float xyOffset1 = 1;
		float xyOffset2 = 1;
		float dt4 = 0;
		for (k = 0; k < balls.Length; k++)
		{
			if (k == ind || !balls[k].isAvailable) continue;
			xyOffset1 = balls[k].x - nowBallPosX;
			xyOffset2 = balls[k].y - nowBallPosY;
			dt4 = xyOffset1 * xyOffset1 + xyOffset2 * xyOffset2;
			if (dt4 < dt2)
			{
				break;
			}
		}

		// k reaches balls.Length only when no other available ball lies within dt1, so the
		// requested point is free.
		if (k >= balls.Length)
		{ // 正常点位上可以放球
			ball.x = nowBallPosX;
			ball.y = nowBallPosY;
			return;
		}

		float minDt3 = 0;
		bool hasBestSelect = false;
		// Otherwise each other available ball m offers up to two points on the line y = basey that
		// lie exactly dt1 from it, at x = m.x ± sqrt(dt1² - (m.y - basey)²). With m at (0, 30) and
		// dt1 = 58.15, that gives x ≈ ±49.81. A point within the x bounds, closer to basex than
		// the best so far and clear of every other ball becomes the new best.
		for (m = 0; m < balls.Length; m++)
		{
			if (m == ind || !balls[m].isAvailable) continue;

			float dt5 = balls[m].y - basey;
			float dt6 = dt2 - dt5 * dt5;
			if (dt6 < 0) continue; // has not intersection
			dt6 = Mathf.Sqrt(dt6);

			ball.x = balls[m].x + dt6;
			ball.y = basey;
			float dt3 = Math.Abs(ball.x - basex); //  dt的开根号就是现在的位置到合理位置的距离
			if (ball.x <= 1217 - BALL_RADIUS && ball.x >= -1225 + BALL_RADIUS)
			{ // 点位还在台面内
				if (!hasBestSelect || dt3 < minDt3)
				{
					for (k = 0; k < balls.Length; k++)
					{
						// m is skipped because the candidate lies exactly dt1 from it by
						// construction.
						if (k == ind || k == m || !balls[k].isAvailable) continue; // init ind ball and now check ball
						xyOffset1 = balls[k].x - ball.x;
						xyOffset2 = balls[k].y - ball.y;
						dt4 = xyOffset1 * xyOffset1 + xyOffset2 * xyOffset2;
						if (dt4 < dt2)
						{
							break;
						}
					}
					if (k >= balls.Length)
					{ // 正常点位上可以放球
						hasBestSelect = true;
						minDt3 = dt3;
						nowBallPosX = ball.x;
						nowBallPosY = ball.y;
					}
				}
			}
			ball.x = balls[m].x - dt6;
			dt3 = Math.Abs(ball.x - basex);
			if (ball.x <= 1217 - BALL_RADIUS && ball.x >= -1225 + BALL_RADIUS)
			{ // 点位还在台面内
				if (!hasBestSelect || dt3 < minDt3)
				{
					for (k = 0; k < balls.Length; k++)
					{
						if (k == ind || k == m || !balls[k].isAvailable) continue; // init ind ball and now check ball
						xyOffset1 = balls[k].x - ball.x;
						xyOffset2 = balls[k].y - ball.y;
						dt4 = xyOffset1 * xyOffset1 + xyOffset2 * xyOffset2;
						if (dt4 < dt2)
						{
							break;
						}
					}
					if (k >= balls.Length)
					{ // 正常点位上可以放球
						hasBestSelect = true;
						minDt3 = dt3;
						nowBallPosX = ball.x;
						nowBallPosY = ball.y;
					}
				}
			}
		}
		// With no accepted candidate, nowBallPos still holds the requested point, and the ball is
		// placed there.
		ball.x = nowBallPosX;
		ball.y = nowBallPosY;
	}

	public static void SetBlockerAndHolePosition(bool useSmall)
	{
		if (useSmall)
		{
			blockersPosition = blockersPosition_small;
			holePosition = holePosition_small;
		}
		else
		{
			blockersPosition = blockersPosition_big;
			holePosition = holePosition_big;
		}
	}
}

/// <summary>
/// Mutable per-game state shared between a rule and its caller; IsSelfRound is true only when
/// currentPlayer is 0.
/// </summary>
public class RoundState
{
    public int state;
    public int currentPlayer;
    public int winner;

    public int[] playerScore;
    public int restTime;
    public bool counttime;
    public int totalGameTime;
    public int roundTime;
    public int roundCount;
    public int combo;
    public int matchCount;
    public int potInOneBreak;
    public bool isFreeBall;
    public bool isSwitchPlayer;//是否换人
    private bool isSelfRound;

    public int lastFouledPlayer = -1; //上次犯规的一方
    public int lastFouledReason = -1;

    public RoundState()
    {
    }

    public bool IsSelfRound
    {
        get { return this.currentPlayer == 0;}
    }
}

//斯诺克国际规则
public class SnookerVsRule : VSRule
{
	/// <summary>
	/// Adds nothing to VSRule, so snooker runs on the inherited behaviour.
	/// </summary>
	public SnookerVsRule()
	{
	}
}

public class TimeRule : PoolRule
{
	public TimeRule()
	{

	}

	/// <summary>
	/// The row is picked by difficulty and the column by matchCount; onPotBall multiplies the value
	/// by 1000 and shares it over a match's object balls.
	/// </summary>
	public static int[][] addTime = new int[][]{
			new int[]{480, 180, 120, 90, 60, 30},
			new int[]{240, 180, 120, 90, 60, 30},
			new int[]{180, 90, 60, 45, 30, 15}
		};

	public override int getPlayerCount()
	{
		return 1;
	}

	public override int getPlayerType(int playerid)
	{
		return PLAYER_TYPE_PLAYER;
	}


    /// <summary>
    /// 击球结束时获得到的荣誉门类型
    /// </summary>
    public int getHonorType(RoundState roundstate)
    {
        // Reading roundTime also clears it, so each shot's time is judged once. More than 300000
        // gives type 2, more than 180000 gives type 1, and anything else gives type 0.
        int haveTime = roundstate.roundTime;
        roundstate.roundTime = 0;
        if (haveTime > 300000)
        {
            return 2;
        }
        else if (haveTime > 180000)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }
    /// <summary>
    /// 增加荣誉得分
    /// </summary>
    public void addHonorScore(RoundState roundstate, int honortype)
    {
        int score = 0;
        // Lower types score more: 0 gives 2000, 1 gives 1000, 2 gives 500, and any other value
        // gives 0. The shifts double the score per match and per difficulty step; type 1 with
        // matchCount 2 and difficulty 1 gives 1000 << 3 = 8000.
        switch (honortype)
        {
            case 0:
                score = 2000;
                break;
            case 1:
                score = 1000;
                break;
            case 2:
                score = 500;
                break;
        }
        roundstate.playerScore[0] += (score) << (roundstate.matchCount) << (difficulty);
    }

    public override RoundState createRoundState()
	{
		return new RoundState() { playerScore = new int[getPlayerCount()], };
	}

	public override void resetRoundState(RoundState state)
	{
		state.state = STATE_WAITING;
		state.roundCount = 0;
		state.currentPlayer = 0;
		state.winner = -1;
		state.combo = 0;
		// restTime starts at 120000 and pots add to it; counting is off in practice mode.
		state.playerScore = new int[1];
		state.counttime = !PoolRule.isPractice;
		state.restTime = 120000;
		state.totalGameTime = 0;
		state.roundTime = 0;
		state.combo = 0;
		state.potInOneBreak = 0;
		state.matchCount = 0;
	}

	public override void onClick(RoundState state, PoolBall[] balls)
	{
		state.state = STATE_RUNNING;
		state.counttime = !PoolRule.isPractice;
	}

	public override void onRoundOver(RoundState state, PoolBall[] balls, PoolHole[] holes)
	{
		//行为界外球
		for (int i = 0; i < balls.Length; i++)
		{
			// Balls beyond these bounds are taken off the table; checkFreeballArea clamps to the
			// same limits.
			if (balls[i].x < -1225 || balls[i].x > 1217 || balls[i].y < -605 || balls[i].y > 625)
			{
				balls[i].isAvailable = false;
				balls[i].SetVisible(false);
			}
		}

		state.state = STATE_WAITING;

		// A lost cue ball returns at (-705, 0). In practice it is dropped there directly and the
		// state becomes STATE_FREEBALL; otherwise putBall searches for a free spot nearby.
		if (!balls[0].isAvailable)
		{
			if (isPractice)
			{
				state.state = STATE_FREEBALL;
			}
			putBall(state, balls, 0, -705, 0, isPractice);
			Debug.Log(" ***** put ball **** ");

		}
		// Running out of time overrides the waiting or free-ball state set above.
		if (state.restTime <= 0)
		{
			state.state = STATE_END;
		}

		state.counttime = !isPractice;

		// A shot with no pot breaks the combo, and potInOneBreak then restarts for the next shot.
		if (state.potInOneBreak == 0)
		{
			state.combo = 0;
		}
		state.potInOneBreak = 0;
        Debug.Log("****** on rond over *********");
	}

	public override void onTimeOver(RoundState state, PoolBall[] balls)
	{
		// A shot still running is left to finish; onRoundOver ends the game afterwards if restTime
		// is at or below zero.
		if (state.state != STATE_RUNNING)
		{
			state.state = STATE_END;
		}
		state.counttime = false;
	}

	public override bool onPotBall(RoundState roundstate, int ballid, PoolBall[] balls, PoolHole hole)
	{
		if (ballid != 0)
		{
			// The score grows 30 per combo step and doubles per difficulty step; combo 2 at
			// difficulty 1 gives (100 + 60) << 1 = 320. The cue ball scores nothing.
			roundstate.playerScore[0] += (100 + roundstate.combo * 30) << (difficulty);
			roundstate.combo++;
			roundstate.potInOneBreak++;
			// difficulty indexes the addTime row, so it must be 0 to 2. The bonus is split over
			// the object balls: difficulty 0, first match and 16 balls give 480 * 1000 / 15 =
			// 32000. Once matchCount passes the last column, no time is added.
			if (roundstate.matchCount < addTime[difficulty].Length)
			{
				roundstate.restTime += addTime[difficulty][roundstate.matchCount] * 1000 / (balls.Length - 1);
			}
		}
        
		return false;
	}

	public override void newMatch(RoundState roundstate, PoolBall[] balls, PoolHole[] holes)
	{
		// Moves the scoring shift and the addTime column on to the next match.
		roundstate.matchCount++;
	}
    /// <summary>
    /// 自由球区域检查判定
    /// </summary>
    public override bool checkFreeballArea(RoundState state, PoolBall ball0)
    {
        // Clamps the cue ball into the same bounds onRoundOver uses, and always returns false.
        if (ball0.x < -1225)
        {
            ball0.x = -1225;
        }
        if (ball0.x > 1217)
        {
            ball0.x = 1217;
        }
        if (ball0.y < -605)
        {
            ball0.y = -605;
        }
        if (ball0.y > 625)
        {
            ball0.y = 625;
        }
		return false;
	}
}
