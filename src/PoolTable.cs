/*
 * Simulates a pool table. reset builds blockers, holes and balls once, sized by a PoolRule, and
 * lets the rule place them. click gives ball 0 its velocity and spin. tick then advances the
 * physics in fixed steps while the round state is 2. Each step is cut at the earliest collision
 * found through the nextHitTime cache, and the hit is applied before the remaining time runs.
 * After each step, friction and rotation are applied, and the rule is told when everything stops.
 * getNextHitTime leaves the chosen event in static fields that processHit reads next, so the two
 * must run in that order.
 */
using UnityEngine;

public class PoolTable : PoolObject
{
    /// <summary>
    /// FixedUpdate consumes elapsed time in slices of this length; collisions split a slice, but
    /// friction runs once per whole slice.
    /// </summary>
    public const float fixedTimeSpan = 0.0032000002f;
    /// <summary>
    /// During sliding the spin term rvx/rvy changes at 2.5 times the rate of the velocity, and the
    /// same factor sets the snap-to-rolling threshold.
    /// </summary>
    public static float ROLL_K = 2.5f;
    public static float ROLLW_FORCE_K = 0.15f;
    /// <summary>
    /// Share of velocity kept after a cushion bounce: a 500 rebound leaves 300.
    /// </summary>
    public static float BLOCK_HIT_LOST = 0.6f;

    private PoolRule rule;
    public PoolBall[] balls;
    public PoolBlocker[] blockers;
    public PoolHole[] holes;
    public RoundState roundstate;
    bool targetVisible;
    private bool isFirstShoot;


    static Quaternion tempQuat = new Quaternion();
    /// <summary>
    /// Sentinel for "no hit"; any real event time must be smaller to be chosen.
    /// </summary>
    public static float MAX_TIME = 3600f;
    /// <summary>
    /// Layer 0 holds ball-ball times (kept symmetric), 1 ball-blocker, 2 ball-hole, 3 a ball's
    /// current hole at index 0, and 4 and 5 the x and y blocker contact points. Ball, blocker and
    /// hole counts above 30 would index out of range.
    /// </summary>
    public static float[,,] nextHitTime = new float[6, 30, 30];


    public RoundState getRoundState()
    {
        return roundstate;
    }

    /// <summary>
    /// Null slots are skipped and a missing array gives 0.
    /// </summary>
    public int getAvailableBallCount()
    {
        if (balls == null)
        {
            return 0;
        }
        int c = 0;
        for (int i = 0; i < balls.Length; i++)
        {
            if(balls[i] == null)
            {
                continue;
            }
            if (balls[i].isAvailable)
            {
                c++;
            }
        }
        return c;
    }

    public void setRule(PoolRule rule)
    {
        // Dropping the arrays makes the next reset rebuild them with the new rule's counts.
        this.rule = rule;
        clear();
        resetScale();
    }

    public void clear()
    {
        balls = null;
        roundstate = null;
        blockers = null;
        holes = null;
    }

    void updateTargetSign()
    {
    }
    
    /// <summary>
    /// Time from previous ticks that has not yet filled a whole fixed step; it carries over between
    /// calls.
    /// </summary>
    float time_LastLeft = 0f;
    bool stillRunning = false;
    Vector3 tmp = new Vector3();

    /// <summary>
    /// Does nothing while hidden or before reset has made a round state; state 2 runs the physics,
    /// and any other state takes the shadow path.
    /// </summary>
    public void tick(float timeSpan)
    {
        if (IsVisible())
        {
            if(roundstate == null)
            {
                return;
            }
            if (roundstate.state == 2)
            {
                FixedUpdate(timeSpan);
            }
            else
            {
                updateShadow();
            }
        }
        else
        {
            return;
        }
    }

    

    void updateShadow()
    {
    }

    public void resetScale()
    {
    }

    
    /// <summary>
    /// Arrays are created only when null, so repeated calls reuse the same objects and only let the
    /// rule reposition them. isFirstShoot set to true makes the next ball-ball contact go through
    /// doHitAllBall.
    /// </summary>
    public void reset()
    {
        if (rule == null)
        {
            clear();
        }
        else
        {
            if (blockers == null)
            {
                blockers = new PoolBlocker[rule.getBlockerCount()];
                for (int i = 0; i < blockers.Length; i++)
                {
                    blockers[i] = new PoolBlocker();
                }
            }
            rule.resetBlockers(blockers);
            if (holes == null)
            {
                holes = new PoolHole[rule.getHoleCount()];
                for (int i = 0; i < holes.Length; i++)
                {
                    holes[i] = new PoolHole();
                }
            }
            rule.resetHoles(holes);
            if (balls == null)
            {
                balls = new PoolBall[rule.getBallCount()];
                for (int i = 0; i < balls.Length; i++)
                {
                    balls[i] = new PoolBall();
                    balls[i].id = i;
                    balls[i].scale = rule.getBallRadius();
                }
            }
            rule.resetBalls(balls, holes);
            if (roundstate == null)
            {
                roundstate = rule.createRoundState();
            }
            rule.resetRoundState(roundstate);
            isFirstShoot = true;
            targetVisible = false;
        }
    }

