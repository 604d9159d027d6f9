// Stand-in for RAIN AI (RAIN.BehaviorTrees): behaviour tree nodes. A node is run once per tick of
// its AI: Start when it is not already RUNNING, then Execute; a result other than RUNNING ends the
// node with Stop, so the next run starts it afresh.
using System.Collections.Generic;
using RAIN.Action;
using RAIN.Core;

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
}
