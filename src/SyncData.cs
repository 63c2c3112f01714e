using System.Collections.Generic;
using com.zenradex.proto;
using UnityEngine;

/// <summary>
/// The client's copy of a CCSyncData snapshot. turn is relative to this client: 0 is the local
/// player. isValid marks a snapshot not yet applied by PoolCtr.
/// </summary>
public class SyncData
{
    public bool isValid;
    public long transactionId;

    public int turn;
    public int foul;
    public int camp;
    public IList<CCBall> ccballs;
    public float roundLeftTime;
    public int slefTargetPocketId;
    public int oppoTargetPocketId;
    public int selfShootId;
    public int oppoShootId;
    public int oppo_net_state;
    public float oppo_offline_time;
    public CCShootState selfShootState;

    /// <summary>
    /// Real time at Update, so ComputeRoundLeftTime can take off the time spent since.
    /// </summary>
    private float m_UpdateTime;

    public SyncData()
    {
        Init();
    }

    public void Init()
    {
        isValid = false;
        transactionId = 0;
        turn = 0;
        foul = 0;
        camp = 0;
        ccballs = new List<CCBall>();
        roundLeftTime = 0;
        slefTargetPocketId = -1;
        oppoTargetPocketId = -1;
        selfShootId = 0;
        oppoShootId = 0;
        oppo_net_state = 0;
        oppo_offline_time = 0;
        selfShootState = null;
    }

    public void Update(CCSyncData data, long transactionId)
    {
        if (data == null)
        {
            return;
        }
        this.transactionId = transactionId;
        turn = data.Turn;
        foul = data.Foul;
        camp = data.Camp;
        ccballs = data.BallPosList;
        roundLeftTime = (data.RoundLeftTime - ServerConfigureData.SERVER_ROUND_TIME_ADD) / 1000f;
        slefTargetPocketId = data.SelfTargetPocketId;
        oppoTargetPocketId = data.OppoTargetPocketId;
        selfShootId = data.SelfShootId;
        oppoShootId = data.OppoShootId;
        oppo_net_state = data.OppoNetState;
        oppo_offline_time = data.OppoOfflineTime;
        selfShootState = data.HasSelfShootState ? data.SelfShootState : null;
        m_UpdateTime = Time.realtimeSinceStartup;
        isValid = true;
    }

    /// <summary>
    /// The round goes on with the time the server left it, less the time since the snapshot came;
    /// a snapshot without a left time keeps the round time as it is.
    /// </summary>
    public void ComputeRoundLeftTime()
    {
        if (roundLeftTime <= 0)
        {
            return;
        }
        roundLeftTime = Mathf.Max(0, roundLeftTime - (Time.realtimeSinceStartup - m_UpdateTime));
        m_UpdateTime = Time.realtimeSinceStartup;
        Var.ROUNDTIME = roundLeftTime;
    }
}
