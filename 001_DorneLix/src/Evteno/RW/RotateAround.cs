/*
 * Trajectory that orbits the shooting character, parented to its transform and always facing its
 * centre. Init converts forwardRotation and speed from degrees to radians and places the weapon at
 * its start angle. Each CFixedUpdate advances the angle and recomputes position and rotation.
 */
using UnityEngine;
using System.Text;

namespace DorneLix.Evteno.RW
{
	[AddComponentMenu("Ranged Weapon/Trajectory RotateAround")]
	public class RotateAround : Trajectory
	{
		public float    radius;
		public float    speed;    //unit: degree/sec
		public float    height ;

		private float   angle;
		private float   radianSpeed;

		private Character character
		{
			get { return rangedWeapon.shooter.character; }
		}

		public override void InitData()
		{
			base.InitData();

			radius = rangedWeapon.record.trajectory_params[0];
			speed  = rangedWeapon.record.trajectory_params[1];
			height = rangedWeapon.record.trajectory_params[2];
		}

		public override void Init()
		{
			base.Init();

			// Throws when the shooter has no character, because parenting and orbit positions
			// depend on it.
			if(null == character)
				throw new System.Exception("RangedWeapon using \"RotateAround\" required that shooter is a Character");

			cachedTransform.parent = character.cachedTransform;
			cachedTransform.localRotation = Quaternion.identity;
			cachedTransform.localScale    = Vector3.one;

			// Example: a forwardRotation of 90 gives an angle of pi/2, which starts the orbit
			// along +x from the character.
			angle = rangedWeapon.parameters.forwardRotation / 180f * Mathf.PI;
			radianSpeed = (speed / 180f * Mathf.PI);

			UpdatePosition();
		}

		public override void Export(StringBuilder sb)
		{
			sb.AppendFormat("{0}|{1}|{2}", radius, speed, height);
		}

		private void UpdatePosition()
		{
			// The height is scaled by radius along with the circle, so radius 2 and height 0.5 sit
			// 1 unit above the character's position.
			Vector3 direction = new Vector3(Mathf.Sin(angle), height, Mathf.Cos(angle));
			cachedTransform.position = character.position + direction * radius;
			cachedTransform.rotation = Quaternion.LookRotation(character.position - cachedTransform.position, Vector3.up);
		}

		public override void CFixedUpdate()
		{
			angle += radianSpeed * BattleUpdater.deltaTime;
			UpdatePosition();
			base.CFixedUpdate();
		}
	}
}
