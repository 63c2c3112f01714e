namespace CBehaviorTree
{
    /// <summary>
    /// Base of the behaviour-tree nodes. Evaluate asks whether the node may run (its precondition,
    /// then _DoEvaluate), Tick runs it one step, Transition leaves it; subclasses fill in the
    /// _Do... parts.
    /// </summary>
    public abstract class BevNode<T>
    {
        /// <summary>
        /// Fixed at 16 slots, the same limit BevNodeParallel keeps its child statuses for.
        /// </summary>
        public const int k_BLimited_MaxChildNodeCnt = 16;

        protected BevNode<T>[] mao_ChildNodeList = new BevNode<T>[k_BLimited_MaxChildNodeCnt];
        protected int mul_ChildNodeCount = 0;
        protected BevNode<T> mo_ParentNode;
        protected BevNodePrecondition<T> mo_NodePrecondition;

        public BevNode(BevNode<T> _o_ParentNode, BevNodePrecondition<T> _o_NodePrecondition)
        {
            mo_ParentNode = _o_ParentNode;
            mo_NodePrecondition = _o_NodePrecondition;
        }

        /// <summary>
        /// Children past the limit are not taken.
        /// </summary>
        public BevNode<T> AddChildNode(BevNode<T> _o_ChildNode)
        {
            if (mul_ChildNodeCount == k_BLimited_MaxChildNodeCnt)
            {
                return this;
            }
            mao_ChildNodeList[mul_ChildNodeCount] = _o_ChildNode;
            ++mul_ChildNodeCount;
            return this;
        }

        /// <summary>
        /// A node without a precondition may always run.
        /// </summary>
        public bool Evaluate(T input)
        {
            return (mo_NodePrecondition == null || mo_NodePrecondition.ExternalCondition(input)) && _DoEvaluate(input);
        }

        public void Transition(T input)
        {
            _DoTransition(input);
        }

        public BevRunningStatus Tick(T input, T output)
        {
            return _DoTick(input, output);
        }

        protected virtual bool _DoEvaluate(T input)
        {
            return true;
        }

        protected virtual void _DoTransition(T input)
        {
        }

        protected virtual BevRunningStatus _DoTick(T input, T output)
        {
            return BevRunningStatus.k_BRS_Finish;
        }
    }
}
