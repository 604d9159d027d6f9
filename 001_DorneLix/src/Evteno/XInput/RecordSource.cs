/*
 * Replays recorded input frames. Add appends one InputData array per frame, Update advances a
 * shared cursor, and Next copies the frame under that cursor into the caller's array. Pause
 * freezes both the cursor and reads, and the number of frames left sets a playback speed-up.
 */
using System;
using System.Collections.Generic;

namespace DorneLix.Evteno.XInput
{
    /// <summary>
    /// 录像的数据源
    /// </summary>
    public class RecordSource : IDisposable, ISource
    {
        /// <summary>
        /// Cursor into mInputData; -1 means no frame has been selected yet.
        /// </summary>
        private int mIndex = -1;

        private List<InputData[]> mInputData = new List<InputData[]>();

        public RecordSource()
        {
        }

        public bool pause { get; set; }

        /// <summary>
        /// 剩余的数量
        /// </summary>
        public int count
        {
            get
            {
                // Frames after the cursor, e.g. 5 stored with mIndex 1 gives 3.
                return mInputData.Count - (mIndex + 1);
            }
        }

        public void Init(ulong[] playerGuids)
        {
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// 倍速模拟
        /// </summary>
        public float simulateSpeed
        {
            get
            {
                if (pause || count <= 2)
                {
                    return 1f;
                }

                // Integer division happens before conversion: 25 remaining gives 25/10+1 = 3x
                // speed.
                return count / 10 + 1;
            }
        }

        public void Add(InputData[] inputData)
        {
            mInputData.Add(inputData);
        }

        public bool Next(InputData[] inputData)
        {
            // Cleared first so a paused or exhausted read leaves the caller with empty input.
            InputData.Clear(inputData);

            if (!pause && mIndex < mInputData.Count)
            {
                for (int i = 0; i < inputData.Length; ++i)
                {
                    ref InputData input = ref inputData[i];
                    input = mInputData[mIndex][i];
                }
                return true;
            }

            return false;
        }

        public void Update()
        {
            if (!pause && mIndex < mInputData.Count)
            {
                // Starting from -1, the first unpaused Update selects frame 0.
                ++mIndex;
            }
        }
    }
}
