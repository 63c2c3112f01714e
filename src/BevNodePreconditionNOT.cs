/// <summary>
/// Inverts the wrapped precondition, so the combinators can be nested into any boolean expression.
/// </summary>
public class BevNodePreconditionNOT<T> : BevNodePrecondition<T>
{
    BevNodePrecondition<T> m_lhs;

    public BevNodePreconditionNOT(BevNodePrecondition<T> lhs)
    {
        m_lhs = lhs;
    }

    override public bool ExternalCondition(T input)
    {
        return !(m_lhs.ExternalCondition(input));
    }
}
