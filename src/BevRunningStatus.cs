namespace CBehaviorTree
{
    /// <summary>
    /// What a node's Tick answers: still running, or done for this run.
    /// </summary>
    public enum BevRunningStatus
    {
        k_BRS_Executing = 0,
        k_BRS_Finish = 1,
    }
}
