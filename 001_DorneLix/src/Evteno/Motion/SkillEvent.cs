/*
 * Calls the skill's FireOnEndEvent once per run of a motion. With lastNode set, Update fires it as
 * soon as the phase reaches Recover; otherwise End fires it when the next node is null or belongs
 * to a different skill. Start resets the once-only flag.
 */
namespace DorneLix.Evteno.Motion
{
    public sealed class SkillEvent : MotionNode.Component
    {
        public bool lastNode = false;       // 如果lastNode为true则会在该Motion结束黄金时间后调用SkillEvent, 否则会在该Motion被停止（切出）时调用SkillEvent
        /// <summary>
        /// Guards against firing from both Update and End in the same run.
        /// </summary>
        private bool mFired = false;

        public override void Start()
        {
            mFired = false;
        }

        // 对于lastNode为true的情况，手动调用SkillEvent
        public override void Update()
        {
            if(lastNode && !mFired && motionPhase >= MotionPhase.Recover)
            {
                Fire();
            }
        }

        public override void End(MotionNode next)
        {
            if(!mFired)
            {
                // 对于lastNode为false的情况，逐次查看下一个是否是相同技能以决定是否调用SkillEvent
                if(lastNode || next == null || next.skill != skill)
                {
                    Fire();
                }
            }
        }

        private void Fire()
        {
            if(skill != null)
            {
                skill.FireOnEndEvent();
            }

            // Set even when skill is null, so nothing retries later.
            mFired = true;
        }
    }
}