    public void click(float strength, float px, float py, float angle)
    {
        // Only accepted in round state 1, and it always drives ball 0.
        if (roundstate.state != 1)
        {
            return;
        }
        
        PoolBall ball = balls[0];
        px = Mathf.Clamp(px, -1, 1);
        py = Mathf.Clamp(py, -1, 1);
        // Hitting off centre lowers the speed: px 0.5 with py 0 gives b 0.75, and px 0.5 with py
        // -1 gives 0.75 × 0.5 = 0.375.
        float b = (1f - Mathf.Abs(px) * 0.5f) * (1f - Mathf.Abs(py) * 0.5f);
        float a = b * strength;
        float _rw = strength * px;
        // Vertical offset becomes twice-strength spin along the shot line, and horizontal offset
        // becomes side spin w with the sign flipped and divided by the radius.
        float _rv = 2f * strength * py;
        float ca = MathUtil.Cos(angle);
        float sa = MathUtil.Sin(angle);
        ball.vx = a * ca;
        ball.vy = a * sa;
        ball.rvx = _rv * ca;
        ball.rvy = _rv * sa;
        ball.w = -_rw / rule.getBallRadius();
        // Clearing leftover time stops old time from being spent on the new shot.
        time_LastLeft = 0f;
        rule.onClick(roundstate, balls);

        // Picks the cue sound from the strength band; any other band id plays nothing.
        int id = Var.GetStrenthRangeId(strength);
        if(id == 1)
        {
            SoundManager.Instance().PlaySound2D((int)PoolAudio.strong, 1);
        }
        else if(id == 2)
        {
            SoundManager.Instance().PlaySound2D((int)PoolAudio.middle, 1);
        }
        else if (id == 3)
        {
            SoundManager.Instance().PlaySound2D((int)PoolAudio.weak, 1);
        }
    }

    /// <summary>
    /// Same launch without the off-centre speed loss, without doubling the py spin, and without a
    /// sound.
    /// </summary>
    public void click_old(float strength, float px, float py, float angle)
    {
        if (roundstate.state != 1)
        {
            return;
        }

        PoolBall ball = balls[0];
        float ca = MathUtil.Cos(angle);
        float sa = MathUtil.Sin(angle);
        ball.vx = strength * ca;
        ball.vy = strength * sa;
        float _rv = strength * py;
        ball.rvx = _rv * ca;
        ball.rvy = _rv * sa;
        ball.w = -strength * px / rule.getBallRadius();
        time_LastLeft = 0f;
        rule.onClick(roundstate, balls);
    }

    /// <summary>
    /// Accumulates time and runs whole fixed steps; a tick of 0.01 runs three steps of 0.0032 and
    /// carries about 0.0004. Within a step, the loop repeatedly asks for the earliest event time
    /// ht. If ht is no earlier than the time left, all balls move to the step's end. Otherwise they
    /// move exactly to the event, processHit applies it and the rest of the step continues. Once
    /// ProcessForce reports nothing moving, the loop stops and keeps the leftover time.
    /// </summary>
    void FixedUpdate(float timeSpam)
    {
        stillRunning = false;
        time_LastLeft += timeSpam;
        while (time_LastLeft >= fixedTimeSpan)
        {
            float t = fixedTimeSpan;
            hittype = -1;
            forceAll = true;

            while (true)
            {
                float ht = getNextHitTime(forceAll, t);
                forceAll = false;

                if (ht >= t)
                {
                    doRunning(t);
                    break;
                }
                else
                {
                    // The remaining step time is reduced before moving, so the loop's next
                    // comparison uses only what is left after the hit.
                    t -= ht;
                    doRunning(ht);
                    processHit();
                }
            }

            // Friction and rotation run once per full step, after every collision inside it.
            ProcessForce(fixedTimeSpan);
            time_LastLeft -= fixedTimeSpan;

            if (!stillRunning)
            {
                break;
            }
        }
    }

   
    /// <summary>
    /// Rotates each live ball's quaternion, lets the rule check its position and applies friction.
    /// stillRunning is true if any ball is in a hole, visible but unavailable, or still losing
    /// speed. When nothing is running, the round ends and the next ball-ball contact no longer
    /// counts as the first shot.
    /// </summary>
    void ProcessForce(float t)
    {
        stillRunning = false;
        for (int i = 0; i < balls.Length; i++)
        {
            PoolBall ball = balls[i];
            if (!ball.IsVisible() || !ball.isAvailable)
            {
                if (ball.IsVisible() && !ball.isAvailable)
                {
                    stillRunning = true;
                }
                continue;
            }
            if (ball.inHole != null)
            {
                stillRunning = true;
            }

            float speed = UnityEngine.Mathf.Sqrt(ball.rvx * ball.rvx + ball.rvy * ball.rvy);
            if (speed > 1f)
            {
                // The roll axis is perpendicular to (rvx, rvy) in the table plane, and the angle
                // grows with spin speed × t × V2W.
                tmp.Set(ball.rvy, -ball.rvx, 0f);
                tempQuat = Quaternion.AngleAxis(speed * t * PoolRule.V2W, tmp);
                tempQuat *= ball.quat;
                ball.quat.Set(tempQuat.x, tempQuat.y, tempQuat.z, tempQuat.w);
            }

            // Side spin w turns the ball about the forward axis, with radians converted to
            // degrees.
            tempQuat = Quaternion.AngleAxis(ball.w * t * Mathf.Rad2Deg, Vector3.forward);
            tempQuat *= ball.quat;
            ball.quat.Set(tempQuat.x, tempQuat.y , tempQuat.z, tempQuat.w);

            rule.checkBallPosition(ball);

            ProcessFircetion(t, ball);
        }

        if (!stillRunning)
        {
            isFirstShoot = false;
            rule.onRoundOver(roundstate, balls, holes);
        }
    }

