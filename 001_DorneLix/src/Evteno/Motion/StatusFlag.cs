/*
 * Holds a character status flag on during scheduled windows of a motion. InitFromTable reads the
 * flag and the windows with nonzero length. ApplyData sorts the windows by start, throws on
 * overlap, and adds a Set at each start and a Reset at start plus length. A window starting at 0
 * is set directly in Start instead of through a checkpoint. mBalance counts Sets minus Resets, so
 * End can undo any flag still on when the motion stops.
 */
using System.Collections.Generic;

namespace DorneLix.Evteno.Motion
{
    // Attention: 与MeleeContact一样, 开始和结束时间点不能相同
    //            但MeleeContact为了确保Data的执行顺序,开始时间不允许重复,造成了一些不方便
    //            这个地方如果把多种状态标记合并写在同一个record中的话,会强制开始顺序,也不方便,所以取消了这个限制
    //            但要注意的是: 相同的状态标记不能重叠 (上一个相同状态标记还没有执行到最后一帧,下一个相同状态标记已经开始执行的情况)
    public sealed class StatusFlag : MotionCheckpoint
    {
        public class Data
        {
            public float start;             // normalized time
            public float length;            // in one motion loop

            public Data() { }
            public Data(float start, float length)
            {
                this.start = start;
                this.length = length;
            }
        }

        /// <summary>
        /// Counts Sets minus Resets in the current run. For example, a window from 0.2 to 0.5 on a
        /// motion stopped at 0.3 leaves a balance of 1, so End clears the flag once.
        /// </summary>
        private int mBalance = 0;
        /// <summary>
        /// True when the earliest window starts at about 0; Start then calls Set itself.
        /// </summary>
        private bool mSetOnStart = false;

        public CharacterStatus.Flag flag;
        public List<Data> data = new List<Data>();

        public override void InitFromTable(int tableID)
        {
            // clear old data
            data.Clear();

            // argument checking
            var record = TableManager.Instance.motion_status_flag_.GetRecord(tableID);
            if(record == null)
            {
                UnityEngine.Debug.LogError(string.Format("motion_status_flag record {0} is not found", tableID));
                return;
            }

            flag = CharacterStatus.ToFlag(record.flag);

            // extraction
            for(int i = 0; i < record.data.Count; ++i)
            {
                var d = record.data[i];
                // Zero-length windows are logged and dropped.
                if (!UnityEngine.Mathf.Approximately(d.length, 0f))
                    data.Add(new Data(d.start, d.length));
				else UnityEngine.Debug.LogError("StatusFlag: length must not equal to zero, id:" + tableID);
            }

            ApplyData();
        }

        public override void Start()
        {
            base.Start();
            mBalance = 0;

            // Only the Set for a zero-start window happens here; its Reset is still a checkpoint
            // at data[0].length.
            if(mSetOnStart)
            {
                Set(0f);
            }
        }

        public override void End(MotionNode next)
        {
            base.End(next);

            // While the character is despawning, the flag is left as is, but the count is still
            // reset.
            if(mBalance != 0)
            {
                if(!character.despawning)
                {
                    // Calls SetFlag(false) once for each unmatched Set, mirroring the count.
                    for(int i = 0; i < mBalance; ++i)
                    {
                        charStatus.SetFlag(flag, false);
                    }
                }

                mBalance = 0;
            }
        }

        public void ApplyData()
        {
            if(data.Count > 0)
            {
                // Sorting comes first, so the start-at-0 check sees the earliest window and the
                // overlap check only needs to compare neighbours.
                SortData();
                CheckOverlapped();
                ClearCheckpoints();

                mSetOnStart = false;
                int i = 0;

                if(UnityEngine.Mathf.Approximately(data[0].start, 0f))
                {
                    mSetOnStart = true;

                    // Because this window starts at 0, its Reset time equals its length.
                    Add(data[0].length, Reset);
                    i = 1;
                }

                for(; i < data.Count; ++i)
                {
                    Data d = data[i];

                    Add(d.start, Set);
                    // For example, start 0.3 and length 0.2 give a Set at 0.3 and a Reset at 0.5.
                    Add(d.start + d.length, Reset);
                }
            }
        }

        private void SortData()
        {
            // Sorts ascending by start; equal starts keep no guaranteed order.
            data.Sort(delegate(Data l, Data r){return (l.start < r.start) ? (-1) : ((l.start > r.start) ? 1 : 0);});
        }

        private void CheckOverlapped()
        {
            for(int i = 1; i < data.Count; ++i)
            {
                // Windows 0.1 to 0.4 and 0.35 onward throw an error; a window starting exactly at
                // 0.4 is allowed.
                if(data[i].start < data[i - 1].start + data[i - 1].length)
                {
                    throw new System.Exception(string.Format("{0}: {1},{2} status flags overlapped", character.name,
                                                                node.motionType, node.anim.state.name));
                }
            }
        }

        private void Set(float deltaTime)
        {
            charStatus.SetFlag(flag, true);
            ++mBalance;
        }

        private void Reset(float deltaTime)
        {
            charStatus.SetFlag(flag, false);
            --mBalance;
        }
    }
}
