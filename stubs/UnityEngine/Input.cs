// Stand-in for the Unity engine (UnityEngine): Input. There is no keyboard, mouse or touch screen
// here; the state stays as at rest unless whatever drives the stand-in sets it (the fields below
// are shared with the other stand-ins of this assembly).
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began = 0,
        Moved = 1,
        Stationary = 2,
        Ended = 3,
        Canceled = 4
    }

    public partial struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public partial class Input
    {
        internal static Vector3 sMousePosition;
        internal static readonly bool[] sMouseButtons = new bool[3];
        internal static readonly List<Touch> sTouches = new List<Touch>();
        internal static readonly Dictionary<string, float> sAxes = new Dictionary<string, float>();
        internal static bool sAnyKeyDown;

        public static Vector3 mousePosition { get { return sMousePosition; } }
        public static bool GetMouseButton(int button) { return button >= 0 && button < 3 && sMouseButtons[button]; }

        public static float GetAxis(string axisName)
        {
            float v;
            return sAxes.TryGetValue(axisName, out v) ? v : 0f;
        }

        public static bool anyKeyDown { get { return sAnyKeyDown; } }
        public static int touchCount { get { return sTouches.Count; } }
        // The screen's touches for the next frames, as the host (the start program) reports them.
        public static void SetTouches(params Touch[] touches) { sTouches.Clear(); sTouches.AddRange(touches); }
        public static Touch GetTouch(int index) { return sTouches[index]; }
    }
}
