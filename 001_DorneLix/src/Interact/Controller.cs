/*
 * Turns touch input or navmesh paths into an InputFrame that holds a motion and a direction,
 * filled once per Update. One mode object per Mode value lives in mModes, and the mode property
 * picks which one fills the frame. Touch turns the recognizer's swipe or drag into a world
 * direction relative to the camera. Goto runs Touch first and walks a computed path to a target
 * until the user gives input or the path ends, then falls back to Touch. AimlessWander walks to
 * random scene positions with random pauses. All modes share one NavMeshPath and pathIndex, and
 * nothing happens until Init has supplied a body.
 */
using System;
using UnityEngine;
using DorneLix.Evteno;
using DorneLix.Evteno.XInput;
using Motion = DorneLix.Evteno.Motion;

namespace DorneLix.Interact
{
    public class Controller
    {
        public enum Mode
        {
            /// <summary>
            /// None has no mode object, so Update leaves the frame cleared in that mode.
            /// </summary>
            None = 0,
            Touch,
            Goto,
            AimlessWander,
            /// <summary>
            /// Sizes mModes; it is not a usable mode.
            /// </summary>
            Count
        }
        private abstract class IMode
        {
            public Controller controller;
            public abstract void Update(InputFrame inputFrame);
            /// <summary>
            /// Computes a path when there is none or when the current one is used up, then skips
            /// corners that are already within reach and returns the direction to the first
            /// unreached corner; false means no path or arrival.
            /// </summary>
            protected bool MovingToPosition(Vector3 position, out Vector3 direction)
            {
                direction = Vector3.zero;
                if (controller.path == null || controller.pathIndex >= controller.path.Length)
                {
                    // A failed calculation, or a status other than complete or partial, returns
                    // false with a zero direction.
                    if (!controller.CalculatePath(position) ||
                        (controller.pathStatus != NavMeshPathStatus.PathComplete &&
                         controller.pathStatus != NavMeshPathStatus.PathPartial))
                    {
                        return false;
                    }
                }
                var pathEnd = controller.pathIndex;
                var path = controller.path;
                for (; pathEnd < path.Length; ++pathEnd)
                {
                    var point = controller.path[pathEnd];
                    // The corner is flattened to the body's height so that the distance is
                    // horizontal.
                    point.y = controller.transform.position.y;
                    float distance = Vector3.Distance(controller.transform.position, point);
                    // Middle corners count as reached within 0.2 and the final corner within 0.8;
                    // standing 0.5 from the last corner therefore counts as arrival, and pathEnd
                    // reaches Length.
                    float threshold = pathEnd != path.Length - 1 ? 0.2f : 0.8f;
                    if (distance > threshold)
                    {
                        direction = (point - controller.transform.position).normalized;
                        break;
                    }
                }
                // Saved so the next frame starts at the first unreached corner; once it equals
                // Length, the next call recomputes the path.
                controller.pathIndex = pathEnd;
                return pathEnd < path.Length;
            }
        }
        private class Touch : IMode
        {
            private static TouchRecognizer recognizer { get { return TouchRecognizer.Instance; } }
            public override void Update(InputFrame inputFrame)
            {
                if (InputSystem.enabled)
                {
                    // The motion is copied even when there is no drag or swipe.
                    inputFrame.motion = recognizer.motion;
                    if (recognizer.dragging || recognizer.hasSwiped)
                    {
                        if (Camera.main != null)
                        {
                            var vector = recognizer.direction;
                            float deg = Mathf.Atan2(vector.y, vector.x) * Mathf.Rad2Deg;
                            // The screen angle turns the camera's right vector about world up: 0°
                            // (screen right) gives the camera's right, and 90° (screen up) gives
                            // that vector a quarter turn toward the camera's forward side.
                            Vector3 direction = Quaternion.AngleAxis(-deg, Vector3.up) * Camera.main.transform.right;
                            inputFrame.direction = direction.normalized;
                        }
                    }
                }
            }
        }
        private class Goto : IMode
        {
            public Vector3 targetPosition;
            private Touch mTouchMode;
            /// <summary>
            /// Shares the single Touch instance held in mModes.
            /// </summary>
            public Goto(Touch touchMode)
            {
                mTouchMode = touchMode;
            }
            public override void Update(InputFrame inputFrame)
            {
                // The touch pass runs first, so user input always takes priority over the path.
                mTouchMode.Update(inputFrame);
                Vector3 direction;
                // The path is followed only while the touch pass left motion at MotionType.Num;
                // any other motion, or a finished or failed path, hands control back to Touch.
                if (inputFrame.motion == Motion.MotionType.Num && MovingToPosition(targetPosition, out direction))
                {
                    inputFrame.motion = Motion.MotionType.Run;
                    inputFrame.direction = direction;
                }
                else
                {
                    controller.mode = Mode.Touch;
                }
            }
        }
        private class AimlessWander : IMode
        {
            private float mTimeout;
            public override void Update(InputFrame inputFrame)
            {
                // Does nothing during a pause.
                if (Time.time < mTimeout)
                {
                    return;
                }
                Vector3 direction;
                // The random position matters only when a new path is calculated, so the current
                // target is kept until it is reached or the path fails.
                if (MovingToPosition(InterActSceneManager.Instance.randomPosition, out direction))
                {
                    inputFrame.motion = Motion.MotionType.Run;
                    inputFrame.direction = direction;
                }
                else
                {
                    // After arrival or failure, waits 1 to 5 seconds before choosing a new target.
                    mTimeout = Time.time + UnityEngine.Random.Range(1.0f, 5.0f);
                }
            }
        }

