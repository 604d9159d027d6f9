// Stand-in for RAIN AI (RAIN.Minds): a mind that runs one behaviour tree, one pass of the tree
// per Think.
using RAIN.Action;
using RAIN.BehaviorTrees;
using RAIN.Core;

namespace RAIN.Minds
{
    public class BasicMind
    {
        private readonly AI mAI;

        internal BasicMind(AI ai)
        {
            mAI = ai;
        }

        /// <summary>Root of the behaviour tree, as loaded with the rig; null when it has none.</summary>
        public BTNode BehaviorRoot { get; set; }

        internal void Think()
        {
            if (BehaviorRoot != null)
            {
                BehaviorRoot.Run(mAI);
            }
        }

        /// <summary>Stops a running tree, so the next Think starts it from the root.</summary>
        public void ResetBehavior()
        {
            if (BehaviorRoot != null && BehaviorRoot.ActionState == RAINAction.ActionResult.RUNNING)
            {
                BehaviorRoot.Stop(mAI);
            }
        }
    }
}
