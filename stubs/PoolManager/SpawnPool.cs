// Stand-in for PathologicalGames PoolManager: a pool of reusable instances, one PrefabPool per
// prefab. Spawn hands out a despawned instance of the prefab when there is one and instantiates a
// new one only when there is not; Despawn deactivates the instance and keeps it for the next Spawn.
// Instances are told with the messages OnSpawned and OnDespawned.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    /// <summary>Every SpawnPool that is awake, by pool name.</summary>
    public static class PoolManager
    {
        public static readonly Dictionary<string, SpawnPool> Pools = new Dictionary<string, SpawnPool>();
    }

    public class SpawnPool : MonoBehaviour
    {
        private string mPoolName = string.Empty;
        private bool mRegistered;

        /// <summary>Prefabs of this pool by prefab pool name.</summary>
        public readonly Dictionary<string, Transform> prefabs = new Dictionary<string, Transform>();

        /// <summary>The prefab pools by name.</summary>
        public readonly Dictionary<string, PrefabPool> prefabPools = new Dictionary<string, PrefabPool>();

        private readonly Dictionary<Transform, PrefabPool> mSpawnedFrom = new Dictionary<Transform, PrefabPool>();

        /// <summary>The name PoolManager.Pools knows this pool by; the object's name until set.</summary>
        public string poolName
        {
            get { return mPoolName; }
            set
            {
                if (!mRegistered)
                {
                    mPoolName = value ?? string.Empty;
                    return;
                }
                Unregister();
                mPoolName = value ?? string.Empty;
                Register();
            }
        }

        void Awake()
        {
            if (string.IsNullOrEmpty(mPoolName))
                mPoolName = name;
            Register();
        }

        void OnDestroy()
        {
            Unregister();
        }

        private void Register()
        {
            PoolManager.Pools[mPoolName] = this;
            mRegistered = true;
        }

        private void Unregister()
        {
            SpawnPool current;
            if (PoolManager.Pools.TryGetValue(mPoolName, out current) && current == this)
                PoolManager.Pools.Remove(mPoolName);
            mRegistered = false;
        }

        /// <summary>Adds a prefab pool and preloads its instances. A name already in the pool is refused.</summary>
        public void CreatePrefabPool(PrefabPool prefabPool)
        {
            if (prefabPools.ContainsKey(prefabPool.name))
            {
                Debug.LogWarning(string.Format("{0}: prefab pool {1} already exists", mPoolName, prefabPool.name));
                return;
            }
            prefabPool.spawnPool = this;
            prefabPools.Add(prefabPool.name, prefabPool);
            prefabs.Add(prefabPool.name, prefabPool.prefab);
            prefabPool.Preload();
        }

        /// <summary>The prefab pool of the prefab, or null when it has none here.</summary>
        public PrefabPool GetPrefabPool(Transform prefab)
        {
            foreach (PrefabPool pool in prefabPools.Values)
            {
                if (pool.prefab == prefab)
                    return pool;
            }
            return null;
        }

        public Transform Spawn(string prefabName)
        {
            Transform prefab = Find(prefabName);
            return prefab == null ? null : Spawn(prefab, prefab.position, prefab.rotation, null);
        }

        /// <summary>Spawns under the parent, at its position and rotation.</summary>
        public Transform Spawn(string prefabName, Transform parent)
        {
            Transform prefab = Find(prefabName);
            return prefab == null ? null : Spawn(prefab, parent);
        }

        public Transform Spawn(string prefabName, Vector3 position, Quaternion rotation)
        {
            Transform prefab = Find(prefabName);
            return prefab == null ? null : Spawn(prefab, position, rotation, null);
        }

        public Transform Spawn(string prefabName, Vector3 position, Quaternion rotation, Transform parent)
        {
            Transform prefab = Find(prefabName);
            return prefab == null ? null : Spawn(prefab, position, rotation, parent);
        }

        public Transform Spawn(GameObject prefab, Transform parent)
        {
            return Spawn(prefab.transform, parent);
        }

        /// <summary>Spawns under the parent, at its position and rotation; a prefab new to this pool gets a prefab pool of its own.</summary>
        public Transform Spawn(Transform prefab, Transform parent)
        {
            if (parent == null)
                return Spawn(prefab, prefab.position, prefab.rotation, null);
            return Spawn(prefab, parent.position, parent.rotation, parent);
        }

        /// <summary>
        /// Takes a despawned instance of the prefab (or a new one), puts it under the parent (this
        /// pool's object when null) at the given world position and rotation, activates it and
        /// sends it OnSpawned.
        /// </summary>
        private Transform Spawn(Transform prefab, Vector3 position, Quaternion rotation, Transform parent)
        {
            PrefabPool pool = GetPrefabPool(prefab);
            if (pool == null && !prefabPools.TryGetValue(prefab.name, out pool))
            {
                pool = new PrefabPool(prefab, prefab.name);
                CreatePrefabPool(pool);
            }

            Transform instance = pool.Take();
            instance.SetParent(parent != null ? parent : transform, false);
            instance.position = position;
            instance.rotation = rotation;
            mSpawnedFrom[instance] = pool;
            instance.gameObject.SetActive(true);
            instance.gameObject.BroadcastMessage("OnSpawned", this, SendMessageOptions.DontRequireReceiver);
            return instance;
        }

        /// <summary>
        /// Takes an instance made elsewhere into the prefab pool of that name (made with the
        /// instance as its prefab when there is none), either as despawned (deactivated) or as
        /// spawned, and under this pool's object when parent is set.
        /// </summary>
        public void Add(Transform instance, string prefabName, bool despawn, bool parent)
        {
            PrefabPool pool;
            if (!prefabPools.TryGetValue(prefabName, out pool))
            {
                pool = new PrefabPool(instance, prefabName);
                pool.preloadAmount = 0;
                CreatePrefabPool(pool);
            }
            if (parent)
                instance.SetParent(transform, false);
            if (despawn)
            {
                instance.gameObject.SetActive(false);
                pool.AddDespawned(instance);
            }
            else
            {
                pool.AddSpawned(instance);
                mSpawnedFrom[instance] = pool;
            }
        }

        public void Despawn(Transform instance)
        {
            Despawn(instance, transform);
        }

        /// <summary>Sends the instance OnDespawned, deactivates it and keeps it under the parent for reuse.</summary>
        public void Despawn(Transform instance, Transform parent)
        {
            PrefabPool pool;
            if (instance == null || !mSpawnedFrom.TryGetValue(instance, out pool))
            {
                Debug.LogWarning(string.Format("{0}: {1} was not spawned by this pool", mPoolName, instance == null ? "null" : instance.name));
                return;
            }
            mSpawnedFrom.Remove(instance);
            instance.gameObject.BroadcastMessage("OnDespawned", this, SendMessageOptions.DontRequireReceiver);
            instance.gameObject.SetActive(false);
            instance.SetParent(parent != null ? parent : transform, false);
            pool.Return(instance);
        }

        /// <summary>Despawns the instance after the given seconds, unless it was despawned already.</summary>
        public void Despawn(Transform instance, float seconds, Transform parent)
        {
            StartCoroutine(DespawnLater(instance, seconds, parent));
        }

        private IEnumerator DespawnLater(Transform instance, float seconds, Transform parent)
        {
            yield return new WaitForSeconds(seconds);
            if (instance != null && mSpawnedFrom.ContainsKey(instance))
                Despawn(instance, parent);
        }

        public void DespawnAll()
        {
            var spawned = new List<Transform>(mSpawnedFrom.Keys);
            foreach (Transform instance in spawned)
            {
                if (instance != null)
                    Despawn(instance);
                else
                    mSpawnedFrom.Remove(instance);
            }
        }

        private Transform Find(string prefabName)
        {
            Transform prefab;
            if (prefabName != null && prefabs.TryGetValue(prefabName, out prefab))
                return prefab;
            Debug.LogError(string.Format("{0}: no prefab pool named {1}", mPoolName, prefabName));
            return null;
        }
    }

    /// <summary>The instances of one prefab in a SpawnPool.</summary>
    public class PrefabPool
    {
        public PrefabPool(Transform prefab, string name)
        {
            this.prefab = prefab;
            this.name = name;
        }

        internal Transform prefab { get; private set; }

        internal string name { get; private set; }

        internal SpawnPool spawnPool { get; set; }

        /// <summary>Instances made, inactive, when the pool is created.</summary>
        public int preloadAmount = 1;

        /// <summary>Instances waiting to be spawned again.</summary>
        public readonly List<Transform> despawned = new List<Transform>();

        private readonly List<Transform> mSpawned = new List<Transform>();
        private int mMade;

        /// <summary>Instances of this prefab that still exist, spawned or not.</summary>
        public int totalCount
        {
            get
            {
                despawned.RemoveAll(t => t == null);
                mSpawned.RemoveAll(t => t == null);
                return despawned.Count + mSpawned.Count;
            }
        }

        internal void Preload()
        {
            while (totalCount < preloadAmount)
            {
                Transform instance = Make();
                instance.gameObject.SetActive(false);
                instance.SetParent(spawnPool.transform, false);
                despawned.Add(instance);
            }
        }

        /// <summary>The last despawned instance still alive, or a new one.</summary>
        internal Transform Take()
        {
            Transform instance = null;
            while (instance == null && despawned.Count > 0)
            {
                instance = despawned[despawned.Count - 1];
                despawned.RemoveAt(despawned.Count - 1);
            }
            if (instance == null)
                instance = Make();
            mSpawned.Add(instance);
            return instance;
        }

        internal void AddDespawned(Transform instance)
        {
            despawned.Add(instance);
        }

        internal void AddSpawned(Transform instance)
        {
            mSpawned.Add(instance);
        }

        internal void Return(Transform instance)
        {
            mSpawned.Remove(instance);
            despawned.Add(instance);
        }

        private Transform Make()
        {
            Transform instance = Object.Instantiate(prefab);
            mMade++;
            instance.name = name + mMade.ToString("000");
            return instance;
        }
    }
}
