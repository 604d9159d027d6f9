/*
 * Base class for behavior-tree decisions that hands the RAIN Start/Execute/Stop lifecycle to an
 * AIDriver, which then calls the AIStart, AIExecute and AIStop hooks that subclasses override.
 * Execute stops the node itself once a result other than RUNNING comes back. RunChildrenNodes runs
 * the children as a sequence that picks up again at the first child that has not yet succeeded.
 */
using DorneLix.Util;
using RAIN.Action;
using RAIN.Core;
using System;
using UnityEngine;

namespace DorneLix.Evteno.Rain
{
    public class AIDecision : RAINDecision, AINodeInterface
    {
        /// <summary>
        /// Created in the constructor for each instance. character and cachedTransform read through
        /// its AIObject, which is only set after the first Start.
        /// </summary>
        private AIDriver mDriver;

        /// <summary>
        /// Index of the first child that has not yet succeeded. It is reset to 0 on every Start, so
        /// a restarted decision begins again with its first child.
        /// </summary>
        private int mLastRunning = 0;

        public AIDecision()
            : base()
        {
            mDriver = new AIDriver(GetType());
        }

        protected Character character
        {
            get
            {
                return mDriver.aio.character;
            }
        }

        protected Transform cachedTransform
        {
            get
            {
                return mDriver.aio.xform;
            }
        }

        public ActionResult actionState
        {
            get
            {
                return mDriver.actionState;
            }
        }

        public sealed override void Start(AI ai)
        {
            mLastRunning = 0;
            mDriver.Start(this, ai); 
        }

        public sealed override ActionResult Execute(AI ai)
        {
            ActionResult result = mDriver.Execute(this, ai);
            // A finished node (SUCCESS or FAILURE) is stopped here, so AIStop runs and the
            // driver's state goes back to NONE.
            if (result != ActionResult.RUNNING)
            {
                Stop(ai);
            }

            return result;
        }

        public sealed override void Stop(AI ai)
        {
            mDriver.Stop(this, ai);
        }

        /// <summary>
        /// Sequence semantics: with three children where child 1 returns RUNNING, the next call
        /// skips child 0 and runs child 1 again. No children gives SUCCESS, and a FAILURE or
        /// RUNNING child is returned at once.
        /// </summary>
        protected ActionResult RunChildrenNodes(AI ai)
        {
            if (_children.Count == 0)
                return ActionResult.SUCCESS;

            ActionResult result = ActionResult.FAILURE;
            while (mLastRunning < _children.Count)
            {
                result = _children[mLastRunning].Run(ai);
                if (result != ActionResult.SUCCESS)
                {
                    return result;
                }
                ++mLastRunning;
            }

            return result;
        }


        public virtual void AIStart(AI ai)
        {
        }

        public virtual ActionResult AIExecute(AI ai)
        {
            return ActionResult.SUCCESS;
        }

        public virtual void AIOnDespawned()
        {
        }

        public virtual void AIStop(AI ai)
        {
            // Stops only the children that are still RUNNING, which matters when this decision is
            // stopped in the middle of its sequence.
            for (int i = 0; i < _children.Count; ++i)
            {
                if (_children[i].ActionState == ActionResult.RUNNING)
                {
                    _children[i].Stop(ai);
                }
            }
        }
    }

}
