/*
 * Shared driver for decisions and actions that finds the AIObject on the AI rig on the first Start
 * and then calls the node's hooks only while that object reports initialized. It keeps the last
 * action state: RUNNING after Start, the hook's result after Execute (FAILURE when not
 * initialized), and NONE after Stop. Start must run before Execute or Stop, because those read aio
 * without a null check.
 */
using RAIN.Core;
using SysType = System.Type;
using ActionResult = RAIN.Action.RAINAction.ActionResult;

namespace DorneLix.Evteno.Rain
{
    public class AIDriver
    {
        private ActionResult mActionState = ActionResult.NONE;
        
        private string mSampleStart;
        private string mSampleExecute;
        private string mSampleStop;

        public AIObject aio
        {
            get;
            private set;
        }

        public ActionResult actionState
        {
            get
            {
                return mActionState;
            }
        }

        public AIDriver(System.Type actionType)
        {
        }

        public void Start(AINodeInterface node, AI ai)
        {
            // Looked up once and cached, so later starts reuse the same AIObject.
            if (null == aio)
            {
                aio = ai.Rig.GetComponent<AIObject>();
            }

            if (aio.initialized)
            {
                node.AIStart(ai);
            }

            // Set to RUNNING even when AIStart was skipped because the character was not ready.
            mActionState = ActionResult.RUNNING;
        }

        public ActionResult Execute(AINodeInterface node, AI ai)
        {
            if (aio.initialized)
            {
                mActionState = node.AIExecute(ai);
            }
            else
            {
                mActionState = ActionResult.FAILURE;
            }
            return mActionState;
        }

        public void Stop(AINodeInterface node, AI ai)
        {
            if (aio.initialized)
            {
                node.AIStop(ai);
            }
            mActionState = ActionResult.NONE;
        }
    }
}
