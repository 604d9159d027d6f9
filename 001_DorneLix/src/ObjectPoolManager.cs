/*
 * Keeps one pool per pooled type behind a scene singleton that Awake sets and OnDestroy clears.
 * Pools are found by Type or by the type's simple name. ObjectPool.Alloc asks the base Pool to
 * expand by mExpandEstimate, then moves the last free object into the alive collection. Dealloc
 * disposes an alive object and puts it back on the free list, and it logs an error for a repeated
 * return or an object from another pool. A type is reachable through the manager only after
 * AddPool has registered it.
 */
using UnityEngine;

using System;
using System.Collections.Generic;

namespace DorneLix
{
    public class ObjectPool<T> : Pool where T : IPooling, new()
    {
        public ObjectPool(int capacity) : base(capacity, typeof(T))
        {
        }

        public override IPooling Alloc()
        {
            Expand(mExpandEstimate);

            // Reading index Count - 1 requires the free list to be non-empty here. Taking the last
            // entry lets RemoveAt drop it without shifting the other elements.
            IPooling obj = mPool[mPool.Count - 1];
            mPool.RemoveAt(mPool.Count - 1);

            mAlive.Add(obj);

            return obj;
        }

        public T AllocT()
        {
            return (T)Alloc();
        }

        public override void Dealloc(IPooling obj)
        {
            if (null != obj)
            {
                // Only objects that are currently alive are disposed and returned to the pool. If
                // Remove fails, the object is either already free or belongs elsewhere, and it is
                // only logged.
                if (mAlive.Remove(obj))
                {
                    obj.Dispose();
                    // The cast to T holds because only objects handed out by this pool are in
                    // mAlive.
                    mPool.Add((T)obj);
                }
                else
                {
                    if (mPool.Contains(obj))
                    {
                        Debug.LogError(string.Format("dealloc {0} more than once", obj.GetType().Name));
                    }
                    else
                    {
                        Debug.LogError(string.Format("trying to dealloc {0} to pool {1}, which isn't belong to this pool",
                            obj.GetType().Name, typeof(T).Name));
                    }
                }
            }
        }

        
    }

    public class ObjectPoolManager : MonoBehaviour
    {
        public static ObjectPoolManager Instance { get; private set;}

        private Dictionary<string, Type> mTypeMap = new Dictionary<string, Type>();
        private Dictionary<Type, Pool> mPoolMap = new Dictionary<Type, Pool>();

        private void Awake()
        {
            Instance = this;
        }

        private void OnDestroy()
        {
            Instance = null;
        }

        public ObjectPool<T> AddPool<T>(int capacity = 1) where T : IPooling, new()
        {
            Type type = typeof(T);
            // Registering a type twice throws, so each Type has at most one pool. mTypeMap is
            // keyed by the simple name, so two types sharing a name leave only the later one
            // reachable by string.
            if(mPoolMap.ContainsKey(type))
            {
                throw new Exception(string.Format("ObjectPool {0} is already exist", type.Name));
            }

            mTypeMap[type.Name] = type;

            ObjectPool<T> pool = new ObjectPool<T>(capacity);
            mPoolMap[type] = pool;

            return pool;
        }

        public void Clear()
        {
            // Each pool clears itself, but all pools stay registered.
            foreach (KeyValuePair<Type, Pool> param in mPoolMap)
            {
                param.Value.Clear();
            }
        }

        public Dictionary<Type, Pool> poolMap
        {
            get {
                return mPoolMap;
            }
        }

        public ObjectPool<T> FindPool<T>() where T : IPooling, new()
        {
            // A missing pool gives null, which the cast passes through. A pool of another generic
            // type makes the cast throw.
            return (ObjectPool<T>)FindPool(typeof(T));
        }

        public Pool FindPool(string typeName)
        {
            Type type;
            if(!mTypeMap.TryGetValue(typeName, out type))
            {
                return null;
            }

            return FindPool(type);
        }

        public Pool FindPool(Type type)
        {
            Pool pool;
            mPoolMap.TryGetValue(type, out pool);
            return pool;
        }

        public T Alloc<T>() where T : IPooling, new()
        {
            ObjectPool<T> pool = FindPool<T>();
            if (null != pool)
            {
                return pool.AllocT();
            }

            // With no pool, reference types come back as null and value types as their default.
            return default(T);
        }

        public IPooling Alloc(string typeName)
        {
            Pool pool = FindPool(typeName);
            if (null != pool)
            {
                return pool.Alloc();
            }
            return null;
        }

        public void Dealloc(IPooling obj)
        {
            if (null != obj)
            {
                // Lookup uses the exact runtime type, so an object whose own type has no pool is
                // ignored even if its base type has one.
                Type type = obj.GetType();
                Pool pool = FindPool(type);
                if (null != pool)
                {
                    pool.Dealloc(obj);
                }
            }
        }
    }
}