    /// <summary>
    /// Applies sliding, spin and rolling friction for one step. rvx and rvy hold the negative of
    /// the contact-point motion, so v + rv is the slip, and it is zero while rolling.
    /// </summary>
    void ProcessFircetion(float t, PoolBall ball)
    {
        float speed;
        bool isRolling = false;

        float vx_cut = ball.rvx + ball.vx;
        float vy_cut = ball.rvy + ball.vy;

        speed = UnityEngine.Mathf.Sqrt(vx_cut * vx_cut + vy_cut * vy_cut);
        // While sliding, friction of magnitude SLIDING_FORCE opposes the slip. It takes 1× from v
        // and ROLL_K× from rv, so the slip shrinks by 3.5 × SLIDING_FORCE × t per step. Once the
        // slip is within about one step of that, the ball snaps to pure rolling.
        if(speed > ROLL_K * PoolRule.SLIDING_FORCE * t)
        {
            float frictionScale = PoolRule.SLIDING_FORCE / speed;
            vx_cut = vx_cut * frictionScale;
            vy_cut = vy_cut * frictionScale;
            ball.vx -= vx_cut * t;
            ball.vy -= vy_cut * t;
            ball.rvx -= vx_cut * t * ROLL_K;
            ball.rvy -= vy_cut * t * ROLL_K;
            stillRunning = true;
        }
        else
        {
            ball.rvx = -ball.vx;
            ball.rvy = -ball.vy;
            isRolling = true;
        }

        // Side spin decays linearly toward zero and snaps to 0 instead of changing sign.
        if (UnityEngine.Mathf.Abs(ball.w) > PoolRule.SPIN_DECE_RATE * t)
        {
            if (ball.w < 0f)
            {
                ball.w += PoolRule.SPIN_DECE_RATE * t;
            }
            else
            {
                ball.w -= PoolRule.SPIN_DECE_RATE * t;
            }
        }
        else
        {
            ball.w = 0f;
        }

        // While rolling, speed drops by ROLLING_FORCE × t along its direction, and rv takes the
        // same change so that rv stays equal to -v.
        if (isRolling)
        {
            speed = UnityEngine.Mathf.Sqrt(ball.vx * ball.vx + ball.vy * ball.vy);
            if (speed > PoolRule.ROLLING_FORCE * t)
            {
                float frictionScale = PoolRule.ROLLING_FORCE / speed;
                float dx = ball.vx * frictionScale * t;
                float dy = ball.vy * frictionScale * t;
                ball.vx -= dx;
                ball.vy -= dy;
                ball.rvx += dx;
                ball.rvy += dy;
                stillRunning = true;
            }
            else
            {
                ball.vx = 0;
                ball.vy = 0;
                ball.rvx += ball.vx;
                ball.rvy += ball.vy;
            }
        }
    }

    /// <summary>
    /// A variant friction model that uses the rule's force values and treats the slip as v - rv,
    /// with rv decaying on its own under rolling force.
    /// </summary>
    void Test_ProcessFirction(float t,PoolBall ball)
    {
        float speed;
        float slipX = ball.vx - ball.rvx;
        float slipY = ball.vy - ball.rvy;
        float slipLimit = ROLL_K * rule.getForce() * t;
        speed = Mathf.Sqrt(slipX * slipX + slipY * slipY);

        if (speed > slipLimit)
        {
            float frictionScale = rule.getForce() / speed;
            slipX = slipX * frictionScale;
            slipY = slipY * frictionScale;
            ball.vx -= slipX * t;
            ball.vy -= slipY * t;
            ball.rvx += slipX * t * ROLL_K;
            ball.rvy += slipY * t * ROLL_K;
            stillRunning = true;
        }
        speed = Mathf.Sqrt(ball.rvx * ball.rvx + ball.rvy * ball.rvy);
        if (speed > rule.getRollForce() * t)
        {
            float frictionScale = rule.getRollForce() / speed;
            float dx = frictionScale * t;
            float dy = frictionScale * t;
            ball.rvx -= dx;
            ball.rvy -= dy;
            stillRunning = true;
        }
        else
        {
            ball.rvx = 0;
            ball.rvy = 0;
        }
    }

    private bool forceAll = true;
       
    /// <summary>
    /// Like one step of FixedUpdate's inner loop, but event times are cut to five decimals and
    /// anything under 0.00001 counts as 0. The hit is then processed without moving the balls.
    /// </summary>
    void processRunning(float time)
    {
        hittype = -1;
        forceAll = true;

        while (true)
        {
            float ht = getNextHitTime(forceAll, time);
            forceAll = false;
            if (ht >= time)
            {
                doRunning(time);
                break;
            }

            ht = (int)(ht * 100000f) / 100000f;
            if (ht < 0.00001)
            {
                ht = 0;
            }
            else
            {
                time -= ht;
                doRunning(ht);
            }

            processHit();
        }
    }

