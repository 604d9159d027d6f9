/*
 * Stops a gesture from starting when the UI camera is missing or inactive, or when a ray through
 * the fingers' average position hits something.
 */
using UnityEngine;

namespace DorneLix.Evteno.XInput
{
    public class UIConstraint : GestureRecognizerDelegate
    {
        // if UI elements were touched, prevent this gesture from starting
        public override bool CanBegin( Gesture gesture, FingerGestures.IFingerList touches )
        {
            var cam = UICamera.currentCamera;
            if (null == cam || !cam.enabled || !cam.gameObject.activeInHierarchy)
            {
                return false;
            }

            Vector2 p = touches.GetAveragePosition();
            Ray ray = cam.ScreenPointToRay(p);
            // Any hit on the masked layers, at any distance, blocks the gesture.
            if (Physics.Raycast( ray, float.PositiveInfinity, 131328))
            {
                return false;
            }

            return true;
        }
    }
}
