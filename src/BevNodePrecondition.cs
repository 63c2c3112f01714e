/// <summary>
/// Base precondition whose check fails unless a subclass overrides it.
/// </summary>
public class BevNodePrecondition<T>
{
    public BevNodePrecondition()
    {
    }

    public virtual bool ExternalCondition(T input)
    {
        return false;
    }
}
