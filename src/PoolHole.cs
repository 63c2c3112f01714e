/// <summary>
/// A pocket; adds only a protected angle to PoolObject's fields.
/// </summary>
public class PoolHole : PoolObject
{
	protected float angle;

    public PoolHole()
    {
    }
}
