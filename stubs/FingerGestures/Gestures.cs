// Stand-in for the FingerGestures library: the gesture events its recognizers raise.
using UnityEngine;

public enum ContinuousGesturePhase
{
    None,
    Started,
    Updated,
    Ended,
}

public class Gesture
{
    /// <summary>The swipe directions under the name gestures give them.</summary>
    public static class GestureDirection
    {
        public const FingerGestures.SwipeDirection Right = FingerGestures.SwipeDirection.Right;
        public const FingerGestures.SwipeDirection Left = FingerGestures.SwipeDirection.Left;
        public const FingerGestures.SwipeDirection UpperLeft = FingerGestures.SwipeDirection.UpperLeft;
        public const FingerGestures.SwipeDirection UpperRight = FingerGestures.SwipeDirection.UpperRight;
        public const FingerGestures.SwipeDirection LowerLeft = FingerGestures.SwipeDirection.LowerLeft;
        public const FingerGestures.SwipeDirection LowerRight = FingerGestures.SwipeDirection.LowerRight;
    }

    /// <summary>Average position of the gesture's fingers now.</summary>
    public Vector2 Position { get; internal set; }

    /// <summary>Average position where the gesture's fingers went down.</summary>
    public Vector2 StartPosition { get; internal set; }

    public FingerGestures.FingerList Fingers { get; internal set; }

    /// <summary>Seconds since the gesture's fingers went down.</summary>
    public float ElapsedTime { get; internal set; }
}

public class ContinuousGesture : Gesture
{
    public ContinuousGesturePhase Phase { get; internal set; }
}

public class TapGesture : Gesture
{
}

public class SwipeGesture : Gesture
{
    /// <summary>Screen vector from start to end.</summary>
    public Vector2 Move { get; internal set; }

    /// <summary>Pixels a second over the whole swipe.</summary>
    public float Velocity { get; internal set; }

    public FingerGestures.SwipeDirection Direction { get; internal set; }
}

public class DragGesture : ContinuousGesture
{
    /// <summary>Move since the last event of this drag.</summary>
    public Vector2 DeltaMove { get; internal set; }

    /// <summary>Move since the drag's fingers went down.</summary>
    public Vector2 TotalMove { get; internal set; }
}

public class HoldGesture : ContinuousGesture
{
}

public class PinchGesture : ContinuousGesture
{
    /// <summary>Change of the gap between the two fingers since the last event; positive when they spread.</summary>
    public float Delta { get; internal set; }
}

public class TwistGesture : ContinuousGesture
{
    /// <summary>Turn of the line between the two fingers since the last event, in degrees (counter-clockwise positive).</summary>
    public float DeltaRotation { get; internal set; }
}
