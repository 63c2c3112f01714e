using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Decides which pot effects a shot earns (bank shot, combination shot, N in one, combo) and hands
/// them to the PotEffectView of the play scene. Effects are earned only by a clean shot that potted
/// a legal ball; the shooter's cue sets how rich they look.
/// </summary>
public class PotEffectMgr
{
    /// <summary>
    /// The values of VSRule.GameRoundState.campstate.
    /// </summary>
    public enum CampStateEnum
    {
        Break = 0,
        Open = 1,
        Player0Solid = 2,
        Player1Solid = 3,
    }

    private PotEffectView m_View;
    private int m_SelfCueId = -1;
    private int m_OppoCueId = -1;
    /// <summary>
    /// Object balls potted since Init, so the 8 can be judged without the table.
    /// </summary>
    private List<int> m_PottedBalls = new List<int>();

    /// <summary>
    /// Called at each game's opening. The view is looked up again, since the play scene may have
    /// been rebuilt.
    /// </summary>
    public void Init()
    {
        m_PottedBalls.Clear();
        m_View = Object.FindObjectOfType(typeof(PotEffectView)) as PotEffectView;
        if (m_View != null)
        {
            m_View.Init();
        }
        UpdateEffect();
    }

    /// <summary>
    /// Re-applies both cues, e.g. after a cue's effect files were downloaded.
    /// </summary>
    public void UpdateEffect()
    {
        if (m_SelfCueId >= 0)
        {
            OnChangeCue(true, m_SelfCueId);
        }
        if (m_OppoCueId >= 0)
        {
            OnChangeCue(false, m_OppoCueId);
        }
    }

    /// <summary>
    /// The cue's m_PotEffLevel picks the level (0 basic, 1 advanced, 2 super); m_Performance bit 1
    /// asks for the UI particle and bit 2 for the in-hole particle, used only when the cue's files
    /// are present.
    /// </summary>
    public void OnChangeCue(bool isSelf, int cueId)
    {
        if (isSelf)
        {
            m_SelfCueId = cueId;
        }
        else
        {
            m_OppoCueId = cueId;
        }
        if (m_View == null)
        {
            return;
        }

        PotEffectView.PotEffectLevel level = PotEffectView.PotEffectLevel.Basic;
        bool uiEff = false;
        bool holeEff = false;
        if (CueData.datas != null)
        {
            CueData data = CueData.GetCueDataById(cueId);
            level = (PotEffectView.PotEffectLevel)Mathf.Clamp(data.m_PotEffLevel, 0, 2);
            if (ObjResourceMgr.IsCueExist(cueId))
            {
                uiEff = (data.m_Performance & 1) != 0;
                holeEff = (data.m_Performance & 2) != 0;
            }
        }

        if (isSelf)
        {
            m_View.ChangeSelfEffLevel(level, uiEff, holeEff, cueId);
        }
        else
        {
            m_View.ChangeOppoEffLevel(level, uiEff, holeEff, cueId);
        }
    }

    /// <summary>
    /// Eight-ball: whether potting ballId counts for the shooter, as VSRule.isAvailableTarget
    /// judges it. The 8 counts once the shooter's group (or, on an open table, every other ball)
    /// is gone.
    /// </summary>
    public bool IsHitValid(VSRule.GameRoundState state, int ballId)
    {
        if (ballId <= 0)
        {
            return false;
        }
        switch ((CampStateEnum)state.campstate)
        {
            case CampStateEnum.Break:
                return true;

            case CampStateEnum.Open:
                if (ballId == 8)
                {
                    return IsAllPotted(state, 1, 15);
                }
                return true;

            default:
                bool solid = (state.campstate == (int)CampStateEnum.Player0Solid) == (state.currentPlayer == 0);
                int first = solid ? 1 : 9;
                if (ballId == 8)
                {
                    return IsAllPotted(state, first, first + 6);
                }
                return ballId >= first && ballId <= first + 6;
        }
    }

    private bool IsAllPotted(VSRule.GameRoundState state, int from, int to)
    {
        for (int i = from; i <= to; i++)
        {
            if (i == 8)
            {
                continue;
            }
            bool potted = m_PottedBalls.Contains(i) || (state.ballRoundStates[i] != null && state.ballRoundStates[i].potted);
            if (!potted)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// A legal pot lights the shooter's in-hole particle at the pocket. Only the 3D view shows it.
    /// </summary>
    public void OnBallInHole(VSRule.GameRoundState state, bool is2D, int ballId, int holeId)
    {
        if (ballId == 0)
        {
            return;
        }
        if (!m_PottedBalls.Contains(ballId))
        {
            m_PottedBalls.Add(ballId);
        }
        if (m_View == null || is2D)
        {
            return;
        }
        bool valid = GameData.Instance().poolData.poolType == PoolType.NINEBALL || IsHitValid(state, ballId);
        if (!valid)
        {
            return;
        }

        PoolCtr poolCtr = GameMgr.Instance().M_PlaySceneCtr.poolCtr;
        Vector3 hole = poolCtr.M_PoolRule.getHolePos(holeId);
        // Table x/y map to scene z/x, as PoolObject.MapPot2Real does.
        Vector3 local = new Vector3(hole.y, 0f, hole.x) * PoolCtr.REAL_SIMULATOR_SCALE;
        m_View.ShowBallInHoleEffect(state.currentPlayer == 0, poolCtr.ballsNode.TransformPoint(local));
    }

    /// <summary>
    /// Called when the shooter keeps the turn in eight-ball.
    /// </summary>
    public void MakeDecision8Ball(VSRule.GameRoundState state)
    {
        MakeDecision(state, false);
    }

    /// <summary>
    /// Nine-ball: every object ball potted on a clean shot counts.
    /// </summary>
    public void MakeDecision9Ball(VSRule.GameRoundState state)
    {
        MakeDecision(state, true);
    }

    /// <summary>
    /// A legal ball that touched a cushion (blocked) makes a bank shot; one not struck by the cue
    /// ball makes a combination shot. combo counts legal pots over the whole turn, so it is shown
    /// only when earlier shots of the turn potted too.
    /// </summary>
    private void MakeDecision(VSRule.GameRoundState state, bool anyBall)
    {
        if (state.fouled || state.validPotCnt == 0)
        {
            return;
        }
        bool bankShot = false;
        bool combineShot = false;
        for (int i = 1; i < state.ballRoundStates.Length; i++)
        {
            VSRule.GameRoundState.BallRoundState ball = state.ballRoundStates[i];
            if (ball == null || !ball.potted)
            {
                continue;
            }
            if (!anyBall && !IsHitValid(state, i))
            {
                continue;
            }
            if (ball.blocked)
            {
                bankShot = true;
            }
            if (!ball.hitByCueball)
            {
                combineShot = true;
            }
        }

        if (m_View == null)
        {
            return;
        }
        bool isSelf = state.currentPlayer == 0;
        if (bankShot)
        {
            m_View.AddBankShot(isSelf);
        }
        if (combineShot)
        {
            m_View.AddCombineShot(isSelf);
        }
        if (state.validPotCnt > 1)
        {
            m_View.AddN_in_One(isSelf, state.validPotCnt);
        }
        if (state.combo > state.validPotCnt)
        {
            m_View.AddCombo(isSelf, state.combo);
        }
        m_View.Flush();
    }
}
