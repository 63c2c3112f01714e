/*
 * Chooses an AI billiards shot for a ball layout: a cue angle and strength, plus a cue-ball
 * placement when the AI has ball in hand. think tries options in falling priority: direct pots
 * (level 3), pots where the cue ball first banks off a cushion (level 2), a clean first contact
 * with a legal ball (level 1), the nearest legal ball without any path check (level 0), and a
 * random angle (level -1). The geometric checks pass results through shared private fields
 * (targetAngle, targetStrength, targetCosda, targetTarx, targetTary, blocker), which the caller
 * copies when a candidate wins, so those values must be read before the next check runs.
 * thinkFreeball samples cue-ball spots, calls think at each one and keeps the best, using maxlevel
 * so think gives up early on samples that cannot beat it. HandleThink runs the matching planner,
 * reports push-out or give-up to the controller, and moves AIStateMgr to its next state.
 */
using UnityEngine;
using System;

/// <summary>
/// The cue ball is treated as balls[0] throughout, and every ball loop starts at 1 to skip it;
/// coordinates are table units centred on the origin, with cushion lines at x = ±990.6 and y =
/// ±495.3 in the tables below.
/// </summary>
public class PoolAIBase : PoolAI
{
    #region 状态相关
    /// <summary>
    /// Driven by Reset and Update; HandleThink switches it to the pocket-pick, ball-placement or
    /// aim state, or to null after giving up.
    /// </summary>
    public AIStateMgr m_AIStateMgr;
    /// <summary>
    /// Source of the rule object, the table with its balls and round state, and the controller
    /// callbacks that HandleThink uses.
    /// </summary>
    public PoolCtr m_PoolCtr;
    public PoolAIBase(PoolCtr poolCtr)
    {
        m_PoolCtr = poolCtr;
        m_AIStateMgr = new AIStateMgr();
    }
    #region 状态实现接口
    /// <summary>
    /// Writes its decision into fields rather than returning it: angle, strength, level, target
    /// and, for level 1, score; thinkFreeball reads these after each call. Each tier scans every
    /// available ball that the rule accepts as a legal target. When a pocket is already picked, pot
    /// searches only consider that pocket's hole points.
    /// </summary>
    public virtual void think(RoundState roundstate, PoolBall[] balls, bool isTargetPocketPicked)
    {
        // Default for tiers that compute no strength of their own (levels 1 and 0); the pot tiers
        // overwrite it.
        strength = Var.MAX_STRENGTH;
        bool b_firstShoot = true;
        float minShootDis = 0f;
        int firstShootBallInd = 0;
        int holeInd = 0;
        // Index 0 is the cue ball, so candidates start at 1.
        for (int i = 1; i < balls.Length; ++i)
        {  
            if (!balls[i].isAvailable)
            {
                continue;
            }
            if (!m_PoolCtr.M_PoolRule.isAvailableTarget(roundstate, balls, i) )
            {
                continue;
            }
            // quickholesPosition holds 18 x, y points, three per pocket, so hole / 3 gives pocket
            // 0 to 5; for example hole 13 belongs to pocket 4.
            for (int hole = 0; hole < quickholesPosition.Length / 2; ++hole)
            {
                if (!isTargetPocketPicked || hole / 3 == targetPocketId)
                {
                    float paiDis = checkStraightPot(balls, i, hole);//将球i推向洞hole需要的距离值
                    if (paiDis >= 0f)
                    {
                        // Keeps the candidate with the largest targetCosda, which is the
                        // straightest cut. The first hit overwrites cosda, so whatever cosda held
                        // before does not matter.
                        if (b_firstShoot || cosda < targetCosda)
                        {
                            b_firstShoot = false;
                            minShootDis = paiDis;
                            strength = targetStrength;
                            angle = targetAngle;
                            cosda = targetCosda;
                            holeInd = hole;
                            firstShootBallInd = i;
                            // Without a fixed pocket, the pocket of the current best pot becomes
                            // targetPocketId, which GetTargetPocketId reports.
                            if (!isTargetPocketPicked)
                            {
                                targetPocketId = hole / 3;
                            }
                        }
                    }
                }
            }
        }
        // Level 3: a direct pot was found; adjustDifficulty then perturbs the aim by skill level.
        if (!b_firstShoot)
        {//第一优先级： 能打进
            level = 3;
            target = firstShootBallInd;
            adjustDifficulty();
            return;
        }
        // When thinkFreeball already holds a level-3 placement, lower tiers cannot beat it, so
        // level -1 tells it to discard this sample. The same cut-off is repeated below for levels
        // 2 and 1.
        if (maxlevel >= 3)
        {
            level = -1;
            return;
        }
        // Level 2 needs difficulty 2 or more: the cue ball banks off one cushion and then reaches
        // the ghost ball.
        if (difficulty >= 2)
        {//AI水平大于3 用blocker  这个并不会经常触发
            for (int i = 1; i < balls.Length; ++i)
            {
                if (!balls[i].isAvailable)
                {
                    continue;
                }
                if (!m_PoolCtr.M_PoolRule.isAvailableTarget(roundstate, balls, i))
                {
                    continue;
                }
                for (int hole = 0; hole < quickholesPosition.Length / 2; ++hole)
                {

                    if (!isTargetPocketPicked || hole / 3 == targetPocketId)
                    {
                        float paiDis = checkPotByBlocker(balls, i, hole);
                        if (paiDis >= 0f)
                        {
                            // checkPotByBlocker has already kept, for this ball and hole, the
                            // cushion with the shortest total travel; among those results, the
                            // largest cut cosine wins.
                            if (b_firstShoot || cosda < targetCosda)
                            {
                                b_firstShoot = false;
                                minShootDis = paiDis;
                                strength = targetStrength;
                                angle = targetAngle;
                                cosda = targetCosda;
                                firstShootBallInd = i;
                                holeInd = hole;
                                if (!isTargetPocketPicked)
                                {
                                    targetPocketId = hole / 3;
                                }
                            }
                        }
                    }
                }
            }
            if (!b_firstShoot)
            { //第二优先级： 能打进2
                level = 2;
                target = firstShootBallInd;
                adjustDifficulty();
                return;
            }
        }
        if (maxlevel >= 2)
        {
            level = -1;
            return;
        }
        //Blocker
        CheckPushOut(roundstate,balls,isTargetPocketPicked);
        #region 直接碰
        // Level 1 candidates: balls the cue ball can reach before touching any other ball, either
        // directly or by turning the aim past a blocking ball; the shortest cue travel wins.
        for (int i = 1; i < balls.Length; ++i)
        {
            if (!balls[i].isAvailable)
            {
                continue;
            }
            if (!m_PoolCtr.M_PoolRule.isAvailableTarget(roundstate, balls, i))
            {
                continue;
            }
            
            // true enables the path check and the rotation around the blocking ball.
            float temp = checkStraightShot(balls, i, true);
            if (temp > 0f)
            {
                if (b_firstShoot || temp < minShootDis)
                {
                    b_firstShoot = false;
                    minShootDis = temp;
                    angle = targetAngle;
                    firstShootBallInd = i;
                }
            }
        }
        if (!b_firstShoot)
        {//第一优先级： 能打进
            level = 1;
            // score carries the cue travel so that thinkFreeball can compare two level-1
            // placements.
            score = minShootDis;
            target = firstShootBallInd;
            adjustDifficulty();
            return;
        }
        #endregion
        // Also level 1, but the cue ball banks off a cushion into the legal ball; the shortest
        // banked path wins, and only difficulty 2 or more tries it.
        if (difficulty >= 2)
        {//AI水平大于3 用blocker  这个并不会经常触发
            for (int i = 1; i < balls.Length; i++)
            {
                if (!balls[i].isAvailable)
                {
                    continue;
                }
                if (!m_PoolCtr.M_PoolRule.isAvailableTarget(roundstate, balls, i))
                {
                    continue;
                }
                float temp = checkShotByBlocker(balls, i);
                if (temp > 0f)
                {
                    if (b_firstShoot || temp < minShootDis)
                    {
                        b_firstShoot = false;
                        minShootDis = temp;
                        angle = targetAngle;
                        firstShootBallInd = i;
                    }
                }
            }
            if (!b_firstShoot)
            { //第二优先级： 能打进
                level = 1;
                score = minShootDis;
                target = firstShootBallInd;                
                adjustDifficulty();
                return;
            }
        }
        if (maxlevel >= 1)
        {
            level = -1;
            return;
        }
        // Level 0: aim at the centre of the nearest legal ball with no obstacle check. This path
        // returns without calling adjustDifficulty, so the aim is not perturbed.
        level = 0;
        for (int i = 1; i < balls.Length; i++)
        {
            if (!balls[i].isAvailable)
            {
                continue;
            }
            if (!m_PoolCtr.M_PoolRule.isAvailableTarget(roundstate, balls, i))
            {
                continue;
            }
            // false skips every path check and returns the centre-to-centre distance.
            float temp = checkStraightShot(balls, i, false);
            if (temp > 0f)
            {
                if (b_firstShoot || temp < minShootDis)
                {
                    b_firstShoot = false;
                    minShootDis = temp;
                    angle = targetAngle;
                    firstShootBallInd = i;
                }
            }
        }
        if (!b_firstShoot)
        {
            return;
        }
        // Reached only when no ball is a legal target: level -1 and a random angle.
        level = -1;
        RandomShoot(roundstate,balls,isTargetPocketPicked);
    }

