/*
 * Runs all child nodes side by side and finishes when one child stops executing (OR, the default)
 * or when every child has stopped (AND). Evaluate marks which children may run, Transition resets
 * them, and Tick advances them. All three share a per-child status array, which is reset to
 * executing whenever the node finishes.
 */
using CBehaviorTree;

public class BevNodeParallel<T> : BevNode<T>
{
    private E_ParallelFinishCondition me_FinishCondition;
    /// <summary>
    /// Status per child, indexed like the child list; a child at index 16 or above has no slot.
    /// </summary>
    private BevRunningStatus[] mab_ChildNodeStatus = new BevRunningStatus[16];
    public BevNodeParallel(BevNode<T> _o_ParentNode) : this(_o_ParentNode, null)
    {
    }
    public BevNodeParallel(BevNode<T> _o_ParentNode, BevNodePrecondition<T> _o_NodePrecondition)
        : base(_o_ParentNode, _o_NodePrecondition)
    {
        me_FinishCondition = E_ParallelFinishCondition.k_PFC_OR;
        for(int i = 0; i < 16; ++i)
        {
            mab_ChildNodeStatus[i] = BevRunningStatus.k_BRS_Executing;
        }
    }

    public BevNodeParallel<T> SetFinishCondition(E_ParallelFinishCondition _e_Condition)
    {
        me_FinishCondition = _e_Condition;
        return this;
    }

    protected override bool _DoEvaluate(T input)
    {
        bool b_Eva = false;
        // The node passes if any child passes. Failing children are marked finished, so Tick skips
        // them under OR and counts them as done under AND.
        for (int i = 0; i < mul_ChildNodeCount; ++i)
        {
            BevNode<T> o_Child = mao_ChildNodeList[i];
            if (o_Child.Evaluate(input))
            {
                mab_ChildNodeStatus[i] = BevRunningStatus.k_BRS_Executing;
                b_Eva = true;
            }
            else
            {
                mab_ChildNodeStatus[i] = BevRunningStatus.k_BRS_Finish;
            }
        }
        return b_Eva;
    }

    protected override void _DoTransition(T input)
    {
        for(int i = 0; i < 16; ++i)
        {
            mab_ChildNodeStatus[i] = BevRunningStatus.k_BRS_Executing;
        }
        for (int i = 0; i < mul_ChildNodeCount; ++i)
        {
            BevNode<T> o_Child = mao_ChildNodeList[i];
            o_Child.Transition(input);
        }   
    }
    protected override BevRunningStatus _DoTick(T input, T output)
    {
        int lul_FinishCnt = 0;
        for (int i = 0; i < mul_ChildNodeCount; ++i)
        {
            BevNode<T> o_Child = mao_ChildNodeList[i];
            
            if(me_FinishCondition == E_ParallelFinishCondition.k_PFC_OR)
            {
                if (mab_ChildNodeStatus[i] == BevRunningStatus.k_BRS_Executing)
                {
                    mab_ChildNodeStatus[i] = o_Child.Tick(input, output);
                }
                else
                {
                    continue;
                }

                // The first child to stop executing ends the whole node, even while later children
                // are still running.
                if(mab_ChildNodeStatus[i] != BevRunningStatus.k_BRS_Executing)
                {
                    for (int j = 0; j < 16; ++j)
                    {
                        mab_ChildNodeStatus[j] = BevRunningStatus.k_BRS_Executing;
                    }
                    return BevRunningStatus.k_BRS_Finish;
                }
            }
            else if(me_FinishCondition == E_ParallelFinishCondition.k_PFC_AND)
            {
                if (mab_ChildNodeStatus[i] == BevRunningStatus.k_BRS_Executing)
                {
                    mab_ChildNodeStatus[i] = o_Child.Tick(input, output);
                }

                // A child that finished on an earlier tick is not ticked again but is still
                // counted.
                if(mab_ChildNodeStatus[i] != BevRunningStatus.k_BRS_Executing)
                {
                    lul_FinishCnt++;
                }
            }
            else
            {
            }
        }
        // Under OR the count stays 0, so this fires only when there are no children. Example under
        // AND with 3 children: child 0 finishes on one tick and children 1 and 2 on the next,
        // giving a count of 3 and Finish.
        if(lul_FinishCnt == mul_ChildNodeCount)
        {
            for (int j = 0; j < 16; ++j)
            {
                mab_ChildNodeStatus[j] = BevRunningStatus.k_BRS_Executing;
            }
            return BevRunningStatus.k_BRS_Finish;
        }
        return BevRunningStatus.k_BRS_Executing;
    }

}
