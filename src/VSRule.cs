/*
 * Implements two-player eight-ball rules on top of PoolRule and records each shot in a
 * GameRoundState. Callers report contacts and pots through onHitBall, onHitBlocker and onPotBall,
 * which store the first contact, pots, blocker hits and fouls. onRoundOver then judges the
 * finished shot by campstate (break, open table or groups assigned), may end the game through
 * setWin or setLose, and decides whether the turn passes. switchPlayer only notifies the listener
 * and raises isSwitchPlayer; it does not change currentPlayer. Messages reach the player through
 * OnTip, and SetStateToNextRound clears the per-shot fields after each judged shot while campstate
 * persists until Reset.
 */
using System;
using System.Collections.Generic;
using com.zenradex.proto;
using SGF;
using UnityEngine;

public class VSRule : PoolRule
{
    public VSRule()
    {
    }

    /// <summary>
    /// Rebuilds the lookup keyed by BallId, reusing the existing dictionary; Dictionary.Add throws
    /// ArgumentException if two entries share a BallId.
    /// </summary>
    public void SetCCBalls(IList<CCBall> bs)
    {
        if (ccballs == null)
        {
            ccballs = new Dictionary<int, CCBall>();
        }
        ccballs.Clear();
        for (int i = 0; i < bs.Count; i++)
        {
            ccballs.Add(bs[i].BallId, bs[i]);
        }
    }

    public override int getPlayerCount()
    {
        return 2;
    }

