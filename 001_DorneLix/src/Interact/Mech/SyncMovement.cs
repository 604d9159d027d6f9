/*
 * Moves a CharacterController from per-frame velocity on the controlling side and reports changes
 * in position and facing. On the receiving side it snaps to synced values that are far off and
 * interpolates toward the next message. AddVelocity accumulates velocity, which Update applies
 * once and then resets. Sample writes x/z and yaw only when they changed since the last sample.
 * Sync records the start pose and the base timestamp. Simulate then lerps from that start toward
 * the next message's pose by the fraction of time elapsed between the two timestamps.
 */
using UnityEngine;

namespace DorneLix.Interact.Mech
{
	public class SyncMovement : IMech
	{
		CharacterController mController;
		/// <summary>
		/// Sum of the velocities added this frame. Update zeroes it, so each contribution applies
		/// for one frame only.
		/// </summary>
		Vector3 mVelocityOfFrame;
		/// <summary>
		/// x and z of the last position sent. Height is never sent.
		/// </summary>
		Vector2 mLastSampledPosition;
		float mLastSampledFacing;
		Vector3 mSimulateStartPosition;
		Quaternion mSimulateStartRotation;
		float mSimulateTimer;
		float mSyncTimestamp;

		public Transform transform;

		public SyncMovement (CharacterController controller)
		{
			mController = controller;
			transform = controller.transform;
		}

		public void AddVelocity (Vector3 velocity)
		{
			mVelocityOfFrame += velocity;
		}

        public void MasterFlagChanged(bool master)
		{
			mVelocityOfFrame = Vector3.zero;
			mLastSampledPosition = Vector2.zero;
			mLastSampledFacing = 0;
			mSimulateStartPosition = transform.localPosition;
			mSimulateStartRotation = transform.localRotation;
			mSimulateTimer = 0;
			mSyncTimestamp = 0;
        }

        public void Sample(proto.Mechanism sync)
		{
			float fy = transform.localRotation.eulerAngles.y;
			Vector3 pos = transform.localPosition;
			// Using the current height means only a change in x or z counts as a position change.
			Vector3 rpos = new Vector3 (mLastSampledPosition.x, pos.y, mLastSampledPosition.y);
			bool positionChanged = (rpos != transform.localPosition);
			bool facingChanged = !Mathf.Approximately (mLastSampledFacing, fy);
			if (positionChanged || facingChanged)
			{
				sync.movement = new proto.Mechanism.Movement ();

				if (positionChanged)
				{
					sync.movement.x = pos.x;
					sync.movement.z = pos.z;
					mLastSampledPosition = new Vector2 (pos.x, pos.z);
				}

				if (facingChanged)
				{
					sync.movement.facing = fy;
					mLastSampledFacing = fy;
				}
			}
        }

        public void Update(float deltaTime)
		{
			// Move takes a displacement, so velocity is scaled by frame time. For example, 4
			// units/s over 0.02 s moves 0.08 units.
			mController.Move (mVelocityOfFrame * deltaTime);
			mVelocityOfFrame = Vector3.zero;
        }

        public void Sync(proto.Mechanism sync)
		{
			if (null != sync.movement)
			{
				mSimulateStartPosition = transform.localPosition;

				Vector3 targetPosition;
				if (sync.movement.xSpecified && sync.movement.zSpecified)
				{
					targetPosition = new Vector3 (sync.movement.x, 
                        transform.localPosition.y, sync.movement.z);
					// Only a gap larger than 0.5 units (squared distance 0.25) snaps the
					// transform. A smaller gap keeps the current position as the lerp start, so
					// Simulate closes it smoothly.
					if (Vector3.SqrMagnitude (transform.localPosition - targetPosition) > 0.25f)
					{
						transform.localPosition 
							= mSimulateStartPosition 
							= targetPosition;
					}
				}

				mSimulateStartRotation = transform.localRotation;

				Quaternion targetRotation;
				if (sync.movement.facingSpecified)
				{
					targetRotation = Quaternion.Euler (0, sync.movement.facing, 0);
					// Rotation likewise snaps only when the gap exceeds 15 degrees; smaller gaps
					// are interpolated.
					if (Quaternion.Angle (transform.localRotation, targetRotation) > 15.0f)
					{
						transform.localRotation 
							= mSimulateStartRotation 
							= targetRotation;
					}
				}

				mSimulateTimer = 0.0f;
				mSyncTimestamp = sync.timestamp;
			}
        }

        public void Simulate(proto.Mechanism next, float deltaTime)
		{
			if (null != next.movement)
			{
				// The factor is simulated time divided by the interval between this sync's
				// timestamp and the next message's. For example, 0.05 s into a 0.2 s interval
				// gives 0.25. Both Lerp calls clamp the factor at 1, so the pose settles on the
				// next message's values.
				float factor = mSimulateTimer += deltaTime;
				factor /= (next.timestamp - mSyncTimestamp);

				if (next.movement.xSpecified && next.movement.zSpecified)
				{
					var pos = new Vector3 (next.movement.x, transform.localPosition.y, next.movement.z);
					transform.localPosition 
						= Vector3.Lerp (mSimulateStartPosition, pos, factor);
				}

				if (next.movement.facingSpecified)
				{
					var rot = Quaternion.Euler (0, next.movement.facing, 0);
					transform.localRotation 
						= Quaternion.Lerp (mSimulateStartRotation, rot, factor);
				}
			}
		}
	}
}
