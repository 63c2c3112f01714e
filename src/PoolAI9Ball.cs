/// <summary>
/// Inherits shot logic from PoolAIBase unchanged, and its push-out check sets pushout or giveUp
/// depending on what the controller currently allows.
/// </summary>
public class PoolAI9Ball : PoolAIBase
{
    public PoolAI9Ball(PoolCtr poolCtr) : base(poolCtr)
    {
    }

    public override void RandomShoot(RoundState roundstate, PoolBall[] balls, bool isTargetPocketPicked)
    {
        base.RandomShoot(roundstate, balls, isTargetPocketPicked);
    }

    public override void CheckPushOut(RoundState roundstate, PoolBall[] balls, bool isTargetPocketPicked)
    {
        // Push-out takes priority when both are allowed, and if neither is allowed, both flags are
        // left as they were.
        if (this.m_PoolCtr.IsCanPushOut())
        {
            this.pushout = true;
        }
        else if (this.m_PoolCtr.IsCanGiveUp())
        {
            this.giveUp = true;
        }
    }
}