    /// <summary>
    /// Ids below the static not_ai_player_count get type 0 and the rest get type 1. Example: with
    /// the count at 1, player 0 is type 0 and player 1 is type 1; at the default of 2, both are
    /// type 0.
    /// </summary>
    public override int getPlayerType(int playerid)
    {
        if (playerid < not_ai_player_count)
        {
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// Ends the game (state 4) with the other player as winner; with ids 0 and 1, 1 - currentPlayer
    /// picks the opponent, so shooter 1 gives winner 0.
    /// </summary>
    public override void setLose(RoundState rs)
    {
        rs.state = 4;
        rs.winner = 1 - rs.currentPlayer;
        if (m_Listener != null)
        {
            m_Listener.OnWin(rs.winner);
        }
    }

    public override void setWin(RoundState rs)
    {
        rs.state = 4;
        rs.winner = rs.currentPlayer;
        if (m_Listener != null)
        {
            m_Listener.OnWin(rs.winner);
        }
    }

    /// <summary>
    /// currentPlayer is left unchanged here; the listener is told to switch, and isSwitchPlayer
    /// stops onRoundOver from sending OnContinueTurn.
    /// </summary>
    public void switchPlayer(RoundState rs, PoolBall[] balls)
    {
        if (m_Listener != null)
        {
            m_Listener.SwitchPlayer();
        }
        rs.isSwitchPlayer = true;
    }

    public override void setCurrentPlayer(RoundState rs, int player)
    {
        rs.currentPlayer = player;
    }

    /// <summary>
    /// The target sign shows only once groups are assigned, that is, outside the break and
    /// open-table states.
    /// </summary>
    public override bool showTargetSign(RoundState state)
    {
        VSRule.GameRoundState gameRoundState = (VSRule.GameRoundState)state;
        return gameRoundState.campstate != PoolRule.CAMP_STATE_BREAKOFF && gameRoundState.campstate != PoolRule.CAMP_STATE_OPEN;
    }

    public override int getBallCount()
    {
        return 16;
    }

    public override void resetBalls(PoolBall[] balls, PoolHole[] holes)
    {
    }

    /// <summary>
    /// Decides whether ball id may legally be hit first or potted by the shooter under the current
    /// campstate; the cue ball (id 0) is never a legal target.
    /// </summary>
    public override bool isAvailableTarget(RoundState state, PoolBall[] balls, int id)
    {
        VSRule.GameRoundState rs = (VSRule.GameRoundState)state;
        bool ownsSolids = false;
        if (rs.campstate == PoolRule.CAMP_STATE_BREAKOFF)
        {
            return id != 0;
        }
        if (rs.campstate == PoolRule.CAMP_STATE_OPEN)
        {
            // On an open table, the 8 is legal only when none of the other object balls checked
            // below is still on the table.
            if (id == 8)
            {
                for (int i = 1; i < 15; i++)
                {
                    if (i != 8 && balls[i].isAvailable)
                    {
                        return false;
                    }
                }
                return true;
            }
            return id != 0;
        }
        else
        {
            if (rs.campstate == PoolRule.CAMP_STATE_SOLIDE_COLOR)
            {
                // ownsSolids is true when the current player owns the solids (1-7). Example: with
                // campstate 3 and currentPlayer 1, ownsSolids is true.
                ownsSolids = (rs.currentPlayer == 0);
            }
            else if (rs.campstate == PoolRule.CAMP_STATE_STRIP_COLOR)
            {
                // In the stripe state the roles flip, so player 1 holds the solids and player 0
                // the stripes; any other campstate leaves ownsSolids false, which means stripes.
                ownsSolids = (rs.currentPlayer == 1);
            }
            if (id == 8)
            {
                // The own group starts at firstOwnBall (1 or 9), and its seven balls are checked.
                // The 8 becomes legal only when all seven are off the table.
                int firstOwnBall = ownsSolids ? 1 : 9;
                for (int j = 0; j < 7; j++)
                {
                    if (balls[firstOwnBall + j].isAvailable)
                    {
                        return false;
                    }
                }
            }
            else if (ownsSolids)
            {
                // The solids owner may target only 1 to 7 and the stripes owner only 9 to 15, so
                // neither the 8 nor the cue ball passes here.
                return id >= 1 && id <= 7;
            }
            else
            {
                return id >= 9 && id <= 15;
            }
            // Reached for the 8 only after all seven balls of the shooter's group are gone, so it
            // returns true.
            return id != 0;
        }
    }

    /// <summary>
    /// Score and foul arrays are sized by getPlayerCount, which is 2; the 16 ballRoundStates
    /// entries stay null until GameRoundState.Reset fills them.
    /// </summary>
    public override RoundState createRoundState()
    {
        return new VSRule.GameRoundState
        {
            playerScore = new int[getPlayerCount()],
            foulCount = new int[getPlayerCount()]
        };
    }

    /// <summary>
    /// Starts a fresh game: counters and scores are cleared, winner -1 means none, and
    /// GameRoundState.Reset returns campstate to the break. The cast throws unless the state came
    /// from createRoundState.
    /// </summary>
    public override void resetRoundState(RoundState state)
    {
        state.state = 1;
        state.roundCount = 0;
        // With one human (not_ai_player_count 1), Random.Range(0, 2) picks 0 or 1 because its
        // upper bound is exclusive; otherwise player 0 always breaks.
        state.currentPlayer = not_ai_player_count == 1 ? UnityEngine.Random.Range(0, 2) : 0;
        state.winner = -1;
        state.combo = 0;
        for (int i = 0; i < state.playerScore.Length; i++)
        {
            state.playerScore[i] = 0;
        }
        state.counttime = false;
        state.totalGameTime = 0;
        state.roundTime = 0;
        state.combo = 0;
        state.potInOneBreak = 0;
        state.matchCount = 0;
        state.lastFouledPlayer = -1;
        state.isFreeBall = false;
        VSRule.GameRoundState gameRoundState = (VSRule.GameRoundState)state;
        gameRoundState.Reset();
    }

    protected void HandDestage(PoolBall[] balls)
    {
        for (int i = 0; i < balls.Length; i++)
        {
            if (balls[i].x >= insideTableCorners[0] && balls[i].x <= insideTableCorners[1] && balls[i].y >= insideTableCorners[3] && balls[i].y > insideTableCorners[2])
            {
            }
        }
    }

    /// <summary>
    /// Re-racks after an 8 is potted on the break: it announces the restart to the current player,
    /// calls resetBalls with null holes, and clears the per-shot fields plus combo, pushout and
    /// both pocket ids. campstate is not touched, so the game stays in the break state.
    /// </summary>
    protected void Restart(GameRoundState rs, PoolBall[] balls)
    {
        Debug.LogWarning("Restart");
        OnTip(VSRule.TIP_BREAKING_RESTART, rs.currentPlayer);
        resetBalls(balls, null);
        rs.fouled = false;
        rs.firsthit = -1;
        rs.firstpot = -1;
        rs.validPotCnt = 0;
        rs.potCnt = 0;
        rs.blockcount = 0;
        rs.combo = 0;
        rs.pooledball8 = false;
        rs.pooledball9 = false;
        rs.pushout = false;
        rs.isSwitchPlayer = false;
        rs.callPocket_HoleId = -1;
        rs.targetPocket_HoleId = -1;
        for (int i = 0; i < rs.ballRoundStates.Length; i++)
        {
            if (rs.ballRoundStates[i] == null)
            {
                rs.ballRoundStates[i] = new global::VSRule.GameRoundState.BallRoundState();
            }
            rs.ballRoundStates[i].Reset();
        }
    }

    /// <summary>
    /// Returns true when the shot ends the game. If the 8 was potted, a second legal pot on the
    /// same shot (validPotCnt above 1) or any foul loses; under the call-pocket rule (bit 1 of
    /// rule), a pocket other than the called one also loses; otherwise the shooter wins.
    /// </summary>
    private bool CheckOver(VSRule.GameRoundState rs, PoolBall[] balls)
    {
        if (rs.pooledball8)
        {
            if (rs.validPotCnt > 1 || rs.fouled)
            {
                rs.lastFouledPlayer = rs.currentPlayer;
                setLose(rs);
                return true;
            }
            if (IsCallPocketBall(rs) && rs.targetPocket_HoleId != rs.callPocket_HoleId)
            {
                setLose(rs);
                return true;
            }
            setWin(rs);
            return true;
        }
        else
        {
            // The 8 is off the table without onPotBall having recorded it on this shot, which also
            // counts as a loss for the shooter.
            if (!balls[8].isAvailable)
            {
                rs.lastFouledPlayer = rs.currentPlayer;
                setLose(rs);
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Assigns groups after an unfouled shot with at least one legal pot on an open table. num
    /// starts at 2 for player 0 and 3 for player 1, and becomes 5 - num when the first potted ball
    /// is above 8. Example: player 1 first pots the 11, so num goes from 3 to 2; player 0 first
    /// pots the 3, and num stays 2.
    /// </summary>
    private void CheckCamp(VSRule.GameRoundState rs)
    {
        if (rs.validPotCnt > 0 && !rs.fouled)
        {
            int num = (rs.currentPlayer == 0) ? 2 : 3;
            Debug.Log("Pool:rs.currentPlayer=" + rs.currentPlayer + ", rs.firstpot=" + rs.firstpot);

            if (rs.firstpot > 8)
            {
                num = 5 - num;
            }
            Debug.Log("Pool:Camp decided, " + ((num == 2) ? "player" : "ai") + " pot color balls");
            rs.campstate = num;
            if (m_Listener != null)
            {
                m_Listener.ConfirmCamp();
            }
        }
    }

    /// <summary>
    /// Judges the break. Potting the 8 re-racks and passes the break, returning true so onRoundOver
    /// skips its usual tail. A potted cue ball, or no legal pot with fewer than three blocker
    /// contacts, is an illegal break: the shot is fouled, the cue ball goes to (-705, 0), and
    /// campstate stays at break. Any other break opens the table.
    /// </summary>
    private bool OnRoundOver_BreakOff(VSRule.GameRoundState rs, PoolBall[] balls)
    {
        if (!balls[8].isAvailable)
        {
            Restart(rs, balls);
            switchPlayer(rs, balls);
            return true;
        }
        if (!balls[0].isAvailable || (rs.validPotCnt == 0 && rs.blockcount < 3))
        {
            OnTip(VSRule.TIP_BREAKING_ILLEGEN, rs.currentPlayer);
            rs.fouled = true;
            putBall(rs, balls, 0, -705f, 0f, true);
        }
        else
        {
            rs.campstate = PoolRule.CAMP_STATE_OPEN;
        }
        CheckSwitchPlayer(rs, balls);
        return false;
    }

    /// <summary>
    /// Runs the game-end check first, so a potted 8 is settled before fouls or group assignment;
    /// then come fouls, group assignment (skipped on a foul) and the turn decision.
    /// </summary>
    private bool OnRoundOver_OpenCamp(VSRule.GameRoundState rs, PoolBall[] balls)
    {
        if (CheckOver(rs, balls))
        {
            return true;
        }
        CheckFoul(rs, balls);
        CheckCamp(rs);
        CheckSwitchPlayer(rs, balls);
        return false;
    }

    /// <summary>
    /// Each check may overwrite foulTipId, so only the last reason that applies is shown: a potted
    /// cue ball outranks no contact, which outranks the no-pot-no-blocker case and any bad-hit tip
    /// set in onHitBall. The tip is then reset to -1, so OnTip ignores it on later shots.
    /// </summary>
    protected void CheckFoul(VSRule.GameRoundState rs, PoolBall[] balls)
    {
        // A shot with no legal pot and no blocker contact at all is a foul.
        if (rs.validPotCnt == 0 && rs.blockcount == 0)
        {
            rs.fouled = true;
            this.foulTipId = VSRule.TIP_FOUL_BADSTROCKE;
        }
        if (rs.firsthit == -1)
        {
            rs.fouled = true;
            this.foulTipId = VSRule.TIP_FOUL_CUE_NOHIT;
        }
        if (!balls[0].isAvailable)
        {
            putBall(rs, balls, 0, 0f, 0f, false);
            rs.fouled = true;
            this.foulTipId = VSRule.TIP_FOUL_CUE_POT;
        }
        // After a foul, a cue ball lying outside the allowed area is moved to (0, 0).
        if (!checkFreeballArea(rs, balls[0]) && rs.fouled)
        {
            putBall(rs, balls, 0, 0f, 0f, false);
        }
        OnTip(this.foulTipId, rs.currentPlayer);
        this.foulTipId = -1;
        // Ball in hand goes to the opponent after any foul; the tip is addressed to 1 -
        // currentPlayer because the turn has not switched yet.
        rs.isFreeBall = rs.fouled;
        if (rs.isFreeBall)
        {
            OnTip(VSRule.TIP_FREEBALL, 1 - rs.currentPlayer);
        }
    }

    /// <summary>
    /// The turn passes on a foul or when nothing was legally potted, so a legal pot without a foul
    /// keeps the shooter at the table.
    /// </summary>
    private void CheckSwitchPlayer(VSRule.GameRoundState rs, PoolBall[] balls)
    {
        if (rs.fouled)
        {
            switchPlayer(rs, balls);
            return;
        }
        if (rs.validPotCnt == 0)
        {
            switchPlayer(rs, balls);
        }
    }

    /// <summary>
    /// Once groups are assigned, this follows the open-table order but skips group assignment.
    /// </summary>
    private bool OnRoundOver_SureCamp(VSRule.GameRoundState rs, PoolBall[] balls)
    {
        if (CheckOver(rs, balls))
        {
            return true;
        }
        CheckFoul(rs, balls);
        CheckSwitchPlayer(rs, balls);
        return false;
    }

    /// <summary>
    /// Clears only the per-shot fields; campstate, combo, pushout and the pocket ids carry over to
    /// the next shot. It also clears isSwitchPlayer, so onRoundOver must read that flag before
    /// calling this.
    /// </summary>
    protected void SetStateToNextRound(GameRoundState rs)
    {
        Debug.LogWarning("SetStateToNextRound");
        rs.fouled = false;
        rs.firsthit = -1;
        rs.firstpot = -1;
        rs.validPotCnt = 0;
        rs.potCnt = 0;
        rs.blockcount = 0;
        rs.pooledball8 = false;
        rs.pooledball9 = false;
        rs.isSwitchPlayer = false;
        for (int i = 0; i < rs.ballRoundStates.Length; i++)
        {
            if (rs.ballRoundStates[i] == null)
            {
                rs.ballRoundStates[i] = new global::VSRule.GameRoundState.BallRoundState();
            }
            rs.ballRoundStates[i].Reset();
        }
    }

    /// <summary>
    /// Called after every shot: it sets state to 1 and routes by campstate. It returns early when a
    /// handler ended the game or restarted the break, which skips OnContinueTurn and the per-shot
    /// reset.
    /// </summary>
    public override void onRoundOver(RoundState state, PoolBall[] balls, PoolHole[] holes)
    {
        state.state = 1;
        this.HandDestage(balls);
        VSRule.GameRoundState gameRoundState = (VSRule.GameRoundState)state;
        if (gameRoundState.campstate == PoolRule.CAMP_STATE_BREAKOFF)
        {
            if (this.OnRoundOver_BreakOff(gameRoundState, balls))
            {
                return;
            }
        }
        else if (gameRoundState.campstate == PoolRule.CAMP_STATE_OPEN)
        {
            if (this.OnRoundOver_OpenCamp(gameRoundState, balls))
            {
                return;
            }
        }
        else if (this.OnRoundOver_SureCamp(gameRoundState, balls))
        {
            return;
        }
        // OnContinueTurn fires only when no switch was requested during this shot.
        if (!gameRoundState.isSwitchPlayer && this.m_Listener != null)
        {
            this.m_Listener.OnContinueTurn();
        }
        this.SetStateToNextRound(gameRoundState);
    }

    /// <summary>
    /// Builds the text for tipId and sends it to the listener, if one is set. Negative ids, such as
    /// the -1 default of foulTipId, send nothing, while an unknown non-negative id sends an empty
    /// string. "XXX" in a template is replaced by the player's display name from GameData;
    /// templates without it are left unchanged.
    /// </summary>
    public void OnTip(int tipId, int playId)
    {
        if (tipId < 0)
        {
            return;
        }
        string text = string.Empty;
        string spNameByIdForGame = GameData.Instance().poolData.GetCurPlayerDspName(playId);
        switch (tipId)
        {
            case VSRule.TIP_FREEBALL:
                // The display name "You" and Dsp.PLAY_OPPO get fixed wording; any other name is
                // put into the template.
                if (spNameByIdForGame == "You")
                {
                    text = "You have the ball in hand";
                }
                else if (spNameByIdForGame == Dsp.PLAY_OPPO)
                {
                    text = "Oppo has the ball in hand";
                }
                else
                {
                    text = "XXX has the ball in hand".Replace("XXX", spNameByIdForGame);

                }
                break;

            case VSRule.TIP_BREAKING:
                if (spNameByIdForGame == "You")
                {
                    text = "You are breaking";
                }
                else
                {
                    text = "XXX's breaking".Replace("XXX", spNameByIdForGame);

                }
                break;

            case VSRule.TIP_BREAKING_ILLEGEN:
                text = "XXX made an illegal break".Replace("XXX", spNameByIdForGame);

                break;

            case VSRule.TIP_BREAKING_RESTART:
                text = "The game was restarted due to the illegal break".Replace("XXX", spNameByIdForGame);

                break;

            case VSRule.TIP_FOUL_BADHIT_STRIP:
                text = "XXX failed to hit a striped ball".Replace("XXX", spNameByIdForGame);

                break;

            case VSRule.TIP_FOUL_BADHIT_SLOID:
                text = "XXX failed to hit a solid-colored ball".Replace("XXX", spNameByIdForGame);

                break;

            case VSRule.TIP_FOUL_CUE_POT:
                text = "XXX potted the cue ball".Replace("XXX", spNameByIdForGame);

                break;

            case VSRule.TIP_FOUL_CUE_NOHIT:
                text = "The cue ball did not strike another ball".Replace("XXX", spNameByIdForGame);

                break;

            case VSRule.TIP_FOUL_BADSTROCKE:
                text = "Illegal break".Replace("XXX", spNameByIdForGame);

                break;

            case VSRule.TIP_FOUL_TIMEOVER:
                text = "Time is out";
                break;

            case VSRule.TIP_TURN:
                if (spNameByIdForGame == "You")
                {
                    text = "Your turn";
                }
                else
                {
                    text = "XXX's turn".Replace("XXX", spNameByIdForGame);
                }
                break;

            case VSRule.TIP_GIVEUP_STRICK:
                text = "XXX give up the turn".Replace("XXX", spNameByIdForGame);
                break;

            case VSRule.TIP_PUSHOUT:
                text = "XXX push-out!".Replace("XXX", spNameByIdForGame);
                break;
        }
        if (this.m_Listener != null)
        {
            this.m_Listener.Tip(text);
        }
    }

    /// <summary>
    /// Placing the cue ball while in the break state opens the table.
    /// </summary>
    public override void onPutFreeball(RoundState state, PoolBall[] balls, int ballid)
    {
        VSRule.GameRoundState gameRoundState = (VSRule.GameRoundState)state;
        if (gameRoundState.campstate == PoolRule.CAMP_STATE_BREAKOFF)
        {
            gameRoundState.campstate = PoolRule.CAMP_STATE_OPEN;
        }
        Debug.LogError(" on put free ball");
    }

    /// <summary>
    /// Returns true when the whole cue ball, radius included, fits inside the allowed rectangle:
    /// freeAreaCorners during the break, insideTableCorners otherwise. The indexes are [0] min x,
    /// [1] max x, [2] max y and [3] min y. Example: with radius r, x = corners[0] + r/2 fails
    /// because x - r falls below corners[0].
    /// </summary>
    public override bool checkFreeballArea(RoundState state, PoolBall ball0)
    {
        float bALL_RADIUS = PoolRule.BALL_RADIUS;
        float x = ball0.x;
        float y = ball0.y;
        VSRule.GameRoundState gameRoundState = (VSRule.GameRoundState)state;
        if (gameRoundState.campstate == PoolRule.CAMP_STATE_BREAKOFF)
        {
            if (x - bALL_RADIUS < freeAreaCorners[0] || x + bALL_RADIUS > freeAreaCorners[1] || y + bALL_RADIUS > freeAreaCorners[2] || y - bALL_RADIUS < freeAreaCorners[3])
            {
                return false;
            }
        }
        else if (x - bALL_RADIUS < insideTableCorners[0] || x + bALL_RADIUS > insideTableCorners[1] || y + bALL_RADIUS > insideTableCorners[2] || y - bALL_RADIUS < insideTableCorners[3])
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Pushes a ball that overlaps a table edge back so that it just touches the edge, but only
    /// inside the insideBorder spans: y between insideBorder[1] and [0] for the left and right
    /// edges, and x within [2]..[3] or [4]..[5] for the top and bottom. Example: inside the span, x
    /// - r below insideTableCorners[0] sets x to insideTableCorners[0] + r.
    /// </summary>
    public override void checkBallPosition(PoolBall ball)
    {
        float bALL_RADIUS = PoolRule.BALL_RADIUS;
        float x = ball.x;
        float y = ball.y;
        if (x - bALL_RADIUS < insideTableCorners[0])
        {
            if (y + bALL_RADIUS < insideBorder[0] && y - bALL_RADIUS > insideBorder[1])
            {
                ball.x = bALL_RADIUS + insideTableCorners[0];
            }
        }
        else if (x + bALL_RADIUS > insideTableCorners[1] && y + bALL_RADIUS < insideBorder[0] && y - bALL_RADIUS > insideBorder[1])
        {
            ball.x = -bALL_RADIUS + insideTableCorners[1];
        }
        if (y + bALL_RADIUS > insideTableCorners[2])
        {
            if ((x - bALL_RADIUS > insideBorder[2] && x + bALL_RADIUS < insideBorder[3]) || (x - bALL_RADIUS > insideBorder[4] && x + bALL_RADIUS < insideBorder[5]))
            {
                ball.y = -bALL_RADIUS + insideTableCorners[2];
                return;
            }
        }
        else if (y - bALL_RADIUS < insideTableCorners[3] && ((x - bALL_RADIUS > insideBorder[2] && x + bALL_RADIUS < insideBorder[3]) || (x - bALL_RADIUS > insideBorder[4] && x + bALL_RADIUS < insideBorder[5])))
        {
            ball.y = bALL_RADIUS + insideTableCorners[3];
        }
    }

    /// <summary>
    /// Records a pot. For an object ball it raises potCnt, marks the ball, keeps the first potted
    /// id, and counts a legal pot while also raising combo; a potted cue ball is a foul. Returns
    /// true only for a legal object-ball pot.
    /// </summary>
    public override bool onPotBall(RoundState state, int ballid, PoolBall[] balls, PoolHole hole)
    {
        VSRule.GameRoundState gameRoundState = (VSRule.GameRoundState)state;
        // A state whose ballRoundStates were never filled gets a full Reset, which also returns
        // campstate to the break.
        if (gameRoundState.ballRoundStates[0] == null)
        {
            gameRoundState.Reset();
        }
        bool result = false;
        if (ballid != 0)
        {
            gameRoundState.potCnt++;
            gameRoundState.ballRoundStates[ballid].potted = true;
            if (gameRoundState.firstpot < 0)
            {
                gameRoundState.firstpot = ballid;
            }
            if (this.isAvailableTarget(state, balls, ballid))
            {
                gameRoundState.validPotCnt++;
                gameRoundState.combo++;
                result = true;
            }
            // The 8 stores its pocket for the call-pocket check in CheckOver, and potting it
            // before it is legal is a foul.
            if (ballid == 8)
            {
                if (!this.isAvailableTarget(state, balls, 8))
                {
                    gameRoundState.fouled = true;
                }
                gameRoundState.pooledball8 = true;
                gameRoundState.targetPocket_HoleId = hole.id;
            }
        }
        else
        {
            gameRoundState.fouled = true;
        }
        if (this.m_Listener != null)
        {
            this.m_Listener.OnPotBall(balls[ballid]);
        }
        return result;
    }

    public override void newMatch(RoundState state, PoolBall[] balls, PoolHole[] holes)
    {
        VSRule.GameRoundState gameRoundState = (VSRule.GameRoundState)state;
        gameRoundState.Reset();
    }

    /// <summary>
    /// Only contacts involving the cue ball matter; ball-to-ball contacts return at once. The first
    /// object ball touched is stored in firsthit, and an illegal first contact sets fouled plus a
    /// bad-hit tip chosen by group ownership, or the bad-stroke tip on an open or break table.
    /// </summary>
    public override void onHitBall(RoundState state, int ballid1, int ballid2, PoolBall[] balls)
    {
        if (ballid1 != 0 && ballid2 != 0)
        {
            return;
        }
        VSRule.GameRoundState gameRoundState = (VSRule.GameRoundState)state;
        if (gameRoundState.ballRoundStates[0] == null)
        {
            gameRoundState.Reset();
        }
        if (ballid1 == 0)
        {
            gameRoundState.ballRoundStates[ballid2].hitByCueball = true;
        }
        else if (ballid2 == 0)
        {
            gameRoundState.ballRoundStates[ballid1].hitByCueball = true;
        }
        int num = ballid1;
        if (num == 0)
        {
            num = ballid2;
        }
        if (gameRoundState.firsthit <= 0)
        {
            gameRoundState.firsthit = num;
            if (!this.isAvailableTarget(state, balls, num))
            {
                gameRoundState.fouled = true;
                // Example: in the solid state player 0 holds the solids, so a bad first hit by
                // player 0 gets the solid-ball tip.
                if (gameRoundState.campstate == PoolRule.CAMP_STATE_SOLIDE_COLOR)
                {
                    this.foulTipId = (gameRoundState.currentPlayer == 0 ? VSRule.TIP_FOUL_BADHIT_SLOID : VSRule.TIP_FOUL_BADHIT_STRIP);
                    return;
                }
                if (gameRoundState.campstate == PoolRule.CAMP_STATE_STRIP_COLOR)
                {
                    this.foulTipId = (gameRoundState.currentPlayer == 1 ? VSRule.TIP_FOUL_BADHIT_SLOID : VSRule.TIP_FOUL_BADHIT_STRIP);
                    return;
                }
                this.foulTipId = VSRule.TIP_FOUL_BADSTROCKE;
            }
        }
    }

    /// <summary>
    /// Every blocker contact adds to blockcount, which the break test and CheckFoul read; blockers
    /// 4 to 9 also flag the ball. A null state returns before anything is counted.
    /// </summary>
    public override void onHitBlocker(RoundState roundstate, int ballid, int blockerid, PoolBall[] balls, PoolBlocker[] blockers)
    {
        VSRule.GameRoundState gameRoundState = (VSRule.GameRoundState)roundstate;
        if (gameRoundState == null)
        {
            return;
        }
        gameRoundState.blockcount++;
        if (blockerid >= 4 && blockerid <= 9)
        {
            if (gameRoundState.ballRoundStates[ballid] == null)
            {
                gameRoundState.Reset();
            }
            gameRoundState.ballRoundStates[ballid].blocked = true;
        }
    }

    /// <summary>
    /// Cue-ball placement is limited to the break area only during the break, when
    /// checkFreeballArea also uses freeAreaCorners.
    /// </summary>
    public bool isUnderlineFreeball(RoundState state)
    {
        VSRule.GameRoundState gameRoundState = (VSRule.GameRoundState)state;
        return gameRoundState.campstate == PoolRule.CAMP_STATE_BREAKOFF;
    }

    /// <summary>
    /// Moves state to 2 and clears isFreeBall, so ball in hand lasts only until this call.
    /// </summary>
    public override void onClick(RoundState state, PoolBall[] balls)
    {
        state.state = 2;
        state.isFreeBall = false;
    }

    /// <summary>
    /// Running out of time is always a foul: the opponent gets ball in hand and the turn, and the
    /// per-shot fields are cleared. During the break, the opponent is also told that they are
    /// breaking.
    /// </summary>
    public override void onTimeOver(RoundState state, PoolBall[] balls)
    {
        VSRule.GameRoundState gameRoundState = (VSRule.GameRoundState)state;
        this.OnTip(VSRule.TIP_FOUL_TIMEOVER, state.currentPlayer);
        if (gameRoundState.campstate == PoolRule.CAMP_STATE_BREAKOFF)
        {
            this.OnTip(VSRule.TIP_BREAKING, 1 - state.currentPlayer);
        }
        gameRoundState.fouled = true;
        gameRoundState.isFreeBall = gameRoundState.fouled;
        this.switchPlayer(state, balls);
        this.SetStateToNextRound(gameRoundState);
    }

    /// <summary>
    /// Records who pushed out; the turn and the foul state are not changed.
    /// </summary>
    public void onPushOut(RoundState state)
    {
        VSRule.GameRoundState obj = (VSRule.GameRoundState)state;
        obj.pushout = true;
        obj.pushoutPlayerId = obj.currentPlayer;
        this.OnTip(VSRule.TIP_PUSHOUT, state.currentPlayer);
    }

    /// <summary>
    /// Giving up passes the turn without a foul, so no ball in hand is granted.
    /// </summary>
    public virtual void giveUpStrick(RoundState state, PoolBall[] balls)
    {
        GameRoundState gameRoundState = (VSRule.GameRoundState)state;
        this.OnTip(TIP_GIVEUP_STRICK, state.currentPlayer);
        this.switchPlayer(state, balls);
        this.SetStateToNextRound(gameRoundState);
    }

    /// <summary>
    /// rule is a set of bit flags: 1 is call pocket, 2 is 3D view only, 4 is guide line. Example:
    /// rule 5 has call pocket and guide line but not 3D only.
    /// </summary>
    public bool IsHasGuidLine(RoundState state)
    {
        GameRoundState gameRoundState = (VSRule.GameRoundState)state;
        int rule = gameRoundState.rule;
        return (rule & 4) > 0;
    }

    public bool IsOnlyIn3dView(RoundState state)
    {
        GameRoundState gameRoundState = (VSRule.GameRoundState)state;
        int rule = gameRoundState.rule;
        return (rule & 2) > 0;
    }

    public bool IsCallPocketBall(RoundState state)
    {
        GameRoundState gameRoundState = (VSRule.GameRoundState)state;
        int rule = gameRoundState.rule;
        return VSRule.IsCallPocketBall(rule);
    }

    public static bool IsOnlyIn3dView(int rule)
    {
        return (rule & 2) > 0;
    }

    public static bool IsCallPocketBall(int rule)
    {
        return (rule & 1) > 0;
    }

    public static bool IsHasGuidLine(int rule)
    {
        return (rule & 4) > 0;
    }

    /// <summary>
    /// Reflects only the call-pocket bit; every other combination gives "Standard".
    /// </summary>
    public static string Get_RuleDsp(int rule)
    {
        if (IsCallPocketBall(rule))
        {
            return "Call pocket on 8-ball";
        }
        return "Standard";
    }

    /// <summary>
    /// Tip ids for OnTip: 0 to 9 cover fouls and break messages, and 100 to 102 cover turn, give-up
    /// and push-out messages.
    /// </summary>
    public const int TIP_FREEBALL = 0;

    public const int TIP_BREAKING = 1;

    public const int TIP_BREAKING_ILLEGEN = 2;

    public const int TIP_BREAKING_RESTART = 3;

    public const int TIP_FOUL_BADHIT_STRIP = 4;

    public const int TIP_FOUL_BADHIT_SLOID = 5;

    public const int TIP_FOUL_CUE_POT = 6;

    public const int TIP_FOUL_CUE_NOHIT = 7;

    public const int TIP_FOUL_BADSTROCKE = 8;

    public const int TIP_FOUL_TIMEOVER = 9;

    public const int TIP_TURN = 100;

    public const int TIP_GIVEUP_STRICK = 101;

    public const int TIP_PUSHOUT = 102;

    /// <summary>
    /// Ball ids; the cue ball is ball 0.
    /// </summary>
    public enum BallNum
    {
        CueBall = 0,
    }

    /// <summary>
    /// Pending foul tip set by onHitBall or CheckFoul and shown once by CheckFoul; -1 means none.
    /// </summary>
    protected int foulTipId = -1;

    /// <summary>
    /// Static, so every VSRule instance shares it; getPlayerType and resetRoundState read it.
    /// </summary>
    public static int not_ai_player_count = 2;

    public bool isBallPosFromNet;

    /// <summary>
    /// Filled by SetCCBalls and keyed by BallId.
    /// </summary>
    public Dictionary<int, CCBall> ccballs;

    /// <summary>
    /// Shot and game state for eight-ball: SetStateToNextRound clears the per-shot fields, and
    /// Reset clears everything for a new game.
    /// </summary>
    public class GameRoundState : RoundState
    {
        /// <summary>
        /// Requires foulCount to be allocated, as createRoundState does, and creates any missing
        /// BallRoundState entries; currentPlayer, scores and rule are left as they are.
        /// </summary>
        public void Reset()
        {
            Debug.LogWarning("GameRoundState Reset");
            this.campstate = PoolRule.CAMP_STATE_BREAKOFF;
            this.fouled = false;
            this.firsthit = -1;
            this.firstpot = -1;
            this.validPotCnt = 0;
            this.potCnt = 0;
            this.blockcount = 0;
            this.pooledball8 = false;
            this.pooledball9 = false;
            this.pushout = false;
            this.pushoutPlayerId = -1;
            this.canPushout = false;
            this.isSwitchPlayer = false;
            this.callPocket_HoleId = -1;
            this.targetPocket_HoleId = -1;
            for (int i = 0; i < this.foulCount.Length; i++)
            {
                this.foulCount[i] = 0;
            }
            for (int j = 0; j < this.ballRoundStates.Length; j++)
            {
                if (this.ballRoundStates[j] == null)
                {
                    this.ballRoundStates[j] = new VSRule.GameRoundState.BallRoundState();
                }
                this.ballRoundStates[j].Reset();
            }
        }

        /// <summary>
        /// Compared against the PoolRule CAMP_STATE constants; CheckCamp stores the raw value 2 or
        /// 3 once groups are decided.
        /// </summary>
        public int campstate;

        public bool fouled;

        /// <summary>
        /// Id of the first ball the cue ball touched on this shot, or -1 if none.
        /// </summary>
        public int firsthit;

        /// <summary>
        /// Id of the first object ball potted on this shot, or -1 if none; CheckCamp uses it to
        /// decide groups.
        /// </summary>
        public int firstpot;

        /// <summary>
        /// Legal pots on this shot, as judged by isAvailableTarget at the moment of each pot.
        /// </summary>
        public int validPotCnt;

        public int potCnt;

        /// <summary>
        /// Blocker contacts on this shot.
        /// </summary>
        public int blockcount;

        public bool pooledball8;

        public bool pooledball9;

        public bool pushout;

        public int pushoutPlayerId;

        public bool canPushout;

        public int[] foulCount;

        /// <summary>
        /// Bit flags read by IsCallPocketBall, IsOnlyIn3dView and IsHasGuidLine.
        /// </summary>
        public int rule;

        /// <summary>
        /// Indexed by ball id from 0 to 15; entries are null until Reset runs.
        /// </summary>
        public VSRule.GameRoundState.BallRoundState[] ballRoundStates = new VSRule.GameRoundState.BallRoundState[16];

        /// <summary>
        /// Under the call-pocket rule, compared with targetPocket_HoleId, the pocket where the 8
        /// actually dropped.
        /// </summary>
        public int callPocket_HoleId;

        public int targetPocket_HoleId;

        /// <summary>
        /// Flags for one ball on the current shot.
        /// </summary>
        public class BallRoundState
        {
            public void Reset()
            {
                this.hitByCueball = false;
                this.blocked = false;
                this.potted = false;
            }

            public bool hitByCueball;

            public bool blocked;

            public bool potted;
        }
    }
}
