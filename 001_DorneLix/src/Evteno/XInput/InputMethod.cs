/*
 * Base for older input schemes that act on a controller's behalf: it forwards the controller's
 * input frame, character, AI index and interrupt flag. It also picks the current target from
 * perception using an input-aware comparer. Subclasses implement Update. The static joystick
 * object is shared by all instances, and enabled shows or hides it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.Evteno.TargetComparer;
using DorneLix.Evteno.Motion;

namespace DorneLix.Evteno.XInput
{
    [Obsolete]
	public abstract class InputMethod
	{
		public static GameObject joystick = null;

        public static bool enabled
        {
            // Reports disabled when no joystick object is set; setting it does nothing then.
            get { return (null != joystick) && (joystick.gameObject.activeSelf); }
            set
            {
                if (null != joystick)
                {
                    joystick.gameObject.SetActive(value);
                }
            }
        }

        [Serializable]
        public class TargetingConfig
        {
            public float angleMultiplier = 1.81f;
            public float distanceMultiplier = 1.0f;
            public float lingerValue = 0.2f;
        }
		public static TargetingConfig targetingConfig = new TargetingConfig();

		/// <summary>
		/// Reused for every sort. Setup seeds it with the character and current target, and Reset
		/// runs after each use.
		/// </summary>
		private TargetComparer.SortByInput mComparer = new TargetComparer.SortByInput ();

        public abstract float moveDisplaceRate { get; } 

		private ControllerBase mControllerBase;

        public InputMethod(ControllerBase controllerBase)
        {
            mControllerBase = controllerBase;
        }

        public InputFrame inputFrame
        {
            get { return mControllerBase.inputFrame; }
        }

        public Character character
        {
            get { return mControllerBase.character; }
        }

        public Transform transform
        {
            get { return character.cachedTransform; }
        }

        public bool interruptAI
        {
            get { return mControllerBase.interruptAI; }
            // Writes through to the controller, so runningAI on the ControllerSystem sees the
            // change.
            set { mControllerBase.interruptAI = value; }
        }

        public bool runningAI
        {
            get { return mControllerBase.controllerSystem.runningAI; }
        }

        public bool delegateState
        {
            get { return mControllerBase.controllerSystem.delegateState; }
        }

        public int aiIndex
        {
            get { return mControllerBase.aiIndex; }
        }

		public TargetObject currentTarget { get; set; }

        public Vector3 inputDirection
        {
            get { return inputFrame.direction; }
            set { inputFrame.direction = value; }
        }

        public abstract void Update();

        protected void UpdateNextTarget()
        {
			// Candidates come from the character's perception of the Target type.
			var targets = character.perception.Targets(PerceptionSystem.Type.Target);

			if (targets != null && targets.Count > 0) {
                // The stable sort keeps perception order among candidates that compare equal, and
                // the first one after sorting becomes the target.
                targets.StableSort(mComparer.Setup(character, currentTarget));
				mComparer.Reset();
				currentTarget = targets [0];
			} else {
				// With no candidates, or a null list, the target is cleared.
				currentTarget = null;
			}			
        }
	}
}