    /// <summary>
    /// Moves every live ball by t. A ball whose fall finishes during this move is reported to the
    /// rule and removed before it would be moved.
    /// </summary>
    void doRunning(float t)
    {
        for (int i = 0; i < balls.Length; i++)
        {
            PoolBall ball = balls[i];
            if (ball.CheckFallOver(t))
            {
                ball.isAvailable = false;
                // The rule must read ball.inHole before OnPottedOver, because its Reset sets
                // inHole to null.
                rule.onPotBall(roundstate, ball.id, balls, ball.inHole);
                ball.OnPottedOver();
                SoundManager.Instance().PlaySound2D((int)PoolAudio.pot, 1);
            }
            if (!ball.IsVisible() || !ball.isAvailable) continue;
            if (ball.inHole != null)
            {
                ProcessInHole(ball, t);
            }
            ball.x += ball.vx * t;
            ball.y += ball.vy * t;
        }
    }

    /// <summary>
    /// Steers a ball that has hit a hole toward the hole's centre, using (k1, k2), the unit vector
    /// from the ball to the centre.
    /// </summary>
    void ProcessInHole(PoolBall ball, float t)
    {
        PoolHole hole = ball.inHole;
        float hole_x = hole.x;
        float hole_y = hole.y;

        float dx = hole_x - ball.x;
        float dy = hole_y - ball.y;
        float ds = dx * dx + dy * dy;
        float dr = UnityEngine.Mathf.Sqrt(ds);
        float k1 = dx / dr;
        float k2 = dy / dr;

        // Half the hole gravity times t is added along (k1, k2) after damping.
        float p = t * 0.5f * rule.getHoleGravity();
        float v = ball.vx * k1 + ball.vy * k2;
        // A negative v means the ball is moving away from the centre, so that radial part is
        // removed.
        if (v < 0f)
        {
            ball.vx -= v * k1;
            ball.vy -= v * k2;
        }
        // Damping per step: with t = 0.0032 the velocity keeps 0.984 of its value.
        float d = 1f - t * 5f;
        ball.vx = ball.vx * d;
        ball.vy = ball.vy * d;
        ball.vx += k1 * p;
        ball.vy += k2 * p;
        
        float _s = ball.vx * ball.vx + ball.vy * ball.vy;
        _s = _s * t * t;
        // If this step would move farther than the distance to the centre, velocity is scaled by
        // ds/_s. The step then becomes ds/sqrt(_s), which is shorter than the distance sqrt(ds),
        // so the ball does not pass the centre.
        if (_s > ds)
        {
            ds /= _s;
            ball.vx *= ds;
            ball.vy *= ds;
        }
        // The spin term is also pulled slightly toward the hole.
        ball.rvx += k1 * 0.1f * t;
        ball.rvy += k2 * 0.1f * t;
    }

    
    /// <summary>
    /// Fills the nextHitTime cache and returns the earliest event time, recording its kind and
    /// indices in hittype, hita, hitb and, for blockers, hitx and hity. Rows for hidden or
    /// unavailable balls are set to MAX_TIME. A ball already in a hole checks only layer 3 instead
    /// of every hole. Selection uses a strict &lt;, so of equal times the first one scanned wins.
    /// With no event the result is MAX_TIME, and the hit fields keep their earlier values.
    /// </summary>
    float getNextHitTime(bool forceAll, float lasttime)
    {
        int i;
        int j;

        for (i = 0; i < balls.Length; i++)
        {
            if (!balls[i].IsVisible() || !balls[i].isAvailable)
            {
                for (j = 0; j < i; j++)
                {
                    float tempF = nextHitTime[0, i, j] = nextHitTime[0, j, i] = MAX_TIME;
                }

                for (j = 0; j < blockers.Length; j++)
                {
                    nextHitTime[1, i, j] = MAX_TIME;
                }

                for (j = 0; j < holes.Length; j++)
                {
                    nextHitTime[2, i, j] = MAX_TIME;
                }

                nextHitTime[3, i, 0] = MAX_TIME;
                continue;
            }

            for (j = 0; j < i; j++)
            {
                if (!balls[j].IsVisible() || !balls[j].isAvailable)
                {
                    float tempF = nextHitTime[0, i, j] = nextHitTime[0, j, i] = MAX_TIME;
                }
                else
                {
                    float tempF = nextHitTime[0, i, j] = nextHitTime[0, j, i] = getNextHitTime(balls[i], balls[j]);
                }
            }

            for (j = 0; j < blockers.Length; j++)
            {
                if (!blockers[j].IsVisible())
                {
                    nextHitTime[1, i, j] = MAX_TIME;
                }
                else
                {
                    // The ball-blocker test writes the contact point into the static hitx0 and
                    // hity0, so they must be copied right after each call, before the next blocker
                    // overwrites them.
                    nextHitTime[1, i, j] = getNextHitTime(balls[i], blockers[j]);
                    nextHitTime[4, i, j] = hitx0;
                    nextHitTime[5, i, j] = hity0;
                }
            }

            if (balls[i].inHole != null)
            {
                nextHitTime[3, i, 0] = getNextHitTime(balls[i], balls[i].inHole);
                continue;
            }

            for (j = 0; j < holes.Length; j++)
            {
                if (!holes[j].IsVisible())
                {
                    nextHitTime[2, i, j] = MAX_TIME;
                }
                else
                {
                    nextHitTime[2, i, j] = getNextHitTime(balls[i], holes[j]);
                }
            }
        }
        float tempMinTime = MAX_TIME;

        for (i = 0; i < balls.Length; i++)
        {
            for (j = 0; j < i; j++)
            {
                if (nextHitTime[0, i, j] < tempMinTime)
                {
                    tempMinTime = nextHitTime[0, i, j];
                    hittype = 0;
                    hita = i;
                    hitb = j;
                }
            }

            for (j = 0; j < blockers.Length; j++)
            {
                if (nextHitTime[1, i, j] < tempMinTime)
                {
                    tempMinTime = nextHitTime[1, i, j];
                    hittype = 1;
                    hita = i;
                    hitb = j;
                    hitx = nextHitTime[4, i, j];
                    hity = nextHitTime[5, i, j];
                }
            }

            if (balls[i].inHole != null)
            {
                if (nextHitTime[3, i, 0] < tempMinTime)
                {
                    tempMinTime = nextHitTime[3, i, 0];
                    hittype = 3;
                    hita = i;
                    hitb = 0;
                }
            }
            else
            {
                for (j = 0; j < holes.Length; j++)
                {
                    if (nextHitTime[2, i, j] < tempMinTime)
                    {
                        tempMinTime = nextHitTime[2, i, j];
                        hittype = 2;
                        hita = i;
                        hitb = j;
                    }
                }
            }
        }
        return tempMinTime;
    }

