/*
 * Test harness for pot feedback: pressing T builds an eight-ball round state from the inspector
 * arrays and fields, counts potted, validly potted and blocked balls, applies simple foul rules
 * and passes the state to PotEffectMgr.MakeDecision8Ball. Pressing C only logs a warning.
 */
using UnityEngine;

public class PotFeedbackMgrTest : MonoBehaviour
{
    VSRule.GameRoundState state;

    /// <summary>
    /// The arrays are indexed by ball number; the loop in Update takes its count from potted.
    /// </summary>
    public bool[] potted = new bool[16];
    public bool[] hitByCueball = new bool[16];
    public bool[] blocked = new bool[16];

    public PotEffectMgr.CampStateEnum campState;

    public int currPlayer;
    public int firstHit;
    public int combo;

    PotEffectMgr _potEffectMgr;

    void Start()
    {
        _potEffectMgr = new PotEffectMgr();
        _potEffectMgr.Init();
    }

    void Update()
    {
        if (Input.GetKeyUp(KeyCode.T))
        {
            if (_potEffectMgr == null)
            {
                _potEffectMgr = new PotEffectMgr();
            }
            state = new VSRule.GameRoundState();
            state.currentPlayer = currPlayer;
            state.campstate = (int)campState;
            state.firsthit = firstHit;
            state.combo = combo;

            for (int i = 0; i < this.potted.Length; i++)
            {
                state.ballRoundStates[i] = new VSRule.GameRoundState.BallRoundState();
                state.ballRoundStates[i].potted = this.potted[i];
                state.ballRoundStates[i].hitByCueball = this.hitByCueball[i];
                state.ballRoundStates[i].blocked = this.blocked[i];

                if (this.potted[i])
                {
                    state.potCnt++;
                    // A ball counts as a valid pot only if PotEffectMgr.IsHitValid accepts it for
                    // this state; validPotCnt feeds the first foul rule.
                    if (_potEffectMgr.IsHitValid(state, i))
                        state.validPotCnt++;
                }

                if (this.blocked[i])
                    state.blockcount++;
            }

            // The foul flag must be set before MakeDecision8Ball reads the state.
            CheckFoul(state);

            _potEffectMgr.MakeDecision8Ball(state);
        }

        if (Input.GetKeyUp(KeyCode.C))
        {
            Debug.LogWarning("PotFeedbackMgrTest Clear");
        }
    }

    /// <summary>
    /// 判断是否犯规
    /// </summary>
    protected void CheckFoul(VSRule.GameRoundState rs)
    {
        // Foul when nothing was validly potted and nothing was blocked. Any valid pot or any block
        // avoids this rule.
        if (rs.validPotCnt == 0 && rs.blockcount == 0)
            rs.fouled = true;

        // A first hit of -1 is treated as a foul.
        if (rs.firsthit == -1)
            rs.fouled = true;

        // A potted cue ball is a foul. This rule reads the inspector array, not the state.
        if (potted[(int)VSRule.BallNum.CueBall])
            rs.fouled = true;
    }
}
