/*
 * Turns gesture recognizer output into per-fixed-step InputData for touch. When input is off,
 * CFixedUpdate clears the data and marks it disabled. Otherwise it advances the base sampler, then
 * the recognizer, then derives the direction and copies displacement, motion, pinch and twist.
 */
using System;

using UnityEngine;

namespace DorneLix.Evteno.XInput {
  public class TouchInputSampler : InputSampler {
    public override bool enableHolding {
      get {
        return recognizer.holdRecognizer.enabled;
      }
      set {
        recognizer.holdRecognizer.enabled = value;
      }
    }

    public override void CFixedUpdate() {
      if(!InputSystem.enabled) {
        Clear();
        mInputData.disabled = true;
        return;
      }

      base.CFixedUpdate();

      recognizer.CFixedUpdate();
      UpdateDirection();

      mInputData.disabled = false;
      mInputData.displace = recognizer.displace;
      // A non-negative skillKey overrides the recognized motion with the active-skill motion.
      mInputData.motion = (Motion.MotionType)(mInputData.skillKey < 0 ? (int)recognizer.motion : (int)Motion.MotionType.MT_ACTIVE_SKILL);
      mInputData.axisDelta = recognizer.pinchDelta;
      mInputData.orbitDelta = recognizer.twistDelta;
    }

    public override void OnEndOfFrame() {
      base.OnEndOfFrame();
      recognizer.OnEndOfFrame();
    }

    private void UpdateDirection() {
      if(recognizer.dragging || recognizer.hasSwiped) {
        if(Camera.main != null) {
          var d = recognizer.direction;
          // Maps the screen drag angle onto the ground by rotating the camera's right vector about
          // world up; a straight-up drag (a = 90) rotates it by -90 degrees, giving the camera's
          // forward.
          var a = Mathf.Atan2(d.y, d.x) * Mathf.Rad2Deg;
          var v = Quaternion.AngleAxis(-a, Vector3.up) * Camera.main.transform.right;
          // Flattening and renormalizing keeps a unit XZ direction even with a tilted camera.
          v.y = 0f;
          v.Normalize();
          mInputData.direction = new Vector2(v.x, v.z);
        } else {
          mInputData.direction = Vector2.zero;
        }
      } else {
        mInputData.direction = Vector2.zero;
      }
    }
  }
}
