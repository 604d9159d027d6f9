/*
 * Straight-line trajectory with optional gravity and launch delay, configured from six numeric
 * table parameters. Init picks a direction and fixes the horizontal velocity. CFixedUpdate adds a
 * downward component that grows with the time elapsed since the delay ended. When a delay is set
 * and disableWhenDelay is on, the weapon stays inactive after Init, and the InactiveDelay routine
 * activates it later.
 */
using UnityEngine;
using System.Text;
using System.Collections;

namespace DorneLix.Evteno.RW
{
	[AddComponentMenu("Ranged Weapon/Trajectory Linear")]
	public class Linear : Trajectory
	{
		public float    speed;
		public float    gravity;
		public float    moveDelay;
		public bool     constraintXRotation;
		public bool     constraintYPosition;
		public bool     disableWhenDelay;

		private float       mTimer;
		private Vector3     mHorizontal;

		public float forwardRotation
		{
			get { return rangedWeapon.parameters.forwardRotation; }
		}

		public override bool activeAfterInit
		{
			// True when there is no delay or the delay should not hide the weapon;
			// RangedWeapon.Init activates the object only when this is true.
			get { return Mathf.Approximately(moveDelay, 0) || !disableWhenDelay; }
		}

		public override void InitData()
		{
			base.InitData();

			// Flag parameters are stored as floats and count as true when their integer part is
			// nonzero, so 0.9 reads as false.
			speed               = rangedWeapon.record.trajectory_params[0];
			gravity             = rangedWeapon.record.trajectory_params[1];
			moveDelay           = rangedWeapon.record.trajectory_params[2];
			constraintXRotation = (int)rangedWeapon.record.trajectory_params[3] != 0;
			constraintYPosition = (int)rangedWeapon.record.trajectory_params[4] != 0;
			disableWhenDelay    = (int)rangedWeapon.record.trajectory_params[5] != 0;
		}

		/// <summary>
		/// Returns the shooter's aim direction unless a target exists whose body centre lies within
		/// 5 degrees of it horizontally, in which case it aims straight at that centre.
		/// </summary>
		private Vector3 Aim()
		{
			Vector3 forward = rangedWeapon.aimForward;
			if(null != target)
			{
				Vector3 targetPos = target.position;
				targetPos.y += target.bodyHeight * 0.5f;
				Vector3 dir = (targetPos - rangedWeapon.cachedTransform.position).normalized;

				if(constraintYPosition)
					dir.y = 0;

				if(Align(dir))
					forward = dir;
			}

			return forward;
		}

		/// <summary>
		/// Vector3 is a struct, so zeroing y here does not change the caller's direction, and Aim
		/// keeps the target direction's vertical part.
		/// </summary>
		private bool Align(Vector3 targetDirection)
		{
			Vector3 forward = rangedWeapon.aimForward; 
			forward.y = targetDirection.y = 0;
			return Vector3.Angle(forward, targetDirection) < 5f;
		}

		public override void Init()
		{
			base.Init();

			// The yaw offset is applied after aiming, so a forwardRotation of 30 turns even a
			// target-locked shot 30 degrees about the vertical axis.
			Vector3 forward = Aim();
			forward = Quaternion.AngleAxis(forwardRotation, Vector3.up) * forward;
            Vector3 eular = Quaternion.LookRotation(forward).eulerAngles;

            if (constraintXRotation)
                eular.x = 0;

			Quaternion   rotation = Quaternion.Euler(eular);

			mTimer          = 0f;
			mHorizontal     = forward * speed;
			velocity        = mHorizontal;
			cachedTransform.rotation =  rotation;

			// Uses the same condition as activeAfterInit, so only a weapon left inactive gets a
			// routine to reactivate it.
			if(!Mathf.Approximately(moveDelay, 0) && disableWhenDelay)
			{
				BattleUpdater.StartRoutine(rangedWeapon as IUpdate, InactiveDelay());
			}
		}

		public override void Export(StringBuilder sb)
		{
			sb.AppendFormat("{0}|{1}|{2}|{3}|{4}|{5}",
				speed,
				gravity,
				moveDelay,
				constraintXRotation ? 1 : 0,
				constraintYPosition ? 1 : 0,
				disableWhenDelay ? 1: 0
				);
		}

		/// <summary>
		/// After the yielded delay, sets mTimer to exactly moveDelay, so the next CFixedUpdate
		/// computes an elapsed time of 0 and gravity starts from zero speed.
		/// </summary>
		private IEnumerator InactiveDelay()
		{
			yield return moveDelay;
			mTimer = moveDelay;
			gameObject.SetActive(true);
		}

		public override void CFixedUpdate()
		{
			// Elapsed time is taken before mTimer advances. Example: moveDelay 0.5, gravity 10,
			// mTimer 1.5 gives 1.0, so velocity is the horizontal part plus 10 downward.
			float TImer = mTimer - moveDelay;
			mTimer += BattleUpdater.deltaTime;
			if(TImer < 0)
				return;

			Vector3 vertical =  Vector3.down * (gravity * TImer);
			velocity = mHorizontal + vertical;
			cachedTransform.position += velocity * BattleUpdater.deltaTime;

			base.CFixedUpdate();
		}
	}
}
