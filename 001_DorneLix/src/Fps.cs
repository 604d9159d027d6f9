/*
 * Starts and stops a hidden GameObject whose Counter component counts frames against real time and
 * logs the average rate each interval.
 */
using UnityEngine;

namespace DorneLix
{
    /// <summary>
    /// Frame-rate meter for the debug console: while started, logs the frames per second once
    /// every interval (seconds of real time).
    /// </summary>
    public class Fps
    {
        private GameObject mGo;

        public void Start(float interval)
        {
            // Stopping first means a second Start replaces the old counter instead of leaving two
            // logging side by side.
            Stop();
            mGo = new GameObject("Fps");
            // Kept across scene loads, so the meter runs until Stop is called.
            Object.DontDestroyOnLoad(mGo);
            mGo.AddComponent<Counter>().interval = interval;
        }

        public void Stop()
        {
            if (mGo != null)
            {
                Object.Destroy(mGo);
                mGo = null;
            }
        }

        public class Counter : MonoBehaviour
        {
            public float interval = 1f;
            private int mFrames;
            private float mStart = -1f;

            void Update()
            {
                float now = Time.realtimeSinceStartup;
                // The first Update only records the start time and is not counted as a frame.
                if (mStart < 0f)
                {
                    mStart = now;
                    return;
                }
                ++mFrames;
                float elapsed = now - mStart;
                if (elapsed >= interval)
                {
                    // Example: 120 frames over 2.0 seconds logs fps: 60.0; dividing by the
                    // measured elapsed time covers an interval overshot by one frame.
                    Debug.Log(string.Format("fps: {0:f1}", mFrames / elapsed));
                    mFrames = 0;
                    mStart = now;
                }
            }
        }
    }
}