        private InputFrame mInputFrame = new InputFrame();
        /// <summary>
        /// Indexed by Mode; the None slot stays null.
        /// </summary>
        private IMode[] mModes = new IMode[(int)Mode.Count];
        /// <summary>
        /// A single path object is reused by every mode and every calculation.
        /// </summary>
        private NavMeshPath mPath = new NavMeshPath();

        public Mode mode { get; set; }

        public Transform transform { get; private set; }

        public NavMeshAgent navAgent { get; private set; }

        public int pathIndex { get; set; }

        public Vector3[] path { get { return mPath.corners; } }

        public NavMeshPathStatus pathStatus { get { return mPath.status; } }


        public Controller()
        {
            var touchMode = new Touch();
            mModes[(int)Mode.Touch] = touchMode;
            mModes[(int)Mode.Goto] = new Goto(touchMode);
            mModes[(int)Mode.AimlessWander] = new AimlessWander();
            for (int i = 0; i < mModes.Length; ++i)
            {
                if (mModes[i] != null)
                {
                    // Back-reference needed by MovingToPosition for path and transform access.
                    mModes[i].controller = this;
                }
            }
        }

        public void Init(GameObject body)
        {
            transform = body.transform;
            navAgent = body.GetComponent<NavMeshAgent>();
        }

        public void Clear()
        {
            transform = null;
            navAgent = null;
        }

        public void MoveTo(Vector2 position)
        {
            if (null != transform)
            {
                mode = Mode.Goto;
                // Clearing the corners leaves an empty path, so Goto's first MovingToPosition
                // recomputes it; the Vector2's y is used as world z and the body's current height
                // is kept.
                mPath.ClearCorners();
                ((Goto)current).targetPosition = new Vector3(position.x, transform.position.y, position.y);
            }
        }

        public bool CalculatePath(Vector3 position)
        {
            pathIndex = 0;
            mPath.ClearCorners();
            bool path = false;
            if (null != navAgent)
            {
                navAgent.enabled = true;
                // The agent is switched on only for this calculation and off again afterwards;
                // without an agent the result is false.
                path = navAgent.CalculatePath(position, mPath);
                navAgent.enabled = false;
            }
            return path;
        }

        public InputFrame Update()
        {
            // The same InputFrame instance is cleared and returned on every call.
            mInputFrame.Clear();
            if (null != transform && current != null)
            {
                current.Update(mInputFrame);
            }
            return mInputFrame;
        }

        private IMode current
        {
            get { return mModes[(int)mode]; }
        }

    }
}
