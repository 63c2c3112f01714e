/// <summary>
/// Precondition that rejects every input, the counterpart of the TRUE one.
/// </summary>
public class BevNodePreconditionFALSE<T> : BevNodePrecondition<T>
{
    public BevNodePreconditionFALSE()
    {
    }

    override public bool ExternalCondition(T input)
    {
        return false;
    }
}
