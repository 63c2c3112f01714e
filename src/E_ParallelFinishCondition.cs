namespace CBehaviorTree
{
    /// <summary>
    /// When a parallel node is done: OR when any child has finished, AND when all have.
    /// </summary>
    public enum E_ParallelFinishCondition
    {
        k_PFC_OR = 1,
        k_PFC_AND,
    }
}
