// Stand-in for the FingerGestures library: gesture recognizers. Each one watches
// FingerGestures.Touches every frame it is enabled and raises OnGesture when its gesture happens.
// Distances are in screen pixels, times in unscaled seconds.
using UnityEngine;

/// <summary>Lets a script veto a gesture before it begins.</summary>
public class GestureRecognizerDelegate : MonoBehaviour
{
    public virtual bool CanBegin(Gesture gesture, FingerGestures.IFingerList touches)
    {
        return true;
    }
}

public abstract class GestureRecognizer<T> : MonoBehaviour where T : Gesture, new()
{
    public delegate void GestureEventHandler(T gesture);

    public event GestureEventHandler OnGesture;

    /// <summary>Fingers the gesture is made with.</summary>
    public int RequiredFingerCount = 1;

    /// <summary>When set, the gesture is only recognized with exactly RequiredFingerCount fingers down.</summary>
    public bool IsExclusive = false;

    /// <summary>When set, each event is also sent to this object as the message "On" + gesture name (e.g. OnDrag).</summary>
    public bool UseSendMessage = false;

    /// <summary>Asked before a gesture begins; null allows all.</summary>
    public GestureRecognizerDelegate Delegate;

    protected FingerGestures.FingerList mFingers;
    protected float mStartTime;

    protected abstract string MessageName { get; }

    /// <summary>Runs this recognizer's state machine for one frame.</summary>
    protected abstract void Recognize(FingerGestures.FingerList touches);

    /// <summary>Forgets a gesture in progress.</summary>
    protected abstract void ResetState();

    void Update()
    {
        Recognize(FingerGestures.TouchList);
    }

    void OnDisable()
    {
        ResetState();
    }

    protected bool FingerCountFits(int count)
    {
        return IsExclusive ? count == RequiredFingerCount : count >= RequiredFingerCount;
    }

    protected bool CanBegin(T gesture, FingerGestures.FingerList touches)
    {
        return Delegate == null || !Delegate.enabled || Delegate.CanBegin(gesture, touches);
    }

    protected T Make(FingerGestures.FingerList fingers)
    {
        var gesture = new T();
        gesture.Fingers = fingers;
        gesture.Position = fingers.GetAveragePosition();
        gesture.StartPosition = fingers.GetAverageStartPosition();
        gesture.ElapsedTime = Time.unscaledTime - mStartTime;
        return gesture;
    }

    protected void Raise(T gesture)
    {
        if (OnGesture != null)
            OnGesture(gesture);
        if (UseSendMessage)
            gameObject.SendMessage(MessageName, gesture, SendMessageOptions.DontRequireReceiver);
    }
}

/// <summary>Fingers down and up again quickly without moving; more fingers than RequiredFingerCount is no tap.</summary>
public class TapRecognizer : GestureRecognizer<TapGesture>
{
    /// <summary>
    /// The tap's move tolerance and longest duration are fixed here, while the library's
    /// TapRecognizer has them as settable fields (MoveTolerance, MaxDuration). This stub has no
    /// RequiredTaps either, so it only ever raises single taps.
    /// </summary>
    private const float kMoveTolerance = 20f;
    private const float kMaxDuration = 0.5f;

    private enum State { Idle, Tracking, Failed }
    private State mState;

    protected override string MessageName { get { return "OnTap"; } }

    protected override void ResetState()
    {
        mState = State.Idle;
    }

    protected override void Recognize(FingerGestures.FingerList touches)
    {
        int n = touches.Count;
        switch (mState)
        {
            case State.Idle:
                if (n > 0 && FingerCountFits(n))
                {
                    mState = State.Tracking;
                    mFingers = touches.Snapshot();
                    mStartTime = Time.unscaledTime;
                }
                break;
            case State.Tracking:
                if (n == 0)
                {
                    mState = State.Idle;
                    TapGesture tap = Make(mFingers);
                    if (tap.ElapsedTime <= kMaxDuration && CanBegin(tap, mFingers))
                        Raise(tap);
                }
                else if (n > RequiredFingerCount
                    || (touches.GetAveragePosition() - mFingers.GetAverageStartPosition()).magnitude > kMoveTolerance
                    || Time.unscaledTime - mStartTime > kMaxDuration)
                {
                    mState = State.Failed;
                }
                else if (n > mFingers.Count)
                {
                    mFingers = touches.Snapshot();
                }
                break;
            case State.Failed:
                if (n == 0)
                    mState = State.Idle;
                break;
        }
    }
}

/// <summary>Fingers moved fast in one direction and lifted; more fingers than RequiredFingerCount is no swipe.</summary>
public class SwipeRecognizer : GestureRecognizer<SwipeGesture>
{
    /// <summary>
    /// The shortest swipe is fixed at 50 pixels here, whereas the library's SwipeRecognizer has a
    /// settable MinDistance.
    /// </summary>
    private const float kMinDistance = 50f;

