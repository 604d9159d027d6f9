/*
 * Singleton that creates, tracks and despawns ranged weapons, and caps how many of one weapon id a
 * shooter may have alive at once. Create spawns from the pool, initialises and registers the
 * weapon, then applies the cap. Destroy and Clear remove weapons from tracking and return them to
 * the pool. Per-cap queues are pooled Limit objects keyed by shooter and weapon id.
 */
using UnityEngine;
using System.Collections.Generic;
using PathologicalGames;

namespace DorneLix.Evteno.RW
{
	public class RangedWeaponSystem : MonoBehaviour
	{
		public class Limit : System.IDisposable, IPooling
		{
			public List<RangedWeapon>   queue = new List<RangedWeapon>(10);
			public void Dispose()
			{
			}
		}

		private static ObjectPool<Limit>    mLimitPool;

		private int mSpawnId;
		private List<RangedWeapon>          mRWs      = new List<RangedWeapon>(10);
		private Dictionary<long, Limit>     mLimits   = new Dictionary<long, Limit>();

		public  static RangedWeaponSystem   Instance { get; private set; }

		private static ObjectPool<Limit> limitPool
		{
			get	
			{
				if(null == mLimitPool)
					mLimitPool = ObjectPoolManager.Instance.AddPool<Limit>(3);
				return mLimitPool;
			}
		}

		private void Awake()
		{
			Instance = this;
		}

		private long LimitKey(int syncId, int rwId)
		{
			// Packs the shooter id into the high 32 bits and the weapon id into the low 32.
			// Example: 3 and 7 give 0x0000000300000007. The uint casts stop a negative id from
			// sign-extending over the other half.
			return (long)(uint)syncId << 32 | (uint)rwId;
		}

		private void AddLimit(RangedWeapon rw)
		{
			int   limit = rw.limit;
			if(limit > 0)
			{
				long key = LimitKey(rw.shooter.id, rw.id);
				Limit limitData;
				if(!mLimits.TryGetValue(key, out limitData))
				{
					limitData = limitPool.AllocT();
					mLimits.Add(key, limitData);
				}
				limitData.queue.Add(rw);
				// The oldest weapons are evicted first. They are dropped from tracking and
				// despawned directly without calling their onDestroy, so no processor reacts to
				// them.
				while(limitData.queue.Count > limit)
				{
					RangedWeapon first = limitData.queue[0];
					mRWs.Remove(first);
					limitData.queue.RemoveAt(0);
					SpawnPoolManager.Instance.rangedWeaponPool.DespawnToPool(first.cachedTransform);
				}
			}
		}

		private void RemoveLimit(RangedWeapon rw)
		{
			int   limit = rw.limit;
			if(limit > 0)
			{
				long    key = LimitKey(rw.shooter.id, rw.id);
				Limit   limitData;
				if(mLimits.TryGetValue(key, out limitData))
				{
					limitData.queue.Remove(rw);
					// An empty queue is removed and returned to the pool, so mLimits only holds
					// keys with live weapons.
					if(limitData.queue.Count == 0)
					{
						mLimits.Remove(key);
						limitPool.Dealloc(limitData);
					}
				}
			}
		}

		private void Destroy(int index)
		{
			RangedWeapon rw = mRWs[index];
			mRWs.RemoveAt(index);
			RemoveLimit(rw);

			rw.gameObject.SetActive(true);
			SpawnPoolManager.Instance.rangedWeaponPool.DespawnToPool(rw.cachedTransform);
		}

		public RangedWeapon Create(int rwId, SyncObject shooter, TargetObject target, Vector3 position, RangedWeapon.Parameters parameters)
		{
			table.RangedWeaponRecord rwData = TableManager.Instance.ranged_weapon_.GetRecord(rwId);
			if(null == rwData)
			{
				Debug.LogError("ranged weapon record doesn't exist: " + rwId);
				return null;
			}

			Transform xf = SpawnPoolManager.Instance.rangedWeaponPool.Spawn(rwData.prefab);

			// The shooter's x scale is applied uniformly to the weapon and passed to VfxSelector;
			// OnDespawned restores scale 1.
			float scale = shooter.cachedTransform.localScale.x;
			VfxSelector.Select(xf, scale);
			xf.localScale = new Vector3(scale, scale, scale);
			// The weapon is kept inactive through initialisation; RangedWeapon.Init or a
			// trajectory routine decides when it appears.
			xf.gameObject.SetActive(false);

			xf.position   = position;

			RangedWeapon rw    = xf.GetComponent<RangedWeapon>();
			// Each spawn gets a new id, which lets detectors recognise a pooled object that has
			// been reused.
			rw.spawnId         = mSpawnId++;
			rw.parameters      = parameters;
			rw.shooter         = shooter;
			rw.shooterTargetObject = shooter.GetComponent<TargetObject>();
			rw.target          = target;
			rw.InitData(rwData);
			rw.Init();

			mRWs.Add(rw);
			AddLimit(rw);
			return rw;
		}

		public void Destroy(RangedWeapon rw)
		{
			// Weapons no longer tracked, such as those already evicted, are ignored.
			int index = mRWs.IndexOf(rw);
			if(index != -1)
				Destroy(index);
		}

		public void Clear()
		{
			for(int i = 0; i < mRWs.Count; ++i)
			{
				mRWs[i].gameObject.SetActive(true);
				SpawnPoolManager.Instance.rangedWeaponPool.DespawnToPool(mRWs[i].cachedTransform);
			}
			mRWs.Clear();
			// Limit queues are emptied before pooling, because Limit.Dispose leaves its list
			// untouched.
			foreach(KeyValuePair<long, Limit> p in mLimits)
			{
				p.Value.queue.Clear();
				limitPool.Dealloc(p.Value);
			}
			mLimits.Clear();

			StopAllCoroutines();
		}
	}
}
