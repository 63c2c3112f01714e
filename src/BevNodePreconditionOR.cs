/// <summary>
/// Passes when either wrapped condition passes; the right one is skipped once the left has passed.
/// </summary>
public class BevNodePreconditionOR<T> : BevNodePrecondition<T>
{
    BevNodePrecondition<T> m_lhs, m_rhs;

    public BevNodePreconditionOR(BevNodePrecondition<T> lhs, BevNodePrecondition<T> rhs)
    {
        m_lhs = lhs;
        m_rhs = rhs;
    }

    override public bool ExternalCondition(T input)
    {
        return m_lhs.ExternalCondition(input) || m_rhs.ExternalCondition(input);
    }
}
