/*
 * Checks how a parallel behaviour-tree node ends under its two finish conditions, using a leaf
 * that counts its ticks and finishes after a set number of them. MakeParallel builds a parallel
 * with a one-tick child added before a three-tick child, then evaluates it. Each test then ticks
 * the parallel and reads the counters to see which children ran.
 */
using CBehaviorTree;
using Xunit;

public class BehaviourTreeTests
{
    /// <summary>
    /// A leaf that keeps running until it has been ticked the given number of times.
    /// </summary>
    private class CountedNode : BevNode<object>
    {
        private int m_TicksToFinish;
        /// <summary>
        /// Public so the tests can read how often the parallel ticked this leaf.
        /// </summary>
        public int m_Ticks;

        public CountedNode(BevNode<object> parent, int ticksToFinish) : base(parent, null)
        {
            m_TicksToFinish = ticksToFinish;
        }

        protected override BevRunningStatus _DoTick(object input, object output)
        {
            ++m_Ticks;
            // With ticksToFinish 3, the ticks give Executing, Executing, then Finish.
            return m_Ticks >= m_TicksToFinish ? BevRunningStatus.k_BRS_Finish : BevRunningStatus.k_BRS_Executing;
        }
    }

    private static BevNodeParallel<object> MakeParallel(E_ParallelFinishCondition condition, out CountedNode quick, out CountedNode slow)
    {
        BevNodeParallel<object> parallel = new BevNodeParallel<object>(null).SetFinishCondition(condition);
        quick = new CountedNode(parallel, 1);
        slow = new CountedNode(parallel, 3);
        parallel.AddChildNode(quick);
        parallel.AddChildNode(slow);
        Assert.True(parallel.Evaluate(null));
        return parallel;
    }

    [Fact]
    public void OrFinishesWhenOneChildFinishes()
    {
        CountedNode quick, slow;
        BevNodeParallel<object> parallel = MakeParallel(E_ParallelFinishCondition.k_PFC_OR, out quick, out slow);

        Assert.Equal(BevRunningStatus.k_BRS_Finish, parallel.Tick(null, null));
        Assert.Equal(1, quick.m_Ticks);
        // The test expects the tick to stop at the quick child, which was added first, so the slow
        // child never runs.
        Assert.Equal(0, slow.m_Ticks);
    }

    [Fact]
    public void AndFinishesOnlyWhenBothChildrenFinish()
    {
        CountedNode quick, slow;
        BevNodeParallel<object> parallel = MakeParallel(E_ParallelFinishCondition.k_PFC_AND, out quick, out slow);

        Assert.Equal(BevRunningStatus.k_BRS_Executing, parallel.Tick(null, null));
        Assert.Equal(BevRunningStatus.k_BRS_Executing, parallel.Tick(null, null));
        Assert.Equal(BevRunningStatus.k_BRS_Finish, parallel.Tick(null, null));
        // The finished child is not ticked again while the other runs on.
        Assert.Equal(1, quick.m_Ticks);
        Assert.Equal(3, slow.m_Ticks);
    }
}