    /// <summary>Slowest swipe recognized, in pixels a second.</summary>
    public float MinVelocity = 150f;

    private bool mTracking;
    private bool mFailed;

    protected override string MessageName { get { return "OnSwipe"; } }

    protected override void ResetState()
    {
        mTracking = false;
        mFailed = false;
    }

    protected override void Recognize(FingerGestures.FingerList touches)
    {
        int n = touches.Count;
        if (mFailed)
        {
            mFailed = n > 0;
            return;
        }
        if (!mTracking)
        {
            if (n > 0 && FingerCountFits(n))
            {
                mTracking = true;
                mFingers = touches.Snapshot();
                mStartTime = Time.unscaledTime;
            }
            return;
        }
        if (n > RequiredFingerCount)
        {
            // More fingers than the swipe is made with: not this swipe.
            mTracking = false;
            mFailed = true;
            return;
        }
        if (n > 0)
        {
            if (n > mFingers.Count)
                mFingers = touches.Snapshot();
            return;
        }

        mTracking = false;
        SwipeGesture swipe = Make(mFingers);
        swipe.Move = swipe.Position - swipe.StartPosition;
        float distance = swipe.Move.magnitude;
        swipe.Velocity = swipe.ElapsedTime > 0f ? distance / swipe.ElapsedTime : float.PositiveInfinity;
        swipe.Direction = ToDirection(swipe.Move);
        if (distance >= kMinDistance && swipe.Velocity >= MinVelocity && CanBegin(swipe, mFingers))
            Raise(swipe);
    }

    private static FingerGestures.SwipeDirection ToDirection(Vector2 move)
    {
        float angle = Mathf.Atan2(move.y, move.x) * Mathf.Rad2Deg; // -180..180, 0 = right, 90 = up
        int sector = Mathf.RoundToInt(angle / 45f);
        switch (sector)
        {
            case 0: return FingerGestures.SwipeDirection.Right;
            case 1: return FingerGestures.SwipeDirection.UpperRight;
            case 2: return FingerGestures.SwipeDirection.Up;
            case 3: return FingerGestures.SwipeDirection.UpperLeft;
            case -1: return FingerGestures.SwipeDirection.LowerRight;
            case -2: return FingerGestures.SwipeDirection.Down;
            case -3: return FingerGestures.SwipeDirection.LowerLeft;
            default: return FingerGestures.SwipeDirection.Left;
        }
    }
}

/// <summary>Base of the gestures that start, update every frame and end (drag, hold, pinch, twist).</summary>
public abstract class ContinuousGestureRecognizer<T> : GestureRecognizer<T> where T : ContinuousGesture, new()
{
    protected enum State { Idle, Pending, Active, Failed }
    protected State mState;

    protected override void ResetState()
    {
        mState = State.Idle;
    }

    protected override void Recognize(FingerGestures.FingerList touches)
    {
        int n = touches.Count;
        switch (mState)
        {
            case State.Idle:
                if (n > 0 && FingerCountFits(n))
                {
                    mState = State.Pending;
                    mFingers = touches.Snapshot();
                    mStartTime = Time.unscaledTime;
                    Pending(touches, true);
                }
                break;
            case State.Pending:
                if (!FingerCountFits(n))
                {
                    mState = n == 0 ? State.Idle : State.Failed;
                }
                else
                {
                    mFingers = touches.Snapshot();
                    Pending(touches, false);
                }
                break;
            case State.Active:
                if (!FingerCountFits(n))
                {
                    mState = n == 0 ? State.Idle : State.Failed;
                    Emit(ContinuousGesturePhase.Ended, mFingers);
                }
                else
                {
                    mFingers = touches.Snapshot();
                    Emit(ContinuousGesturePhase.Updated, mFingers);
                }
                break;
            case State.Failed:
                if (n == 0)
                    mState = State.Idle;
                break;
        }
    }

    /// <summary>Decides, while the fingers are down but the gesture has not begun, whether it begins now.</summary>
    protected abstract void Pending(FingerGestures.FingerList touches, bool first);

    /// <summary>Fills the gesture's own values for this phase.</summary>
    protected abstract void Fill(T gesture, ContinuousGesturePhase phase);

    /// <summary>Starts the gesture if the delegate allows it; otherwise it fails until the fingers lift.</summary>
    protected void Begin()
    {
        T gesture = Make(mFingers);
        gesture.Phase = ContinuousGesturePhase.Started;
        Fill(gesture, ContinuousGesturePhase.Started);
        if (!CanBegin(gesture, mFingers))
        {
            mState = State.Failed;
            return;
        }
        mState = State.Active;
        Raise(gesture);
    }

    private void Emit(ContinuousGesturePhase phase, FingerGestures.FingerList fingers)
    {
        T gesture = Make(fingers);
        gesture.Phase = phase;
        Fill(gesture, phase);
        Raise(gesture);
    }
}