    /// <summary>
    /// A hole is hit when the ball's centre comes within half the hole's width.
    /// </summary>
    float getNextHitTime(PoolBall ball, PoolHole hole)
    {
        float px = ball.x - hole.x;
        float py = ball.y - hole.y;
        float vx = ball.vx;
        float vy = ball.vy;
        float halfWidth = hole.width * 0.5f;

        // The hole a ball is already falling into gives no further hit.
        if (hole == ball.inHole)
        {
            return MAX_TIME;
        }
        return circleHitTime(px, py, vx, vy, halfWidth);
    }

    /// <summary>
    /// Takes the earliest of three contacts: touching either endpoint, which is treated as a circle
    /// of the ball's radius, or the ball's edge touching the segment itself. hitx0 and hity0
    /// receive the contact point of the winner.
    /// </summary>
    float getNextHitTime(PoolBall ball, PoolBlocker blocker)
    {
        float x1 = blocker.getX0();
        float y1 = blocker.getY0();
        float x2 = blocker.getX1();
        float y2 = blocker.getY1();

        float tempMinTime = circleHitTime(ball.x - x1, ball.y - y1, ball.vx, ball.vy, ball.scale);
        hitx0 = x1;
        hity0 = y1;
        float tempF = circleHitTime(ball.x - x2, ball.y - y2, ball.vx, ball.vy, ball.scale);
        if (tempF < tempMinTime)
        {
            tempMinTime = tempF;
            hitx0 = x2;
            hity0 = y2;
        }

        float p1 = x2 - x1;
        float p2 = y2 - y1;
        float dl = UnityEngine.Mathf.Sqrt(p1 * p1 + p2 * p2);
        float k1 = p1 / dl;
        float k2 = p2 / dl;

        // Offsets the centre by one radius along the segment's normal, flipped to face the
        // direction of travel, so the leading edge of the ball is what crosses the line.
        float dx = k2 * ball.scale;
        float dy = -k1 * ball.scale;

        if (dx * ball.vx + dy * ball.vy < 0f)
        {
            dx = -dx;
            dy = -dy;
        }
        float p3 = ball.x + dx;
        float p4 = ball.y + dy;
        tempF = raySegmentHitTime(x1 - p3, y1 - p4, k1, k2, ball.vx, ball.vy, dl);
        if (tempF < tempMinTime)
        {
            tempMinTime = tempF;
            // The contact point is where the leading edge is at the hit time.
            hitx0 = p3 + tempF * ball.vx;
            hity0 = p4 + tempF * ball.vy;
        }

        return tempMinTime;
    }
    /// <summary>
    /// Solves for the time when a point moving at (vx, vy) crosses a segment that starts x0, y0
    /// ahead of it with unit direction (dx, dy) and length t. Nearly parallel motion, hits at time
    /// 0 or earlier, and crossings outside the segment's length return MAX_TIME.
    /// </summary>
    float raySegmentHitTime(float x0, float y0, float dx, float dy, float vx, float vy, float t)
    {
        float denom = dy * vx - dx * vy;
        float numer = x0 * dy - y0 * dx;
        if (UnityEngine.Mathf.Abs(denom) < 0.0001)
        {
            return MAX_TIME;
        }
        else
        {
            float hitTime = numer / denom;
            if (hitTime > 0f)
            {
                float relX = -x0 + hitTime * vx;
                float relY = -y0 + hitTime * vy;
                float alongSeg = relX * dx + relY * dy;
                if (0f <= alongSeg && alongSeg <= t)
                {
                    return hitTime;
                }
            }
        }
        return MAX_TIME;
    }

