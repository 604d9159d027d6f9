/*
 * Runs a character from its AI rather than from player input, and runs that AI only on every
 * (framesBetweenUpdate + 1)th fixed update; this relies on ControllerSystem calling UpdateInput
 * before Update on each tick.
 */
using System;

namespace DorneLix.Evteno
{
    public class AIController : ControllerBase
    {
        /// <summary>
        /// Shared by every AIController. A value of 0 runs the AI on every tick.
        /// </summary>
        public static int framesBetweenUpdate;
        private int mFrameCounter;
    
        public AIController(int aiIndex = 0) : base(aiIndex) { }

        /// <summary>
        /// Takes an AI slot such as Partner or Monster and uses its number as the index of the AI
        /// to run.
        /// </summary>
        public AIController(Type aiSlot) : base((int)aiSlot) { }

        public override Type type
        {
            get
            {
                return Type.AIController;
            }
        }

        public override void UpdateInput()
        {
            // With framesBetweenUpdate = 2 and the counter at 0, tick 1 runs the AI and Update
            // resets the counter to 2. Ticks 2 and 3 skip, leaving 1 and then 0, and tick 4 runs
            // again.
            if (mFrameCounter <= 0)
            {
                // Clears any motion left from the previous tick to Num, the value InputFrame.Clear
                // uses, so that the AI chooses the motion.
                inputFrame.motion = Motion.MotionType.Num;
                character.ai.AIUpdate(aiIndex);
            }
        }

        public override void Update()
        {
            if (--mFrameCounter < 0)
            {
                mFrameCounter = framesBetweenUpdate;
            }
        }

        public override DorneLix.Evteno.TargetObject nextTarget
        {
            get
            {
                // 如果这个角色未就绪（未创建/死亡）则返回null
                if (!character.status.alive)
                    return null;
                return character.ai.target;
            }
        }
    }
}
