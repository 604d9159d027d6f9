/*
 * Trigger that destroys its ranged weapon, reported as not destroyed on hit, once the weapon's
 * transform reaches or drops below height zero during a fixed update.
 */
using UnityEngine;
using System.Text;

namespace DorneLix.Evteno.RW
{
	[AddComponentMenu("Ranged Weapon/Trigger CollideWithGround")]
	public class CollideWithGround : Trigger
	{
		public override void Init()
		{
		}

		public override void Export(StringBuilder sb)
		{
		}

		public override void CFixedUpdate()
		{
			if(cachedTransform.position.y <= 0) {
				rangedWeapon.Destroy(false);
			}
		}
	}
}
