/// <summary>
/// What a rule hands out as its computer player (PoolRule.getAI). The shot search and the turn
/// states live in PoolAIBase.
/// </summary>
public class PoolAI
{
}