    /// <summary>
    /// Returns the first time at which a point at relative position (x, y), moving at (vx, vy),
    /// comes within r of the origin. It solves a·t² − b·t + c = 0 for the smaller root. For
    /// example, x 100, vx -50, r 20 gives a 2500, b 10000, c 9600 and d 4000000, so t = (10000 −
    /// 2000)/5000 = 1.6, and 100 − 50 × 1.6 = 20.
    /// </summary>
    float circleHitTime(float x, float y, float vx, float vy, float r)
    {
        float a = vx * vx + vy * vy;
        float b = -2f * (x * vx + y * vy);
        float c = x * x + y * y - r * r;

        // Already touching (c near 0 or below) while closing in (b > 0) counts as a hit right now.
        if (c <= 0.0001f && b > 0f)
        {
            return 0f;
        }

        // No relative motion means no hit.
        if (a < 0.0001f)
        {
            return MAX_TIME;
        }
        else
        {
            float d = b * b - 4f * a * c;
            // A tangent graze or a clear miss gives no hit.
            if (d <= 0.0001f)
            {
                return MAX_TIME;
            }
            float t = (b - UnityEngine.Mathf.Sqrt(d)) / (a * 2f);
            // A negative smaller root means the contact lies in the past, so no hit is reported.
            if (t < 0f)
            {
                return MAX_TIME;
            }
            else
            {
                return t;
            }
        }
    }

    /// <summary>
    /// Ball-ball contact is tested with relative position and velocity against the sum of the two
    /// radii.
    /// </summary>
    float getNextHitTime(PoolBall ball, PoolBall other)
    {
        float dx = ball.x - other.x;
        float dy = ball.y - other.y;
        float vx = ball.vx - other.vx;
        float vy = ball.vy - other.vy;
        float r = ball.scale + other.scale;
        return circleHitTime(dx, dy, vx, vy, r);
    }

    /// <summary>
    /// Event data chosen by getNextHitTime and used by processHit. Because these fields are static,
    /// every PoolTable instance shares them.
    /// </summary>
    static int hittype = 0;
    static int hita = 0;
    static int hitb = 0;
    static float hitx0;
    static float hity0;
    static float hitx1;
    static float hity1;
    static float hitx = 0;
    static float hity = 0;
    /// <summary>
    /// Applies the event recorded by getNextHitTime. On the first shot, a ball-ball contact goes
    /// through doHitAllBall. Otherwise ball-ball and ball-blocker hits change velocities and notify
    /// the rule, and a hole hit starts the ball's fall.
    /// </summary>
    void processHit()
    {
        if (hittype == 0)
        {
            if (isFirstShoot)
            {
                doHitAllBall();
            }
            else
            {
                doHit(balls[hita], balls[hitb]);
                rule.onHitBall(roundstate, hita, hitb, balls);
            }
        }
        else if (hittype == 1)
        {
            doHit(balls[hita], blockers[hitb]);
            rule.onHitBlocker(roundstate ,hita , hitb, balls, blockers);
        }
        else if (hittype == 2)
        {
            doHit(balls[hita], holes[hitb]);
        }
        else if (hittype == 3)
        {
            onPotBall(balls[hita], balls[hita].inHole);
        }

        string text = string.Empty;
        switch (hittype)
        {
            case 0:
                text = string.Format("0:ball--ball, ball1Id = {0}, ball2Id = {1}", hita, hitb);
                break;
            case 1:
                text = string.Format("1:ball--blocker, ballId = {0}, blockerId = {1}", hita, hitb);
                break;
            case 2:
                text = string.Format("2:ball--hole, ballId = {0}, holeId = {1}", hita, hitb);
                break;
            case 3:
                text = string.Format("3:ball in hole, ballId = {0}, holeId = {1}", hita, balls[hita].inHole);
                break;
        }
    }


