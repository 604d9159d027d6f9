using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using PathologicalGames;

namespace DorneLix
{
	/// <summary>
	/// Owns the battle's spawn pools, one per PoolType, as children named after poolNames. Prefabs
	/// get into a pool through Preload (SpawnPoolExtension.Preload starts it), which loads the
	/// asset, lets an optional processor prepare a copy of it, and registers that copy under its
	/// path; loading stays true while any preload runs.
	/// </summary>
	public class SpawnPoolManager : MonoBehaviour
	{
		/// <summary>
		/// Indexes poolNames and Blackboard.prefabs. SpawnPoolExtension checks VFX (1) and UI (3)
		/// by name.
		/// </summary>
		public enum PoolType
		{
			Character = 0,
			VFX = 1,
			SFX = 2,
			UI = 3,
			AI = 4,
			SmartWidget = 5,
			Weapon = 6,
			RangedWeapon = 7,
		}

		public enum PoolKey
		{
			Character = PoolType.Character,
			VFX = PoolType.VFX,
			SFX = PoolType.SFX,
			UI = PoolType.UI,
			AI = PoolType.AI,
			SmartWidget = PoolType.SmartWidget,
			Weapon = PoolType.Weapon,
			RangedWeapon = PoolType.RangedWeapon,
		}

		public static readonly string[] poolNames = {
			"Evteno.Characters",
			"Evteno.Vfx",
			"Evteno.Sfx",
			"Evteno.UI",
			"Evteno.AI",
			"Evteno.SceneWidgets",
			"Evteno.Weapons",
			"Evteno.RangedWeapons",
		};

		/// <summary>
		/// Prepares a freshly loaded prefab (adds components, sets it up) before it is pooled; returns
		/// the object to pool.
		/// </summary>
		public delegate GameObject ProcessPrefab(GameObject go);

		public static SpawnPoolManager Instance { get; private set; }

		private SpawnPool[] mPools;
		private int mLoading;

		public static void Init(GameObject parent)
		{
			GameObject go = ResourceManager.InstantiateResource(Prefabs.System.SpawnPoolManager) as GameObject;
			if (null == go)
			{
				go = new GameObject("spawn_pool_manager");
			}
			DontDestroyOnLoad(go);
			go.transform.parent = parent.transform;

			SpawnPoolManager mgr = go.GetComponent<SpawnPoolManager>();
			if (null == mgr)
			{
				mgr = go.AddComponent<SpawnPoolManager>();
			}
			mgr.CreatePools();
			Instance = mgr;
		}

		void Awake()
		{
			Instance = this;
			CreatePools();
		}

		private void CreatePools()
		{
			if (null != mPools)
			{
				return;
			}
			mPools = new SpawnPool[poolNames.Length];
			for (int i = 0; i < poolNames.Length; i++)
			{
				Transform child = transform.Find(poolNames[i]);
				SpawnPool pool = null == child ? null : child.GetComponent<SpawnPool>();
				if (null == pool)
				{
					GameObject group = new GameObject(poolNames[i], typeof(SpawnPool));
					group.transform.parent = transform;
					group.transform.localPosition = Vector3.zero;
					group.transform.localRotation = Quaternion.identity;
					group.transform.localScale = Vector3.one;
					pool = group.GetComponent<SpawnPool>();
				}
				pool.poolName = poolNames[i];
				mPools[i] = pool;
			}
		}

		public SpawnPool GetPool(PoolType type)
		{
			return mPools[(int)type];
		}

		public SpawnPool characterPool { get { return GetPool(PoolType.Character); } }
		public SpawnPool vfxPool { get { return GetPool(PoolType.VFX); } }
		public SpawnPool sfxPool { get { return GetPool(PoolType.SFX); } }
		public SpawnPool uiPool { get { return GetPool(PoolType.UI); } }
		public SpawnPool aiPool { get { return GetPool(PoolType.AI); } }
		public SpawnPool swPool { get { return GetPool(PoolType.SmartWidget); } }
		public SpawnPool weaponPool { get { return GetPool(PoolType.Weapon); } }
		public SpawnPool rangedWeaponPool { get { return GetPool(PoolType.RangedWeapon); } }

		/// <summary>
		/// True while at least one Preload has not finished.
		/// </summary>
		public bool loading
		{
			get { return mLoading > 0; }
		}

		/// <summary>
		/// Loads prefab and registers it in pool under its path. A prefab that is already registered,
		/// or that fails to load, adds nothing. Returns null when there is nothing to load.
		/// </summary>
		public IEnumerator Preload(SpawnPool pool, string prefab, ResourceManager.AssetType assetType, ProcessPrefab processPrefab)
		{
			if (null == pool || string.IsNullOrEmpty(prefab) || pool.prefabs.ContainsKey(prefab))
			{
				return null;
			}
			return PreloadRoutine(pool, prefab, assetType, processPrefab);
		}

		private IEnumerator PreloadRoutine(SpawnPool pool, string prefab, ResourceManager.AssetType assetType, ProcessPrefab processPrefab)
		{
			++mLoading;
			Object loaded = null;
			IEnumerator load = ResourceManager.LoadAsset(prefab, assetType, (path, obj) => { loaded = obj; });
			if (null != load)
			{
				yield return StartCoroutine(load);
			}

			GameObject source = loaded as GameObject;
			if (null == source)
			{
				Debug.LogError(string.Format("{0}: failed to load prefab {1}", pool.poolName, prefab));
			}
			else if (!pool.prefabs.ContainsKey(prefab))
			{
				// The pool keeps its own copy, so processing never changes the loaded asset. The copy
				// is processed while active (the components it gets wake up), then kept inactive.
				GameObject copy = (GameObject)Object.Instantiate(source);
				copy.name = source.name;
				copy.transform.parent = pool.transform;
				if (null != processPrefab)
				{
					copy = processPrefab(copy);
				}
				copy.SetActive(false);
				pool.CreatePrefabPool(new PrefabPool(copy.transform, prefab));
			}
			--mLoading;
		}

		/// <summary>
		/// Returns every spawned instance of one pool.
		/// </summary>
		public void Reclaim(PoolKey key)
		{
			SpawnPool pool = mPools[(int)key];
			if (null != pool)
			{
				pool.DespawnAll();
			}
		}

		public void ReclaimAll()
		{
			for (int i = 0; i < mPools.Length; i++)
			{
				Reclaim((PoolKey)i);
			}
		}
	}
}