    /// <summary>
    /// Empty here; think calls it just before the contact tiers. EnterThink clears pushout, and
    /// HandleThink tests it after thinking.
    /// </summary>
    public virtual void CheckPushOut(RoundState roundstate, PoolBall[] balls, bool isTargetPocketPicked)
    {
    }
    public virtual void RandomShoot(RoundState roundstate, PoolBall[] balls, bool isTargetPocketPicked)
    {
        // Any direction from 0 to 360; strength keeps whatever value it had before the call.
        angle = UnityEngine.Random.value * 360f;
    }
    //
    public virtual float getAngle()
    {
        return angle;
    }
    public virtual float getStrength()
    {
        // Caps at the maxStrength given to SetAILv, so SetAILv must run first; the capped value is
        // stored back. For example, a level-1 strength of Var.MAX_STRENGTH × 1.1 is cut down to
        // that cap whenever the cap is lower.
        if (strength > maxStrength)
        {
            strength = maxStrength;
        }
        return strength;
    }
    //
    public virtual void thinkFreeball(RoundState roundstate, PoolBall[] balls, bool isTargetPocketPicked)
    {
        // Ball in hand: chooses the cue-ball spot (tarx, tary) as well as angle and strength. An
        // under-line free ball first tries placing the cue ball straight behind a ball on its line
        // to a pocket. If that fails, or the free ball is not under-line, random spots are
        // sampled.
        strength = Var.MAX_STRENGTH;
        bool b_firstShoot = true;
        float minShootDis = 0f;
        int firstShootBallInd = 0;
        // Direct cast: the free-ball checks need VSRule members, so the rule object must be a
        // VSRule or the cast throws.
        VSRule rule = (VSRule)(m_PoolCtr.M_PoolRule);
        // This round state from the table, not the roundstate argument, is used for legality and
        // for the inner think calls.
        RoundState state = m_PoolCtr.M_PoolTable.getRoundState();
        if(rule.isUnderlineFreeball(state))
        {//LINE下自由球要考虑自身走到球袋的情况
            for (int i = 1; i < balls.Length; ++i)
            {
                if (!balls[i].isAvailable)
                {
                    continue;
                }
                if (!m_PoolCtr.M_PoolRule.isAvailableTarget(state, balls, i))
                {
                    continue;
                }
                for (int hole = 0; hole < quickholesPosition.Length / 2; ++hole)
                {
                    if (!isTargetPocketPicked || hole / 3 == targetPocketId)
                    {
                        float paiDis = checkFreeballPot(balls, i, hole);//将球i推向洞hole需要的距离值
                        if (paiDis >= 0f)
                        {
                            // Here the shortest ball-to-pocket distance wins, not the cut cosine
                            // as in think.
                            if (b_firstShoot || paiDis < minShootDis)
                            {
                                b_firstShoot = false;
                                minShootDis = paiDis;
                                strength = targetStrength;
                                angle = targetAngle;
                                tarx = targetTarx;
                                tary = targetTary;
                                firstShootBallInd = i;
                                if (!isTargetPocketPicked)
                                {
                                    targetPocketId = hole / 3;
                                }
                            }
                        }
                    }
                }
            }
            if (!b_firstShoot)
            {
                return;
            }
        }
        // The search ends after 30 consecutive samples that bring no improvement. Spots that
        // canPut rejects are drawn again and are not counted.
        int noUpdateCnt = 0;
        // maxlevel is the best tier found so far; think reads it to return level -1 on samples
        // that cannot reach it.
        maxlevel = -1;

        float bestCosda = 0f;
        float bestStrength = 0f;
        float bestAngle = 0f;

         
        // The cue ball is moved for every sample, so its position is saved here and restored after
        // the loop.
        float oldtarx = balls[0].x;
        float oldtary = balls[0].y;
        // minx..maxx and miny..maxy cover the inner table shrunk by one ball radius on each side,
        // centred on the origin.
        float num = PoolRule.INNER_TABLE_WIDTH - 2 * PoolRule.BALL_RADIUS;
        float num2 = PoolRule.INNER_TABLE_HEIGHT - 2 * PoolRule.BALL_RADIUS;
        float minx = -num * 0.5f;
        float maxx = num * 0.5f;
        float miny = -num2 * 0.5f;
        float maxy = num2 * 0.5f;

        if (rule.isUnderlineFreeball(state))
        {
            // An under-line free ball caps x at -(495.3 + 2R), so samples only fall in the left
            // part of the table.
            maxx = -(495.3f + 2f * PoolRule.BALL_RADIUS);
        }
        while (noUpdateCnt < 30)
        {
            float newx = UnityEngine.Random.Range(minx, maxx);
            float newy = UnityEngine.Random.Range(miny, maxy);
            if (!rule.canPut(balls, 0, newx, newy))
            {
                continue;
            }
            balls[0].x = newx;
            balls[0].y = newy;

            //balls[0] 放置 newx ,newy 再次思考
            think(state,balls,isTargetPocketPicked);
            bool isUpdate = false;
            // A sample wins when it reaches a higher tier. On a tie, level 2 needs a larger cosda
            // and level 1 a shorter score; ties at levels 3 and 0 keep the earlier sample.
            if(!b_firstShoot || level > maxlevel)
            {
                isUpdate = true;
            }
            else if(level == maxlevel)
            {
                if(level == 2 && cosda > bestCosda)
                {
                    isUpdate = true;
                }
                else if(level == 1 && score < minShootDis)
                {
                    isUpdate = true;
                }
            }
            // Records the spot and its shot, and resets the counter so that 30 more non-improving
            // samples are needed before the search stops.
            if(isUpdate)
            {//update
                b_firstShoot = true;
                maxlevel = level;
                bestCosda = cosda;
                minShootDis = score;
                bestStrength = strength;
                bestAngle = angle;
                firstShootBallInd = target;
                tarx = newx;
                tary = newy;
                noUpdateCnt = 0;
            }
            else
            {
                noUpdateCnt++;
            }
        }
       
        // The best strength is raised by a quarter; getStrength still applies the cap.
        strength = bestStrength * 1.25f;
        angle = bestAngle;
       
        //recover
        balls[0].x = oldtarx;
        balls[0].y = oldtary;

        // Reset so that later ordinary think calls are not cut off by this search's maxlevel.
        maxlevel = -1;
        if(bestAngle == 0 && !b_firstShoot)
        {//没有任何方法
            RandomShoot(roundstate,balls,isTargetPocketPicked);
        }
    }

