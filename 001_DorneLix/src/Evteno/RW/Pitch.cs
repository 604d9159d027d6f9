/*
 * Trajectory that launches along the aim direction tilted about the aim's right axis, then flies
 * straight at constant speed wherever its rotation points. The tilt is fixed pitchAngle, or, when
 * a target exists, the angle between the aim forward and the target clamped to the configured
 * range.
 */
using UnityEngine;
using System.Text;

namespace DorneLix.Evteno.RW
{
	[AddComponentMenu("Ranged Weapon/Trajectory Pitch")]
	public class Pitch : Trajectory
	{
		public float    speed;
		public float    pitchAngle;
		public float    minPitch;
		public float    maxPitch;

		public override void InitData()
		{
			base.InitData();

			speed      = rangedWeapon.record.trajectory_params[0];
			pitchAngle = rangedWeapon.record.trajectory_params[1];
			minPitch   = rangedWeapon.record.trajectory_params[2];
			maxPitch   = rangedWeapon.record.trajectory_params[3];
		}

		public override void Init()
		{
			base.Init();

			float pitch = pitchAngle;
			Vector3  forward = rangedWeapon.aimForward;
			Vector3  right   = rangedWeapon.aimRight;
			if(null != target)
			{
				// Vector3.Angle is unsigned, from 0 to 180. Example: a 30 degree angle with
				// minPitch 10 and maxPitch 20 clamps to 20.
				pitch = Vector3.Angle(target.position - cachedTransform.position, forward);
				pitch = Mathf.Clamp(pitch, minPitch, maxPitch);
			}

			Vector3 direction = Quaternion.AngleAxis(pitch, right) * forward;
			cachedTransform.rotation = Quaternion.LookRotation(direction);
			velocity = Vector3.zero;
		}

		public override void Export(StringBuilder sb)
		{
			sb.AppendFormat("{0}|{1}|{2}|{3}", speed, pitchAngle, minPitch, maxPitch);
		}

		public override void CFixedUpdate()
		{
			// Speed is recomputed from the current rotation each step, so the velocity zeroed in
			// Init takes effect only until the first move.
			velocity         = cachedTransform.forward * speed;
			cachedTransform.position += velocity * BattleUpdater.deltaTime;
			base.CFixedUpdate();
		}
	}
}
