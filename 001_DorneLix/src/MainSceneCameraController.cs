/*
 * Slides the main-scene camera along the x axis between horzRange.x and horzRange.y. Swipe and
 * drag gesture handlers, and MoveTo or Reset calls, only set a target x. Update then eases the
 * real position toward that target every frame. Awake registers the last-awakened controller as
 * Instance and needs SwipeRecognizer and DragRecognizer components on the same object.
 */
using UnityEngine;

namespace DorneLix
{
    public class MainSceneCameraController : MonoBehaviour
    {
        public enum CamPos
        {
            Left = 0,
            Mid,
            Right,
        }

        public static MainSceneCameraController Instance;

        private Transform xform;
        public Vector2 horzRange = new Vector2(3.08f, 36.3f);
        public float speed = 15f;
        public float dragScale = 1f;
        private float mTargetX;

        private SwipeRecognizer mSwipeRecognizer;
        private DragRecognizer mDragRecognizer;

        public void Reset()
        {
            // Snaps immediately, without easing, by setting both the position and the target to
            // the left end.
            xform.position = new Vector3(horzRange.x, xform.position.y, xform.position.z);
            mTargetX = horzRange.x;
        }

        /// <summary>
        /// These targets are the range ends or their midpoint, for example (3.08 + 36.3) / 2 =
        /// 19.69 with the default range. Values outside the enum leave the target unchanged.
        /// </summary>
        public void MoveTo(CamPos camPos)
        {
            switch (camPos)
            {
                case CamPos.Left:
                    mTargetX = horzRange.x;
                    break;
                case CamPos.Right:
                    mTargetX = horzRange.y;
                    break;
                case CamPos.Mid:
                    mTargetX = (horzRange.x + horzRange.y) / 2.0f;
                    break;
            }
        }

        void Awake()
        {
            Instance = this;
            xform = transform;
            mTargetX = xform.position.x;
            mSwipeRecognizer = GetComponent<SwipeRecognizer>();
            mDragRecognizer = GetComponent<DragRecognizer>();

            mSwipeRecognizer.OnGesture += OnSwipe;
            mDragRecognizer.OnGesture += OnDrag;
        }

        private void SetTargetX(float x)
        {
            mTargetX = Mathf.Clamp(x, horzRange.x, horzRange.y);
        }

        private void OnSwipe(SwipeGesture gesture)
        {
            // A swipe toward the left sends the camera to the right end and a rightward swipe
            // sends it to the left end. A purely vertical swipe does nothing.
            if(0 != (gesture.Direction & (Gesture.GestureDirection.Left | Gesture.GestureDirection.UpperLeft | Gesture.GestureDirection.LowerLeft)))
            {
                SetTargetX(horzRange.y);
            }
            else if (0 != (gesture.Direction & (Gesture.GestureDirection.Right | Gesture.GestureDirection.UpperRight | Gesture.GestureDirection.LowerRight)))
            {
                SetTargetX(horzRange.x);
            }
        }

        private void OnDrag(DragGesture gesture)
        {
            // direction is reversed
            float xDelta = gesture.DeltaMove.x;
            // The drag offset is applied to the current position, not the pending target, and is
            // then clamped into range.
            SetTargetX(xform.position.x - xDelta * dragScale);
        }

        private void Update()
        {
            var pos = xform.position;
            // Unscaled time keeps the camera moving while the time scale is 0. At speed 15 and 60
            // fps, each frame covers a quarter of the remaining distance, so the camera only
            // approaches the target asymptotically.
            pos.x = Mathf.Lerp(pos.x, mTargetX, Time.unscaledDeltaTime * speed);
            xform.position = pos;
        }
    }
}