    /// <summary>
    /// Cue-ball spot chosen by thinkFreeball.
    /// </summary>
    public float getTarX()
    {
        return tarx;
    }
    public float getTarY()
    {
        return tary;
    }
    #endregion
    #endregion

    //-----------------------------------------
    float maxStrength;
    /// <summary>
    /// Maps player level to difficulty: below 2 gives 0, below 4 gives 1, below 8 gives 2, below 16
    /// gives 3, anything else gives 4 (so playerLv 5 gives 2). In a networked match aiLv replaces
    /// this value as given. maxStrength becomes the cap used by getStrength.
    /// </summary>
    public void SetAILv(bool isNetVs, int playerLv, float maxStrength,int aiLv)
    {
        #region 1-30
        if (playerLv < 2)
        {
            difficulty = 0;
        }
        else if (playerLv < 4)
        {
            difficulty = 1;
        }
        else if (playerLv < 8)
        {
            difficulty = 2;
        }
        else if (playerLv < 16)
        {
            difficulty = 3;
        }
        else
        {
            difficulty = 4;
        }
        if (isNetVs)
        {
            difficulty = aiLv;
        }
        #endregion
       
        this.maxStrength = maxStrength;
    }


    /// <summary>
    /// Index of the first ball that checkRoad found in the way; checkStraightShot reads it right
    /// after a failed checkRoad.
    /// </summary>
    int blocker;
    bool ignoreLog = false;
    
    /// <summary>
    /// Tier of the last think result: 3 pot, 2 banked pot, 1 clean contact, 0 nearest ball
    /// unchecked, -1 nothing or cut off by maxlevel.
    /// </summary>
    int level;
    /// <summary>
    /// Index of the ball the chosen shot aims at.
    /// </summary>
    int target;
    /// <summary>
    /// Cosine of the cut for the chosen pot; larger means straighter.
    /// </summary>
    float cosda;
    public float angle;//unity euler angle = - game logic angle + 90
    float strength;

    /// <summary>
    /// Cue travel for a level-1 result, compared across samples in thinkFreeball.
    /// </summary>
    float score;

    float tarx;
    float tary;

    /// <summary>
    /// Stays 2 until SetAILv runs.
    /// </summary>
    int difficulty = 2;
    /// <summary>
    /// Best tier held by a running thinkFreeball search; it is -1 outside that search once a search
    /// has finished.
    /// </summary>
    int maxlevel;
    /// <summary>
    /// Outputs of the most recent check call; think and thinkFreeball copy them only when that
    /// candidate wins.
    /// </summary>
    float targetCosda;
    float targetStrength;
    float targetAngle;
    float targetTarx;
    float targetTary;
    /// <summary>
    /// -1 until a pocket is picked or a pot is chosen.
    /// </summary>
    int targetPocketId = -1;

    /// <summary>
    /// Cleared by EnterThink and acted on by HandleThink; nothing in this class sets them true, but
    /// derived classes can because they are protected.
    /// </summary>
    protected bool pushout;
    protected bool giveUp;

	public float aimAngle;
	public float aiStrength;
	public float pitch;
	public float targetPitch;
    public int targetHoleId;

