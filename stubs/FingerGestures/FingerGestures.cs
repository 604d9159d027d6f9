// Stand-in for the FingerGestures library: the finger list it keeps from the engine's input.
// Touches are read once a frame from Input (touches, or the left mouse button as finger 0).
using System;
using System.Collections.Generic;
using UnityEngine;

public class FingerGestures : MonoBehaviour
{
    /// <summary>Swipe directions, eight 45-degree sectors; Gesture.GestureDirection names the same values.</summary>
    [Flags]
    public enum SwipeDirection
    {
        None = 0,
        Right = 1 << 0,
        Left = 1 << 1,
        Up = 1 << 2,
        Down = 1 << 3,
        UpperLeft = 1 << 4,
        UpperRight = 1 << 5,
        LowerLeft = 1 << 6,
        LowerRight = 1 << 7,
    }

    /// <summary>One finger on the screen, from the frame it went down to the frame it lifted.</summary>
    public class Finger
    {
        internal Finger(int index, Vector2 position)
        {
            Index = index;
            StartPosition = Position = PreviousPosition = position;
            StartTime = Time.unscaledTime;
        }

        public int Index { get; private set; }

        public Vector2 StartPosition { get; private set; }

        public Vector2 Position { get; internal set; }

        internal Vector2 PreviousPosition { get; set; }

        internal float StartTime { get; private set; }
    }

    public interface IFingerList
    {
        int Count { get; }
        Finger this[int index] { get; }
        Vector2 GetAveragePosition();
    }

    public class FingerList : IFingerList
    {
        private readonly List<Finger> mFingers;

        internal FingerList(List<Finger> fingers)
        {
            mFingers = fingers;
        }

        public int Count { get { return mFingers.Count; } }

        public Finger this[int index] { get { return mFingers[index]; } }

        public Vector2 GetAveragePosition()
        {
            Vector2 sum = Vector2.zero;
            if (mFingers.Count == 0)
                return sum;
            for (int i = 0; i < mFingers.Count; i++)
                sum += mFingers[i].Position;
            return sum / mFingers.Count;
        }

        internal Vector2 GetAverageStartPosition()
        {
            Vector2 sum = Vector2.zero;
            if (mFingers.Count == 0)
                return sum;
            for (int i = 0; i < mFingers.Count; i++)
                sum += mFingers[i].StartPosition;
            return sum / mFingers.Count;
        }

        /// <summary>A copy holding the same fingers, kept by a gesture after they lift.</summary>
        internal FingerList Snapshot()
        {
            return new FingerList(new List<Finger>(mFingers));
        }
    }

    private static readonly List<Finger> sDown = new List<Finger>();
    private static readonly FingerList sTouches = new FingerList(sDown);
    private static int sUpdatedFrame = -1;

    public static FingerGestures Instance { get; private set; }

    /// <summary>The fingers down in this frame, in the order they went down.</summary>
    public static IFingerList Touches
    {
        get
        {
            UpdateFingers();
            return sTouches;
        }
    }

    internal static FingerList TouchList
    {
        get
        {
            UpdateFingers();
            return sTouches;
        }
    }

    void Awake()
    {
        Instance = this;
    }

    void OnDestroy()
    {
        if (Instance == this)
            Instance = null;
    }

    void Update()
    {
        UpdateFingers();
    }

    /// <summary>Reads the engine's input once a frame: new fingers are added, lifted ones dropped.</summary>
    internal static void UpdateFingers()
    {
        int frame = Time.frameCount;
        if (frame == sUpdatedFrame)
            return;
        sUpdatedFrame = frame;

        var seen = new Dictionary<int, Vector2>();
        if (Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch touch = Input.GetTouch(i);
                if (touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled)
                    seen[touch.fingerId] = touch.position;
            }
        }
        else if (Input.GetMouseButton(0))
        {
            Vector3 mouse = Input.mousePosition;
            seen[0] = new Vector2(mouse.x, mouse.y);
        }

        for (int i = sDown.Count - 1; i >= 0; i--)
        {
            Vector2 position;
            if (seen.TryGetValue(sDown[i].Index, out position))
            {
                sDown[i].PreviousPosition = sDown[i].Position;
                sDown[i].Position = position;
                seen.Remove(sDown[i].Index);
            }
            else
            {
                sDown.RemoveAt(i);
            }
        }
        foreach (var kv in seen)
            sDown.Add(new Finger(kv.Key, kv.Value));
    }
}
