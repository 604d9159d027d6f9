/*
 * Splits a motion's normalized timeline into consecutive phases and tracks the current one.
 * InitFromTable walks the table's timepoints and skips any with zero length. Each phase's start is
 * the running sum of the normalized lengths, and its stored length is scaled by the motion's
 * length. If the normalized lengths do not sum to 1, InitFromTable does not schedule. ApplyData
 * adds a checkpoint at every phase start after the first, Start sets the first phase, and each
 * checkpoint updates phase and marks the node's watcher Finished from Recover onward.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Util;

namespace DorneLix.Evteno.Motion
{
    public class Phase : MotionCheckpoint
    {
        public class Data
        {
            public float start;             // 开始归一化时间
            public float length;            // 阶段长度
            public MotionPhase phase;       // 该运动阶段

            public Data() { }
            public Data(float s, float l, MotionPhase p)
            {
                start = s;
                length = l;
                phase = p;
            }
        }

        public List<Data> data = new List<Data>();

        public MotionPhase phase
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns the scaled length of the first row with that phase, or 0 if the phase is absent.
        /// </summary>
        public float Length(MotionPhase mp)
        {
            for(int i = 0; i < data.Count; ++i)
            {
                if(data[i].phase == mp)
                {
                    return data[i].length;
                }
            }

            return 0f;
        }

        public override void InitFromTable(int tableID)
        {
            // argument checking
            var record = TableManager.Instance.motion_phase_.GetRecord(tableID);
            if(record.timepoint.Count == 0)
            {
                UnityEngine.Debug.LogError("timepoints of a status record can not be empty");
                return;
            }

            // convert time to timepoints
            data.Clear();
            // t sums the normalized lengths. For example, lengths 0.2, 0.5 and 0.3 give starts 0,
            // 0.2 and 0.7, and t ends at 1.
            float t = 0f;

            for(int i = 0; i < record.timepoint.Count; ++i)
            {
                var tp = record.timepoint[i];
                if(Mathf.Approximately(tp.length, 0f))
                {
                    continue;
                }

                MotionPhase motionPhase = EnumCvt<MotionPhase>.Get(tp.phase);

                // The start stays normalized, while the stored length is multiplied by the
                // motion's length.
                data.Add(new Data(t, tp.length * length, motionPhase));
                t += tp.length;
            }

            // check exception
            for(int i = 0; i < data.Count; ++i) 
            {
                // A motion whose wrap mode is not Once accepts only Act phases. Other phases are
                // logged here but kept in data.
                if(data[i].phase != MotionPhase.Act && wrapMode != WrapMode.Once)
                {
                    UnityEngine.Debug.LogError(string.Format("motion[{0}] is {1}, which doesn't accept {2} phase", node.id, wrapMode, data[i].phase));
                }
            }

            float complete = 1f;

            // check exception
            if(Mathf.Abs(t - complete) > 0.0001f) 
            {
                UnityEngine.Debug.LogError(string.Format("{0}: length({1}) != {2}", tableID, t, complete));
                return;
            }

            // trigger callback
            ApplyData();
        }

        public override void Start()
        {
            base.Start();

            // Requires at least one row; the first row's phase is the starting phase.
            phase = data[0].phase;
        }

        public void ApplyData()
        {
            ClearCheckpoints();

            // first timepoint is start
            for(int i = 1; i < data.Count; ++i) 
            {
                MotionPhase phase = data[i].phase;
                // The phase is copied into a local so each delegate keeps its own value.
                Add(data[i].start, delegate(float dt) { OnPhaseChanged(dt, phase); });
            }
        }

        private void OnPhaseChanged(float deltaTime, MotionPhase phase)
        {
            this.phase = phase;

            // Relies on enum order: Recover and every later value count as finished.
            if(phase >= MotionPhase.Recover)
            {
                node.watcher.state = MotionWatcher.State.Finished;
            }
        }
    }
}
