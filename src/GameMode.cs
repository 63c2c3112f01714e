/// <summary>
/// Game modes as the statistics name them; the values are PoolType's.
/// </summary>
public class GameMode
{
    public const int P8BALL = PoolType.EIGHTBALL;
    public const int P9BALL = PoolType.NINEBALL;
}
