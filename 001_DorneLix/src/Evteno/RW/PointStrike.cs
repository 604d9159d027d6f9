/*
 * Trajectory that shows an aim effect at a strike point and, after a delay, places the weapon at
 * that point, activates it and plays a sound. Init starts two routines on the weapon's updater.
 * Aiming chooses the strike position, spawns the aim effect and, if tracking, keeps both following
 * the target. Striking waits, then reads the position, appears and releases the aim effect.
 * OnDespawned releases the effect if the weapon is despawned while it is still held.
 */
using UnityEngine;
using System.Collections;
using System.Text;

namespace DorneLix.Evteno.RW
{
	[AddComponentMenu("Ranged Weapon/Trajectory PointStrike")]
	public class PointStrike : Trajectory
	{
		public float    delay;
		public int      soundFx = -1;
		public int      aimFx;
		public bool     trackTarget;

		private Transform mAimFx;
		private Vector3 mStrikePosition;

		public override bool activeAfterInit
		{
			// Always false, so the weapon stays hidden after Init until Striking activates it.
			get { return false; }
		}

		public override void InitData()
		{
			base.InitData();

			delay       = rangedWeapon.record.trajectory_params[0];
			soundFx     = (int)rangedWeapon.record.trajectory_params[1];
			aimFx       = (int)rangedWeapon.record.trajectory_params[2];
			trackTarget = (int)rangedWeapon.record.trajectory_params[3] != 0;
		}

		public override void Init()
		{
			base.Init();

			BattleUpdater.StartRoutine(rangedWeapon as IUpdate, Aiming());
			BattleUpdater.StartRoutine(rangedWeapon as IUpdate, Striking());
		}

		public override void Export(StringBuilder sb)
		{
			sb.AppendFormat("{0}|{1}|{2}|{3}", delay, soundFx, aimFx, trackTarget ? 1 : 0);
		}

		private IEnumerator Aiming()
		{
			Vector3     aimPosition = rangedWeapon.aimPosition;
			Vector3     aimForward  = rangedWeapon.aimForward;
			Quaternion  aimRotation = rangedWeapon.aimRotation;

			// Default strike point is 2 units ahead of the aim origin; an existing target replaces
			// it with the target's position.
			mStrikePosition = aimPosition + aimForward * 2.0f;
			if(null != target)
				mStrikePosition = target.position;

			// A negative aimFx index means no aim effect is spawned, and the later despawn checks
			// skip it.
			if (aimFx >= 0)
            {
                table.VfxResRecord record = TableManager.Instance.vfx_res_.GetRecord(aimFx);
                PathologicalGames.SpawnPool pool = SpawnPoolManager.Instance.vfxPool;
                mAimFx = pool.Spawn(record.prefab, mStrikePosition, aimRotation);
			}

			if(trackTarget)
			{
				// Follows the target on every routine step until the target reference becomes
				// null, even after the strike has happened.
				while(null != target)
				{
					mStrikePosition = target.position;
					if(null != mAimFx)
						mAimFx.position = mStrikePosition;

					yield return null;
				}
			}
		}

		private IEnumerator Striking()
		{
			cachedTransform.rotation = rangedWeapon.aimRotation;

			// With no delay the routine still yields once before striking, so Striking reads
			// mStrikePosition only after that yield.
			if(delay > 0)
				yield return delay;
			else
				yield return null;

			cachedTransform.position = mStrikePosition;
			gameObject.SetActive(true);
			SfxManager.Instance.Add(soundFx);

			// Clearing mAimFx after despawn stops OnDespawned and the tracking loop from touching
			// a transform already back in the pool.
			if(null != mAimFx)
			{
                PathologicalGames.SpawnPool pool = SpawnPoolManager.Instance.vfxPool;
                pool.DespawnToPool(mAimFx);
                mAimFx = null;
			}
		}

		private void OnDespawned()
		{
			if(null != mAimFx)
			{
                PathologicalGames.SpawnPool pool = SpawnPoolManager.Instance.vfxPool;
                pool.DespawnToPool(mAimFx);
				mAimFx = null;
			}
		}
	}
}
