/*
 * Plays sound effects at scheduled times in a motion and stops them if the motion is cut short.
 * InitFromTable loads rows of time and sound id, and ApplyData adds one checkpoint per row.
 * PlaySound starts the sound and records its handle. End removes all recorded sounds unless the
 * motion is in its Recover phase, then forgets the handles.
 */
using System.Collections.Generic;

namespace DorneLix.Evteno.Motion
{
    public sealed class Sound : MotionCheckpoint
    {
        public class Data
        {
            public float time;
            public int id;

            public Data() { }
            public Data(float t, int i)
            {
                time = t;
                id = i;
            }
        }

        public List<Data> data = new List<Data>();

        /// <summary>
        /// Holds the handles returned by SfxManager.Add for this run; a -1 result is never stored.
        /// </summary>
        private List<int> mSfxs = new List<int>();

        public override void InitFromTable(int tableID)
        {
            // argument checking
            var record = TableManager.Instance.motion_sound_.GetRecord(tableID);
            if(record == null)
            {
                UnityEngine.Debug.LogError(string.Format("motion_sound record {0} is not found", tableID));
                return;
            }

            // extraction
            data.Clear();

            for(int i = 0; i < record.data.Count; ++i)
            {
                var d = record.data[i];

                data.Add(new Data(d.time, d.id));
            }

            ApplyData();
        }

        public override void End(MotionNode next)
        {
            base.End(next);

            // Sounds are left playing in Recover. In any other phase, such as when the motion is
            // switched out during Act, they are removed.
            if(motionPhase != MotionPhase.Recover)
            {
                for(int i = 0; i < mSfxs.Count; ++i)
                {
                    SfxManager.Instance.Remove(mSfxs[i]);
                }
            }

            // Cleared in both cases, so handles from this run are never removed in a later one.
            mSfxs.Clear();
        }

        public void ApplyData()
        {
            ClearCheckpoints();

            for(int i = 0; i < data.Count; ++i)
            {
                int index = i;
                Add(data[i].time, delegate(float dt) { PlaySound(index); });
            }
        }

        private void PlaySound(int index)
        {
            int id = data[index].id;
            // A negative id means the row plays nothing.
            if(id >= 0)
            {
                int sfxHandle = SfxManager.Instance.Add(id);
                if(sfxHandle != -1)
                {
                    mSfxs.Add(sfxHandle);
                }
            }
        }
    }
}
