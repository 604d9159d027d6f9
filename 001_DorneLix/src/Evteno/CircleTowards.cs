/*
 * Moves an object toward a `TargetObject` along a path that curves around the target. Each step
 * points along the offset to the target turned 60° about the up axis. The height is kept equal to
 * the target's height. `Setup` must run first: it stores the target, copies the speed and picks a
 * random start delay from `dragDelay`.
 */
using UnityEngine;

namespace DorneLix.Evteno
{
	public class CircleTowards : MonoBehaviour
	{
		private static Quaternion angleAxis = Quaternion.AngleAxis(60, Vector3.up);
		
		public float speed;
		public Vector2 dragDelay;
		private Transform xform;
		
		private TargetObject mTarget;
		private float mSpeed;
		private float mDelay;
		
		private float displacePerUpdate	{ get { return mSpeed * BattleUpdater.deltaTime; } }
		/// <summary>
		/// Because the direction is turned 60° away from straight at the target, the path spirals
		/// inward instead of running straight.
		/// </summary>
		private Vector3 moveDir	{ get { return (angleAxis * (mTarget.position - xform.position)).normalized; } }

		private void Awake()
		{
			xform = transform;
		}

		public float distance
		{
			get { return Vector3.Distance(xform.position, mTarget.position); }
		}
		
		public void Setup(TargetObject target)
		{
            mTarget = target;
			mSpeed = speed;
			mDelay = SRand.Range(dragDelay.x, dragDelay.y);

			var pos = xform.position;
            pos.y = target.position.y;
            xform.position = pos;
		}
		
		public void UpdatePosition()
		{
			if (mDelay > 0f)
			{
				mDelay -= BattleUpdater.deltaTime;
				return;
			}

			var displacement = moveDir * displacePerUpdate;
			var pos = xform.position + displacement;
            pos.y = mTarget.position.y;
			xform.position = pos;
			
			// When the distance left is within 0.001 of one step's length, the speed drops to a
			// quarter, for example from 4 to 1.
			if (Mathf.Abs(distance - displacePerUpdate) < 0.001f)
			{
				mSpeed *= 0.25f;
			}
		}
	}
}