    /// <summary>
    /// Applies every ball pair whose contact time is within 0.008 of the chosen pair's time. With a
    /// chosen time of 0.001, a pair due at 0.009 is included. After each hit it clears row i and
    /// column j of layer 0, so no later pair with the same first index i or second index j is hit
    /// in this pass.
    /// </summary>
    void doHitAllBall()
    {
        float _time = nextHitTime[0, hita, hitb];

        for (int i = 0; i < balls.Length; i ++)
        {
            for(int j = 0; j < i; j++)
            {
                if (nextHitTime[0, i, j] <= _time + 0.008f)
                {
                    doHit(balls[i], balls[j]);
                    rule.onHitBall(roundstate, i, j, balls);
                    for (int k = 0; k < balls.Length; k++)
                    {
                        nextHitTime[0, i, k] = MAX_TIME;
                        nextHitTime[0, k, j] = MAX_TIME;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Only marks the hole and starts the fall; doRunning steers the ball in and CheckFallOver
    /// finishes it.
    /// </summary>
    void doHit(PoolBall ball, PoolHole hole)
    {
        ball.inHole = hole;
        ball.StartFallInHole();
    }

    void onPotBall(PoolBall ball, PoolHole hole)
    {
    }

    /// <summary>
    /// Bounces off the contact point saved in hitx and hity, using the unit normal from the contact
    /// to the ball's centre. Only motion into the cushion is reflected. A normal speed of -100 gets
    /// +200 added along the normal and leaves at +100, before losses.
    /// </summary>
    void doHit(PoolBall ball, PoolBlocker blocker)
    {
        float _p0 = ball.x - hitx;
        float _p1 = ball.y - hity;
        float _len = UnityEngine.Mathf.Sqrt(_p0 * _p0 + _p1 * _p1);
        _p0 /= _len;
        _p1 /= _len;
        float normalSpeed = _p0 * ball.vx + _p1 * ball.vy;
        if (normalSpeed < 0f)
        {
            float bounce = normalSpeed;
            bounce = -2f * bounce;
            ball.vx = ball.vx + _p0 * bounce;
            ball.vy = ball.vy + _p1 * bounce;
            if (UnityEngine.Mathf.Abs(ball.w) > 0f)
            {
                // Side spin adds a push along the cushion's tangent, scaled by ROLL_K, radius, w
                // and 0.05.
                float spinKick = ROLL_K * rule.getBallRadius() * ball.w * 0.5f * 0.1f;
                ball.vx = ball.vx - spinKick * _p1;
                ball.vy = ball.vy + spinKick * _p0;
            }
            ball.vx = ball.vx * BLOCK_HIT_LOST;
            ball.vy = ball.vy * BLOCK_HIT_LOST;
            ball.w = ball.w * 0.5f;
            // After the bounce, speed keeps 60%, side spin halves, and rv is set to half of (old
            // rv − new v).
            ball.rvx = (ball.rvx - ball.vx) * 0.5f;
            ball.rvy = (ball.rvy - ball.vy) * 0.5f;
        }
        float speed = UnityEngine.Mathf.Sqrt(ball.vx * ball.vx + ball.vy * ball.vy);//球的速度大小
        // Speed 1000 gives volume 0.5; speed 200 gives 0.1, which is raised to the 0.2 floor.
        float volume = UnityEngine.Mathf.Clamp(speed * 0.001f * 0.5f, 0.2f, 1f);//声音大小
        SoundManager.Instance().PlaySound2D((int)PoolAudio.hitline, volume);
    }

    /// <summary>
    /// Resolves a ball-ball contact by exchanging the velocity components along the line between
    /// the centres. A ball moving at 100 straight at a resting ball stops, and the other leaves at
    /// 100, before losses.
    /// </summary>
    void doHit(PoolBall ball, PoolBall other)
    {
        float p0 = other.x - ball.x;
        float p1 = other.y - ball.y;
        float distSqr = p0 * p0 + p1 * p1;
        // atan2(vx, vy) followed by sin and cos gives the unit direction of the moving ball's
        // velocity.
        float moveAngle = UnityEngine.Mathf.Atan2(ball.vx, ball.vy);
        float dirX = UnityEngine.Mathf.Sin(moveAngle);
        float dirY = UnityEngine.Mathf.Cos(moveAngle);
        // If the centres are closer than 2 × ball.scale, the moving ball is backed off along its
        // own path by the overlap before the normal is computed.
        float overlap = 2f * ball.scale - UnityEngine.Mathf.Sqrt(distSqr);
        if (overlap > 0f)
        {
            ball.x = ball.x - overlap * dirX;
            ball.y = ball.y - overlap * dirY;
            p0 = other.x - ball.x;
            p1 = other.y - ball.y;
            distSqr = p0 * p0 + p1 * p1;
        }
        float dist = UnityEngine.Mathf.Sqrt(distSqr);
        p0 = p0 / dist;
        p1 = p1 / dist;
        float ballNormalSpeed = ball.vx * p0 + ball.vy * p1;
        float otherNormalSpeed = other.vx * p0 + other.vy * p1;
        float closingSpeed = ballNormalSpeed - otherNormalSpeed;
        float impulseX = closingSpeed * p0;
        float impulseY = closingSpeed * p1;
        ball.vx = ball.vx - impulseX;
        ball.vy = ball.vy - impulseY;
        other.vx = other.vx + impulseX;
        other.vy = other.vy + impulseY;
        // Only the moving ball loses energy: it keeps 95% of its velocity and 80% of its spin
        // term.
        ball.vx = ball.vx * 0.95f;
        ball.vy = ball.vy * 0.95f;
        ball.rvx = ball.rvx * 0.8f;
        ball.rvy = ball.rvy * 0.8f;


        float speed = UnityEngine.Mathf.Sqrt(ball.vx * ball.vx + ball.vy * ball.vy);//球的速度大小
        // Speed 1000 gives volume 0.2; speeds below 100 stay at the 0.02 floor.
        float volume = UnityEngine.Mathf.Clamp(speed * 0.001f * 0.2f, 0.02f, 1f);//声音大小
        SoundManager.Instance().PlaySound2D((int)PoolAudio.hitball, volume);
    }
    
    int lastAimBallIndex;
    
    
    /// <summary>
    /// Casts the aim ray from the rule's click-target ball and returns the distance to the first
    /// visible blocker or available ball it would touch. Table height plus width is the starting
    /// value and the result when nothing is hit. A result of 0 means a miss, so distances below
    /// 0.0001 are ignored. lastAimBallIndex records the ball that was hit, or -1 when a blocker or
    /// nothing was hit first.
    /// </summary>
    public float calcAimTarget(float aimAngle)
    {
        int clickTarget = rule.getClickTarget(roundstate);
        PoolBall ball = balls[clickTarget];
        float _r = rule.getTableHeight() + rule.getTableWidth();
        float _ca = MathUtil.Cos(aimAngle);
        float _sa = MathUtil.Sin(aimAngle);
        lastAimBallIndex = -1;
        float _r_num = (float)0.0001;
        for (int i = 0; i < blockers.Length; i++)
        {
            PoolBlocker blocker = blockers[i];
            if (blocker.IsVisible())
            {
                float cur_r = calcAimTargetWith(ball, blocker, aimAngle, _ca, _sa);
                if (cur_r < _r && cur_r >= _r_num)
                {
                    _r = cur_r;
                    lastAimBallIndex = -1;
                }                
            }
        }
        for (int i = 0; i < balls.Length; i++)
        {
            if (i != clickTarget && balls[i].isAvailable)
            {
                float cur_r = calcAimTargetWith(ball, balls[i], aimAngle, _ca, _sa);
                if (cur_r < _r && cur_r >= _r_num)
                {
                    _r = cur_r;
                    lastAimBallIndex = i;
                }
            }
        }
        return _r
            ;
    }

    public int getLastAimBallIndex()
    {
        return lastAimBallIndex;
    }

    /// <summary>
    /// Aiming at a cushion or at nothing is accepted; for a ball, the rule decides.
    /// </summary>
    public bool IsValidAimBall()
    {
        if (lastAimBallIndex == -1) return true;
        return rule.isAvailableTarget(roundstate, balls, lastAimBallIndex);
    }
    
    float calcAimTargetWith(PoolBall ball, PoolBall other, float angel, float cos, float sin)
    {
        float dx = other.x - ball.x;
        float dy = other.y - ball.y;
        float _r = ball.scale + other.scale;
        return calcAimTargetWith(cos, sin, dx, dy, _r);
    }

    /// <summary>
    /// Returns the distance the aiming ball travels along (cos, sin) before its centre is within r
    /// of the point (dx, dy), or 0 if that point is behind it or is missed. With dx 100, dy 0,
    /// angle 0 and r 40: _b 200, _c 8400, _d 6400, so t = (200 − 80)/2 = 60, and 100 − 60 = 40.
    /// </summary>
    float calcAimTargetWith(float cos, float sin, float dx, float dy, float r)
    {

        float a = dx * cos + dy * sin;
        if (a < 0f)
        {
            return 0f;
        }

        float _a1 = cos * cos + sin * sin;
        float _b = 2f * a;
        float _c = dx * dx + dy * dy - r * r;
        float _d = _b * _b - 4f * _a1 * _c;
        if (_d < 0f)
        {
            return 0f;
        }
        else
        {
            float _t = (_b - UnityEngine.Mathf.Sqrt(_d)) / (_a1 * 2f);
            return _t;
        }
    }

    /// <summary>
    /// Takes the nearest of three tests: hitting either endpoint with the ball's radius, or either
    /// side edge of the swept ball crossing the segment. Results below 0.0001 are ignored. A
    /// segment shorter than 0.0001 returns the second endpoint's result.
    /// </summary>
    float calcAimTargetWith(PoolBall ball, PoolBlocker blocker, float angel, float cos, float sin)
    {
        float x1 = blocker.getX0();
        float y1 = blocker.getY0();
        float x2 = blocker.getX1();
        float y2 = blocker.getY1();
        float _r = rule.getTableHeight() + rule.getTableWidth();
        float par = (float)0.0001;
        float t = calcAimTargetWith(cos, sin, x1 - ball.x, y1 - ball.y, ball.scale);
        if (t >= par)
        {
            _r = UnityEngine.Mathf.Min(_r, t);
        }
        t = calcAimTargetWith(cos, sin, x2 - ball.x, y2 - ball.y, ball.scale);
        if (t >= par)
        {
            _r = UnityEngine.Mathf.Min(_r, t);
        }

        float k1 = x2 - x1;
        float k2 = y2 - y1;
        float dl = UnityEngine.Mathf.Sqrt(k1 * k1 + k2 * k2);
        if (dl < par)
        {
            return t;
        }
        k1 = k1 / dl;
        k2 = k2 / dl;
        float k3 = k2 * ball.scale;
        float k4 = -k1 * ball.scale;
        float x3 = ball.x - k3;
        float y3 = ball.y - k4;
        float x4 = ball.x + k3;
        float y4 = ball.y + k4;
        float t1 = calcAimTargetWith(x1 - x3, y1 - y3, k1, k2, cos, sin, dl);
        float t2 = calcAimTargetWith(x1 - x4, y1 - y4, k1, k2, cos, sin, dl);
        if (t1 >= par)
        {
            _r = UnityEngine.Mathf.Min(_r, t1);
        }
        if (t2 >= par)
        {
            _r = UnityEngine.Mathf.Min(_r, t2);
        }

        return _r;
    }


    /// <summary>
    /// Gives the distance along (cos, sin) to a segment that starts x0, y0 ahead, with unit
    /// direction (dx, dy) and length len. Nearly parallel rays and crossings outside the segment
    /// give 0. A negative distance skips the range check, and callers drop it through their 0.0001
    /// test.
    /// </summary>
    float calcAimTargetWith(float x0, float y0, float dx, float dy, float cos, float sin, float len)
    {
        float denom = dy * cos - dx * sin;
        float numer = x0 * dy - y0 * dx;
        if (UnityEngine.Mathf.Abs(denom) < 0.001)
        {
            return 0f;
        }
        float hitDis = numer / denom;
        if (hitDis > 0f)
        {
            float relX = -x0 + hitDis * cos;
            float relY = -y0 + hitDis * sin;
            float d = relX * dx + relY * dy;
            if (d < 0f || d > len)
            {
                return 0f;
            }
        }
        return hitDis;
    }
}
