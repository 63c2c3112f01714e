/// <summary>
/// Passes when exactly one wrapped condition passes; unlike AND and OR, both sides are always
/// evaluated.
/// </summary>
public class BevNodePreconditionXOR<T> : BevNodePrecondition<T>
{
    BevNodePrecondition<T> m_lhs, m_rhs;

    public BevNodePreconditionXOR(BevNodePrecondition<T> lhs, BevNodePrecondition<T> rhs)
    {
        m_lhs = lhs;
        m_rhs = rhs;
    }

    override public bool ExternalCondition(T input)
    {
        return m_lhs.ExternalCondition(input) ^ m_rhs.ExternalCondition(input);
    }
}
