/// <summary>
/// Adds no members, so all of its AI behavior comes from PoolAIBase.
/// </summary>
public class PoolAI8Ball : PoolAIBase
{
    public PoolAI8Ball(PoolCtr poolCtr) : base(poolCtr)
    {
    }
}