    public void Reset()
    {
        // Hands this AI to the state machine so its states can call back into it.
        m_AIStateMgr.Reset(this);
    }
    public void Update()
    {
        m_AIStateMgr.Update();
    }
    /// <summary>
    /// Random aim offset by difficulty. At 0, 60% of shots shift by 0.4 to 0.8 up or down and the
    /// rest by up to ±0.8; at 1 the figures are 40% and ±0.4; at 2 they are 20% and ±0.2; at 3 they
    /// are 10%, 0.4 to 0.6, and ±0.1. Any other difficulty, including 4, adds no offset. Example:
    /// difficulty 2 with rad 0.15 subtracts 0.4 to 0.8.
    /// </summary>
    private void adjustDifficulty()
    {
        float rad = UnityEngine.Random.value;
        if (difficulty == 0)
        {
            if (rad < 0.6f)
            {
                if (rad < 0.3f)
                {
                    angle += UnityEngine.Random.Range(0.4f, 0.8f);
                }
                else
                {
                    angle += -UnityEngine.Random.Range(0.4f, 0.8f);
                }
            }
            else
            {
                angle += UnityEngine.Random.Range(-0.8f, 0.8f);
            }
        }
        else if (difficulty == 1)
        {
            if (rad < 0.4f)
            {
                if (rad < 0.2f)
                {
                    angle += UnityEngine.Random.Range(0.4f, 0.8f);
                }
                else
                {
                    angle += -UnityEngine.Random.Range(0.4f, 0.8f);
                }
            }
            else
            {
                angle += UnityEngine.Random.Range(-0.4f, 0.4f);
            }
        }
        else if (difficulty == 2)
        {
            if (rad < 0.2f)
            {
                if (rad < 0.1f)
                {
                    angle += UnityEngine.Random.Range(0.4f, 0.8f);
                }
                else
                {
                    angle += -UnityEngine.Random.Range(0.4f, 0.8f);
                }
            }
            else
            {
                angle += UnityEngine.Random.Range(-0.2f, 0.2f);
            }
        }
        else if (difficulty == 3)
        {
            if (rad < 0.1f)
            {
                if (rad < 0.05f)
                {
                    angle += UnityEngine.Random.Range(0.4f, 0.6f);
                }
                else
                {
                    angle += -UnityEngine.Random.Range(0.4f, 0.6f);
                }
            }
            else
            {
                angle += UnityEngine.Random.Range(-0.1f, 0.1f);
            }
        }
        // Strength rises by 10% at every difficulty.
        strength *= 1.1f;
    }
    /// <summary>
    /// Places the cue ball on the object ball's line to the hole, on the side away from the hole,
    /// and aims back through the ball. Returns the ball-to-hole distance, or -1 when the ball's
    /// path is blocked or there is no room behind it.
    /// </summary>
    protected float checkFreeballPot(PoolBall[] balls, int ind, int hole)
    {
        PoolBall b = balls[ind];
        float holex = quickholesPosition[hole * 2];
        float holey = quickholesPosition[hole * 2 + 1];
        float dx = holex - b.x;
        float dy = holey - b.y;
        float dis = Mathf.Sqrt(dx * dx + dy * dy);
        //判断直接路线是否有障碍物
        if (!checkObjectBallRoad(balls, holex, holey, ind, dis))
        {//有障碍物
            return -1f;
        }
        float minHitDis = -1f;
        // (cos, sin) points from the ball away from the hole, toward where the cue ball will sit.
        float cos = -dx / dis;
        float sin = -dy / dis;
        float rSum = balls[0].scale * 2;
        #region 撞球

        // Free room along that line until a cue-sized ball would touch another ball, that is, with
        // centres two scales apart.
        for (int j = 1; j < balls.Length; j++)
        {   //求每个球靠近目标洞口的击打距离
            if (j == ind || !balls[j].isAvailable)
            {
                continue;
            }
            
            float dis1 = calcAimTargetWith(cos, sin, balls[j].x - balls[ind].x, balls[j].y - balls[ind].y, rSum);
            //求出用时最短的方式（大部分球都要考虑碰撞的情况）
            if (dis1 > 0f)
            {
                if (minHitDis < 0f || dis1 < minHitDis)
                {

                    minHitDis = dis1;
                }
            }
        }
        #endregion
        #region 碰壁
        // Then the four full cushion lines. Each ray starts from the point of the ball one radius
        // toward the cushion along its normal, so the distance measures where the ball's edge
        // reaches the cushion.
        rSum = balls[0].scale;
        for (int i = 0; i < quickblockersPosition.Length / 4; i++)
        {
            float x1 = quickblockersPosition[i * 4];
            float y1 = quickblockersPosition[i * 4 + 1];

            float x2 = quickblockersPosition[i * 4 + 2];
            float y2 = quickblockersPosition[i * 4 + 3];
            float dx2 = x2 - x1;
            float dy2 = y2 - y1;
            float dis2 = Mathf.Sqrt(dx2 * dx2 + dy2 * dy2);
            float segCos = dx2 / dis2;
            float segSin = dy2 / dis2;

            float offsetX = segSin * rSum;
            float offsetY = -segCos * rSum;
            if (offsetX * cos + offsetY * sin < 0f)
            {
                offsetX = -offsetX;
                offsetY = -offsetY;
            }

            float edgeX = balls[ind].x + offsetX;
            float edgeY = balls[ind].y + offsetY;
            float dis1 = raySegmentHitDistance(x1 - edgeX, y1 - edgeY, segCos, segSin, cos, sin, dis2);
            if (dis1 > 0f)
            {
                if (minHitDis < 0f || dis1 < minHitDis)
                {

                    minHitDis = dis1;
                }
            }
        }
        #endregion
        // Room under one diameter is rejected. Otherwise the cue ball goes at half the free room,
        // clamped to one to five diameters. Example: scale 10 and room 150 give 75, which lies
        // within 20 to 100, so the cue centre sits 75 behind the ball.
        rSum = balls[0].scale * 2;
        //最小不能小于一个球的距离
        if (minHitDis < rSum)
        {
            return -1f;
        }
        minHitDis = minHitDis * 0.5f;
        if (minHitDis > rSum * 5)
        {
            minHitDis = rSum * 5;
        }
        if (minHitDis < rSum)
        {
            minHitDis = rSum;
        }
        targetTarx = balls[ind].x + minHitDis * cos;
        targetTary = balls[ind].y + minHitDis * sin;
        // The aim is the reverse of (cos, sin), pointing from the cue ball through the object ball
        // toward the hole.
        targetAngle =  MathUtil.Atan2(-sin, -cos);
        float dis0all = dis + minHitDis;
        // Strength comes from total travel, cue to ball plus ball to hole, as sqrt(distance ×
        // ROLLING_FORCE), capped at Var.MAX_STRENGTH.
        targetStrength = Mathf.Sqrt(dis0all * PoolRule.ROLLING_FORCE);
        if (targetStrength > Var.MAX_STRENGTH)
        {
            targetStrength = Var.MAX_STRENGTH;
        }
        return dis; 
    }
    protected float checkStraightShot(PoolBall[] balls, int ind,bool b_checkRoad)
    {
        // Finds a cue direction whose first contact is ball ind and returns the cue travel to that
        // contact, setting targetAngle; it returns -1 when none is found.
        float tarx = balls[ind].x - balls[0].x;
        float tary = balls[ind].y - balls[0].y;
        float od = Mathf.Sqrt(tarx * tarx + tary * tary);
        if (b_checkRoad)
        {
            targetAngle = MathUtil.Atan2(tary, tarx);
            //优先判断直接撞击是否成立 如果成立则不用考虑blocker （直接路线无障碍物）
            if (checkRoad(balls, balls[ind].x, balls[ind].y, ind, od))
            {
                return od;
            }
            // checkRoad failed on a ball, so blocker names it. The sign of the cross product tells
            // which side of the aim line that ball lies on, and the aim turns 0.1 per step toward
            // the other side.
            float tblockerx = balls[blocker].x - balls[0].x;
            float tblockery = balls[blocker].y - balls[0].y;
            //观察blocker和目标的方向 如果为逆时针则为-1.0f 否则顺时针
            float cross = tarx * tblockery - tary * tblockerx;
            float angleStep = cross > 0 ? -0.1f : 0.1f;

            float rSum = balls[0].scale * 2;//白球要打击的数值
            // Each step recomputes the contact with ind; once the ray no longer touches it (dis ≤
            // 0) the search gives up. The first angle at which no other available ball would be
            // touched sooner is returned. Cushions are not checked in this loop.
            while (true)
            {
                targetAngle += angleStep;
                float cos = MathUtil.Cos(targetAngle);
                float sin = MathUtil.Sin(targetAngle);
                float dis = calcAimTargetWith(cos, sin, balls[ind].x - balls[0].x, balls[ind].y - balls[0].y, rSum);
                if (dis <= 0f)
                {
                    return -1f;
                }
                int j;
                for (j = 1; j < balls.Length; ++j)
                {
                    if (j == ind)
                    {
                        continue;
                    }
                    if (!balls[j].isAvailable)
                    {
                        continue;
                    }
                    float temp = calcAimTargetWith(cos, sin, balls[j].x - balls[0].x, balls[j].y - balls[0].y, rSum);
                    if (temp >= 0f && temp < dis)
                    {
                        break;
                    }
                }
                if (j == balls.Length)
                {
                    return dis;
                }
            }
        }
        // Without the road check, the result is the direct angle and the centre distance, whatever
        // lies in between.
        targetAngle = MathUtil.Atan2(tary, tarx);
        return od;
    }
    protected float checkShotByBlocker(PoolBall[] balls, int ind)
    {
        // Tries banking the cue ball off each of the four cushions into ball ind by mirroring the
        // cue ball across a line one radius inside that cushion. Returns the shortest banked path
        // length and sets targetAngle, or returns -1.
        float min = 0f;
        bool ok = false;
        for (int i = 0; i < 4; i++)
        {
            float balldx = balls[0].x;
            float balldy = balls[0].y;

            float boundx = balldx;
            float boundy = balldy;
            switch (i)
            {
                case 0:
                    // Mirror across x = -990.6 + R: x' = 2(-990.6 + R) - x; for example cue x -500
                    // gives -1481.2 + 2R. The other cases mirror across y = -495.3 + R, x = 990.6
                    // - R and y = 495.3 - R.
                    boundx = -1981.2f + PoolRule.BALL_RADIUS * 2 - boundx;
                    break;
                case 1:
                    boundy = -990.6f + PoolRule.BALL_RADIUS * 2 - boundy;
                    break;
                case 2:
                    boundx = 1981.2f - PoolRule.BALL_RADIUS * 2f - boundx;
                    break;
                case 3:
                    boundy = 990.6f - PoolRule.BALL_RADIUS * 2f - boundy;
                    break;
            }
            //求单球反射后的方向
            float dx2 = balls[ind].x - boundx;
            float dy2 = balls[ind].y - boundy;
            float targetx = 0f;
            float targety = 0f;
            switch (i)
            {
                case 0:
                case 2:
                    // Bank point: where that line crosses the mirror line, which lies midway
                    // between the real and mirrored cue ball; its other coordinate is found by
                    // linear interpolation from the image.
                    targetx = (balldx + boundx) / 2f;
                    targety = boundy + dy2 / dx2 * (targetx - boundx);
                    break;
                case 1:
                case 3:
                    targety = (balldy + boundy) / 2f;
                    targetx = boundx + dx2 / dy2 * (targety - boundy);
                    break;
            }
            //碰撞限制 进洞概率大了之后 吃blocker会导致bug
            float databr = 80f + PoolRule.BALL_RADIUS;
            databr *= databr;
            int j;
            int num = quickholesPosition.Length / 2;
            for (j = 0; j < num; j++)
            {
                float databx = quickholesPosition[j * 2];
                float databy = quickholesPosition[j * 2 + 1];
                float dis1x = databx - targetx;
                float dis1y = databy - targety;
                float dis = dis1x * dis1x + dis1y * dis1y;
                if (dis < databr)
                {
                    break;
                }
            }
            if (j < num)
            {
                continue;
            }
            //两球不要关联判断碰撞 只需管好5球以及被撞击的球方向反射后的路线是正确路线
            float bankLen = Mathf.Sqrt(dx2 * dx2 + dy2 * dy2);
            // First leg: the real cue ball to the bank point, with no ball excluded (ind -1).
            if (!checkRoad(balls, targetx, targety, -1, bankLen))
            {//首先要求被撞的球能r -> Blocking球 -> l 直接撞击球  是正确路线
                continue;
            }
            // Second leg: checked from the mirror image, since image-to-ball follows the path
            // after the bank. balls[0] is moved here and restored on both paths below.
            balls[0].x = boundx;
            balls[0].y = boundy;
            if (checkRoad(balls, balls[ind].x, balls[ind].y, ind, bankLen))
            {
                if (!ok || bankLen < min)
                {
                    ok = true;
                    min = bankLen;
                    // Reflecting the image's direction back across the cushion gives the real aim
                    // toward the bank point.
                    switch (i)
                    {
                        case 0:
                        case 2:
                            dx2 = -dx2;
                            break;
                        case 1:
                        case 3:
                            dy2 = -dy2;
                            break;
                    }
                    targetAngle = MathUtil.Atan2(dy2, dx2);
                    balls[0].x = balldx;
                    balls[0].y = balldy;
                    continue;
                }
            }
            balls[0].x = balldx;
            balls[0].y = balldy;
        } 
        if (!ok)
        {
            return -1f;
        }
        return min;
    }
    protected float checkStraightPot(PoolBall[] balls, int ind, int hole)
    {
        // Direct pot of ball ind into hole: the cue ball goes to the ghost spot, one combined
        // radius behind the ball on its line to the hole. Returns the total travel and sets
        // targetAngle, targetCosda and targetStrength, or returns -1.
        PoolBall b = balls[ind];
        float holex = quickholesPosition[hole * 2];
        float holey = quickholesPosition[hole * 2 + 1];
        float dx = holex - b.x;
        float dy = holey - b.y;
        float dis = Mathf.Sqrt(dx * dx + dy * dy);
        //判断直接路线是否有障碍物
        if (!checkObjectBallRoad(balls, holex, holey, ind, dis))
        {//有障碍物
            return -1f;
        }
        float scaleScale = balls[ind].scale + balls[0].scale;
        float targetx = b.x - dx / dis * scaleScale;
        float targety = b.y - dy / dis * scaleScale;
        float dx2 = targetx - balls[0].x;
        float dy2 = targety - balls[0].y;
        float od = dx * dx2 + dy * dy2;
        float od2 = Mathf.Sqrt(dx2 * dx2 + dy2 * dy2);
        // Cosine between the ball's path to the hole and the cue's approach: 1 for a dead-straight
        // shot. Values below 0.1 are rejected.
        float angle111 = od / dis / od2;
        if (angle111 < 0.1)
        {
            return -1f;
        }
        // The cue's path to the ghost spot ignores ball ind itself, which it is meant to touch.
        if (!checkRoad(balls, targetx, targety, ind, od2))
        {
            return -1f;
        }
        float totaldis = dis + od2;//球到洞的距离

        targetAngle = MathUtil.Atan2(dy2, dx2);
        targetCosda = angle111;
        // Strength grows with distance and with thinner cuts: sqrt(total × ROLLING_FORCE × 20 /
        // cos), so halving cos raises it by √2. Shots above Var.MAX_STRENGTH are rejected, not
        // capped.
        targetStrength = Mathf.Sqrt(totaldis * PoolRule.ROLLING_FORCE * 20f / angle111);
        if (targetStrength > Var.MAX_STRENGTH)
        {
            return -1f;
        }
        return totaldis; 
    }

