/*
 * Trajectory that keeps a fixed identity rotation and lets the weapon fall under gravity until it
 * reaches height zero. The fall speed is gravity times the weapon's lifetime timer, and the
 * position is clamped at 0 so it never sinks below ground.
 */
using UnityEngine;
using System.Text;

namespace DorneLix.Evteno.RW
{
	[AddComponentMenu("Ranged Weapon/Trajectory Stationary")]
	public class Stationary : Trajectory
	{
		public float gravity;
		
		public override void InitData ()
		{
			base.InitData ();
			
			gravity = rangedWeapon.record.trajectory_params[0];
		}
		
		public override void Init ()
		{
			base.Init ();
			cachedTransform.rotation = Quaternion.identity;	
		}
		
		public override void Export(StringBuilder sb)
		{
			sb.AppendFormat("{0}", gravity);
		}
		
		public override void CFixedUpdate()
		{
			Vector3 position = cachedTransform.position;
			if(position.y > 0) {
				// Fall speed grows with total lifetime, not with time in the air. Example: gravity
				// 10 at timer 0.5 falls at 5 units per second.
				Vector3 vertical =  Vector3.down * (gravity * rangedWeapon.timer);
				position += vertical * BattleUpdater.deltaTime;
				if(position.y < 0) {
					position.y = 0;
				}
				
				cachedTransform.position = position;
			}
			
			base.CFixedUpdate();
		}
	}
}