/// <summary>Fingers moved while down; updates every frame until they lift.</summary>
public class DragRecognizer : ContinuousGestureRecognizer<DragGesture>
{
    /// <summary>
    /// The distance the fingers must move before a drag begins is fixed here, whereas the library's
    /// DragRecognizer has a settable MoveTolerance.
    /// </summary>
    private const float kMoveTolerance = 5f;

    private Vector2 mLastPosition;

    protected override string MessageName { get { return "OnDrag"; } }

    protected override void Pending(FingerGestures.FingerList touches, bool first)
    {
        if ((touches.GetAveragePosition() - touches.GetAverageStartPosition()).magnitude >= kMoveTolerance)
        {
            mLastPosition = touches.GetAverageStartPosition();
            Begin();
        }
    }

    protected override void Fill(DragGesture gesture, ContinuousGesturePhase phase)
    {
        gesture.TotalMove = gesture.Position - gesture.StartPosition;
        gesture.DeltaMove = phase == ContinuousGesturePhase.Ended ? Vector2.zero : gesture.Position - mLastPosition;
        mLastPosition = gesture.Position;
    }
}

/// <summary>Fingers kept down and still for Duration seconds; updates every frame until they lift.</summary>
public class HoldRecognizer : ContinuousGestureRecognizer<HoldGesture>
{
    /// <summary>How far the fingers may move before the hold begins, in pixels.</summary>
    public float MoveTolerance = 10f;

    /// <summary>Seconds the fingers must stay down before the hold begins.</summary>
    public float Duration = 1f;

    protected override string MessageName { get { return "OnHold"; } }

    protected override void Pending(FingerGestures.FingerList touches, bool first)
    {
        if ((touches.GetAveragePosition() - touches.GetAverageStartPosition()).magnitude > MoveTolerance)
            mState = State.Failed;
        else if (Time.unscaledTime - mStartTime >= Duration)
            Begin();
    }

    protected override void Fill(HoldGesture gesture, ContinuousGesturePhase phase)
    {
    }
}

/// <summary>Two fingers moving apart or together.</summary>
public class PinchRecognizer : ContinuousGestureRecognizer<PinchGesture>
{
    private const float kMinDistance = 5f;

    private float mStartGap;
    private float mLastGap;

    public PinchRecognizer()
    {
        RequiredFingerCount = 2;
    }

    protected override string MessageName { get { return "OnPinch"; } }

    private static float Gap(FingerGestures.FingerList touches)
    {
        return (touches[0].Position - touches[1].Position).magnitude;
    }

    protected override void Pending(FingerGestures.FingerList touches, bool first)
    {
        if (touches.Count < 2)
            return;
        if (first)
            mStartGap = (touches[0].StartPosition - touches[1].StartPosition).magnitude;
        if (Mathf.Abs(Gap(touches) - mStartGap) >= kMinDistance)
        {
            mLastGap = mStartGap;
            Begin();
        }
    }

    protected override void Fill(PinchGesture gesture, ContinuousGesturePhase phase)
    {
        if (phase == ContinuousGesturePhase.Ended || gesture.Fingers.Count < 2)
        {
            gesture.Delta = 0f;
            return;
        }
        float gap = Gap(gesture.Fingers);
        gesture.Delta = gap - mLastGap;
        mLastGap = gap;
    }
}

/// <summary>Two fingers turning around each other.</summary>
public class TwistRecognizer : ContinuousGestureRecognizer<TwistGesture>
{
    private const float kMinRotation = 1f;

    private float mStartAngle;
    private float mLastAngle;

    public TwistRecognizer()
    {
        RequiredFingerCount = 2;
    }

    protected override string MessageName { get { return "OnTwist"; } }

    private static float Angle(Vector2 a, Vector2 b)
    {
        Vector2 d = b - a;
        return Mathf.Atan2(d.y, d.x) * Mathf.Rad2Deg;
    }

    protected override void Pending(FingerGestures.FingerList touches, bool first)
    {
        if (touches.Count < 2)
            return;
        if (first)
            mStartAngle = Angle(touches[0].StartPosition, touches[1].StartPosition);
        if (Mathf.Abs(Mathf.DeltaAngle(mStartAngle, Angle(touches[0].Position, touches[1].Position))) >= kMinRotation)
        {
            mLastAngle = mStartAngle;
            Begin();
        }
    }

    protected override void Fill(TwistGesture gesture, ContinuousGesturePhase phase)
    {
        if (phase == ContinuousGesturePhase.Ended || gesture.Fingers.Count < 2)
        {
            gesture.DeltaRotation = 0f;
            return;
        }
        float angle = Angle(gesture.Fingers[0].Position, gesture.Fingers[1].Position);
        gesture.DeltaRotation = Mathf.DeltaAngle(mLastAngle, angle);
        mLastAngle = angle;
    }
}
