/*
 * Builds and resets the sixteen-ball layout for the eight-ball rule, or copies ball positions
 * received from the network. ballsPos holds one x,y pair per ball, with ball 0 first. InitPos must
 * run before reset8BallBalls, because resetPos mirrors and shuffles whatever InitPos left in that
 * array. reset8BallBalls then copies the pairs onto the PoolBall objects. IsRandomPos is static
 * and true, so the jittered and shuffled branches are the ones taken.
 */
using System;
using UnityEngine;
/// <summary>
/// 黑八规则
/// </summary>
public class EightBallVsRule : VSRule
{
	public float[] ballsPos = new float[] {
			0f, 0f,
			-200f, 0f, 0f, 200f, 200f, 0f,
			0f, -200f, -350f, 0f, 350f, 0f,
			-500f, 0f, 500f, 0f, -650f, 0f, 650f, 0f, -800f, 0f, 800f, 0f,
			-950f, 0f, 950f, 0f, -1100f, 0f, 1100f, 0f
		};

	public EightBallVsRule()
	{
	}
	private static bool IsRandomPos = true;
	public override int getBallCount()
	{
		return 16;
	}
	/// <summary>
	/// Exchanges the x,y pairs of balls i and j; ball k lives at ballsPos[2k] and ballsPos[2k+1].
	/// </summary>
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
		// Five rows with i+1 balls each fill 15 pairs, indices 2..31, for balls 1 to 15 in order:
		// ball 1 in row 0, 2-3 in row 1, 4-6 in row 2, 7-10 in row 3, 11-15 in row 4. Row i moves
		// filterY*i along x and starts filterX*i in y, each ball stepping 2*(BALL_RADIUS+2) in y.
		for (int i = 0; i < 5; i++)
		{
			for (int j = 0; j <= i; j++)
			{
				float alignAdjust = 0;
				if ((i % 2) == 0)
				{
					// Even rows pull balls back in x by 2 per step away from the middle; in row 4,
					// j=0 gives -2*|0-2| = -4.
					alignAdjust = 2f * (Mathf.Abs(j - (float)(i / 2)) * -1);
				}

				if (IsRandomPos)
				{
					// Random.value - 0.5 adds jitter in [-0.5, 0.5] to each coordinate.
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
		// Ball 8 takes ball 5's slot, the middle of row 2.
		swapPos(5, 8);

		if (IsRandomPos)
		{
			swapPos(2, 10);
			swapPos(6, 11);
			swapPos(7, 14);
		}
	}
	private void resetPos()
	{
		if (IsRandomPos)
		{
			// Mirrors y for balls 1..15, may swap balls 1..7 with 9..15 as a block, then shuffles
			// inside each group; r is drawn from 1..i, so i=1 never swaps and ball 8 never moves.
			for (int i = 1; i <= 15; i++)
			{
				ballsPos[i * 2 + 1] = 0 - ballsPos[i * 2 + 1];
			}
			int par1 = UnityEngine.Random.Range(0, 2);
			if (par1 == 1)
			{
				for (int i = 1; i <= 7; i++)
				{
					swapPos(i, i + 8);
				}
			}
			for (int i = 1; i <= 7; i++)
			{
				int r = UnityEngine.Random.Range(0, i) + 1;
				if (i != r)
				{
					swapPos(i, r);
				}
				r = UnityEngine.Random.Range(0, i) + 1;
				if (i != r)
				{
					swapPos(i + 8, r + 8);
				}
			}
		}
	}
	public void reset8BallBalls(PoolBall[] balls)
	{
		resetPos();
		bool fyFlag = false;
		if (IsRandomPos)
		{
			// A second coin flip mirrors every y, the cue ball included.
			fyFlag = (UnityEngine.Random.Range(0, 2) == 1);
		}

		for (int i = 0; i < balls.Length && i < ballsPos.Length; i++)
		{
			balls[i].x = ballsPos[i * 2];
			balls[i].y = ballsPos[i * 2 + 1];
			if (fyFlag)
			{
				balls[i].y = 0 - balls[i].y;
			}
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
			reset8BallBalls(balls);
		}
	}
}
