using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Keeps instances of one prefab under a parent for reuse. Alloc hands out an active instance,
    /// making a new one only when none is free; Dealloc takes back every instance of a list, disposes
    /// and hides them and empties the list, so the caller can fill it again from the next Allocs.
    /// </summary>
    public class SimplePool<T> where T : Component, System.IDisposable
    {
        private Transform mParent;
        private GameObject mPrefab;
        private Stack<T> mFree = new Stack<T>();

        /// <summary>
        /// initialCount instances are made at once, hidden, ready for the first Allocs.
        /// </summary>
        public SimplePool(Transform parent, Object prefab, int initialCount)
        {
            mParent = parent;
            mPrefab = prefab as GameObject;
            for (int i = 0; i < initialCount; i++)
            {
                T item = Create();
                item.gameObject.SetActive(false);
                mFree.Push(item);
            }
        }

        public T Alloc()
        {
            T item = mFree.Count > 0 ? mFree.Pop() : Create();
            item.gameObject.SetActive(true);
            return item;
        }

        public void Dealloc(List<T> items)
        {
            for (int i = 0; i < items.Count; i++)
            {
                T item = items[i];
                if (item == null)
                {
                    continue;
                }
                item.Dispose();
                item.gameObject.SetActive(false);
                // Callers may have moved the instance under another parent (a grid, a table).
                item.transform.parent = mParent;
                mFree.Push(item);
            }
            items.Clear();
        }

        private T Create()
        {
            GameObject go = UICommon.InstantiatePrefabToHolder(mPrefab, mParent);
            return go.GetComponent<T>();
        }
    }
}
