// Stand-in for RAIN AI (RAIN.Action): the base of custom actions and decisions. The game derives
// its actions and decisions from these and overrides Start, Execute and Stop.
using System;
using System.Collections.Generic;
using RAIN.BehaviorTrees;
using RAIN.Core;

namespace RAIN.Action
{
    public class RAINAction : BTNode
    {
        public enum ActionResult
        {
            NONE,
            RUNNING,
            SUCCESS,
            FAILURE,
        }

        public virtual void Start(AI ai)
        {
        }

        public virtual ActionResult Execute(AI ai)
        {
            return ActionResult.SUCCESS;
        }

        public new virtual void Stop(AI ai)
        {
        }

        internal override void NodeStart(AI ai)
        {
            Start(ai);
        }

        internal override ActionResult NodeExecute(AI ai)
        {
            return Execute(ai);
        }

        internal override void NodeStop(AI ai)
        {
            Stop(ai);
        }
    }

    /// <summary>An action with child nodes; the deriving decision runs them from Execute.</summary>
    public class RAINDecision : RAINAction
    {
        protected List<BTNode> _children = new List<BTNode>();

        public override int GetChildCount()
        {
            return _children.Count;
        }

        public override BTNode GetChild(int index)
        {
            return _children[index];
        }

        internal void AddChild(BTNode child)
        {
            _children.Add(child);
        }
    }

    /// <summary>Marks a class as a custom action for the tree editor.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RAINActionAttribute : Attribute
    {
    }

    /// <summary>Marks a class as a custom decision for the tree editor.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RAINDecisionAttribute : Attribute
    {
    }
}