    protected float checkPotByBlocker(PoolBall[] balls, int ind, int hole)
    { 
        // Same as checkStraightPot, except the cue ball banks off one of the four cushions before
        // reaching the ghost spot, using the mirroring of checkShotByBlocker. The cushion with the
        // shortest total travel is kept, together with its angle, strength and cosine.
        PoolBall b = balls[ind];
        float holex = quickholesPosition[hole * 2];
        float holey = quickholesPosition[hole * 2 + 1];
        float dx = holex - b.x;
        float dy = holey - b.y;
        float dis = Mathf.Sqrt(dx * dx + dy * dy);
        //判断直接路线是否有障碍物
        if (!checkObjectBallRoad(balls, holex, holey, ind, dis))
        {//有障碍物
            return -1f;
        }
        float scaleScale = balls[ind].scale + balls[0].scale;
        float targetx = b.x - dx / dis * scaleScale;
        float targety = b.y - dy / dis * scaleScale;
        float min = 0f;
        bool ok = false;
        for (int i = 0; i < 4; i++)
        {
            float balldx = balls[0].x;
            float balldy = balls[0].y;

            float boundx = balldx;
            float boundy = balldy;
            switch (i)
            {
                case 0:
                    boundx = -1981.2f + PoolRule.BALL_RADIUS * 2 - boundx;
                    break;
                case 1:
                    boundy = -990.6f + PoolRule.BALL_RADIUS * 2 - boundy;
                    break;
                case 2:
                    boundx = 1981.2f - PoolRule.BALL_RADIUS * 2f - boundx;
                    break;
                case 3:
                    boundy = 990.6f - PoolRule.BALL_RADIUS * 2f - boundy;
                    break;
            }
            //求单球反射后的路线 
            float dx2 = targetx - boundx;
            float dy2 = targety - boundy;
            float dot = dx * dx2 + dy * dy2;
            float dis2 = Mathf.Sqrt(dx2 * dx2 + dy2 * dy2);
            float angleScale = dot / dis / dis2;
            if (angleScale < 0.1)
            {
                continue;//规避撞壁反射不进洞的球
            }
            float targetx2 = 0f;
            float targety2 = 0f;
            switch (i)
            {
                case 0:
                case 2:
                    targetx2 = (balldx + boundx) / 2f;
                    targety2 = boundy + dy2 / dx2 * (targetx2 - boundx);
                    break;
                case 1:
                case 3:
                    targety2 = (balldy + boundy) / 2f;
                    targetx2 = boundx + dx2 / dy2 * (targety2 - boundy);
                    break;
            }
            //碰撞限制 进洞概率大了之后 吃blocker会导致bug
            float databr = 80f + PoolRule.BALL_RADIUS;
            databr *= databr;
            int j;
            // Banks whose contact point falls within 80 + R of one of the hole points scanned here
            // are skipped.
            for (j = 0; j < 6; j++)
            {
                float databx = quickholesPosition[j * 2];
                float databy = quickholesPosition[j * 2 + 1];
                float dis1x = databx - targetx2;
                float dis1y = databy - targety2;
                float dis2oo = dis1x * dis1x + dis1y * dis1y;
                if (dis2oo < databr)
                {
                    break;
                }
            }
            if (j < 6)
            {
                continue;
            }
            //两球不要关联判断碰撞 只需管好5球以及被撞击的球方向反射后的路线是正确路线
            if (!checkRoad(balls, targetx2, targety2, -1, dis2))
            {//首先要求被撞的球能r -> Blocking球 -> l 直接撞击球  是正确路线
                continue;
            }
            // Second leg, from the image to the ghost spot, excluding ind; the cue position is
            // restored on both outcomes.
            balls[0].x = boundx;
            balls[0].y = boundy;
            if (!checkRoad(balls, targetx, targety, ind, dis2))
            {
                balls[0].x = balldx;
                balls[0].y = balldy;
                continue;
            }
            balls[0].x = balldx;
            balls[0].y = balldy;
            float totaldis = dis + dis2;//球到洞的距离
            switch (i)
            {
                case 0:
                case 2:
                    dx2 = -dx2;
                    break;
                case 1:
                case 3:
                    dy2 = -dy2;
                    break;
            }
            float targetangle = MathUtil.Atan2(dy2, dx2);
            // Same strength form as the direct pot, with factor 30 instead of 20; banks over
            // Var.MAX_STRENGTH are skipped.
            float cstrength = Mathf.Sqrt(totaldis * PoolRule.ROLLING_FORCE * 30f/ angleScale);
            if (cstrength > Var.MAX_STRENGTH)
            {
                continue;
            }
            if (!ok || totaldis < min)
            {
                ok = true;
                min = totaldis;

                targetAngle = targetangle;
                targetStrength = cstrength;
                targetCosda = angleScale;

            }
        }
       
        if (!ok)
        {
            return -1f;
        }
       
        return min;
    }
    protected bool checkObjectBallRoad(PoolBall[] balls, float tarx, float tary, int ind, float len)
    {
        // Checks whether ball ind can roll straight to (tarx, tary) over len. It fails if another
        // available ball (the cue ball is not tested) would be touched within len, or if a cushion
        // or jaw is hit. len must equal the distance to the target so that (cos, sin) is a unit
        // vector.
        float dx = tarx - balls[ind].x;
        float dy = tary - balls[ind].y;
        float cos = dx / len;
        float sin = dy / len;
        float rSum = balls[0].scale;
        rSum *= 2;
        for (int j = 1; j < balls.Length; j++)
        {   
            if (j == ind || !balls[j].isAvailable)
            {
                continue;
            }
            
            float dis1 = calcAimTargetWith(cos, sin, balls[j].x - balls[ind].x, balls[j].y - balls[ind].y, rSum);
            if (dis1 > 0f && dis1 < len)
            {
                return false;
            }
        }
        // With no ball in the way, the cushion and jaw test runs from the ball's own position.
        bool ok = checkRoadWithBlocker(balls, tarx, tary, ind, len);
        if (!ok)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Same as checkObjectBallRoad but starts from the cue ball. When a ball is in the way, its index goes
    /// into blocker.
    /// </summary>
    protected bool checkRoad(PoolBall[] balls, float tarx, float tary, int ind, float len)
    {
        // ind -1 excludes no ball. blocker is written only when a ball causes the failure, not a
        // cushion.
        float dx = tarx - balls[0].x;
        float dy = tary - balls[0].y;
        float cos = dx / len;
        float sin = dy / len;
        float rSum = balls[0].scale;
        rSum *= 2;
        for (int j = 1; j < balls.Length; j++)
        {
            if (j == ind || !balls[j].isAvailable)
            {
                continue;
            }
            
            float dis1 = calcAimTargetWith(cos, sin, balls[j].x - balls[0].x, balls[j].y - balls[0].y, rSum);
            if (dis1 > 0f && dis1 < len)
            {
                blocker = j;
                return false;
            }
        }
        // Same cushion test, run from the cue ball.
        bool ok = checkRoadWithBlocker(balls, tarx, tary, 0, len);
        if (!ok)
        {
            return false;
        }
        return true;
    }

    #region 提前计算的点
    /// <summary>
    /// Four full cushion lines as x1, y1, x2, y2: left, top, right, bottom. checkFreeballPot uses
    /// them to measure room behind a ball.
    /// </summary>
    static float[] quickblockersPosition = new float[]{
      -990.6f  , -432.2f, -990.6f, 432.2f ,
      -927.5f, 495.3f,927.5f,495.3f,
	   990.6f , 432.2f,990.6f,-432.2f,
     927.5f,-495.3f ,-927.5f, -495.3f
    };

    /// <summary>
    /// Spacing for the offset hole points below.
    /// </summary>
    static float halfR = 14.2875f;
    /// <summary>
    /// Three x, y points per pocket: the pocket coordinate, then two points offset by multiples of
    /// halfR. Checks pick a point by hole index, and pocket = hole / 3.
    /// </summary>
    public static float[] quickholesPosition = new float[]{
        -990.6f, 495.3f,//0
        -990.6f - halfR , 495.3f -halfR*2,
        -990.6f + halfR*2, 495.3f + halfR,
        
        0,495.3f,//1
        0-halfR*2 , 495.3f +halfR,
        0+halfR*2, 495.3f + halfR,

        990.6f,495.3f,//2
        990.6f + halfR*2,495.3f - halfR,
        990.6f - halfR, 495.3f + halfR*2,
        
        990.6f, -495.3f,//3
        990.6f + halfR*2,-495.3f + halfR,
        990.6f - halfR, -495.3f - halfR*2,
        
        0,-495.3f,//4
        0+halfR*2,-495.3f - halfR,
        0-halfR*2,-495.3f - halfR,
        
        -990.6f, -495.3f,//5
        -990.6f +  halfR,-495.3f - halfR*2,
        -990.6f - halfR*2,-495.3f + halfR
                     };

    // blocker
     
    static float [] blockersPosition = new float[] {

        -927.5f, 495.3f,
	    -75.1f,  495.3f,
	    75.1f,   495.3f,
	    927.5f,  495.3f,
	    990.6f,  432.2f,
	    990.6f,  -432.2f,
	    927.5f,  -495.3f,
	    75.1f,   -495.3f,
	    -75.1f,  -495.3f,
	    -927.5f, -495.3f,
	    -990.6f, -432.2f,
        -990.6f, 432.2f
    };
    #endregion

	#region 测试
	/// <summary>
	/// Test helper: converts a real-world position with PoolEngineMiddleware.Real2Engine_Pos and
	/// runs Test toward the second point of pocket 4.
	/// </summary>
	public static void TTT(){
		Vector3 t = PoolEngineMiddleware.Real2Engine_Pos(new Vector3(-46.20331f,-3f, 25.9508f));
		float x=t.x;
		float y=t.y;

        float testx = 0f + halfR * 2f ;
		float testy =-495.3f - halfR;
        Test(x, y, testx, testy);
	}
	public static void Test(float ballx ,float bally ,float tarx ,float tary ){

		// Computes, for each cushion segment, the nearest hit distance l for a ball of radius
		// BALL_RADIUS travelling from (ballx, bally) toward (tarx, tary), the same way
		// checkRoadWithBlocker does.
		float tarScale =  tarx - ballx;
		float tarScaleo =  tary - bally;
		float len = Mathf.Sqrt( tarScale*tarScale + tarScaleo*tarScaleo );
		float cos = tarScale / len;
		float sin = tarScaleo / len;

		float rSum = PoolRule.BALL_RADIUS; 
		for (int i=0; i < blockersPosition.Length/4; i++)
		{

			float x1=  blockersPosition[i * 4];
			float y1= blockersPosition[i * 4 + 1];
			
			float x2= blockersPosition[i * 4 + 2];
			float y2= blockersPosition[i * 4 + 3];			
			float dx2 = x2 - x1;
			float dy2 = y2 - y1;
              
			float dis2 = Mathf.Sqrt(dx2 * dx2 + dy2 * dy2);
            
           
            float l = len;

            float dis1 = calcAimTargetWith(cos, sin, x1 - ballx, y1 - bally, rSum);
            if (dis1 > 0f)
            {
                l = dis1;
            }
            dis1 = calcAimTargetWith(cos, sin, x2 - ballx, y2 - bally, rSum);
            if (dis1 > 0f)
            {
                l = Mathf.Min(l, dis1);
            }
            float ccc = dx2 / dis2;
            float sss = dy2 / dis2;

            float rai = sss * rSum;
            float raii = -ccc * rSum;

            float xxx = ballx - rai;
            float yyy = bally - raii;
            float xxx2 = ballx + rai;
            float yyy2 = bally + raii;

            float dis3 = raySegmentHitDistance(x1 - xxx, y1 - yyy, ccc, sss, cos, sin, dis2);
            float dis4 = raySegmentHitDistance(x1 - xxx2, y1 - yyy2, ccc, sss, cos, sin, dis2);
			if (dis3 > 0f){
                l = Mathf.Min(l, dis3);
			}
			if (dis4 > 0f){
                l = Mathf.Min(l, dis4);
			}


		}
	}
	#endregion

    private bool checkRoadWithBlocker(PoolBall[] balls, float tarx, float tary, int ind, float len)
    {

        // Cushion test for ball ind moving toward (tarx, tary) over len. Each rail segment is
        // checked at its two end points, treated as circles of radius b.scale, and along its
        // length by rays cast from the two points of the ball one radius either side along the
        // segment's normal.
        PoolBall b = balls[ind];
        float dx = tarx - b.x;
        float dy = tary - b.y;
        float cos = dx / len;
        float sin = dy / len;
        float rSum = balls[0].scale;

        // blockersPosition holds 24 floats, so this loop covers six rail segments, the stretches
        // between pockets.
        for (int i=0; i < blockersPosition.Length/4; i++)
		{

				float x1=  blockersPosition[i * 4];
				float y1= blockersPosition[i * 4 + 1];

				float x2= blockersPosition[i * 4 + 2];
				float y2= blockersPosition[i * 4 + 3];			
				float dx2 = x2 - x1;
				float dy2 = y2 - y1;

                float l = len;
                float dis1 = calcAimTargetWith(cos, sin, x1 - b.x, y1 - b.y, b.scale);
                if (dis1 > 0f)
                {
                    l = dis1;
					 
                }
                dis1 = calcAimTargetWith(cos, sin, x2 - b.x, y2 - b.y, b.scale);
                if (dis1 > 0f)
                {
                    l = Mathf.Min(l, dis1);
                }
                float segLen = Mathf.Sqrt(dx2 * dx2 + dy2 * dy2);
                float segCos = dx2 / segLen;
                float segSin = dy2 / segLen;

                float offsetX = segSin * rSum;
                float offsetY = -segCos * rSum;

                float edgeX = balls[ind].x - offsetX;
                float edgeY = balls[ind].y - offsetY;
                float edgeX2 = balls[ind].x + offsetX;
                float edgeY2 = balls[ind].y + offsetY;

                float dis3 = raySegmentHitDistance(x1 - edgeX, y1 - edgeY, segCos, segSin, cos, sin, segLen);
				float dis4 = raySegmentHitDistance(x1 - edgeX2, y1 - edgeY2, segCos, segSin, cos, sin, segLen);
                if (dis3 > 0f)
                {
                    l = Mathf.Min(l, dis3);
                }
                if (dis4 > 0f)
				{
                    l = Mathf.Min(l, dis4);
				}


				// l starts at len, so only a hit in (0, len) blocks the path.
				if (l > 0f && l < len){
					return false;
				}
			}
		return true;
    }
    protected static float calcAimTargetWith(float cos, float sin, float dx, float dy, float r)
    {
        // Distance along a unit ray from the origin to where its point first comes within r of
        // (dx, dy); returns -1 when that point is behind the ray or is missed. It solves t² −
        // 2·d1·t + |d|² − r² = 0, where a is 1. Example: ray (1, 0), point (100, 30), r 50 give d1
        // 100, c 8400, d2 6400, and a result of (200 − 80) / 2 = 60.
        float d1 = dx * cos + dy * sin;

        //无碰撞计算
        if (d1 < 0f)
        {
            return -1f;
        }
        float a = cos * cos + sin * sin;
        float b = 2f * d1;
        float c = dx * dx + dy * dy - r * r;
        float d2 = b * b - 4 * a * c;
        if (d2 < 0f)
        {
            return -1f;
        }
        // Smaller root, the first touch; it is negative when the ray starts inside the circle.
        float ans = (b - Mathf.Sqrt(d2)) / (a * 2);
        return ans;
    }
    private static float raySegmentHitDistance(float x0, float y0, float dx, float dy, float vx, float vy, float t)
    {
        // Distance along ray (vx, vy) from the origin to a segment starting at (x0, y0) with unit
        // direction (dx, dy) and length t, solved with 2D cross products. Returns -1 when the two
        // are nearly parallel, the hit is behind, or it falls off the segment. Example: ray (1, 0)
        // and segment from (100, −50) along (0, 1) with length 100 give d22 1, num 100, a hit 50
        // along the segment, so 100.
        float d22 = dy * vx - dx * vy;
        float num = x0 * dy - y0 * dx;
        if (Mathf.Abs(d22) < 0.001)
        {
            return -1f;
        }
        float ans = num / d22;
        if (ans > 0)
        {
            float x1 = -x0 + ans * vx;
            float y1 = -y0 + ans * vy;
            float resd = x1 * dx + y1 * dy;

            if (0 <= resd && resd <= t)
            {
                return ans;
            }
        }
        return -1f;
    }

    public void onClick(RoundState state, PoolBall[] balls)
    {
    }

    public int GetTargetPocketId()
    {
        // -1 until a pocket is picked or a pot has been chosen.
        return targetPocketId;
    }

    #region 状态相关
    /// <summary>
    /// 进入决策
    /// </summary>
    public void EnterThink()
    {
        // Clears flags from the previous turn before HandleThink reads them.
        pushout = false;
        giveUp = false;
    }
    /// <summary>
    /// 处理思考相关
    /// </summary>
    public void HandleThink()
    {

        // A pocket picked through the controller replaces whatever the last think chose.
        if (m_PoolCtr.IsAITargetPocketPicked())
        {
            targetPocketId = m_PoolCtr.GetAITargetPocketId();
        }

        if (m_PoolCtr.IsAIFreeBall())
        {
            thinkFreeball(m_PoolCtr.M_PoolTable.getRoundState(), m_PoolCtr.M_PoolTable.balls, m_PoolCtr.IsAITargetPocketPicked());
            // Push-out is reported and the flow still continues to the next state; give-up ends
            // the AI's turn by clearing the state.
            if (pushout)
            {
                m_PoolCtr.AI_PushOut();
            }
            else if (giveUp)
            {
                m_PoolCtr.AI_GiveUp();
                m_AIStateMgr.ChangeState(null);
                return;
            }

            // A pending pocket pick comes first. Otherwise a free ball moves on to placing the cue
            // ball at tarx, tary.
            if (m_PoolCtr.IsTargetPocketPicking)
            {
                m_AIStateMgr.ChangeState(AIStateMgr.g_PickPocketState);
            }
            else
            {
                m_AIStateMgr.ChangeState(AIStateMgr.g_PutBallState);
            }
        }
        else
        {
            think(m_PoolCtr.M_PoolTable.getRoundState(), m_PoolCtr.M_PoolTable.balls, m_PoolCtr.IsAITargetPocketPicked());
            if (pushout)
            {
                m_PoolCtr.AI_PushOut();
            }
            else if (giveUp)
            {
                m_PoolCtr.AI_GiveUp();
                m_AIStateMgr.ChangeState(null);
                return;
            }

            // A pending pocket pick comes first; otherwise the turn moves on to aiming with angle
            // and strength.
            if (m_PoolCtr.IsTargetPocketPicking)
            {
                m_AIStateMgr.ChangeState(AIStateMgr.g_PickPocketState);
            }
            else
            {
                m_AIStateMgr.ChangeState(AIStateMgr.g_AimState);
            }
        }
    }

    #endregion
}
