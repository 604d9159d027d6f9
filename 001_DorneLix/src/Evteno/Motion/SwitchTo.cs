/*
 * Once the node is finished, each Update looks up the motion node whose id is stored and caches it
 * on the character's motion with the value 1.
 */
namespace DorneLix.Evteno.Motion
{
    public sealed class SwitchTo : MotionNode.Component
    {
        private int mNextMotion;

        public override void InitFromTable(int tableID)
        {
            // The table id itself is stored as the next motion's id; no table is read.
            mNextMotion = tableID;
        }

        public override void Update()
        {
            if(node.finished)
            {
                // Runs on every Update while the node stays finished; a null lookup does nothing.
                MotionNode n = character.motion.GetMotionNode(mNextMotion);
                if(n != null)
                {
                    character.motion.CachingNode(n, 1f);
                }
            }
        }
    }
}
