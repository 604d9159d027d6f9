// Stand-in for RAIN AI (RAIN.BehaviorTrees): behaviour tree nodes. A node is run once per tick of
// its AI: Start when it is not already RUNNING, then Execute; a result other than RUNNING ends the
// node with Stop, so the next run starts it afresh. Beside the action leaf, the composites of the
// tree editor that the game's trees use: a sequencer, a selector and a constraint.
using System.Collections.Generic;
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;

namespace RAIN.BehaviorTrees
{
    public abstract class BTNode
    {
        private RAINAction.ActionResult mActionState = RAINAction.ActionResult.NONE;

        /// <summary>Result of the last run; NONE when the node is not started.</summary>
        public RAINAction.ActionResult ActionState { get { return mActionState; } }

        public RAINAction.ActionResult Run(AI ai)
        {
            if (mActionState != RAINAction.ActionResult.RUNNING)
            {
                mActionState = RAINAction.ActionResult.RUNNING;
                NodeStart(ai);
            }
            RAINAction.ActionResult result = NodeExecute(ai);
            mActionState = result;
            if (result != RAINAction.ActionResult.RUNNING)
            {
                NodeStop(ai);
            }
            return result;
        }

        /// <summary>Ends a running node early (or again); it starts afresh on its next run.</summary>
        public void Stop(AI ai)
        {
            NodeStop(ai);
            mActionState = RAINAction.ActionResult.NONE;
        }

        public virtual int GetChildCount()
        {
            return 0;
        }

        public virtual BTNode GetChild(int index)
        {
            throw new System.ArgumentOutOfRangeException("index", "node has no children");
        }

        internal abstract void NodeStart(AI ai);
        internal abstract RAINAction.ActionResult NodeExecute(AI ai);
        internal abstract void NodeStop(AI ai);
    }

    /// <summary>A tree leaf that runs one action instance.</summary>
    public class BTActionNode : BTNode
    {
        public RAINAction actionInstance;

        public BTActionNode(RAINAction action)
        {
            actionInstance = action;
        }

        internal override void NodeStart(AI ai)
        {
            actionInstance.Start(ai);
        }

        internal override RAINAction.ActionResult NodeExecute(AI ai)
        {
            return actionInstance.Execute(ai);
        }

        internal override void NodeStop(AI ai)
        {
            actionInstance.Stop(ai);
        }
    }

    /// <summary>
    /// Runs its children in order, going on to the next one in the same tick while they succeed:
    /// the first child that fails fails the sequencer, a running child is resumed on the next
    /// tick, and the sequencer succeeds once its last child does.
    /// </summary>
    public class BTSequencerNode : BTNode
    {
        internal readonly List<BTNode> mChildren = new List<BTNode>();
        private int mCurrent;

        public override int GetChildCount()
        {
            return mChildren.Count;
        }

        public override BTNode GetChild(int index)
        {
            return mChildren[index];
        }

        internal override void NodeStart(AI ai)
        {
            mCurrent = 0;
        }

        internal override RAINAction.ActionResult NodeExecute(AI ai)
        {
            while (mCurrent < mChildren.Count)
            {
                RAINAction.ActionResult result = mChildren[mCurrent].Run(ai);
                if (result != Done)
                {
                    return result;
                }
                ++mCurrent;
            }
            return Done;
        }

        /// <summary>The result that moves on to the next child.</summary>
        internal virtual RAINAction.ActionResult Done { get { return RAINAction.ActionResult.SUCCESS; } }

        internal override void NodeStop(AI ai)
        {
            for (int i = 0; i < mChildren.Count; ++i)
            {
                if (mChildren[i].ActionState == RAINAction.ActionResult.RUNNING)
                {
                    mChildren[i].Stop(ai);
                }
            }
        }
    }

    /// <summary>
    /// Tries its children in order, going on to the next one in the same tick while they fail:
    /// the first child that succeeds succeeds the selector, a running child is resumed on the
    /// next tick, and the selector fails once its last child does.
    /// </summary>
    public class BTSelectorNode : BTSequencerNode
    {
        internal override RAINAction.ActionResult Done { get { return RAINAction.ActionResult.FAILURE; } }
    }

    /// <summary>
    /// A sequencer that runs only while its expression (a variable of the working memory, or a
    /// constant) is true; otherwise it stops its running child and fails.
    /// </summary>
    public class BTConstraintNode : BTSequencerNode
    {
        public Expression constraint = new Expression();

        internal override RAINAction.ActionResult NodeExecute(AI ai)
        {
            if (!constraint.Evaluate<bool>(ai.DeltaTime, ai.WorkingMemory))
            {
                return RAINAction.ActionResult.FAILURE;
            }
            return base.NodeExecute(ai);
        }
    }
}
