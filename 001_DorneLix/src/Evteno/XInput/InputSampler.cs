/*
 * Base component that gathers local input into mInputData. Skill, partner and switch requests
 * arrive through the Set methods and wait as unapplied values. CFixedUpdate moves them into the
 * data. After the data is read, OnEndOfFrame resets the one-shot fields and motion.
 */
using UnityEngine;
using DorneLix.Evteno.Motion;

namespace DorneLix.Evteno.XInput
{
    public abstract class InputSampler : MonoBehaviour
    {
        protected InputData mInputData;

        /// <summary>
        /// -1 means nothing is pending.
        /// </summary>
        internal int mUnappliedSkill = -1;
        internal int mUnappliedCallPartnerIndex = -1;
        internal int mUnappliedSwitchIndex = -1;

        public TouchRecognizer recognizer { get; set; }

        /// <summary>
        /// Returns a copy of the struct; changes to it do not reach the sampler.
        /// </summary>
        public InputData inputData { get { return mInputData; } }

        public abstract bool enableHolding { get; set; }

        protected virtual void Awake()
        {
            Clear();
        }

        protected void Clear()
        {
            mInputData.Clear();
        }

        /// <summary>
        /// Only non-negative pending values are applied. A second Set before this call replaces the
        /// first.
        /// </summary>
        public virtual void CFixedUpdate()
        {
            if (mUnappliedSkill >= 0)
            {
                mInputData.skillKey = mUnappliedSkill;
                mUnappliedSkill = -1;
            }
            if(mUnappliedCallPartnerIndex >= 0)
            {
                mInputData.callPartnerIndex = mUnappliedCallPartnerIndex;
                mUnappliedCallPartnerIndex = -1;
            }
            if (mUnappliedSwitchIndex >= 0)
            {
                mInputData.switchIndex = mUnappliedSwitchIndex;
                mUnappliedSwitchIndex = -1;
            }
        }

        public virtual void OnEndOfFrame()
        {
            // Direction and displace are kept; only per-tick actions are reset.
            mInputData.motion = MotionType.Num;
            mInputData.skillKey = -1;
            mInputData.callPartnerIndex = -1;
            mInputData.switchIndex = -1;
        }

        public void SetCastSkill(int key)
        {
            this.mUnappliedSkill = key;
        }

        public void SetCallPartnerIndex(int index)
        {
            this.mUnappliedCallPartnerIndex = index;
        }

        public void SetSwitchIndex(int index)
        {
            this.mUnappliedSwitchIndex = index;
        }
    }
}
