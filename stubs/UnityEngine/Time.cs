// Stand-in for the Unity engine (UnityEngine): Time, advanced by EngineLoop once a frame.
using System.Diagnostics;

namespace UnityEngine
{
    public partial class Time
    {
        static readonly Stopwatch sClock = Stopwatch.StartNew();
        static float sTime, sUnscaledTime, sDeltaTime, sUnscaledDeltaTime, sLevelLoadTime;
        internal static float sFixedTime;
        internal static float sLastRealtime;
        static int sFrameCount;

        public static float time { get { return sTime; } }
        public static float deltaTime { get { return sDeltaTime; } }
        public static float unscaledTime { get { return sUnscaledTime; } }
        public static float unscaledDeltaTime { get { return sUnscaledDeltaTime; } }
        public static float fixedTime { get { return sFixedTime; } }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get { return sFrameCount; } }
        public static float realtimeSinceStartup { get { return (float)sClock.Elapsed.TotalSeconds; } }

        internal static void Advance(float unscaledDelta)
        {
            sFrameCount++;
            sLastRealtime = realtimeSinceStartup;
            sUnscaledDeltaTime = unscaledDelta;
            sUnscaledTime += unscaledDelta;
            // Unity caps deltaTime at maximumDeltaTime (a third of a second by default). This stub
            // scales the whole frame gap, so a long stall becomes one large step.
            sDeltaTime = unscaledDelta * timeScale;
            sTime += sDeltaTime;
        }

        internal static void LevelLoaded() { sLevelLoadTime = sTime; }
    }
}
