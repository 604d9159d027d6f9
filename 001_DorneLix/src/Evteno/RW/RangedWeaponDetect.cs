/*
 * Base for detection callbacks raised by a ranged weapon, reporting the weapon's camp and relation
 * test to the target system. Init remembers the weapon and its spawnId. objectValid compares that
 * id with the weapon's current spawnId, so a detector left behind from an earlier use of a pooled
 * object reports invalid once the object is spawned again.
 */
using UnityEngine;

namespace DorneLix.Evteno.RW
{
    public abstract class RangedWeaponDetect : TargetObjectSystem.ITargetPredicate, TargetObjectSystem.IDetect
    {
		protected int              mSpawnId;
		protected RangedWeapon     mRangedWeapon;

		public int camp
		{
			get { return mRangedWeapon.shooterCamp; }
		}

		public int targetRelation
		{
			get { return mRangedWeapon.parameters.testRelation; }
		}

		public virtual bool objectValid
		{
			get { return null != mRangedWeapon.gameObject && !mRangedWeapon.despawned && mSpawnId == mRangedWeapon.spawnId; }
		}

		public abstract bool IsTarget(TargetObject target);

		protected void Init(RangedWeapon rangedWeapon)
		{
			mSpawnId     = rangedWeapon.spawnId;
			mRangedWeapon = rangedWeapon;
		}

		void TargetObjectSystem.IDetect.OnContactFinish()
		{
		}

        public abstract void OnContact(TargetObject targetObject,System.Object context);
    }
}
