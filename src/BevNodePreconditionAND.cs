/// <summary>
/// Passes only when both wrapped conditions pass; the right one is not checked once the left fails.
/// </summary>
public class BevNodePreconditionAND<T> : BevNodePrecondition<T>
{
    BevNodePrecondition<T> m_lhs, m_rhs;

    public BevNodePreconditionAND(BevNodePrecondition<T> lhs, BevNodePrecondition<T> rhs)
    {
        m_lhs = lhs;
        m_rhs = rhs;
    }

    override public bool ExternalCondition(T input)
    {
        return m_lhs.ExternalCondition(input) && m_rhs.ExternalCondition(input);
    }
}
