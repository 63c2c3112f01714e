/// <summary>
/// Precondition that accepts every input, the counterpart of the FALSE one.
/// </summary>
public class BevNodePreconditionTRUE<T> : BevNodePrecondition<T>
{
    public BevNodePreconditionTRUE()
    {
    }

    override public  bool ExternalCondition(T input)
    {
        return true;
    }
}
