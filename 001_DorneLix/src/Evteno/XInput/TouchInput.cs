/*
 * Turns TouchRecognizer gestures into the controller's input frame each update. When no gesture is
 * pending and the AI is running, the AI drives the frame. Otherwise touch sets the motion and
 * direction, a Combo gesture pauses the AI for a short time, and the target is chosen from
 * perception. Pinch and twist always go to the camera.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using DorneLix.Evteno.Motion;

namespace DorneLix.Evteno.XInput
{
    [Obsolete]
	public class TouchInput : InputMethod
	{
        // How long plyer should stop move to make AI working 
        public static float interruptAITime = 0.5f;

        private TouchRecognizer recognizer
        {
            get { return TouchRecognizer.Instance; }
        }

        public override float moveDisplaceRate
        {
            get
            {
                var rec = TouchRecognizer.Instance;
                // Drag distance as a share of the run radius, clamped to 0..1. For example, a
                // displacement of 30 with a radius of 60 gives 0.5.
                return Mathf.Clamp01(rec.displace / rec.runRadius);
            }
        }

        public TouchInput(ControllerBase controllerBase)
            : base(controllerBase)
        { }

        private float m_interrupAICD;
        private Coroutine m_interruptAIRoutine;
        
        public override void Update()
        {
            // With input disabled the character idles and has no target.
            if (! InputSystem.enabled)
            {
                inputFrame.motion = MotionType.Idle;
                currentTarget = null;
                return;
            }
            inputFrame.motion = recognizer.motion;
            
            // Num from the recognizer means no gesture, so the AI is used only when the player is
            // not touching.
            if (runningAI && (inputFrame.motion == MotionType.Num))
            {
                // AI update
                inputFrame.motion = MotionType.Num;
                character.ai.AIUpdate(aiIndex);
                currentTarget = character.ai.target;
            }
            else
            {
                if (inputFrame.motion == MotionType.Num)
                {
                    MotionNode node = character.motion.currentNode;
                    // With no gesture, a looping motion other than Idle, such as a run loop, is
                    // replaced by Idle with zero direction so that it stops.
                    if ((null != node) && (node.motionType != MotionType.Idle) && (node.anim.wrapMode == WrapMode.Loop))
                    {
                        inputFrame.motion = MotionType.Idle;
                        inputFrame.direction = Vector3.zero;
                    }
                }

                if (delegateState && inputFrame.motion == MotionType.Combo)
                {
                    // Each Combo restarts the countdown, and only one InterruptAI coroutine runs
                    // at a time.
                    m_interrupAICD = interruptAITime;
                    if (null == m_interruptAIRoutine)
                    {
                        m_interruptAIRoutine = BattlefieldManager.Instance.StartCoroutine(InterruptAI());
                    }
                }


                UpdateNextTarget();

                // Touch displacement -> input direction
                TouchDisplacementToDirection();
            }

            UpdateCameraOps();
        }

        private void TouchDisplacementToDirection()
        {
            if ((recognizer.dragging || recognizer.hasSwiped) && Camera.main != null)
            {
				Vector2 disp = recognizer.direction;
				// Converts the screen drag into an angle and turns camera-right by its negative
				// about world up. With a level camera, a drag to the right (0°) gives camera-right
				// and a drag upward (90°) gives the camera's forward.
				float angle = Mathf.Atan2 (disp.y, disp.x) * Mathf.Rad2Deg;
				Vector3 newDir = Quaternion.AngleAxis (-angle, Vector3.up) * Camera.main.transform.right;
				inputDirection = newDir.normalized;
            }
            else
            {
                // Without a drag or swipe, the input direction is cleared.
                inputDirection = Vector3.zero;
            }
        }

        private System.Collections.IEnumerator InterruptAI()
        {
            interruptAI = true;
            // Keeps the AI interrupted until the countdown, which new Combo input may refill, runs
            // out.
            while ((m_interrupAICD -= Time.deltaTime) > 0)
            {
                yield return null;
            }
            interruptAI = false;
            m_interruptAIRoutine = null;
        }

        private void UpdateCameraOps()
        {
            CameraSystem cameraSystem = CameraSystem.Instance;

            if ((null != cameraSystem) && (cameraSystem.enabled))
            {
                float pinchDelta = recognizer.pinchDelta;
                // Near-zero pinch and twist deltas are skipped, so the camera is changed only by a
                // real gesture.
                if (! Mathf.Approximately(pinchDelta, 0.0f))
                {
                    cameraSystem.axis.Set(pinchDelta);
                }

                float twistDelta = recognizer.twistDelta;
                if (! Mathf.Approximately(twistDelta, 0.0f))
                {
                    cameraSystem.orbit.Set(twistDelta);
                }
            }
        }
    }
}
