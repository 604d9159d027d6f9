/*
 * Fires callbacks at chosen points along a motion's timeline. Checkpoints are given as fractions
 * of the motion length, turned into times when added, and kept in start order. Update advances a
 * timer by the animation time step and walks the checkpoints with a moving index. Each callback
 * receives the time spent inside its window since its last call. Start rewinds the timer, the
 * index and each point's progress so the same checkpoints replay, while ClearCheckpoints removes
 * them. For looping motions, a point at the very end goes to a separate delegate that End invokes
 * once the timer has reached the full length.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno.Motion
{
    /// <summary>
    /// 动画特殊点事件
    /// </summary>
    public class MotionCheckpoint : MotionNode.Component
    {
        /// <summary>
        /// Receives the slice of time used inside the checkpoint's window since the previous call;
        /// a zero-length checkpoint gets 0.
        /// </summary>
        public delegate void OnTriggerD(float deltaTime);

        /// <summary>
        /// Window from start to end in motion time, plus how much of that window has already been
        /// reported through onTrigger.
        /// </summary>
        private class Timepoint
        {
            public float start;
            public float end;
            public float elapased;
            public OnTriggerD onTrigger;

            public void Reset()
            {
                Setup(0, 0, null);
            }

            public void Setup(float start, float duration, OnTriggerD onTrigger)
            {
                this.start = start;
                end = start + duration;
                elapased = 0;
                this.onTrigger = onTrigger;
            }
        }

        #region Variables
        private float mTimer;
        /// <summary>
        /// Position of the next timepoint Update will examine; every entry before it has finished.
        /// </summary>
        public int index;
        #endregion

        /// <summary>
        /// 设置时间点和执行委托
        /// </summary>
        private OnTriggerD mTriggerOnEnd;
        private List<Timepoint> mTimepoints = new List<Timepoint>();

        #region Methods

        /// <summary>
        /// 添加检查点
        /// </summary>
        /// <param name="start">起始位置</param>
        /// <param name="duration">时间间隔</param>
        /// <param name="onTrigger">markEnd 事件</param>
        public void Add(float start, float duration, OnTriggerD onTrigger)
        {
            // In a looping wrap mode, a zero-length point at exactly 1 goes to mTriggerOnEnd,
            // which End fires instead of the timer scan.
            if (start == 1 && duration == 0 && wrapMode == WrapMode.Loop)
            {
                mTriggerOnEnd += onTrigger;
            }
            else
            {
                start *= length;
                // Update only looks at the entry at index, so entries must arrive in
                // non-decreasing start order; an earlier start is logged and not added.
                if (mTimepoints.Count > 0 && start < mTimepoints[mTimepoints.Count - 1].start)
                {
                    int i = mTimepoints.Count - 1;
                    Debug.LogError(string.Format("motion({0}).component({1}): tp[{2}].start({3}) < tp[{4}].start({5})", node.id, typeName, mTimepoints.Count, start, i, mTimepoints[i].start));
                }
                else
                {
                    Timepoint tp = new Timepoint();
                    // A duration of about 1 (the whole motion) becomes float.MaxValue, so the
                    // window never closes; any other duration is scaled like start. For example,
                    // with length 2, Add(0.5, 0.25) gives start 1 and end 1.5.
                    duration = Mathf.Approximately(duration, 1) ? float.MaxValue : duration * length;
                    tp.Setup(start, duration, onTrigger);
                    mTimepoints.Add(tp);
                }
            }
        }
        public void Add(float start, OnTriggerD onTrigger)
        {
            Add(start, 0, onTrigger);
        }
        public void AddToStart(OnTriggerD onTrigger)
        {
            Add(0, 0, onTrigger);
        }
        public void AddToEnd(OnTriggerD onTrigger)
        {
            Add(1, 0, onTrigger);
        }

        public void ClearCheckpoints()
        {
            mTimer = 0;
            mTimepoints.Clear();
            index = 0;
            mTriggerOnEnd = null;
        }
        #endregion

        #region Overrides
        public override void Start()
        {
            mTimer = 0;
            index = 0;
            for (int i = 0; i < mTimepoints.Count; ++i)
            {
                mTimepoints[i].elapased = 0;
            }
        }

        public override void Update()
        {
            mTimer += node.anim.timeStep;
            while (index < mTimepoints.Count && mTimer >= mTimepoints[index].start)
            {
                Timepoint tp = mTimepoints[index];
                // Reported time is clamped to end and reduced by what was already reported. With
                // start 1 and end 1.5, a timer of 1.2 reports 0.2; a timer of 1.6 then reports 1.5
                // - 1 - 0.2 = 0.3 and moves on.
                float cur = (mTimer > tp.end) ? tp.end : mTimer, duringTime = cur - tp.start - tp.elapased;
                tp.elapased += duringTime;
                tp.onTrigger(duringTime);
                // A window that is still open stops the scan, so later checkpoints wait even if
                // their start has already passed.
                if (mTimer >= tp.end)
                    index++;
                else
                    break;
            }
        }
        public override void End(MotionNode next)
        {
            base.End(next);
            // Fires only when the timer reached the full motion length and the character is not
            // despawning.
            if (mTriggerOnEnd != null && mTimer >= length && !character.despawning)
            {
                mTriggerOnEnd(0);
            }
        }
        #endregion
    }
}
