/*
 * Gathers FingerGestures recognizer events from components on the same GameObject into one shared
 * touch state. That state covers position, start point, direction, displacement, holding, and
 * pinch and twist deltas. Gesture callbacks write it as events arrive. CFixedUpdate seeds the
 * position from the first raw touch, then runs the TouchTranslator, which reads this state through
 * the static Instance to pick a MotionType. Tap and swipe flags stay set until OnEndOfFrame clears
 * them, so the translator has to run between the callback and that call to see them. Drags are
 * clamped to a maximum length and can turn into a hold when the finger stays still long enough.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Evteno.Motion;
using IFSpy;

namespace DorneLix.Evteno
{
    /// <summary>
    /// 触摸手势识别
    /// </summary>
    public class TouchRecognizer : MonoBehaviour
    {
        #region Variables
        /// <summary>
        /// 调试信息
        /// </summary>
        public bool debug = false;

        /// <summary>
        /// 最大滑动距离
        /// </summary>
        public float maxDragDistance = 436f;

        /// <summary>
        /// Fraction of screen height below which drags are clamped to maxDragDistance; 0 clamps
        /// them everywhere.
        /// </summary>
        [Range(0f, 1f)]
        public float dragRange = 0.7f;

        /// <summary>
        /// 跑动半径
        /// </summary>
        public float runRadius = 131f;


        /// <summary>
        /// These six are filled from sibling components in Awake and are not serialized.
        /// </summary>
        [System.NonSerialized]
        public TapRecognizer tapRecognizer;
        [System.NonSerialized]
        public SwipeRecognizer swipeRecognizer;
        [System.NonSerialized]
        public DragRecognizer dragRecognizer;
        [System.NonSerialized]
        public HoldRecognizer holdRecognizer;
        [System.NonSerialized]
        public PinchRecognizer pinchRecognizer;
        [System.NonSerialized]
        public TwistRecognizer twistRecognizer;

        /// <summary>
        /// Latest tap, swipe, drag and hold details, overwritten by each callback; the FPos lists
        /// hold per-finger snapshots that are replaced on each capture.
        /// </summary>
        private int mTaps;
        private float mTapElapsedTime;
        private List<FPos> mTapPos = new List<FPos>();

        private int mSwipes;
        private Vector2 mSwipeMove;
        private float mSwipeDisplace;
        private float mSwipeVelocity;
        private FingerGestures.SwipeDirection mSwipeDirection;
        private List<FPos> mSwipePos = new List<FPos>();

        private ContinuousGesturePhase mDragPhase;
        private Vector2 mDragDeltaMove;
        private Vector2 mDragTotalMove;
        private List<FPos> mDragPos = new List<FPos>();

        /// <summary>
        /// Unscaled time at which the finger last counted as still during a drag; used to promote a
        /// long, still drag into a hold.
        /// </summary>
        private float mHoldTimer;
        private bool mHolding;
        private List<FPos> mHoldPos = new List<FPos>();

        

        /// <summary>
        /// Multipliers applied to the raw deltas in OnPinch and OnTwist.
        /// </summary>
        private float mPinchScale = 1f;
        private float mTwistScale = 0.5f;

        private TouchTranslator mTranslator = new TouchTranslator();
        #endregion

        #region Properties
        /// <summary>
        /// Set in Awake and cleared in OnDestroy; TouchTranslator reads all of its input through
        /// it.
        /// </summary>
        public static TouchRecognizer Instance { get; private set; }

        /// <summary>
        /// 触摸手势方向
        /// </summary>
        public Vector2 direction { get; private set; }

        /// <summary>
        /// 正在滑动
        /// </summary>
        public bool dragging
        {
            get
            {
                return mDragPhase == ContinuousGesturePhase.Updated;
            }
        }

        /// <summary>
        /// 持续按住
        /// </summary>
        public bool holding
        {
            get
            {
                return mHolding;
            }
        }

        /// <summary>
        /// 偏移量
        /// </summary>
        public float displace { get; private set; }

        /// <summary>
        /// 坐标位置
        /// </summary>
        public Vector2 position { get; private set; }

        /// <summary>
        /// 起始点
        /// </summary>
        public Vector2 startPosition { get; private set; }

        /// <summary>
        /// Set by OnTap and cleared only by OnEndOfFrame.
        /// </summary>
        public bool hasTapped { get; private set; }

        /// <summary>
        /// 有轻扫操作
        /// </summary>
        public bool hasSwiped { get; private set; }

        /// <summary>
        /// 任意的手指点击屏幕
        /// </summary>
        public bool anySingleFingerInput
        {
            get
            {
                // True while any one-finger gesture is in progress or was just recognized; while
                // it holds, CFixedUpdate stops overwriting the positions from raw touches.
                return hasTapped || hasSwiped || dragging || holding;
            }
        }


        /// <summary>
        /// 正在缩放大小
        /// </summary>
        public bool pinching
        {
            get
            {
                // The pinch and twist deltas are zero outside the Updated phase, so these flags
                // mark a two-finger gesture in progress.
                return !Mathf.Approximately(pinchDelta, 0);
            }
        }

        /// <summary>
        /// 缩放大小
        /// </summary>
        public float pinchDelta { get; private set; }


        /// <summary>
        /// 正在旋转位置
        /// </summary>
        public bool twisting
        {
            get
            {
                return !Mathf.Approximately(twistDelta, 0);
            }
        }

        /// <summary>
        /// 旋转的位置
        /// </summary>
        public float twistDelta { get; private set; }
        #endregion

        #region Motion related

        /// <summary>
        /// 控制运动
        /// </summary>
        public MotionType motion
        {
            get
            {
                return mTranslator.motion;
            }
        }

        public bool active
        {
            get
            {
                return gameObject.activeSelf;
            }
            set
            {
                gameObject.SetActive(value);
            }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Console command that toggles debug and reports the new state; it is registered in Start.
        /// </summary>
        [Dispatcher.CmdDescAttribute("touch_debug")]
        string TouchDebug(string[] args)
        {
            debug = !debug;
            return "debug " + (debug ? "on" : "off");
        }

        #endregion
        #region Monobehaviours

        void Awake()
        {
            Instance = this;
            // Recognizers are looked up and subscribed once, here; all six must be present on this
            // GameObject.
            SetupRecognizers();
        }

        void OnDestroy()
        {
            Instance = null;
        }

        void Start()
        {
            // The command is registered only when a Spy instance exists.
            if (null != Spy.Instance)
            {
                Dispatcher dispatcher = Spy.Instance.theSpy.dispatcher;
                dispatcher.Subscribe("touch_debug", new Dispatcher.Handler(TouchDebug));
            }
        }


        #endregion

        #region Methods

        void SetupRecognizers()
        {
            tapRecognizer = GetComponent<TapRecognizer>();
            tapRecognizer.OnGesture += OnTap;

            swipeRecognizer = GetComponent<SwipeRecognizer>();
            swipeRecognizer.OnGesture += OnSwipe;

            dragRecognizer = GetComponent<DragRecognizer>();
            dragRecognizer.OnGesture += OnDrag;

            holdRecognizer = GetComponent<HoldRecognizer>();
            holdRecognizer.OnGesture += OnHold;

            pinchRecognizer = GetComponent<PinchRecognizer>();
            pinchRecognizer.OnGesture += OnPinch;

            twistRecognizer = GetComponent<TwistRecognizer>();
            twistRecognizer.OnGesture += OnTwist;
        }

        #region Call CFixedUpdate from somewhere
        public void CFixedUpdate()
        {
            //ugly code. it's too bad the fingergestures don't provide the info of initial touch point for tap gestures
            if (FingerGestures.Touches.Count > 0 && !anySingleFingerInput)
            {
                var pos = FingerGestures.Touches[0].Position;
                position = startPosition = pos;
            }

            // Runs after the position is seeded, so the translator sees this step's touch state,
            // including tap and swipe flags that OnEndOfFrame has not yet cleared.
            mTranslator.Update();
        }

        /// <summary>
        /// Clears the one-shot flags; without this call, a single tap or swipe would be read again
        /// by every later CFixedUpdate.
        /// </summary>
        public void OnEndOfFrame()
        {
            hasTapped = false;
            hasSwiped = false;
        }

        void OnDisable()
        {
            // Leaves the hold recognizer enabled whenever this object is disabled.
            holdRecognizer.enabled = true;
        }
        #endregion

        void OnTap(TapGesture tap)
        {
            ++mTaps;
            hasTapped = true;
            // A tap is a single point, so the current and start positions are the same.
            position = startPosition = tap.Position;
            mTapElapsedTime = tap.ElapsedTime;

            CaptureFingers(mTapPos, tap.Fingers);
        }

        void OnSwipe(SwipeGesture swipe)
        {
            ++mSwipes;
            hasSwiped = true;
            mSwipeMove = swipe.Move;
            mSwipeDisplace = swipe.Move.magnitude;
            mSwipeVelocity = swipe.Velocity;
            mSwipeDirection = swipe.Direction;

            CaptureFingers(mSwipePos, swipe.Fingers);

            position = swipe.Position;
            startPosition = swipe.StartPosition;
            // Direction is the whole swipe vector from start to end and is not normalized.
            direction = position - startPosition;
        }

        void OnDrag(DragGesture drag)
        {
            mDragPhase = drag.Phase;
            mDragDeltaMove = drag.DeltaMove;
            mDragTotalMove = drag.TotalMove;

            CaptureFingers(mDragPos, drag.Fingers);

            switch (drag.Phase)
            {
                case ContinuousGesturePhase.Started:
                    // The start of a drag also restarts the stillness timer used for hold
                    // detection.
                    mHoldTimer = Time.unscaledTime;

                    startPosition = drag.StartPosition;
                    break;

                case ContinuousGesturePhase.Updated:
                    position = drag.Position;
                    direction = position - startPosition;
                    displace = direction.magnitude;

                    //触摸点低于屏幕高度的dragRange比例时（或dragRange为0时），不能超过最大长度
                    if (dragRange == 0 || position.y < Screen.height * dragRange)
                    {
                        // With the default of 436, a finger 500 units from startPosition keeps its
                        // position, while startPosition is pulled to 436 units behind it along
                        // direction. That keeps displace at 436 and drags the start point along on
                        // later moves.
                        if (maxDragDistance > 0 && displace > maxDragDistance)
                        {
                            displace = maxDragDistance;
                            startPosition = position - direction.normalized * displace;
                        }
                    }

                    // Staying within the hold recognizer's move tolerance for at least its
                    // Duration sets mHolding; any larger displacement restarts the timer. mHolding
                    // is cleared only when the drag ends or by OnHold.
                    if (displace < holdRecognizer.MoveTolerance && holdRecognizer.enabled)
                    {
                        if (Time.unscaledTime - mHoldTimer >= holdRecognizer.Duration)
                        {
                            mHolding = true;
                        }
                    }
                    else
                    {
                        mHoldTimer = Time.unscaledTime; //update the timer
                    }
                    break;

                case ContinuousGesturePhase.Ended:
                    // Ending the drag zeroes position, direction and displacement and clears
                    // holding; startPosition is left unchanged.
                    position = Vector2.zero;
                    direction = Vector2.zero;
                    displace = 0;

                    mHolding = false;
                    break;
            }

        }

        void OnHold(HoldGesture hold)
        {
            if (hold.Phase == ContinuousGesturePhase.Started)
            {
                startPosition = hold.Position;
            }

            position = hold.Position;

            // Holding is true only in the Updated phase; every other phase clears it.
            mHolding = hold.Phase == ContinuousGesturePhase.Updated;

            CaptureFingers(mHoldPos, hold.Fingers);
        }

        void OnPinch(PinchGesture pinch)
        {
            if (pinch.Phase == ContinuousGesturePhase.Updated)
            {
                // The sign is inverted, then the value is scaled by mPinchScale.
                pinchDelta = -pinch.Delta * mPinchScale;
            }
            else
            {
                pinchDelta = 0;
            }
        }

        void OnTwist(TwistGesture twist)
        {
            if (twist.Phase == ContinuousGesturePhase.Updated)
            {
                // Rotation is halved by mTwistScale and converted from degrees to radians.
                twistDelta = twist.DeltaRotation * mTwistScale * Mathf.Deg2Rad;
            }
            else
            {
                twistDelta = 0;
            }
        }

        /// <summary>
        /// Replaces the list contents with one FPos per finger, in the order the recognizer lists
        /// them.
        /// </summary>
        void CaptureFingers(List<FPos> fposList, FingerGestures.FingerList fingerList)
        {
            fposList.Clear();
            for (int i = 0; i < fingerList.Count; ++i)
            {
                FPos pos = new FPos();
                pos.Capture(fingerList[i]);
                fposList.Add(pos);
            }
        }

#endregion

        /// <summary>
        /// Value snapshot of one finger's index and its start and current positions; toString
        /// formats it as "index: start -&gt; position".
        /// </summary>
        private struct FPos
        {
            public int index;
            public Vector2 startPosition;
            public Vector2 position;

            public string toString
            {
                get
                {
                    return string.Format("{0}: {1} -> {2}", index, startPosition, position);
                }
            }

            public void Capture(FingerGestures.Finger finger)
            {
                index = finger.Index;
                startPosition = finger.StartPosition;
                position = finger.Position;
            }
        }
    }


}
