/*
 * Blocks gestures on Android that start in the bottom-left or bottom-right screen corners; on
 * other platforms Awake disables the component.
 */
using UnityEngine;

namespace DorneLix.Evteno.XInput
{
    public class TouchAreaConstraint : GestureRecognizerDelegate
    {
        /// <summary>
        /// Fractions of screen width and height, not pixels.
        /// </summary>
        public float restrictWidth = 0.2f;
        public float restrictHeight = 0.15f;

        private void Awake()
        {
            enabled = Application.platform == RuntimePlatform.Android;
        }

        bool FingerInRestrictedArea(Vector2 p)
        {
            float h = Screen.height * restrictHeight;
            float w = Screen.width * restrictWidth;
            // Unity screen y starts at the bottom, so p.y <= h is the bottom band; with width 1000
            // and 0.2, x <= 200 or x >= 800 counts.
            return p.y <= h && (p.x <= w || p.x >= Screen.width - w);
        }

        public override bool CanBegin(Gesture gesture, FingerGestures.IFingerList touches)
        {
            // if any finger down is in a restricted area, prevent this gesture from starting
            for (int i = 0; i < touches.Count; i++)
            {
                if (FingerInRestrictedArea(touches[i].StartPosition))
                    return false;
            }

            return true;
        }
    }
}
